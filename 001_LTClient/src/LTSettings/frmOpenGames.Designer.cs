namespace LT.Client.LTSettings
{
    partial class frmOpenGames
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpenGames));
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.btnGOk = new System.Windows.Forms.Button();
            this.btnGCancel = new System.Windows.Forms.Button();
            this.lvGNextGames = new System.Windows.Forms.ListView();
            this.colDatumN = new System.Windows.Forms.ColumnHeader();
            this.colSNrN = new System.Windows.Forms.ColumnHeader();
            this.colLigaN = new System.Windows.Forms.ColumnHeader();
            this.colHeimN = new System.Windows.Forms.ColumnHeader();
            this.colGastN = new System.Windows.Forms.ColumnHeader();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.pOpenGames = new System.Windows.Forms.Panel();
            this.pSyncGames = new System.Windows.Forms.Panel();
            this.imgOnlineStatus2 = new System.Windows.Forms.PictureBox();
            this.lblSyncStatus = new System.Windows.Forms.Label();
            this.btnOffline = new System.Windows.Forms.Button();
            this.progBar = new System.Windows.Forms.ProgressBar();
            this.lblDBSync = new System.Windows.Forms.Label();
            this.drpVenue = new System.Windows.Forms.ComboBox();
            this.lblVenueAll = new System.Windows.Forms.Label();
            this.btnSearchGames = new System.Windows.Forms.Button();
            this.lblGamesAreLoaded = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.pOpenGames.SuspendLayout();
            this.pSyncGames.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus2)).BeginInit();
            this.SuspendLayout();
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus.Image = global::LT.Client.Properties.Resources.web_offline;
            this.imgOnlineStatus.Location = new System.Drawing.Point(587, 3);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus.TabIndex = 1;
            this.imgOnlineStatus.TabStop = false;
            // 
            // btnGOk
            // 
            this.btnGOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnGOk.Enabled = false;
            this.btnGOk.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGOk.Location = new System.Drawing.Point(421, 247);
            this.btnGOk.Name = "btnGOk";
            this.btnGOk.Size = new System.Drawing.Size(92, 23);
            this.btnGOk.TabIndex = 5;
            this.btnGOk.Tag = "txt0018";
            this.btnGOk.Text = "Ok";
            this.btnGOk.UseVisualStyleBackColor = false;
            this.btnGOk.Click += new System.EventHandler(this.btnGOk_Click);
            // 
            // btnGCancel
            // 
            this.btnGCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnGCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGCancel.Location = new System.Drawing.Point(519, 247);
            this.btnGCancel.Name = "btnGCancel";
            this.btnGCancel.Size = new System.Drawing.Size(92, 23);
            this.btnGCancel.TabIndex = 20;
            this.btnGCancel.Tag = "txt0019";
            this.btnGCancel.Text = "Abbrechen";
            this.btnGCancel.UseVisualStyleBackColor = false;
            this.btnGCancel.Click += new System.EventHandler(this.btnGCancel_Click);
            // 
            // lvGNextGames
            // 
            this.lvGNextGames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvGNextGames.CheckBoxes = true;
            this.lvGNextGames.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDatumN,
            this.colSNrN,
            this.colLigaN,
            this.colHeimN,
            this.colGastN});
            this.lvGNextGames.Enabled = false;
            this.lvGNextGames.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lvGNextGames.FullRowSelect = true;
            this.lvGNextGames.GridLines = true;
            this.lvGNextGames.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvGNextGames.HideSelection = false;
            this.lvGNextGames.Location = new System.Drawing.Point(5, 94);
            this.lvGNextGames.Name = "lvGNextGames";
            this.lvGNextGames.Size = new System.Drawing.Size(606, 147);
            this.lvGNextGames.SmallImageList = this.imgList;
            this.lvGNextGames.TabIndex = 2;
            this.lvGNextGames.UseCompatibleStateImageBehavior = false;
            this.lvGNextGames.View = System.Windows.Forms.View.Details;
            this.lvGNextGames.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvGNextGames_ItemChecked);
            // 
            // colDatumN
            // 
            this.colDatumN.Tag = "txt0029";
            this.colDatumN.Text = "Datum / Zeit";
            this.colDatumN.Width = 150;
            // 
            // colSNrN
            // 
            this.colSNrN.Tag = "tx0028";
            this.colSNrN.Text = "Spiel-Nr";
            this.colSNrN.Width = 70;
            // 
            // colLigaN
            // 
            this.colLigaN.Tag = "txt0032";
            this.colLigaN.Text = "Liga";
            // 
            // colHeimN
            // 
            this.colHeimN.Tag = "txt0030";
            this.colHeimN.Text = "Heim";
            this.colHeimN.Width = 150;
            // 
            // colGastN
            // 
            this.colGastN.Tag = "txt0031";
            this.colGastN.Text = "Gast";
            this.colGastN.Width = 150;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "LT_16x16 trans.png");
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(2, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(338, 20);
            this.label4.TabIndex = 17;
            this.label4.Tag = "txt0217";
            this.label4.Text = "Spiele zum Synchronisieren auswählen";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pOpenGames
            // 
            this.pOpenGames.Controls.Add(this.lblGamesAreLoaded);
            this.pOpenGames.Controls.Add(this.drpVenue);
            this.pOpenGames.Controls.Add(this.lblVenueAll);
            this.pOpenGames.Controls.Add(this.btnSearchGames);
            this.pOpenGames.Controls.Add(this.imgOnlineStatus);
            this.pOpenGames.Controls.Add(this.label4);
            this.pOpenGames.Controls.Add(this.btnGOk);
            this.pOpenGames.Controls.Add(this.lvGNextGames);
            this.pOpenGames.Controls.Add(this.btnGCancel);
            this.pOpenGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pOpenGames.Location = new System.Drawing.Point(0, 0);
            this.pOpenGames.Name = "pOpenGames";
            this.pOpenGames.Size = new System.Drawing.Size(618, 286);
            this.pOpenGames.TabIndex = 19;
            // 
            // pSyncGames
            // 
            this.pSyncGames.BackColor = System.Drawing.Color.White;
            this.pSyncGames.Controls.Add(this.imgOnlineStatus2);
            this.pSyncGames.Controls.Add(this.lblSyncStatus);
            this.pSyncGames.Controls.Add(this.btnOffline);
            this.pSyncGames.Controls.Add(this.progBar);
            this.pSyncGames.Controls.Add(this.lblDBSync);
            this.pSyncGames.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pSyncGames.Location = new System.Drawing.Point(0, 286);
            this.pSyncGames.Name = "pSyncGames";
            this.pSyncGames.Size = new System.Drawing.Size(618, 304);
            this.pSyncGames.TabIndex = 20;
            this.pSyncGames.Visible = false;
            // 
            // imgOnlineStatus2
            // 
            this.imgOnlineStatus2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus2.Image = global::LT.Client.Properties.Resources.web_offline;
            this.imgOnlineStatus2.Location = new System.Drawing.Point(587, 3);
            this.imgOnlineStatus2.Name = "imgOnlineStatus2";
            this.imgOnlineStatus2.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus2.TabIndex = 19;
            this.imgOnlineStatus2.TabStop = false;
            // 
            // lblSyncStatus
            // 
            this.lblSyncStatus.BackColor = System.Drawing.Color.White;
            this.lblSyncStatus.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSyncStatus.Location = new System.Drawing.Point(6, 183);
            this.lblSyncStatus.Name = "lblSyncStatus";
            this.lblSyncStatus.Size = new System.Drawing.Size(507, 38);
            this.lblSyncStatus.TabIndex = 18;
            // 
            // btnOffline
            // 
            this.btnOffline.BackColor = System.Drawing.SystemColors.Control;
            this.btnOffline.Enabled = false;
            this.btnOffline.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOffline.Location = new System.Drawing.Point(517, 183);
            this.btnOffline.Name = "btnOffline";
            this.btnOffline.Size = new System.Drawing.Size(94, 23);
            this.btnOffline.TabIndex = 17;
            this.btnOffline.Tag = "txt0018";
            this.btnOffline.Text = "Ok";
            this.btnOffline.UseVisualStyleBackColor = false;
            this.btnOffline.Visible = false;
            this.btnOffline.Click += new System.EventHandler(this.btnOffline_Click);
            // 
            // progBar
            // 
            this.progBar.ForeColor = System.Drawing.Color.Maroon;
            this.progBar.Location = new System.Drawing.Point(6, 145);
            this.progBar.Name = "progBar";
            this.progBar.Size = new System.Drawing.Size(606, 23);
            this.progBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progBar.TabIndex = 16;
            // 
            // lblDBSync
            // 
            this.lblDBSync.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBSync.Location = new System.Drawing.Point(6, 87);
            this.lblDBSync.Name = "lblDBSync";
            this.lblDBSync.Size = new System.Drawing.Size(575, 55);
            this.lblDBSync.TabIndex = 15;
            this.lblDBSync.Tag = "txt0110";
            this.lblDBSync.Text = "Die Offline-Datenbank wird erstellt und erstmalig synchronisiert. Bitte haben sie etwas geduld.";
            // 
            // drpVenue
            // 
            this.drpVenue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.drpVenue.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.drpVenue.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.drpVenue.FormattingEnabled = true;
            this.drpVenue.Location = new System.Drawing.Point(138, 34);
            this.drpVenue.Name = "drpVenue";
            this.drpVenue.Size = new System.Drawing.Size(471, 21);
            this.drpVenue.TabIndex = 0;
            this.drpVenue.SelectedIndexChanged += new System.EventHandler(this.drpVenue_SelectedIndexChanged);
            this.drpVenue.SelectionChangeCommitted += new System.EventHandler(this.drpVenue_SelectedIndexChanged);
            // 
            // lblVenueAll
            // 
            this.lblVenueAll.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVenueAll.Location = new System.Drawing.Point(3, 34);
            this.lblVenueAll.Name = "lblVenueAll";
            this.lblVenueAll.Size = new System.Drawing.Size(106, 21);
            this.lblVenueAll.TabIndex = 36;
            this.lblVenueAll.Tag = "txt0433";
            this.lblVenueAll.Text = "Spiele in Halle";
            this.lblVenueAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearchGames
            // 
            this.btnSearchGames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSearchGames.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchGames.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchGames.Location = new System.Drawing.Point(517, 61);
            this.btnSearchGames.Name = "btnSearchGames";
            this.btnSearchGames.Size = new System.Drawing.Size(92, 27);
            this.btnSearchGames.TabIndex = 1;
            this.btnSearchGames.Tag = "txt0070";
            this.btnSearchGames.Text = "Suchen";
            this.btnSearchGames.UseVisualStyleBackColor = false;
            this.btnSearchGames.Click += new System.EventHandler(this.btnSearchGames_Click);
            // 
            // lblGamesAreLoaded
            // 
            this.lblGamesAreLoaded.AutoSize = true;
            this.lblGamesAreLoaded.BackColor = System.Drawing.Color.Transparent;
            this.lblGamesAreLoaded.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGamesAreLoaded.ForeColor = System.Drawing.Color.Black;
            this.lblGamesAreLoaded.Location = new System.Drawing.Point(192, 160);
            this.lblGamesAreLoaded.Name = "lblGamesAreLoaded";
            this.lblGamesAreLoaded.Size = new System.Drawing.Size(169, 13);
            this.lblGamesAreLoaded.TabIndex = 37;
            this.lblGamesAreLoaded.Text = "... Spiele werden geladen ...";
            this.lblGamesAreLoaded.Visible = false;
            // 
            // frmOpenGames
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(618, 590);
            this.Controls.Add(this.pOpenGames);
            this.Controls.Add(this.pSyncGames);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmOpenGames";
            this.Text = "Spiel öffnen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmOpenGames_FormClosed);
            this.Load += new System.EventHandler(this.frmOpenGames_Load);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.pOpenGames.ResumeLayout(false);
            this.pOpenGames.PerformLayout();
            this.pSyncGames.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PictureBox imgOnlineStatus;
        private System.Windows.Forms.Panel pOpenGames;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnGOk;
        private System.Windows.Forms.ListView lvGNextGames;
        private System.Windows.Forms.ColumnHeader colDatumN;
        private System.Windows.Forms.ColumnHeader colSNrN;
        private System.Windows.Forms.ColumnHeader colLigaN;
        private System.Windows.Forms.ColumnHeader colHeimN;
        private System.Windows.Forms.ColumnHeader colGastN;
        private System.Windows.Forms.Button btnGCancel;
        private System.Windows.Forms.Panel pSyncGames;
        public System.Windows.Forms.Label lblSyncStatus;
        private System.Windows.Forms.Button btnOffline;
        private System.Windows.Forms.ProgressBar progBar;
        private System.Windows.Forms.Label lblDBSync;
        private System.Windows.Forms.PictureBox imgOnlineStatus2;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.ComboBox drpVenue;
        private System.Windows.Forms.Label lblVenueAll;
        private System.Windows.Forms.Button btnSearchGames;
        private System.Windows.Forms.Label lblGamesAreLoaded;
    }
}
