namespace LT.Client.LiveTicker
{
    partial class frmKorrekturAction
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKorrekturAction));
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpHeim = new System.Windows.Forms.GroupBox();
            this.dGSpieler = new System.Windows.Forms.DataGridView();
            this.colDORLERIXIdHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpieler = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colAktion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStateHeim = new System.Windows.Forms.DataGridViewImageColumn();
            this.colTorwart = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colZeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel2.SuspendLayout();
            this.grpHeim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGSpieler)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSaveAndClose);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(706, 29);
            this.panel2.TabIndex = 3;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.Enabled = false;
            this.btnSaveAndClose.Image = global::LT.Client.Properties.Resources.u_OfferStatus_16x16;
            this.btnSaveAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndClose.Location = new System.Drawing.Point(425, 3);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(182, 23);
            this.btnSaveAndClose.TabIndex = 12;
            this.btnSaveAndClose.Tag = "txt0170";
            this.btnSaveAndClose.Text = "Speichern und Schliessen";
            this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(613, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Tag = "txt0080";
            this.btnCancel.Text = "Schliessen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpHeim
            // 
            this.grpHeim.Controls.Add(this.dGSpieler);
            this.grpHeim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpHeim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpHeim.Location = new System.Drawing.Point(0, 0);
            this.grpHeim.Name = "grpHeim";
            this.grpHeim.Size = new System.Drawing.Size(706, 76);
            this.grpHeim.TabIndex = 9;
            this.grpHeim.TabStop = false;
            this.grpHeim.Text = "Heim-Team";
            // 
            // dGSpieler
            // 
            this.dGSpieler.AllowUserToAddRows = false;
            this.dGSpieler.AllowUserToDeleteRows = false;
            this.dGSpieler.AllowUserToResizeColumns = false;
            this.dGSpieler.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGSpieler.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGSpieler.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dGSpieler.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGSpieler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dGSpieler.ColumnHeadersHeight = 22;
            this.dGSpieler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDORLERIXIdHeim,
            this.colSpieler,
            this.colAktion,
            this.colStateHeim,
            this.colTorwart,
            this.colZeit});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGSpieler.DefaultCellStyle = dataGridViewCellStyle3;
            this.dGSpieler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGSpieler.Location = new System.Drawing.Point(3, 17);
            this.dGSpieler.MultiSelect = false;
            this.dGSpieler.Name = "dGSpieler";
            this.dGSpieler.RowHeadersVisible = false;
            this.dGSpieler.RowTemplate.Height = 33;
            this.dGSpieler.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dGSpieler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGSpieler.ShowEditingIcon = false;
            this.dGSpieler.Size = new System.Drawing.Size(700, 56);
            this.dGSpieler.TabIndex = 0;
            this.dGSpieler.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSpieler_CellEndEdit);
            this.dGSpieler.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSpieler_CellMouseEnter);
            this.dGSpieler.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGSpieler_CellMouseLeave);
            this.dGSpieler.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGSpieler_DataBindingComplete);
            this.dGSpieler.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dGSpieler_DataError);
            // 
            // colDORLERIXIdHeim
            // 
            this.colDORLERIXIdHeim.DataPropertyName = "DORLERIXSpielerId";
            this.colDORLERIXIdHeim.HeaderText = "";
            this.colDORLERIXIdHeim.Name = "colDORLERIXIdHeim";
            this.colDORLERIXIdHeim.Visible = false;
            // 
            // colSpieler
            // 
            this.colSpieler.CellTemplate = new LT.Controls.Form.DataGridViewLookupComboBoxCell();
            this.colSpieler.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSpieler.DataPropertyName = "DORLERIXSpielerId";
            this.colSpieler.FillWeight = 199.99F;
            this.colSpieler.HeaderText = "Spieler";
            this.colSpieler.Name = "colSpieler";
            this.colSpieler.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colAktion
            // 
            this.colAktion.DataPropertyName = "ActionLangText";
            this.colAktion.HeaderText = "Aktion";
            this.colAktion.Name = "colAktion";
            this.colAktion.ReadOnly = true;
            this.colAktion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colStateHeim
            // 
            this.colStateHeim.DataPropertyName = "ActionImage";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle4.NullValue = "System.Drawing.Bitmap";
            this.colStateHeim.DefaultCellStyle = dataGridViewCellStyle4;
            this.colStateHeim.HeaderText = "";
            this.colStateHeim.Image = global::LT.Client.Properties.Resources.spacer;
            this.colStateHeim.Name = "colStateHeim";
            this.colStateHeim.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStateHeim.Width = 24;
            // 
            // colTorwart
            // 
            this.colTorwart.CellTemplate = new LT.Controls.Form.DataGridViewLookupComboBoxCell();
            this.colTorwart.DataPropertyName = "DORLERIXTorhueterId";
            this.colTorwart.HeaderText = "Torwart";
            this.colTorwart.Name = "colTorwart";
            this.colTorwart.Width = 220;
            // 
            // colZeit
            // 
            this.colZeit.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colZeit.DataPropertyName = "SecondsTotalAsTimeString";
            this.colZeit.HeaderText = "Zeit";
            this.colZeit.Name = "colZeit";
            this.colZeit.Width = 120;
            // 
            // dataGridViewImageColumn1
            // 
            this.dataGridViewImageColumn1.DataPropertyName = "ActionImage";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle5.NullValue = "System.Drawing.Bitmap";
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::LT.Client.Properties.Resources.spacer;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.Width = 24;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.NullValue = resources.GetObject("dataGridViewCellStyle6.NullValue");
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.White;
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.Width = 48;
            // 
            // frmKorrekturAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(706, 105);
            this.Controls.Add(this.grpHeim);
            this.Controls.Add(this.panel2);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKorrekturAction";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmKorrekturAction";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKorrekturAction_FormClosing);
            this.Load += new System.EventHandler(this.frmKorrekturAction_Load);
            this.panel2.ResumeLayout(false);
            this.grpHeim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGSpieler)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpHeim;
        private System.Windows.Forms.DataGridView dGSpieler;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.Button btnSaveAndClose;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDORLERIXIdHeim;
        private System.Windows.Forms.DataGridViewComboBoxColumn colSpieler;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAktion;
        private System.Windows.Forms.DataGridViewImageColumn colStateHeim;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTorwart;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZeit;
    }
}
