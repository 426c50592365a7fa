namespace LT.Client.LTSettings
{
    partial class frmPersonalSettings
    {
        /// <summary>
        /// Designer variable used to keep track of non-visual components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Disposes resources used by the form.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalSettings));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblUserName = new System.Windows.Forms.Label();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpChangePwd = new System.Windows.Forms.GroupBox();
            this.txtPasswordNew2 = new System.Windows.Forms.TextBox();
            this.txtPasswordNew1 = new System.Windows.Forms.TextBox();
            this.txtPasswordOld = new System.Windows.Forms.TextBox();
            this.chbShowPassword = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.grpPersonalSettings = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblAnzeige = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.drpMatchUhr = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.grpLogging = new System.Windows.Forms.GroupBox();
            this.btnShowLogFileLivestream = new System.Windows.Forms.Button();
            this.cbLogLivestream = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.grpLivetickerVersion = new System.Windows.Forms.GroupBox();
            this.drpLivetickerMode = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.grpGoalkeeperOwnSection = new System.Windows.Forms.GroupBox();
            this.drpGoalkeeperDisplay = new System.Windows.Forms.ComboBox();
            this.lblTorwartDisplay = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.grpChangePwd.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpPersonalSettings.SuspendLayout();
            this.grpLogging.SuspendLayout();
            this.grpLivetickerVersion.SuspendLayout();
            this.grpGoalkeeperOwnSection.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblUserName);
            this.panel1.Controls.Add(this.imgOnlineStatus);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(461, 30);
            this.panel1.TabIndex = 5;
            // 
            // lblUserName
            // 
            this.lblUserName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblUserName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblUserName.Location = new System.Drawing.Point(181, 3);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(243, 21);
            this.lblUserName.TabIndex = 2;
            this.lblUserName.Tag = "";
            this.lblUserName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus.Image = global::LT.Client.Properties.Resources.web_offline;
            this.imgOnlineStatus.Location = new System.Drawing.Point(433, 3);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus.TabIndex = 1;
            this.imgOnlineStatus.TabStop = false;
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.Location = new System.Drawing.Point(3, 3);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(141, 21);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Tag = "txt0084";
            this.lblTitle.Text = "Passwort ändern für:";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpChangePwd
            // 
            this.grpChangePwd.Controls.Add(this.txtPasswordNew2);
            this.grpChangePwd.Controls.Add(this.txtPasswordNew1);
            this.grpChangePwd.Controls.Add(this.txtPasswordOld);
            this.grpChangePwd.Controls.Add(this.chbShowPassword);
            this.grpChangePwd.Controls.Add(this.label3);
            this.grpChangePwd.Controls.Add(this.label2);
            this.grpChangePwd.Controls.Add(this.label1);
            this.grpChangePwd.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpChangePwd.Location = new System.Drawing.Point(0, 30);
            this.grpChangePwd.Name = "grpChangePwd";
            this.grpChangePwd.Size = new System.Drawing.Size(461, 115);
            this.grpChangePwd.TabIndex = 0;
            this.grpChangePwd.TabStop = false;
            this.grpChangePwd.Tag = "txt0084";
            // 
            // txtPasswordNew2
            // 
            this.txtPasswordNew2.Location = new System.Drawing.Point(181, 64);
            this.txtPasswordNew2.Name = "txtPasswordNew2";
            this.txtPasswordNew2.Size = new System.Drawing.Size(243, 21);
            this.txtPasswordNew2.TabIndex = 2;
            this.txtPasswordNew2.UseSystemPasswordChar = true;
            // 
            // txtPasswordNew1
            // 
            this.txtPasswordNew1.Location = new System.Drawing.Point(181, 38);
            this.txtPasswordNew1.Name = "txtPasswordNew1";
            this.txtPasswordNew1.Size = new System.Drawing.Size(243, 21);
            this.txtPasswordNew1.TabIndex = 1;
            this.txtPasswordNew1.UseSystemPasswordChar = true;
            // 
            // txtPasswordOld
            // 
            this.txtPasswordOld.Location = new System.Drawing.Point(181, 12);
            this.txtPasswordOld.Name = "txtPasswordOld";
            this.txtPasswordOld.Size = new System.Drawing.Size(243, 21);
            this.txtPasswordOld.TabIndex = 0;
            this.txtPasswordOld.UseSystemPasswordChar = true;
            // 
            // chbShowPassword
            // 
            this.chbShowPassword.AutoSize = true;
            this.chbShowPassword.Location = new System.Drawing.Point(181, 92);
            this.chbShowPassword.Name = "chbShowPassword";
            this.chbShowPassword.Size = new System.Drawing.Size(91, 17);
            this.chbShowPassword.TabIndex = 3;
            this.chbShowPassword.Tag = "txt0093";
            this.chbShowPassword.Text = "Text zeigen";
            this.chbShowPassword.UseVisualStyleBackColor = true;
            this.chbShowPassword.CheckedChanged += new System.EventHandler(this.chbShowPassword_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(3, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 21);
            this.label3.TabIndex = 3;
            this.label3.Tag = "txt0087";
            this.label3.Text = "Passwort bestätigen";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 21);
            this.label2.TabIndex = 2;
            this.label2.Tag = "txt0086";
            this.label2.Text = "Neues Passwort";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 21);
            this.label1.TabIndex = 1;
            this.label1.Tag = "txt0085";
            this.label1.Text = "Altes Password";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSaveAndClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 343);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(461, 34);
            this.panel2.TabIndex = 1;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.Image = global::LT.Client.Properties.Resources.u_OfferStatus_16x16;
            this.btnSaveAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndClose.Location = new System.Drawing.Point(276, 6);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(182, 23);
            this.btnSaveAndClose.TabIndex = 90;
            this.btnSaveAndClose.Tag = "txt0170";
            this.btnSaveAndClose.Text = "Speichern und Schliessen";
            this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // grpPersonalSettings
            // 
            this.grpPersonalSettings.Controls.Add(this.label7);
            this.grpPersonalSettings.Controls.Add(this.lblAnzeige);
            this.grpPersonalSettings.Controls.Add(this.label5);
            this.grpPersonalSettings.Controls.Add(this.drpMatchUhr);
            this.grpPersonalSettings.Controls.Add(this.label4);
            this.grpPersonalSettings.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpPersonalSettings.Location = new System.Drawing.Point(0, 145);
            this.grpPersonalSettings.Name = "grpPersonalSettings";
            this.grpPersonalSettings.Size = new System.Drawing.Size(461, 70);
            this.grpPersonalSettings.TabIndex = 1;
            this.grpPersonalSettings.TabStop = false;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(3, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(141, 21);
            this.label7.TabIndex = 6;
            this.label7.Tag = "txt0130";
            this.label7.Text = "Spielzeit / Anzeige";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAnzeige
            // 
            this.lblAnzeige.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAnzeige.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAnzeige.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblAnzeige.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnzeige.Location = new System.Drawing.Point(308, 38);
            this.lblAnzeige.Name = "lblAnzeige";
            this.lblAnzeige.Size = new System.Drawing.Size(116, 21);
            this.lblAnzeige.TabIndex = 12;
            this.lblAnzeige.Tag = "";
            this.lblAnzeige.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label5.Location = new System.Drawing.Point(181, 38);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(116, 21);
            this.label5.TabIndex = 11;
            this.label5.Tag = "txt0131";
            this.label5.Text = "2. HZ : 54:30";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drpMatchUhr
            // 
            this.drpMatchUhr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpMatchUhr.FormattingEnabled = true;
            this.drpMatchUhr.Location = new System.Drawing.Point(181, 12);
            this.drpMatchUhr.Name = "drpMatchUhr";
            this.drpMatchUhr.Size = new System.Drawing.Size(243, 21);
            this.drpMatchUhr.TabIndex = 10;
            this.drpMatchUhr.SelectionChangeCommitted += new System.EventHandler(this.drpMatchUhr_SelectionChangeCommitted);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(3, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(141, 21);
            this.label4.TabIndex = 2;
            this.label4.Tag = "txt0129";
            this.label4.Text = "Matchuhr";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpLogging
            // 
            this.grpLogging.Controls.Add(this.btnShowLogFileLivestream);
            this.grpLogging.Controls.Add(this.cbLogLivestream);
            this.grpLogging.Controls.Add(this.label10);
            this.grpLogging.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLogging.Location = new System.Drawing.Point(0, 215);
            this.grpLogging.Name = "grpLogging";
            this.grpLogging.Size = new System.Drawing.Size(461, 44);
            this.grpLogging.TabIndex = 2;
            this.grpLogging.TabStop = false;
            // 
            // btnShowLogFileLivestream
            // 
            this.btnShowLogFileLivestream.BackColor = System.Drawing.SystemColors.Control;
            this.btnShowLogFileLivestream.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShowLogFileLivestream.Enabled = false;
            this.btnShowLogFileLivestream.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowLogFileLivestream.Image = global::LT.Client.Properties.Resources.textdoc;
            this.btnShowLogFileLivestream.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnShowLogFileLivestream.Location = new System.Drawing.Point(327, 9);
            this.btnShowLogFileLivestream.Name = "btnShowLogFileLivestream";
            this.btnShowLogFileLivestream.Size = new System.Drawing.Size(97, 27);
            this.btnShowLogFileLivestream.TabIndex = 21;
            this.btnShowLogFileLivestream.Tag = "txt0355";
            this.btnShowLogFileLivestream.Text = "Log-File";
            this.btnShowLogFileLivestream.UseVisualStyleBackColor = false;
            this.btnShowLogFileLivestream.Click += new System.EventHandler(this.btnShowLogFileLivestream_Click);
            // 
            // cbLogLivestream
            // 
            this.cbLogLivestream.AutoSize = true;
            this.cbLogLivestream.Location = new System.Drawing.Point(181, 15);
            this.cbLogLivestream.Name = "cbLogLivestream";
            this.cbLogLivestream.Size = new System.Drawing.Size(114, 17);
            this.cbLogLivestream.TabIndex = 20;
            this.cbLogLivestream.Tag = "txt0093";
            this.cbLogLivestream.Text = "Livestream-Log";
            this.cbLogLivestream.UseVisualStyleBackColor = true;
            this.cbLogLivestream.CheckedChanged += new System.EventHandler(this.cbLogLivestream_CheckedChanged);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(3, 12);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(141, 21);
            this.label10.TabIndex = 2;
            this.label10.Tag = "txt0129";
            this.label10.Text = "Logging";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpLivetickerVersion
            // 
            this.grpLivetickerVersion.Controls.Add(this.drpLivetickerMode);
            this.grpLivetickerVersion.Controls.Add(this.label6);
            this.grpLivetickerVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLivetickerVersion.Location = new System.Drawing.Point(0, 259);
            this.grpLivetickerVersion.Name = "grpLivetickerVersion";
            this.grpLivetickerVersion.Size = new System.Drawing.Size(461, 40);
            this.grpLivetickerVersion.TabIndex = 3;
            this.grpLivetickerVersion.TabStop = false;
            // 
            // drpLivetickerMode
            // 
            this.drpLivetickerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpLivetickerMode.FormattingEnabled = true;
            this.drpLivetickerMode.Location = new System.Drawing.Point(181, 12);
            this.drpLivetickerMode.Name = "drpLivetickerMode";
            this.drpLivetickerMode.Size = new System.Drawing.Size(243, 21);
            this.drpLivetickerMode.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(3, 12);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(141, 21);
            this.label6.TabIndex = 4;
            this.label6.Tag = "txt0364";
            this.label6.Text = "Liveticker Version";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpGoalkeeperOwnSection
            // 
            this.grpGoalkeeperOwnSection.Controls.Add(this.drpGoalkeeperDisplay);
            this.grpGoalkeeperOwnSection.Controls.Add(this.lblTorwartDisplay);
            this.grpGoalkeeperOwnSection.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpGoalkeeperOwnSection.Location = new System.Drawing.Point(0, 299);
            this.grpGoalkeeperOwnSection.Name = "grpGoalkeeperOwnSection";
            this.grpGoalkeeperOwnSection.Size = new System.Drawing.Size(461, 40);
            this.grpGoalkeeperOwnSection.TabIndex = 4;
            this.grpGoalkeeperOwnSection.TabStop = false;
            // 
            // drpGoalkeeperDisplay
            // 
            this.drpGoalkeeperDisplay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpGoalkeeperDisplay.FormattingEnabled = true;
            this.drpGoalkeeperDisplay.Location = new System.Drawing.Point(181, 12);
            this.drpGoalkeeperDisplay.Name = "drpGoalkeeperDisplay";
            this.drpGoalkeeperDisplay.Size = new System.Drawing.Size(243, 21);
            this.drpGoalkeeperDisplay.TabIndex = 30;
            // 
            // lblTorwartDisplay
            // 
            this.lblTorwartDisplay.Location = new System.Drawing.Point(3, 12);
            this.lblTorwartDisplay.Name = "lblTorwartDisplay";
            this.lblTorwartDisplay.Size = new System.Drawing.Size(141, 21);
            this.lblTorwartDisplay.TabIndex = 4;
            this.lblTorwartDisplay.Tag = "txt0391";
            this.lblTorwartDisplay.Text = "Torwart-Anzeige";
            this.lblTorwartDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmPersonalSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 377);
            this.Controls.Add(this.grpGoalkeeperOwnSection);
            this.Controls.Add(this.grpLivetickerVersion);
            this.Controls.Add(this.grpLogging);
            this.Controls.Add(this.grpPersonalSettings);
            this.Controls.Add(this.grpChangePwd);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPersonalSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "txt0083";
            this.Text = "Extras - Passwort ändern";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.grpChangePwd.ResumeLayout(false);
            this.grpChangePwd.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.grpPersonalSettings.ResumeLayout(false);
            this.grpLogging.ResumeLayout(false);
            this.grpLogging.PerformLayout();
            this.grpLivetickerVersion.ResumeLayout(false);
            this.grpGoalkeeperOwnSection.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.PictureBox imgOnlineStatus;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpChangePwd;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtPasswordOld;
        private System.Windows.Forms.CheckBox chbShowPassword;
        private System.Windows.Forms.TextBox txtPasswordNew2;
        private System.Windows.Forms.TextBox txtPasswordNew1;
        private System.Windows.Forms.GroupBox grpPersonalSettings;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblAnzeige;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox drpMatchUhr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnSaveAndClose;
        private System.Windows.Forms.GroupBox grpLogging;
        private System.Windows.Forms.CheckBox cbLogLivestream;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnShowLogFileLivestream;
        private System.Windows.Forms.GroupBox grpLivetickerVersion;
        private System.Windows.Forms.ComboBox drpLivetickerMode;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grpGoalkeeperOwnSection;
        private System.Windows.Forms.ComboBox drpGoalkeeperDisplay;
        private System.Windows.Forms.Label lblTorwartDisplay;
    }
}
