namespace LT.Client.LTSettings
{
    partial class frmAddPlayerManuell
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lblTeam = new System.Windows.Forms.Label();
            this.DGSpieler = new System.Windows.Forms.DataGridView();
            this.colDressNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJahrgang = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pInput = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblVorname = new System.Windows.Forms.Label();
            this.txtVorname = new System.Windows.Forms.TextBox();
            this.lblGeburt = new System.Windows.Forms.Label();
            this.dtpGeburt = new System.Windows.Forms.DateTimePicker();
            this.lblDressNr = new System.Windows.Forms.Label();
            this.numDressNr = new System.Windows.Forms.NumericUpDown();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.DGSpieler)).BeginInit();
            this.pInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDressNr)).BeginInit();
            this.SuspendLayout();
            // 
            // lblTeam
            // 
            this.lblTeam.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTeam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeam.Location = new System.Drawing.Point(0, 0);
            this.lblTeam.Name = "lblTeam";
            this.lblTeam.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblTeam.Size = new System.Drawing.Size(434, 30);
            this.lblTeam.TabIndex = 0;
            this.lblTeam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DGSpieler
            // 
            this.DGSpieler.AllowUserToAddRows = false;
            this.DGSpieler.AllowUserToDeleteRows = false;
            this.DGSpieler.AllowUserToResizeRows = false;
            this.DGSpieler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDressNr,
            this.colName,
            this.colJahrgang});
            this.DGSpieler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGSpieler.Location = new System.Drawing.Point(0, 30);
            this.DGSpieler.Name = "DGSpieler";
            this.DGSpieler.ReadOnly = true;
            this.DGSpieler.RowHeadersVisible = false;
            this.DGSpieler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGSpieler.Size = new System.Drawing.Size(434, 161);
            this.DGSpieler.TabIndex = 1;
            // 
            // colDressNr
            // 
            this.colDressNr.DataPropertyName = "DressNr";
            this.colDressNr.HeaderText = "Nr.";
            this.colDressNr.Name = "colDressNr";
            this.colDressNr.Width = 50;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "FullName";
            this.colName.HeaderText = "Name";
            this.colName.Name = "colName";
            // 
            // colJahrgang
            // 
            this.colJahrgang.DataPropertyName = "Jg";
            this.colJahrgang.HeaderText = "Jahrgang";
            this.colJahrgang.Name = "colJahrgang";
            this.colJahrgang.Width = 70;
            // 
            // pInput
            // 
            this.pInput.Controls.Add(this.lblName);
            this.pInput.Controls.Add(this.txtName);
            this.pInput.Controls.Add(this.lblVorname);
            this.pInput.Controls.Add(this.txtVorname);
            this.pInput.Controls.Add(this.lblGeburt);
            this.pInput.Controls.Add(this.dtpGeburt);
            this.pInput.Controls.Add(this.lblDressNr);
            this.pInput.Controls.Add(this.numDressNr);
            this.pInput.Controls.Add(this.btnSave);
            this.pInput.Controls.Add(this.btnCancel);
            this.pInput.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pInput.Location = new System.Drawing.Point(0, 191);
            this.pInput.Name = "pInput";
            this.pInput.Size = new System.Drawing.Size(434, 170);
            this.pInput.TabIndex = 2;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(9, 12);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(120, 21);
            this.lblName.TabIndex = 0;
            this.lblName.Tag = "txt0049";
            this.lblName.Text = "Name";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(135, 12);
            this.txtName.MaxLength = 50;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(287, 20);
            this.txtName.TabIndex = 1;
            // 
            // lblVorname
            // 
            this.lblVorname.Location = new System.Drawing.Point(9, 39);
            this.lblVorname.Name = "lblVorname";
            this.lblVorname.Size = new System.Drawing.Size(120, 21);
            this.lblVorname.TabIndex = 2;
            this.lblVorname.Tag = "txt0466";
            this.lblVorname.Text = "Vorname";
            this.lblVorname.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtVorname
            // 
            this.txtVorname.Location = new System.Drawing.Point(135, 39);
            this.txtVorname.MaxLength = 50;
            this.txtVorname.Name = "txtVorname";
            this.txtVorname.Size = new System.Drawing.Size(287, 20);
            this.txtVorname.TabIndex = 3;
            // 
            // lblGeburt
            // 
            this.lblGeburt.Location = new System.Drawing.Point(9, 66);
            this.lblGeburt.Name = "lblGeburt";
            this.lblGeburt.Size = new System.Drawing.Size(120, 21);
            this.lblGeburt.TabIndex = 4;
            this.lblGeburt.Tag = "txt0073";
            this.lblGeburt.Text = "Geburtsdatum";
            this.lblGeburt.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dtpGeburt
            // 
            this.dtpGeburt.CustomFormat = "dd.MM.yyyy";
            this.dtpGeburt.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpGeburt.Location = new System.Drawing.Point(135, 66);
            this.dtpGeburt.Name = "dtpGeburt";
            this.dtpGeburt.Size = new System.Drawing.Size(120, 20);
            this.dtpGeburt.TabIndex = 5;
            // 
            // lblDressNr
            // 
            this.lblDressNr.Location = new System.Drawing.Point(9, 93);
            this.lblDressNr.Name = "lblDressNr";
            this.lblDressNr.Size = new System.Drawing.Size(120, 21);
            this.lblDressNr.TabIndex = 6;
            this.lblDressNr.Tag = "txt0048";
            this.lblDressNr.Text = "Nr.";
            this.lblDressNr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numDressNr
            // 
            this.numDressNr.Location = new System.Drawing.Point(135, 93);
            this.numDressNr.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.numDressNr.Name = "numDressNr";
            this.numDressNr.Size = new System.Drawing.Size(60, 20);
            this.numDressNr.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(216, 131);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 27);
            this.btnSave.TabIndex = 8;
            this.btnSave.Tag = "txt0011";
            this.btnSave.Text = "Speichern";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(322, 131);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 27);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Tag = "txt0019";
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmAddPlayerManuell
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(434, 361);
            this.Controls.Add(this.DGSpieler);
            this.Controls.Add(this.lblTeam);
            this.Controls.Add(this.pInput);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddPlayerManuell";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Spieler hinzufügen";
            this.Load += new System.EventHandler(this.frmAddPlayerManuell_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGSpieler)).EndInit();
            this.pInput.ResumeLayout(false);
            this.pInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDressNr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTeam;
        private System.Windows.Forms.DataGridView DGSpieler;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDressNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJahrgang;
        private System.Windows.Forms.Panel pInput;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblVorname;
        private System.Windows.Forms.TextBox txtVorname;
        private System.Windows.Forms.Label lblGeburt;
        private System.Windows.Forms.DateTimePicker dtpGeburt;
        private System.Windows.Forms.Label lblDressNr;
        private System.Windows.Forms.NumericUpDown numDressNr;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
