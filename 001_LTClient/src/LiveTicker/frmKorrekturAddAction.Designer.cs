namespace LT.Client.LiveTicker
{
    partial class frmKorrekturAddAction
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKorrekturAddAction));
            this.drpActions = new LT.Controls.Form.ImageComboBox();
            this.lblAktion = new System.Windows.Forms.Label();
            this.drpSpieler = new LT.Controls.Form.GroupedComboBox();
            this.lblSpieler = new System.Windows.Forms.Label();
            this.drpTorhueter = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtZeit = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // drpActions
            // 
            this.drpActions.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.drpActions.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpActions.FormattingEnabled = true;
            this.drpActions.ImageList = null;
            this.drpActions.Location = new System.Drawing.Point(208, 24);
            this.drpActions.Name = "drpActions";
            this.drpActions.Size = new System.Drawing.Size(144, 22);
            this.drpActions.TabIndex = 2;
            this.drpActions.SelectionChangeCommitted += new System.EventHandler(this.drpActions_SelectionChangeCommitted);
            // 
            // lblAktion
            // 
            this.lblAktion.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAktion.Location = new System.Drawing.Point(212, 3);
            this.lblAktion.Name = "lblAktion";
            this.lblAktion.Size = new System.Drawing.Size(140, 21);
            this.lblAktion.TabIndex = 22;
            this.lblAktion.Tag = "txt0157";
            this.lblAktion.Text = "Aktion";
            this.lblAktion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drpSpieler
            // 
            this.drpSpieler.DropDownHeight = 108;
            this.drpSpieler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpSpieler.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drpSpieler.FormattingEnabled = true;
            this.drpSpieler.GroupMember = "";
            this.drpSpieler.IntegralHeight = false;
            this.drpSpieler.Location = new System.Drawing.Point(3, 24);
            this.drpSpieler.Name = "drpSpieler";
            this.drpSpieler.Size = new System.Drawing.Size(200, 22);
            this.drpSpieler.TabIndex = 1;
            this.drpSpieler.SelectionChangeCommitted += new System.EventHandler(this.drpSpieler_SelectionChangeCommitted);
            // 
            // lblSpieler
            // 
            this.lblSpieler.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpieler.Location = new System.Drawing.Point(3, 3);
            this.lblSpieler.Name = "lblSpieler";
            this.lblSpieler.Size = new System.Drawing.Size(201, 21);
            this.lblSpieler.TabIndex = 19;
            this.lblSpieler.Tag = "txt0168";
            this.lblSpieler.Text = "Spieler";
            this.lblSpieler.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drpTorhueter
            // 
            this.drpTorhueter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpTorhueter.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drpTorhueter.FormattingEnabled = true;
            this.drpTorhueter.Location = new System.Drawing.Point(356, 24);
            this.drpTorhueter.Name = "drpTorhueter";
            this.drpTorhueter.Size = new System.Drawing.Size(180, 21);
            this.drpTorhueter.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(356, 3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(180, 21);
            this.label1.TabIndex = 24;
            this.label1.Tag = "txt0158";
            this.label1.Text = "Spieler";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(544, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 21);
            this.label2.TabIndex = 26;
            this.label2.Tag = "txt0159";
            this.label2.Text = "Spieler";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtZeit
            // 
            this.txtZeit.Location = new System.Drawing.Point(540, 24);
            this.txtZeit.MaxLength = 6;
            this.txtZeit.Name = "txtZeit";
            this.txtZeit.Size = new System.Drawing.Size(60, 21);
            this.txtZeit.TabIndex = 4;
            this.txtZeit.Text = "00:00";
            this.txtZeit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(512, 52);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Tag = "txt0080";
            this.btnCancel.Text = "Schliessen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.Image = ((System.Drawing.Image)(resources.GetObject("btnSave.Image")));
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(360, 52);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(146, 23);
            this.btnSave.TabIndex = 5;
            this.btnSave.Tag = "txt0169";
            this.btnSave.Text = "Aktion hinzufügen";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmKorrekturAddAction
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(606, 78);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.txtZeit);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.drpTorhueter);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.drpActions);
            this.Controls.Add(this.lblAktion);
            this.Controls.Add(this.drpSpieler);
            this.Controls.Add(this.lblSpieler);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKorrekturAddAction";
            this.Tag = "txt0169";
            this.Text = "frmKorrekturAddAction";
            this.Load += new System.EventHandler(this.frmKorrekturAddAction_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private LT.Controls.Form.ImageComboBox drpActions;
        private System.Windows.Forms.Label lblAktion;
        private LT.Controls.Form.GroupedComboBox drpSpieler;
        private System.Windows.Forms.Label lblSpieler;
        private System.Windows.Forms.ComboBox drpTorhueter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtZeit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
