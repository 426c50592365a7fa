namespace LT.Client.LiveTicker
{
    partial class frmUploadGame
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUploadGame));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pContent = new System.Windows.Forms.Panel();
            this.pMissingInfo = new System.Windows.Forms.Panel();
            this.radNo = new System.Windows.Forms.RadioButton();
            this.radYes = new System.Windows.Forms.RadioButton();
            this.lblGameInfosCorrect = new System.Windows.Forms.Label();
            this.lblZuschauerTItle = new System.Windows.Forms.Label();
            this.txtZuschauer = new System.Windows.Forms.TextBox();
            this.btnMissingOk = new System.Windows.Forms.Button();
            this.lblZuschauerMissgin = new System.Windows.Forms.Label();
            this.pSync = new System.Windows.Forms.Panel();
            this.lblSyncProgress = new System.Windows.Forms.Label();
            this.lblErrorLinkTxt = new System.Windows.Forms.LinkLabel();
            this.btnOffline = new System.Windows.Forms.Button();
            this.progBar = new System.Windows.Forms.ProgressBar();
            this.lblDBSync = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pContent.SuspendLayout();
            this.pMissingInfo.SuspendLayout();
            this.pSync.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(158, 478);
            this.panel1.TabIndex = 2;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::LT.Client.Properties.Resources.LTLoginSplash;
            this.pictureBox1.Location = new System.Drawing.Point(14, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(128, 205);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.pMissingInfo);
            this.pContent.Controls.Add(this.pSync);
            this.pContent.Controls.Add(this.panel2);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(158, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(439, 478);
            this.pContent.TabIndex = 19;
            // 
            // pMissingInfo
            // 
            this.pMissingInfo.Controls.Add(this.radNo);
            this.pMissingInfo.Controls.Add(this.radYes);
            this.pMissingInfo.Controls.Add(this.lblGameInfosCorrect);
            this.pMissingInfo.Controls.Add(this.lblZuschauerTItle);
            this.pMissingInfo.Controls.Add(this.txtZuschauer);
            this.pMissingInfo.Controls.Add(this.btnMissingOk);
            this.pMissingInfo.Controls.Add(this.lblZuschauerMissgin);
            this.pMissingInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pMissingInfo.Location = new System.Drawing.Point(0, 237);
            this.pMissingInfo.Name = "pMissingInfo";
            this.pMissingInfo.Size = new System.Drawing.Size(439, 206);
            this.pMissingInfo.TabIndex = 23;
            this.pMissingInfo.Visible = false;
            // 
            // radNo
            // 
            this.radNo.AutoCheck = false;
            this.radNo.AutoSize = true;
            this.radNo.Location = new System.Drawing.Point(67, 64);
            this.radNo.Name = "radNo";
            this.radNo.Size = new System.Drawing.Size(50, 17);
            this.radNo.TabIndex = 2;
            this.radNo.TabStop = true;
            this.radNo.Tag = "txt0196";
            this.radNo.Text = "Nein";
            this.radNo.UseVisualStyleBackColor = true;
            this.radNo.Click += new System.EventHandler(this.radYesNo_Click);
            // 
            // radYes
            // 
            this.radYes.AutoCheck = false;
            this.radYes.AutoSize = true;
            this.radYes.Location = new System.Drawing.Point(6, 64);
            this.radYes.Name = "radYes";
            this.radYes.Size = new System.Drawing.Size(37, 17);
            this.radYes.TabIndex = 1;
            this.radYes.TabStop = true;
            this.radYes.Tag = "txt0196";
            this.radYes.Text = "Ja";
            this.radYes.UseVisualStyleBackColor = true;
            this.radYes.Click += new System.EventHandler(this.radYesNo_Click);
            // 
            // lblGameInfosCorrect
            // 
            this.lblGameInfosCorrect.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGameInfosCorrect.Location = new System.Drawing.Point(3, 3);
            this.lblGameInfosCorrect.Name = "lblGameInfosCorrect";
            this.lblGameInfosCorrect.Size = new System.Drawing.Size(422, 58);
            this.lblGameInfosCorrect.TabIndex = 0;
            this.lblGameInfosCorrect.Tag = "txt0333";
            this.lblGameInfosCorrect.Text = "Hat der/die Schiedsrichter oder der Delegierte die Richtigkeit der Angaben bestätigt (eingesetzte Spieler, Tore, Strafen und das Resultat)?";
            // 
            // lblZuschauerTItle
            // 
            this.lblZuschauerTItle.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZuschauerTItle.Location = new System.Drawing.Point(3, 162);
            this.lblZuschauerTItle.Name = "lblZuschauerTItle";
            this.lblZuschauerTItle.Size = new System.Drawing.Size(101, 21);
            this.lblZuschauerTItle.TabIndex = 25;
            this.lblZuschauerTItle.Tag = "txt0081";
            this.lblZuschauerTItle.Text = "Zuschauer:";
            this.lblZuschauerTItle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblZuschauerTItle.Visible = false;
            // 
            // txtZuschauer
            // 
            this.txtZuschauer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtZuschauer.Location = new System.Drawing.Point(110, 162);
            this.txtZuschauer.Name = "txtZuschauer";
            this.txtZuschauer.Size = new System.Drawing.Size(156, 22);
            this.txtZuschauer.TabIndex = 3;
            this.txtZuschauer.Visible = false;
            this.txtZuschauer.TextChanged += new System.EventHandler(this.txtZuschauer_TextChanged);
            this.txtZuschauer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtZuschauer_KeyPress);
            // 
            // btnMissingOk
            // 
            this.btnMissingOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMissingOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnMissingOk.Enabled = false;
            this.btnMissingOk.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMissingOk.Location = new System.Drawing.Point(331, 160);
            this.btnMissingOk.Name = "btnMissingOk";
            this.btnMissingOk.Size = new System.Drawing.Size(94, 23);
            this.btnMissingOk.TabIndex = 4;
            this.btnMissingOk.Tag = "txt0018";
            this.btnMissingOk.Text = "Ok";
            this.btnMissingOk.UseVisualStyleBackColor = false;
            this.btnMissingOk.Click += new System.EventHandler(this.btnMissingOk_Click);
            // 
            // lblZuschauerMissgin
            // 
            this.lblZuschauerMissgin.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblZuschauerMissgin.Location = new System.Drawing.Point(3, 108);
            this.lblZuschauerMissgin.Name = "lblZuschauerMissgin";
            this.lblZuschauerMissgin.Size = new System.Drawing.Size(422, 38);
            this.lblZuschauerMissgin.TabIndex = 23;
            this.lblZuschauerMissgin.Tag = "txt0255";
            this.lblZuschauerMissgin.Text = "Es wurden nicht alle benötigen Infos angebegen. Bitte überprüfen sie die fehlenden Angaben";
            this.lblZuschauerMissgin.Visible = false;
            // 
            // pSync
            // 
            this.pSync.Controls.Add(this.lblSyncProgress);
            this.pSync.Controls.Add(this.lblErrorLinkTxt);
            this.pSync.Controls.Add(this.btnOffline);
            this.pSync.Controls.Add(this.progBar);
            this.pSync.Controls.Add(this.lblDBSync);
            this.pSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSync.Location = new System.Drawing.Point(0, 31);
            this.pSync.Name = "pSync";
            this.pSync.Size = new System.Drawing.Size(439, 206);
            this.pSync.TabIndex = 21;
            this.pSync.Visible = false;
            // 
            // lblSyncProgress
            // 
            this.lblSyncProgress.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSyncProgress.Location = new System.Drawing.Point(3, 162);
            this.lblSyncProgress.Name = "lblSyncProgress";
            this.lblSyncProgress.Size = new System.Drawing.Size(322, 27);
            this.lblSyncProgress.TabIndex = 18;
            this.lblSyncProgress.Tag = "";
            this.lblSyncProgress.Text = "... upload wird ausgeführt...";
            this.lblSyncProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblErrorLinkTxt
            // 
            this.lblErrorLinkTxt.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(27)))), ((int)(((byte)(34)))));
            this.lblErrorLinkTxt.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorLinkTxt.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.lblErrorLinkTxt.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(27)))), ((int)(((byte)(34)))));
            this.lblErrorLinkTxt.Location = new System.Drawing.Point(3, 53);
            this.lblErrorLinkTxt.Name = "lblErrorLinkTxt";
            this.lblErrorLinkTxt.Size = new System.Drawing.Size(424, 106);
            this.lblErrorLinkTxt.TabIndex = 2;
            this.lblErrorLinkTxt.Visible = false;
            this.lblErrorLinkTxt.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(27)))), ((int)(((byte)(34)))));
            this.lblErrorLinkTxt.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblErrorLinkTxt_LinkClicked);
            // 
            // btnOffline
            // 
            this.btnOffline.BackColor = System.Drawing.SystemColors.Control;
            this.btnOffline.Enabled = false;
            this.btnOffline.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOffline.Location = new System.Drawing.Point(331, 164);
            this.btnOffline.Name = "btnOffline";
            this.btnOffline.Size = new System.Drawing.Size(94, 23);
            this.btnOffline.TabIndex = 3;
            this.btnOffline.Tag = "txt0018";
            this.btnOffline.Text = "Ok";
            this.btnOffline.UseVisualStyleBackColor = false;
            this.btnOffline.Click += new System.EventHandler(this.btnOffline_Click);
            // 
            // progBar
            // 
            this.progBar.ForeColor = System.Drawing.Color.Maroon;
            this.progBar.Location = new System.Drawing.Point(3, 122);
            this.progBar.Name = "progBar";
            this.progBar.Size = new System.Drawing.Size(422, 23);
            this.progBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progBar.TabIndex = 15;
            // 
            // lblDBSync
            // 
            this.lblDBSync.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBSync.Location = new System.Drawing.Point(3, 3);
            this.lblDBSync.Name = "lblDBSync";
            this.lblDBSync.Size = new System.Drawing.Size(422, 50);
            this.lblDBSync.TabIndex = 14;
            this.lblDBSync.Tag = "txt0175";
            this.lblDBSync.Text = "Die Offline-Datenbank wird erstellt und erstmalig synchronisiert. Bitte haben sie etwas geduld.";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.imgOnlineStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(439, 31);
            this.panel2.TabIndex = 22;
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus.Image = global::LT.Client.Properties.Resources.web_offline;
            this.imgOnlineStatus.Location = new System.Drawing.Point(412, 3);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus.TabIndex = 21;
            this.imgOnlineStatus.TabStop = false;
            // 
            // frmUploadGame
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(597, 478);
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmUploadGame";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "txt0174";
            this.Text = global::LT.Client.Properties.Settings.Default.ProgramTitle;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmUploadGame_FormClosing);
            this.Shown += new System.EventHandler(this.frmUploadGame_Shown);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pMissingInfo.ResumeLayout(false);
            this.pMissingInfo.PerformLayout();
            this.pSync.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pContent;
        private System.Windows.Forms.Panel pSync;
        private System.Windows.Forms.Button btnOffline;
        private System.Windows.Forms.ProgressBar progBar;
        private System.Windows.Forms.Label lblDBSync;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox imgOnlineStatus;
        private System.Windows.Forms.Panel pMissingInfo;
        private System.Windows.Forms.Button btnMissingOk;
        private System.Windows.Forms.Label lblZuschauerMissgin;
        private System.Windows.Forms.Label lblZuschauerTItle;
        private System.Windows.Forms.TextBox txtZuschauer;
        private System.Windows.Forms.RadioButton radNo;
        private System.Windows.Forms.RadioButton radYes;
        private System.Windows.Forms.Label lblGameInfosCorrect;
        private System.Windows.Forms.Label lblSyncProgress;
        private System.Windows.Forms.LinkLabel lblErrorLinkTxt;
    }
}
