using System;
using System.Windows.Forms;
using LT.Library;
using LT.Library.Events;

namespace LT.Client.LTSettings
{
    partial class frmPersonalOptions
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPersonalOptions));
            this.panel1 = new System.Windows.Forms.Panel();
            this.txtFullName = new System.Windows.Forms.Label();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpMyFavVenues = new System.Windows.Forms.GroupBox();
            this.lbMyVenues = new System.Windows.Forms.ListBox();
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
            this.grpActionToKeyboardMapping = new System.Windows.Forms.GroupBox();
            this.btnDefineKeyboardSettings = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.grpMyFavVenues.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpPersonalSettings.SuspendLayout();
            this.grpLogging.SuspendLayout();
            this.grpLivetickerVersion.SuspendLayout();
            this.grpGoalkeeperOwnSection.SuspendLayout();
            this.grpActionToKeyboardMapping.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.txtFullName);
            this.panel1.Controls.Add(this.imgOnlineStatus);
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(461, 30);
            this.panel1.TabIndex = 5;
            // 
            // txtFullName
            // 
            this.txtFullName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFullName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtFullName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.txtFullName.Location = new System.Drawing.Point(181, 3);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(243, 21);
            this.txtFullName.TabIndex = 3;
            this.txtFullName.Tag = "";
            this.txtFullName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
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
            this.lblTitle.Text = "Einstellungen für: ";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpMyFavVenues
            // 
            this.grpMyFavVenues.Controls.Add(this.lbMyVenues);
            this.grpMyFavVenues.Controls.Add(this.label1);
            this.grpMyFavVenues.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpMyFavVenues.Location = new System.Drawing.Point(0, 30);
            this.grpMyFavVenues.Name = "grpMyFavVenues";
            this.grpMyFavVenues.Size = new System.Drawing.Size(461, 115);
            this.grpMyFavVenues.TabIndex = 0;
            this.grpMyFavVenues.TabStop = false;
            this.grpMyFavVenues.Tag = "txt0084";
            // 
            // lbMyVenues
            // 
            this.lbMyVenues.FormattingEnabled = true;
            this.lbMyVenues.Location = new System.Drawing.Point(181, 12);
            this.lbMyVenues.Name = "lbMyVenues";
            this.lbMyVenues.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
            this.lbMyVenues.Size = new System.Drawing.Size(243, 95);
            this.lbMyVenues.TabIndex = 0;
            this.lbMyVenues.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lbVenues_KeyDown);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 95);
            this.label1.TabIndex = 3;
            this.label1.Tag = "txt0411";
            this.label1.Text = "Meine Hallen";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnSaveAndClose);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 382);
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
            this.grpPersonalSettings.Location = new System.Drawing.Point(0, 185);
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
            this.grpLogging.Location = new System.Drawing.Point(0, 255);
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
            this.label10.Tag = "txt0256";
            this.label10.Text = "Logging";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpLivetickerVersion
            // 
            this.grpLivetickerVersion.Controls.Add(this.drpLivetickerMode);
            this.grpLivetickerVersion.Controls.Add(this.label6);
            this.grpLivetickerVersion.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpLivetickerVersion.Location = new System.Drawing.Point(0, 299);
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
            this.grpGoalkeeperOwnSection.Location = new System.Drawing.Point(0, 339);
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
            // grpActionToKeyboardMapping
            // 
            this.grpActionToKeyboardMapping.Controls.Add(this.btnDefineKeyboardSettings);
            this.grpActionToKeyboardMapping.Controls.Add(this.label2);
            this.grpActionToKeyboardMapping.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpActionToKeyboardMapping.Location = new System.Drawing.Point(0, 145);
            this.grpActionToKeyboardMapping.Name = "grpActionToKeyboardMapping";
            this.grpActionToKeyboardMapping.Size = new System.Drawing.Size(461, 40);
            this.grpActionToKeyboardMapping.TabIndex = 6;
            this.grpActionToKeyboardMapping.TabStop = false;
            // 
            // btnDefineKeyboardSettings
            // 
            this.btnDefineKeyboardSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefineKeyboardSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnDefineKeyboardSettings.Image")));
            this.btnDefineKeyboardSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDefineKeyboardSettings.Location = new System.Drawing.Point(181, 11);
            this.btnDefineKeyboardSettings.Name = "btnDefineKeyboardSettings";
            this.btnDefineKeyboardSettings.Size = new System.Drawing.Size(243, 23);
            this.btnDefineKeyboardSettings.TabIndex = 91;
            this.btnDefineKeyboardSettings.Tag = "txt0423";
            this.btnDefineKeyboardSettings.Text = "Tastaturbelegung";
            this.btnDefineKeyboardSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDefineKeyboardSettings.Click += new System.EventHandler(this.btnDefineKeyboardSettings_Click);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(3, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(141, 21);
            this.label2.TabIndex = 4;
            this.label2.Tag = "txt0423";
            this.label2.Text = "Tastaturbelegung";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmPersonalOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 416);
            this.Controls.Add(this.grpGoalkeeperOwnSection);
            this.Controls.Add(this.grpLivetickerVersion);
            this.Controls.Add(this.grpLogging);
            this.Controls.Add(this.grpPersonalSettings);
            this.Controls.Add(this.grpActionToKeyboardMapping);
            this.Controls.Add(this.grpMyFavVenues);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPersonalOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "txt0082";
            this.Text = "Einstellungen";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.grpMyFavVenues.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.grpPersonalSettings.ResumeLayout(false);
            this.grpLogging.ResumeLayout(false);
            this.grpLogging.PerformLayout();
            this.grpLivetickerVersion.ResumeLayout(false);
            this.grpGoalkeeperOwnSection.ResumeLayout(false);
            this.grpActionToKeyboardMapping.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Panel panel1;
        private PictureBox imgOnlineStatus;
        private Label lblTitle;
        private GroupBox grpMyFavVenues;
        private Panel panel2;
        private GroupBox grpPersonalSettings;
        private Label label7;
        private Label lblAnzeige;
        private Label label5;
        private ComboBox drpMatchUhr;
        private Label label4;
        private Button btnSaveAndClose;
        private GroupBox grpLogging;
        private CheckBox cbLogLivestream;
        private Label label10;
        private Button btnShowLogFileLivestream;
        private GroupBox grpLivetickerVersion;
        private ComboBox drpLivetickerMode;
        private Label label6;
        private GroupBox grpGoalkeeperOwnSection;
        private ComboBox drpGoalkeeperDisplay;
        private Label lblTorwartDisplay;
        private Label txtFullName;
        private Label label1;
        private ListBox lbMyVenues;
        private GroupBox grpActionToKeyboardMapping;
        private Button btnDefineKeyboardSettings;
        private Label label2;
    }
}
