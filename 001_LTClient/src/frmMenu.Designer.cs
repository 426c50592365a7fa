namespace LT.Client
{
    partial class frmMenu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMenu));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tSNew = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsOpenGamesOpenGames = new System.Windows.Forms.ToolStripMenuItem();
            this.tsSpacer1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsOpenGamesClosedGames = new System.Windows.Forms.ToolStripMenuItem();
            this.tSSettings = new System.Windows.Forms.ToolStripDropDownButton();
            this.tSSettingsGameInfos = new System.Windows.Forms.ToolStripMenuItem();
            this.tSSettingsTeams = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSSettingsLivestream = new System.Windows.Forms.ToolStripMenuItem();
            this.tSLiveTicker = new System.Windows.Forms.ToolStripButton();
            this.tSReport = new System.Windows.Forms.ToolStripDropDownButton();
            this.tSReportMedien = new System.Windows.Forms.ToolStripMenuItem();
            this.tSReportSpielbericht = new System.Windows.Forms.ToolStripMenuItem();
            this.tSReportMatchblatt = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOptions = new System.Windows.Forms.ToolStripDropDownButton();
            this.tSOptionsProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOptionsPersonalSettings = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOptionsRescriptDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOptionsInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOptionsLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOptionsLanguageGerman = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOptionsLanguageFrench = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOptionsLanguageItalian = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOptionsLanguageEnglish = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSOptionsShowHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSOptionsLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.tSOnline = new System.Windows.Forms.ToolStripLabel();
            this.tSLabelSpiel = new System.Windows.Forms.ToolStripLabel();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(48, 48);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSNew,
            this.tSSettings,
            this.tSLiveTicker,
            this.tSReport,
            this.tSOptions,
            this.tSOnline,
            this.tSLabelSpiel});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1071, 55);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.MouseHover += new System.EventHandler(this.toolStrip1_MouseHover);
            // 
            // tSNew
            // 
            this.tSNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsOpenGamesOpenGames,
            this.tsSpacer1,
            this.toolStripSeparator1,
            this.tsOpenGamesClosedGames});
            this.tSNew.Image = ((System.Drawing.Image)(resources.GetObject("tSNew.Image")));
            this.tSNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSNew.Name = "tSNew";
            this.tSNew.Size = new System.Drawing.Size(61, 52);
            this.tSNew.Tag = "txt0219";
            this.tSNew.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tSNew.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tSNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tsOpenGamesOpenGames
            // 
            this.tsOpenGamesOpenGames.Enabled = false;
            this.tsOpenGamesOpenGames.Image = ((System.Drawing.Image)(resources.GetObject("tsOpenGamesOpenGames.Image")));
            this.tsOpenGamesOpenGames.Name = "tsOpenGamesOpenGames";
            this.tsOpenGamesOpenGames.Size = new System.Drawing.Size(236, 54);
            this.tsOpenGamesOpenGames.Tag = "txt0248";
            this.tsOpenGamesOpenGames.Text = "Neue Spiele laden";
            this.tsOpenGamesOpenGames.Click += new System.EventHandler(this.tsOpenGamesOpenGames_Click);
            // 
            // tsSpacer1
            // 
            this.tsSpacer1.Name = "tsSpacer1";
            this.tsSpacer1.Size = new System.Drawing.Size(233, 6);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(233, 6);
            this.toolStripSeparator1.Tag = "";
            // 
            // tsOpenGamesClosedGames
            // 
            this.tsOpenGamesClosedGames.Enabled = false;
            this.tsOpenGamesClosedGames.Image = ((System.Drawing.Image)(resources.GetObject("tsOpenGamesClosedGames.Image")));
            this.tsOpenGamesClosedGames.Name = "tsOpenGamesClosedGames";
            this.tsOpenGamesClosedGames.Size = new System.Drawing.Size(236, 54);
            this.tsOpenGamesClosedGames.Tag = "txt0223";
            this.tsOpenGamesClosedGames.Text = "Abgeschlossene Spiele";
            this.tsOpenGamesClosedGames.Click += new System.EventHandler(this.tsOpenGamesClosedGames_Click);
            // 
            // tSSettings
            // 
            this.tSSettings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSSettingsGameInfos,
            this.tSSettingsTeams,
            this.toolStripSeparator2,
            this.tSSettingsLivestream});
            this.tSSettings.Enabled = false;
            this.tSSettings.Image = ((System.Drawing.Image)(resources.GetObject("tSSettings.Image")));
            this.tSSettings.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSSettings.Margin = new System.Windows.Forms.Padding(40, 1, 0, 2);
            this.tSSettings.Name = "tSSettings";
            this.tSSettings.Size = new System.Drawing.Size(61, 52);
            this.tSSettings.Tag = "txt0007";
            this.tSSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tSSettingsGameInfos
            // 
            this.tSSettingsGameInfos.Image = ((System.Drawing.Image)(resources.GetObject("tSSettingsGameInfos.Image")));
            this.tSSettingsGameInfos.Name = "tSSettingsGameInfos";
            this.tSSettingsGameInfos.Size = new System.Drawing.Size(99, 54);
            this.tSSettingsGameInfos.Tag = "txt0008";
            this.tSSettingsGameInfos.Click += new System.EventHandler(this.tSSettingsGameInfos_Click);
            // 
            // tSSettingsTeams
            // 
            this.tSSettingsTeams.Image = ((System.Drawing.Image)(resources.GetObject("tSSettingsTeams.Image")));
            this.tSSettingsTeams.Name = "tSSettingsTeams";
            this.tSSettingsTeams.Size = new System.Drawing.Size(99, 54);
            this.tSSettingsTeams.Tag = "txt0010";
            this.tSSettingsTeams.Click += new System.EventHandler(this.tSSettingsTeams_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(96, 6);
            // 
            // tSSettingsLivestream
            // 
            this.tSSettingsLivestream.Image = ((System.Drawing.Image)(resources.GetObject("tSSettingsLivestream.Image")));
            this.tSSettingsLivestream.Name = "tSSettingsLivestream";
            this.tSSettingsLivestream.Size = new System.Drawing.Size(99, 54);
            this.tSSettingsLivestream.Tag = "txt0256";
            this.tSSettingsLivestream.Click += new System.EventHandler(this.tSSettingsLivestream_Click);
            // 
            // tSLiveTicker
            // 
            this.tSLiveTicker.Enabled = false;
            this.tSLiveTicker.Image = ((System.Drawing.Image)(resources.GetObject("tSLiveTicker.Image")));
            this.tSLiveTicker.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSLiveTicker.Margin = new System.Windows.Forms.Padding(40, 1, 0, 2);
            this.tSLiveTicker.Name = "tSLiveTicker";
            this.tSLiveTicker.Size = new System.Drawing.Size(52, 52);
            this.tSLiveTicker.Tag = "txt0005";
            this.tSLiveTicker.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tSLiveTicker.Click += new System.EventHandler(this.tSTicker_Click);
            // 
            // tSReport
            // 
            this.tSReport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSReportMedien,
            this.tSReportSpielbericht,
            this.tSReportMatchblatt});
            this.tSReport.Enabled = false;
            this.tSReport.Image = ((System.Drawing.Image)(resources.GetObject("tSReport.Image")));
            this.tSReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSReport.Margin = new System.Windows.Forms.Padding(40, 1, 0, 2);
            this.tSReport.Name = "tSReport";
            this.tSReport.Size = new System.Drawing.Size(61, 52);
            this.tSReport.Tag = "txt0012";
            this.tSReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tSReportMedien
            // 
            this.tSReportMedien.Image = ((System.Drawing.Image)(resources.GetObject("tSReportMedien.Image")));
            this.tSReportMedien.Name = "tSReportMedien";
            this.tSReportMedien.Size = new System.Drawing.Size(99, 54);
            this.tSReportMedien.Tag = "txt0172";
            this.tSReportMedien.Click += new System.EventHandler(this.tSReportMedien_Click);
            // 
            // tSReportSpielbericht
            // 
            this.tSReportSpielbericht.Image = ((System.Drawing.Image)(resources.GetObject("tSReportSpielbericht.Image")));
            this.tSReportSpielbericht.Name = "tSReportSpielbericht";
            this.tSReportSpielbericht.Size = new System.Drawing.Size(99, 54);
            this.tSReportSpielbericht.Tag = "txt0173";
            this.tSReportSpielbericht.Click += new System.EventHandler(this.tSReportSpielbericht_Click);
            // 
            // tSReportMatchblatt
            // 
            this.tSReportMatchblatt.Image = ((System.Drawing.Image)(resources.GetObject("tSReportMatchblatt.Image")));
            this.tSReportMatchblatt.Name = "tSReportMatchblatt";
            this.tSReportMatchblatt.Size = new System.Drawing.Size(99, 54);
            this.tSReportMatchblatt.Tag = "txt0213";
            this.tSReportMatchblatt.Click += new System.EventHandler(this.tSReportMatchblatt_Click);
            // 
            // tSOptions
            // 
            this.tSOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSOptionsProfile,
            this.tSOptionsPersonalSettings,
            this.tSOptionsRescriptDatabase,
            this.tSOptionsInfo,
            this.tSOptionsLanguage,
            this.toolStripMenuItem1,
            this.tSOptionsShowHelp,
            this.toolStripMenuItem2,
            this.tSOptionsLogout});
            this.tSOptions.Image = ((System.Drawing.Image)(resources.GetObject("tSOptions.Image")));
            this.tSOptions.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSOptions.Margin = new System.Windows.Forms.Padding(40, 1, 0, 2);
            this.tSOptions.Name = "tSOptions";
            this.tSOptions.Size = new System.Drawing.Size(61, 52);
            this.tSOptions.Tag = "txt0003";
            this.tSOptions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tSOptionsProfile
            // 
            this.tSOptionsProfile.Image = ((System.Drawing.Image)(resources.GetObject("tSOptionsProfile.Image")));
            this.tSOptionsProfile.Name = "tSOptionsProfile";
            this.tSOptionsProfile.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsProfile.Tag = "txt0407";
            this.tSOptionsProfile.Click += new System.EventHandler(this.tSOptionsProfile_Click);
            // 
            // tSOptionsPersonalSettings
            // 
            this.tSOptionsPersonalSettings.Image = ((System.Drawing.Image)(resources.GetObject("tSOptionsPersonalSettings.Image")));
            this.tSOptionsPersonalSettings.Name = "tSOptionsPersonalSettings";
            this.tSOptionsPersonalSettings.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsPersonalSettings.Tag = "txt0082";
            this.tSOptionsPersonalSettings.Click += new System.EventHandler(this.tSOptionsPersonalSettings_Click);
            // 
            // tSOptionsRescriptDatabase
            // 
            this.tSOptionsRescriptDatabase.Image = ((System.Drawing.Image)(resources.GetObject("tSOptionsRescriptDatabase.Image")));
            this.tSOptionsRescriptDatabase.Name = "tSOptionsRescriptDatabase";
            this.tSOptionsRescriptDatabase.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsRescriptDatabase.Tag = "txt0208";
            this.tSOptionsRescriptDatabase.Click += new System.EventHandler(this.tSOptionsRescriptDatabase_Click);
            // 
            // tSOptionsInfo
            // 
            this.tSOptionsInfo.Image = ((System.Drawing.Image)(resources.GetObject("tSOptionsInfo.Image")));
            this.tSOptionsInfo.Name = "tSOptionsInfo";
            this.tSOptionsInfo.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsInfo.Tag = "txt0013";
            this.tSOptionsInfo.Click += new System.EventHandler(this.tSOptionsInfo_Click);
            // 
            // tSOptionsLanguage
            // 
            this.tSOptionsLanguage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSOptionsLanguageGerman,
            this.tSOptionsLanguageFrench,
            this.tSOptionsLanguageItalian,
            this.tSOptionsLanguageEnglish});
            this.tSOptionsLanguage.Image = global::LT.Client.Properties.Resources.LT_Lan_DE_rot;
            this.tSOptionsLanguage.Name = "tSOptionsLanguage";
            this.tSOptionsLanguage.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsLanguage.Tag = "txt0020";
            // 
            // tSOptionsLanguageGerman
            // 
            this.tSOptionsLanguageGerman.Image = global::LT.Client.Properties.Resources.LT_Lan_DE_rot;
            this.tSOptionsLanguageGerman.Name = "tSOptionsLanguageGerman";
            this.tSOptionsLanguageGerman.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsLanguageGerman.Tag = "de-CH";
            this.tSOptionsLanguageGerman.Text = "Deutsch";
            this.tSOptionsLanguageGerman.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tSOptionsLanguageGerman.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.tSOptionsLanguageGerman.Click += new System.EventHandler(this.tSOptionsLanguageSetLanguage_Click);
            // 
            // tSOptionsLanguageFrench
            // 
            this.tSOptionsLanguageFrench.Image = global::LT.Client.Properties.Resources.LT_Lan_FR_rot;
            this.tSOptionsLanguageFrench.Name = "tSOptionsLanguageFrench";
            this.tSOptionsLanguageFrench.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsLanguageFrench.Tag = "fr-CH";
            this.tSOptionsLanguageFrench.Text = "Français";
            this.tSOptionsLanguageFrench.Click += new System.EventHandler(this.tSOptionsLanguageSetLanguage_Click);
            // 
            // tSOptionsLanguageItalian
            // 
            this.tSOptionsLanguageItalian.Image = global::LT.Client.Properties.Resources.LT_Lan_IT_rot;
            this.tSOptionsLanguageItalian.Name = "tSOptionsLanguageItalian";
            this.tSOptionsLanguageItalian.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsLanguageItalian.Tag = "it-CH";
            this.tSOptionsLanguageItalian.Text = "Italiano";
            this.tSOptionsLanguageItalian.Click += new System.EventHandler(this.tSOptionsLanguageSetLanguage_Click);
            // 
            // tSOptionsLanguageEnglish
            // 
            this.tSOptionsLanguageEnglish.Image = global::LT.Client.Properties.Resources.LT_Lan_EN_rot;
            this.tSOptionsLanguageEnglish.Name = "tSOptionsLanguageEnglish";
            this.tSOptionsLanguageEnglish.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsLanguageEnglish.Tag = "en-GB";
            this.tSOptionsLanguageEnglish.Text = "English";
            this.tSOptionsLanguageEnglish.Click += new System.EventHandler(this.tSOptionsLanguageSetLanguage_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(209, 6);
            // 
            // tSOptionsShowHelp
            // 
            this.tSOptionsShowHelp.Image = ((System.Drawing.Image)(resources.GetObject("tSOptionsShowHelp.Image")));
            this.tSOptionsShowHelp.Name = "tSOptionsShowHelp";
            this.tSOptionsShowHelp.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsShowHelp.Tag = "txt0285";
            this.tSOptionsShowHelp.Click += new System.EventHandler(this.tsOptionsShowHelp_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(209, 6);
            // 
            // tSOptionsLogout
            // 
            this.tSOptionsLogout.Image = ((System.Drawing.Image)(resources.GetObject("tSOptionsLogout.Image")));
            this.tSOptionsLogout.Name = "tSOptionsLogout";
            this.tSOptionsLogout.Size = new System.Drawing.Size(212, 54);
            this.tSOptionsLogout.Tag = "txt0408";
            this.tSOptionsLogout.Click += new System.EventHandler(this.tSOptionsLogout_Click);
            // 
            // tSOnline
            // 
            this.tSOnline.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tSOnline.Enabled = false;
            this.tSOnline.Image = global::LT.Client.Properties.Resources.web_ok;
            this.tSOnline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSOnline.Name = "tSOnline";
            this.tSOnline.Size = new System.Drawing.Size(48, 52);
            this.tSOnline.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // tSLabelSpiel
            // 
            this.tSLabelSpiel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tSLabelSpiel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSLabelSpiel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tSLabelSpiel.Margin = new System.Windows.Forms.Padding(0, 0, 20, 2);
            this.tSLabelSpiel.Name = "tSLabelSpiel";
            this.tSLabelSpiel.Size = new System.Drawing.Size(37, 53);
            this.tSLabelSpiel.Text = "###";
            this.tSLabelSpiel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmMenu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1071, 68);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMenu";
            this.Text = "Live-Ticker TEST";
            this.Load += new System.EventHandler(this.frmMenu_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tSLiveTicker;
        private System.Windows.Forms.ToolStripDropDownButton tSSettings;
        private System.Windows.Forms.ToolStripMenuItem tSSettingsGameInfos;
        private System.Windows.Forms.ToolStripMenuItem tSSettingsTeams;
        private System.Windows.Forms.ToolStripDropDownButton tSOptions;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsRescriptDatabase;
        private System.Windows.Forms.ToolStripLabel tSLabelSpiel;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsInfo;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsLanguage;
        private System.Windows.Forms.ToolStripLabel tSOnline;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsLanguageGerman;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsProfile;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsLanguageFrench;
        private System.Windows.Forms.ToolStripDropDownButton tSReport;
        private System.Windows.Forms.ToolStripMenuItem tSReportMedien;
        private System.Windows.Forms.ToolStripMenuItem tSReportSpielbericht;
        private System.Windows.Forms.ToolStripMenuItem tSReportMatchblatt;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsLanguageEnglish;
        private System.Windows.Forms.ToolStripDropDownButton tSNew;
        private System.Windows.Forms.ToolStripSeparator tsSpacer1;
        private System.Windows.Forms.ToolStripMenuItem tsOpenGamesClosedGames;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsShowHelp;
        private System.Windows.Forms.ToolStripMenuItem tsOpenGamesOpenGames;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem tSSettingsLivestream;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsPersonalSettings;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsLogout;
        private System.Windows.Forms.ToolStripMenuItem tSOptionsLanguageItalian;
    }
}
