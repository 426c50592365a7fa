namespace LT.Client.LTSettings
{
    partial class frmLivestreamSettings
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpDravavo = new System.Windows.Forms.GroupBox();
            this.lblDravavoStatus = new System.Windows.Forms.Label();
            this.btnDravavoCheck = new System.Windows.Forms.Button();
            this.cbDravavoLog = new System.Windows.Forms.CheckBox();
            this.txtDravavoAddress = new System.Windows.Forms.TextBox();
            this.lblDravavoAddress = new System.Windows.Forms.Label();
            this.cbDravavoEnabled = new System.Windows.Forms.CheckBox();
            this.grpRed = new System.Windows.Forms.GroupBox();
            this.lblRedStatus = new System.Windows.Forms.Label();
            this.btnRedCheck = new System.Windows.Forms.Button();
            this.cbRedLog = new System.Windows.Forms.CheckBox();
            this.cbRedEnabled = new System.Windows.Forms.CheckBox();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.grpDravavo.SuspendLayout();
            this.grpRed.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Location = new System.Drawing.Point(12, 9);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(460, 24);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "txt0256";
            // 
            // grpDravavo
            // 
            this.grpDravavo.Controls.Add(this.lblDravavoStatus);
            this.grpDravavo.Controls.Add(this.btnDravavoCheck);
            this.grpDravavo.Controls.Add(this.cbDravavoLog);
            this.grpDravavo.Controls.Add(this.txtDravavoAddress);
            this.grpDravavo.Controls.Add(this.lblDravavoAddress);
            this.grpDravavo.Controls.Add(this.cbDravavoEnabled);
            this.grpDravavo.Location = new System.Drawing.Point(12, 40);
            this.grpDravavo.Name = "grpDravavo";
            this.grpDravavo.Size = new System.Drawing.Size(460, 150);
            this.grpDravavo.TabIndex = 1;
            this.grpDravavo.TabStop = false;
            this.grpDravavo.Text = "Dravavo API";
            // 
            // cbDravavoEnabled
            // 
            this.cbDravavoEnabled.Location = new System.Drawing.Point(12, 22);
            this.cbDravavoEnabled.Name = "cbDravavoEnabled";
            this.cbDravavoEnabled.Size = new System.Drawing.Size(430, 20);
            this.cbDravavoEnabled.TabIndex = 0;
            this.cbDravavoEnabled.Tag = "txt0470";
            this.cbDravavoEnabled.CheckedChanged += new System.EventHandler(this.cbEnabled_CheckedChanged);
            // 
            // lblDravavoAddress
            // 
            this.lblDravavoAddress.Location = new System.Drawing.Point(12, 50);
            this.lblDravavoAddress.Name = "lblDravavoAddress";
            this.lblDravavoAddress.Size = new System.Drawing.Size(160, 20);
            this.lblDravavoAddress.TabIndex = 1;
            this.lblDravavoAddress.Tag = "txt0471";
            // 
            // txtDravavoAddress
            // 
            this.txtDravavoAddress.Location = new System.Drawing.Point(180, 48);
            this.txtDravavoAddress.Name = "txtDravavoAddress";
            this.txtDravavoAddress.Size = new System.Drawing.Size(262, 20);
            this.txtDravavoAddress.TabIndex = 2;
            // 
            // cbDravavoLog
            // 
            this.cbDravavoLog.Location = new System.Drawing.Point(12, 78);
            this.cbDravavoLog.Name = "cbDravavoLog";
            this.cbDravavoLog.Size = new System.Drawing.Size(430, 20);
            this.cbDravavoLog.TabIndex = 3;
            this.cbDravavoLog.Tag = "txt0472";
            // 
            // btnDravavoCheck
            // 
            this.btnDravavoCheck.Location = new System.Drawing.Point(12, 110);
            this.btnDravavoCheck.Name = "btnDravavoCheck";
            this.btnDravavoCheck.Size = new System.Drawing.Size(160, 26);
            this.btnDravavoCheck.TabIndex = 4;
            this.btnDravavoCheck.Tag = "txt0473";
            this.btnDravavoCheck.Click += new System.EventHandler(this.btnDravavoCheck_Click);
            // 
            // lblDravavoStatus
            // 
            this.lblDravavoStatus.Location = new System.Drawing.Point(180, 110);
            this.lblDravavoStatus.Name = "lblDravavoStatus";
            this.lblDravavoStatus.Size = new System.Drawing.Size(262, 34);
            this.lblDravavoStatus.TabIndex = 5;
            // 
            // grpRed
            // 
            this.grpRed.Controls.Add(this.lblRedStatus);
            this.grpRed.Controls.Add(this.btnRedCheck);
            this.grpRed.Controls.Add(this.cbRedLog);
            this.grpRed.Controls.Add(this.cbRedEnabled);
            this.grpRed.Location = new System.Drawing.Point(12, 198);
            this.grpRed.Name = "grpRed";
            this.grpRed.Size = new System.Drawing.Size(460, 120);
            this.grpRed.TabIndex = 2;
            this.grpRed.TabStop = false;
            this.grpRed.Text = "Media Logger";
            // 
            // cbRedEnabled
            // 
            this.cbRedEnabled.Location = new System.Drawing.Point(12, 22);
            this.cbRedEnabled.Name = "cbRedEnabled";
            this.cbRedEnabled.Size = new System.Drawing.Size(430, 20);
            this.cbRedEnabled.TabIndex = 0;
            this.cbRedEnabled.Tag = "txt0470";
            this.cbRedEnabled.CheckedChanged += new System.EventHandler(this.cbEnabled_CheckedChanged);
            // 
            // cbRedLog
            // 
            this.cbRedLog.Location = new System.Drawing.Point(12, 48);
            this.cbRedLog.Name = "cbRedLog";
            this.cbRedLog.Size = new System.Drawing.Size(430, 20);
            this.cbRedLog.TabIndex = 1;
            this.cbRedLog.Tag = "txt0472";
            // 
            // btnRedCheck
            // 
            this.btnRedCheck.Location = new System.Drawing.Point(12, 80);
            this.btnRedCheck.Name = "btnRedCheck";
            this.btnRedCheck.Size = new System.Drawing.Size(160, 26);
            this.btnRedCheck.TabIndex = 2;
            this.btnRedCheck.Tag = "txt0473";
            this.btnRedCheck.Click += new System.EventHandler(this.btnRedCheck_Click);
            // 
            // lblRedStatus
            // 
            this.lblRedStatus.Location = new System.Drawing.Point(180, 80);
            this.lblRedStatus.Name = "lblRedStatus";
            this.lblRedStatus.Size = new System.Drawing.Size(262, 34);
            this.lblRedStatus.TabIndex = 3;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Location = new System.Drawing.Point(292, 328);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(180, 30);
            this.btnSaveAndClose.TabIndex = 3;
            this.btnSaveAndClose.Tag = "txt0170";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // frmLivestreamSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 370);
            this.Controls.Add(this.btnSaveAndClose);
            this.Controls.Add(this.grpRed);
            this.Controls.Add(this.grpDravavo);
            this.Controls.Add(this.lblTitle);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLivestreamSettings";
            this.Tag = "txt0256";
            this.Load += new System.EventHandler(this.frmLivestreamSettings_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmLivestreamSettings_FormClosed);
            this.grpDravavo.ResumeLayout(false);
            this.grpDravavo.PerformLayout();
            this.grpRed.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpDravavo;
        private System.Windows.Forms.CheckBox cbDravavoEnabled;
        private System.Windows.Forms.Label lblDravavoAddress;
        private System.Windows.Forms.TextBox txtDravavoAddress;
        private System.Windows.Forms.CheckBox cbDravavoLog;
        private System.Windows.Forms.Button btnDravavoCheck;
        private System.Windows.Forms.Label lblDravavoStatus;
        private System.Windows.Forms.GroupBox grpRed;
        private System.Windows.Forms.CheckBox cbRedEnabled;
        private System.Windows.Forms.CheckBox cbRedLog;
        private System.Windows.Forms.Button btnRedCheck;
        private System.Windows.Forms.Label lblRedStatus;
        private System.Windows.Forms.Button btnSaveAndClose;
    }
}
