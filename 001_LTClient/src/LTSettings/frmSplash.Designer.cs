namespace LT.Client.LTSettings
{
    partial class frmSplash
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pSplash = new System.Windows.Forms.Panel();
            this.lblStatusInfo = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pInfo = new System.Windows.Forms.Panel();
            this.btnReadme = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.lBoxModules = new System.Windows.Forms.ListBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblVersionHead = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblUserDisplayName = new System.Windows.Forms.Label();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.lblVersion = new System.Windows.Forms.Label();
            this.pContent = new System.Windows.Forms.Panel();
            this.pContent2 = new System.Windows.Forms.Panel();
            this.pGames = new System.Windows.Forms.Panel();
            this.pGNewGames = new System.Windows.Forms.Panel();
            this.lblGamesAreLoaded = new System.Windows.Forms.Label();
            this.drpVenueOther = new System.Windows.Forms.ComboBox();
            this.lblVenueAll = new System.Windows.Forms.Label();
            this.btnSearchGames = new System.Windows.Forms.Button();
            this.btnGOk = new System.Windows.Forms.Button();
            this.btnGCancel = new System.Windows.Forms.Button();
            this.lvGNextGames = new System.Windows.Forms.ListView();
            this.colDatumN = new System.Windows.Forms.ColumnHeader();
            this.colSNrN = new System.Windows.Forms.ColumnHeader();
            this.colLigaN = new System.Windows.Forms.ColumnHeader();
            this.colHeimN = new System.Windows.Forms.ColumnHeader();
            this.colGastN = new System.Windows.Forms.ColumnHeader();
            this.label4 = new System.Windows.Forms.Label();
            this.pGOpenGames = new System.Windows.Forms.Panel();
            this.lvOpenGames = new System.Windows.Forms.ListView();
            this.colDatum = new System.Windows.Forms.ColumnHeader();
            this.colSNr = new System.Windows.Forms.ColumnHeader();
            this.colLiga = new System.Windows.Forms.ColumnHeader();
            this.colHeim = new System.Windows.Forms.ColumnHeader();
            this.colGast = new System.Windows.Forms.ColumnHeader();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.lblSpieleSync = new System.Windows.Forms.Label();
            this.pSync = new System.Windows.Forms.Panel();
            this.lblSyncStatus = new System.Windows.Forms.Label();
            this.btnOffline = new System.Windows.Forms.Button();
            this.progBar = new System.Windows.Forms.ProgressBar();
            this.lblDBSync = new System.Windows.Forms.Label();
            this.pLogin = new System.Windows.Forms.Panel();
            this.linkRegister = new System.Windows.Forms.LinkLabel();
            this.btnTeamViewer = new System.Windows.Forms.Button();
            this.btnLogFile = new System.Windows.Forms.Button();
            this.lblText = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pFooter = new System.Windows.Forms.Panel();
            this.lblInfoCopyRight = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pSplash.SuspendLayout();
            this.pInfo.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.pContent.SuspendLayout();
            this.pContent2.SuspendLayout();
            this.pGames.SuspendLayout();
            this.pGNewGames.SuspendLayout();
            this.pGOpenGames.SuspendLayout();
            this.pSync.SuspendLayout();
            this.pLogin.SuspendLayout();
            this.pFooter.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(158, 871);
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
            // pSplash
            // 
            this.pSplash.Controls.Add(this.lblStatusInfo);
            this.pSplash.Controls.Add(this.lblStatus);
            this.pSplash.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSplash.Location = new System.Drawing.Point(0, 0);
            this.pSplash.Name = "pSplash";
            this.pSplash.Size = new System.Drawing.Size(624, 143);
            this.pSplash.TabIndex = 14;
            // 
            // lblStatusInfo
            // 
            this.lblStatusInfo.BackColor = System.Drawing.Color.White;
            this.lblStatusInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStatusInfo.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatusInfo.Location = new System.Drawing.Point(69, 60);
            this.lblStatusInfo.Name = "lblStatusInfo";
            this.lblStatusInfo.Size = new System.Drawing.Size(543, 20);
            this.lblStatusInfo.TabIndex = 13;
            this.lblStatusInfo.Tag = "txt0177";
            this.lblStatusInfo.Text = "... Module werden geladen ...";
            this.lblStatusInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.Color.White;
            this.lblStatus.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(3, 60);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(61, 20);
            this.lblStatus.TabIndex = 12;
            this.lblStatus.Tag = "txt0075";
            this.lblStatus.Text = "Status:";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pInfo
            // 
            this.pInfo.Controls.Add(this.btnReadme);
            this.pInfo.Controls.Add(this.label9);
            this.pInfo.Controls.Add(this.lBoxModules);
            this.pInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pInfo.Location = new System.Drawing.Point(0, 330);
            this.pInfo.Name = "pInfo";
            this.pInfo.Size = new System.Drawing.Size(624, 62);
            this.pInfo.TabIndex = 13;
            this.pInfo.Visible = false;
            // 
            // btnReadme
            // 
            this.btnReadme.BackColor = System.Drawing.SystemColors.Control;
            this.btnReadme.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadme.Location = new System.Drawing.Point(466, 14);
            this.btnReadme.Name = "btnReadme";
            this.btnReadme.Size = new System.Drawing.Size(146, 27);
            this.btnReadme.TabIndex = 14;
            this.btnReadme.Tag = "txt0354";
            this.btnReadme.Text = "Release-Notes";
            this.btnReadme.UseVisualStyleBackColor = false;
            this.btnReadme.Click += new System.EventHandler(this.btnReadme_Click);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.White;
            this.label9.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(3, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(340, 20);
            this.label9.TabIndex = 13;
            this.label9.Tag = "txt0178";
            this.label9.Text = "Geladene Module:";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lBoxModules
            // 
            this.lBoxModules.Font = new System.Drawing.Font("Verdana", 9F);
            this.lBoxModules.ForeColor = System.Drawing.Color.DarkGray;
            this.lBoxModules.ItemHeight = 14;
            this.lBoxModules.Location = new System.Drawing.Point(6, 46);
            this.lBoxModules.Name = "lBoxModules";
            this.lBoxModules.Size = new System.Drawing.Size(609, 88);
            this.lBoxModules.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.White;
            this.label8.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 3);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(256, 28);
            this.label8.TabIndex = 7;
            this.label8.Text = global::LT.Client.Properties.Settings.Default.ProgramTitle;
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersionHead
            // 
            this.lblVersionHead.BackColor = System.Drawing.Color.White;
            this.lblVersionHead.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersionHead.Location = new System.Drawing.Point(3, 31);
            this.lblVersionHead.Name = "lblVersionHead";
            this.lblVersionHead.Size = new System.Drawing.Size(78, 20);
            this.lblVersionHead.TabIndex = 18;
            this.lblVersionHead.Tag = "txt0176";
            this.lblVersionHead.Text = "Version:";
            this.lblVersionHead.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblUserDisplayName);
            this.panel2.Controls.Add(this.imgOnlineStatus);
            this.panel2.Controls.Add(this.lblVersion);
            this.panel2.Controls.Add(this.lblVersionHead);
            this.panel2.Controls.Add(this.label8);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(624, 64);
            this.panel2.TabIndex = 15;
            // 
            // lblUserDisplayName
            // 
            this.lblUserDisplayName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblUserDisplayName.BackColor = System.Drawing.Color.White;
            this.lblUserDisplayName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserDisplayName.Location = new System.Drawing.Point(211, 3);
            this.lblUserDisplayName.Name = "lblUserDisplayName";
            this.lblUserDisplayName.Size = new System.Drawing.Size(380, 28);
            this.lblUserDisplayName.TabIndex = 21;
            this.lblUserDisplayName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblUserDisplayName.Visible = false;
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus.Image = global::LT.Client.Properties.Resources.web_ok;
            this.imgOnlineStatus.Location = new System.Drawing.Point(597, 3);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus.TabIndex = 20;
            this.imgOnlineStatus.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.White;
            this.lblVersion.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(87, 31);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(262, 20);
            this.lblVersion.TabIndex = 19;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pContent
            // 
            this.pContent.Controls.Add(this.pContent2);
            this.pContent.Controls.Add(this.pFooter);
            this.pContent.Controls.Add(this.panel2);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Location = new System.Drawing.Point(158, 0);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(624, 871);
            this.pContent.TabIndex = 16;
            // 
            // pContent2
            // 
            this.pContent2.Controls.Add(this.pGames);
            this.pContent2.Controls.Add(this.pInfo);
            this.pContent2.Controls.Add(this.pSync);
            this.pContent2.Controls.Add(this.pLogin);
            this.pContent2.Controls.Add(this.pSplash);
            this.pContent2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent2.Location = new System.Drawing.Point(0, 64);
            this.pContent2.Name = "pContent2";
            this.pContent2.Size = new System.Drawing.Size(624, 773);
            this.pContent2.TabIndex = 19;
            // 
            // pGames
            // 
            this.pGames.Controls.Add(this.pGNewGames);
            this.pGames.Controls.Add(this.pGOpenGames);
            this.pGames.Dock = System.Windows.Forms.DockStyle.Top;
            this.pGames.Location = new System.Drawing.Point(0, 392);
            this.pGames.Name = "pGames";
            this.pGames.Size = new System.Drawing.Size(624, 382);
            this.pGames.TabIndex = 19;
            this.pGames.Visible = false;
            // 
            // pGNewGames
            // 
            this.pGNewGames.Controls.Add(this.lblGamesAreLoaded);
            this.pGNewGames.Controls.Add(this.drpVenueOther);
            this.pGNewGames.Controls.Add(this.lblVenueAll);
            this.pGNewGames.Controls.Add(this.btnSearchGames);
            this.pGNewGames.Controls.Add(this.btnGOk);
            this.pGNewGames.Controls.Add(this.btnGCancel);
            this.pGNewGames.Controls.Add(this.lvGNextGames);
            this.pGNewGames.Controls.Add(this.label4);
            this.pGNewGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pGNewGames.Location = new System.Drawing.Point(0, 118);
            this.pGNewGames.Name = "pGNewGames";
            this.pGNewGames.Size = new System.Drawing.Size(624, 264);
            this.pGNewGames.TabIndex = 1;
            // 
            // lblGamesAreLoaded
            // 
            this.lblGamesAreLoaded.AutoSize = true;
            this.lblGamesAreLoaded.BackColor = System.Drawing.Color.Transparent;
            this.lblGamesAreLoaded.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGamesAreLoaded.ForeColor = System.Drawing.Color.Black;
            this.lblGamesAreLoaded.Location = new System.Drawing.Point(208, 144);
            this.lblGamesAreLoaded.Name = "lblGamesAreLoaded";
            this.lblGamesAreLoaded.Size = new System.Drawing.Size(169, 13);
            this.lblGamesAreLoaded.TabIndex = 36;
            this.lblGamesAreLoaded.Text = "... Spiele werden geladen ...";
            this.lblGamesAreLoaded.Visible = false;
            // 
            // drpVenueOther
            // 
            this.drpVenueOther.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.drpVenueOther.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.drpVenueOther.FormattingEnabled = true;
            this.drpVenueOther.Location = new System.Drawing.Point(141, 30);
            this.drpVenueOther.Name = "drpVenueOther";
            this.drpVenueOther.Size = new System.Drawing.Size(471, 21);
            this.drpVenueOther.TabIndex = 2;
            this.drpVenueOther.SelectedIndexChanged += new System.EventHandler(this.drpVenueOther_SelectedIndexChanged);
            this.drpVenueOther.SelectionChangeCommitted += new System.EventHandler(this.drpVenueOther_SelectedIndexChanged);
            this.drpVenueOther.Leave += new System.EventHandler(this.drpVenueOther_SelectedIndexChanged);
            // 
            // lblVenueAll
            // 
            this.lblVenueAll.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVenueAll.Location = new System.Drawing.Point(6, 30);
            this.lblVenueAll.Name = "lblVenueAll";
            this.lblVenueAll.Size = new System.Drawing.Size(106, 21);
            this.lblVenueAll.TabIndex = 32;
            this.lblVenueAll.Tag = "txt0433";
            this.lblVenueAll.Text = "Spiele in Halle";
            this.lblVenueAll.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSearchGames
            // 
            this.btnSearchGames.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchGames.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearchGames.Location = new System.Drawing.Point(520, 57);
            this.btnSearchGames.Name = "btnSearchGames";
            this.btnSearchGames.Size = new System.Drawing.Size(92, 27);
            this.btnSearchGames.TabIndex = 4;
            this.btnSearchGames.Tag = "txt0070";
            this.btnSearchGames.Text = "Suchen";
            this.btnSearchGames.UseVisualStyleBackColor = false;
            this.btnSearchGames.Click += new System.EventHandler(this.btnSearchGames_Click);
            // 
            // btnGOk
            // 
            this.btnGOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnGOk.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGOk.Location = new System.Drawing.Point(422, 228);
            this.btnGOk.Name = "btnGOk";
            this.btnGOk.Size = new System.Drawing.Size(92, 27);
            this.btnGOk.TabIndex = 15;
            this.btnGOk.Tag = "txt0018";
            this.btnGOk.Text = "Ok";
            this.btnGOk.UseVisualStyleBackColor = false;
            this.btnGOk.Click += new System.EventHandler(this.btnGOk_Click);
            // 
            // btnGCancel
            // 
            this.btnGCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnGCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGCancel.Location = new System.Drawing.Point(520, 228);
            this.btnGCancel.Name = "btnGCancel";
            this.btnGCancel.Size = new System.Drawing.Size(92, 27);
            this.btnGCancel.TabIndex = 16;
            this.btnGCancel.Tag = "txt0019";
            this.btnGCancel.Text = "Abbrechen";
            this.btnGCancel.UseVisualStyleBackColor = false;
            this.btnGCancel.Click += new System.EventHandler(this.btnGCancel_Click);
            // 
            // lvGNextGames
            // 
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
            this.lvGNextGames.HideSelection = false;
            this.lvGNextGames.Location = new System.Drawing.Point(6, 90);
            this.lvGNextGames.Name = "lvGNextGames";
            this.lvGNextGames.Size = new System.Drawing.Size(606, 132);
            this.lvGNextGames.TabIndex = 5;
            this.lvGNextGames.UseCompatibleStateImageBehavior = false;
            this.lvGNextGames.View = System.Windows.Forms.View.Details;
            this.lvGNextGames.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lvGNextGames_ItemChecked);
            // 
            // colDatumN
            // 
            this.colDatumN.Tag = "txt0029";
            this.colDatumN.Text = "Datum / Zeit";
            this.colDatumN.Width = 130;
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
            this.colLigaN.Width = 80;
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
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.White;
            this.label4.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(6, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(119, 20);
            this.label4.TabIndex = 17;
            this.label4.Tag = "txt0209";
            this.label4.Text = "Nächste Spiele";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pGOpenGames
            // 
            this.pGOpenGames.Controls.Add(this.lvOpenGames);
            this.pGOpenGames.Controls.Add(this.label2);
            this.pGOpenGames.Controls.Add(this.lblSpieleSync);
            this.pGOpenGames.Dock = System.Windows.Forms.DockStyle.Top;
            this.pGOpenGames.Location = new System.Drawing.Point(0, 0);
            this.pGOpenGames.Name = "pGOpenGames";
            this.pGOpenGames.Size = new System.Drawing.Size(624, 118);
            this.pGOpenGames.TabIndex = 0;
            // 
            // lvOpenGames
            // 
            this.lvOpenGames.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDatum,
            this.colSNr,
            this.colLiga,
            this.colHeim,
            this.colGast});
            this.lvOpenGames.Enabled = false;
            this.lvOpenGames.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.lvOpenGames.GridLines = true;
            this.lvOpenGames.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvOpenGames.HideSelection = false;
            this.lvOpenGames.Location = new System.Drawing.Point(6, 44);
            this.lvOpenGames.Name = "lvOpenGames";
            this.lvOpenGames.Size = new System.Drawing.Size(606, 65);
            this.lvOpenGames.SmallImageList = this.imgList;
            this.lvOpenGames.TabIndex = 16;
            this.lvOpenGames.TabStop = false;
            this.lvOpenGames.UseCompatibleStateImageBehavior = false;
            this.lvOpenGames.View = System.Windows.Forms.View.Details;
            // 
            // colDatum
            // 
            this.colDatum.Tag = "txt0029";
            this.colDatum.Text = "Datum / Zeit";
            this.colDatum.Width = 130;
            // 
            // colSNr
            // 
            this.colSNr.Tag = "tx0028";
            this.colSNr.Text = "Spiel-Nr";
            this.colSNr.Width = 70;
            // 
            // colLiga
            // 
            this.colLiga.Tag = "txt0032";
            this.colLiga.Text = "Liga";
            // 
            // colHeim
            // 
            this.colHeim.Tag = "txt0030";
            this.colHeim.Text = "Heim";
            this.colHeim.Width = 150;
            // 
            // colGast
            // 
            this.colGast.Tag = "txt0031";
            this.colGast.Text = "Gast";
            this.colGast.Width = 150;
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "LT_16x16 trans.png");
            this.imgList.Images.SetKeyName(1, "Autocomplete.png");
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.White;
            this.label2.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(3, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(340, 20);
            this.label2.TabIndex = 15;
            this.label2.Tag = "txt0218";
            this.label2.Text = "Offene / Geladene Spiele";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSpieleSync
            // 
            this.lblSpieleSync.BackColor = System.Drawing.Color.White;
            this.lblSpieleSync.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpieleSync.Location = new System.Drawing.Point(3, 0);
            this.lblSpieleSync.Name = "lblSpieleSync";
            this.lblSpieleSync.Size = new System.Drawing.Size(340, 20);
            this.lblSpieleSync.TabIndex = 14;
            this.lblSpieleSync.Tag = "txt0217";
            this.lblSpieleSync.Text = "Spiele zum Synchronisieren auswählen";
            this.lblSpieleSync.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pSync
            // 
            this.pSync.Controls.Add(this.lblSyncStatus);
            this.pSync.Controls.Add(this.btnOffline);
            this.pSync.Controls.Add(this.progBar);
            this.pSync.Controls.Add(this.lblDBSync);
            this.pSync.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSync.Location = new System.Drawing.Point(0, 295);
            this.pSync.Name = "pSync";
            this.pSync.Size = new System.Drawing.Size(624, 35);
            this.pSync.TabIndex = 18;
            this.pSync.Visible = false;
            // 
            // lblSyncStatus
            // 
            this.lblSyncStatus.BackColor = System.Drawing.Color.White;
            this.lblSyncStatus.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblSyncStatus.Location = new System.Drawing.Point(3, 79);
            this.lblSyncStatus.Name = "lblSyncStatus";
            this.lblSyncStatus.Size = new System.Drawing.Size(509, 38);
            this.lblSyncStatus.TabIndex = 14;
            // 
            // btnOffline
            // 
            this.btnOffline.BackColor = System.Drawing.SystemColors.Control;
            this.btnOffline.Enabled = false;
            this.btnOffline.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOffline.Location = new System.Drawing.Point(518, 90);
            this.btnOffline.Name = "btnOffline";
            this.btnOffline.Size = new System.Drawing.Size(94, 27);
            this.btnOffline.TabIndex = 13;
            this.btnOffline.Tag = "txt0018";
            this.btnOffline.Text = "Ok";
            this.btnOffline.UseVisualStyleBackColor = false;
            this.btnOffline.Visible = false;
            this.btnOffline.Click += new System.EventHandler(this.btnOffline_Click);
            // 
            // progBar
            // 
            this.progBar.ForeColor = System.Drawing.Color.Maroon;
            this.progBar.Location = new System.Drawing.Point(6, 44);
            this.progBar.Name = "progBar";
            this.progBar.Size = new System.Drawing.Size(606, 23);
            this.progBar.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progBar.TabIndex = 12;
            // 
            // lblDBSync
            // 
            this.lblDBSync.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDBSync.Location = new System.Drawing.Point(3, 1);
            this.lblDBSync.Name = "lblDBSync";
            this.lblDBSync.Size = new System.Drawing.Size(609, 40);
            this.lblDBSync.TabIndex = 11;
            this.lblDBSync.Tag = "txt0110";
            this.lblDBSync.Text = "Die Offline-Datenbank wird erstellt und erstmalig synchronisiert. Bitte haben sie etwas geduld.";
            this.lblDBSync.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pLogin
            // 
            this.pLogin.Controls.Add(this.linkRegister);
            this.pLogin.Controls.Add(this.btnTeamViewer);
            this.pLogin.Controls.Add(this.btnLogFile);
            this.pLogin.Controls.Add(this.lblText);
            this.pLogin.Controls.Add(this.btnOK);
            this.pLogin.Controls.Add(this.txtPassword);
            this.pLogin.Controls.Add(this.btnCancel);
            this.pLogin.Controls.Add(this.label1);
            this.pLogin.Controls.Add(this.txtUsername);
            this.pLogin.Controls.Add(this.label3);
            this.pLogin.Dock = System.Windows.Forms.DockStyle.Top;
            this.pLogin.Location = new System.Drawing.Point(0, 143);
            this.pLogin.Name = "pLogin";
            this.pLogin.Size = new System.Drawing.Size(624, 152);
            this.pLogin.TabIndex = 17;
            this.pLogin.Visible = false;
            // 
            // linkRegister
            // 
            this.linkRegister.Image = ((System.Drawing.Image)(resources.GetObject("linkRegister.Image")));
            this.linkRegister.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkRegister.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(27)))), ((int)(((byte)(34)))));
            this.linkRegister.Location = new System.Drawing.Point(107, 120);
            this.linkRegister.Name = "linkRegister";
            this.linkRegister.Size = new System.Drawing.Size(270, 21);
            this.linkRegister.TabIndex = 25;
            this.linkRegister.TabStop = true;
            this.linkRegister.Tag = "txt0393";
            this.linkRegister.Text = "Registrieren oder Passwort vergessen";
            this.linkRegister.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkRegister.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(186)))), ((int)(((byte)(27)))), ((int)(((byte)(34)))));
            this.linkRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkRegister_LinkClicked);
            // 
            // btnTeamViewer
            // 
            this.btnTeamViewer.BackColor = System.Drawing.SystemColors.Control;
            this.btnTeamViewer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnTeamViewer.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTeamViewer.Image = ((System.Drawing.Image)(resources.GetObject("btnTeamViewer.Image")));
            this.btnTeamViewer.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnTeamViewer.Location = new System.Drawing.Point(110, 87);
            this.btnTeamViewer.Name = "btnTeamViewer";
            this.btnTeamViewer.Size = new System.Drawing.Size(126, 27);
            this.btnTeamViewer.TabIndex = 24;
            this.btnTeamViewer.Tag = "";
            this.btnTeamViewer.Text = "TeamViewer";
            this.btnTeamViewer.UseVisualStyleBackColor = false;
            this.btnTeamViewer.Visible = false;
            this.btnTeamViewer.Click += new System.EventHandler(this.btnTeamViewer_Click);
            // 
            // btnLogFile
            // 
            this.btnLogFile.BackColor = System.Drawing.SystemColors.Control;
            this.btnLogFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogFile.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLogFile.Image = global::LT.Client.Properties.Resources.textdoc;
            this.btnLogFile.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLogFile.Location = new System.Drawing.Point(242, 87);
            this.btnLogFile.Name = "btnLogFile";
            this.btnLogFile.Size = new System.Drawing.Size(97, 27);
            this.btnLogFile.TabIndex = 22;
            this.btnLogFile.Tag = "txt0355";
            this.btnLogFile.Text = "Log-File";
            this.btnLogFile.UseVisualStyleBackColor = false;
            this.btnLogFile.Visible = false;
            this.btnLogFile.Click += new System.EventHandler(this.btnLogFile_Click);
            // 
            // lblText
            // 
            this.lblText.BackColor = System.Drawing.Color.White;
            this.lblText.Font = new System.Drawing.Font("Verdana", 9F);
            this.lblText.Location = new System.Drawing.Point(3, 0);
            this.lblText.Name = "lblText";
            this.lblText.Size = new System.Drawing.Size(344, 23);
            this.lblText.TabIndex = 14;
            this.lblText.Tag = "txt0015";
            this.lblText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Location = new System.Drawing.Point(422, 87);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(92, 27);
            this.btnOK.TabIndex = 12;
            this.btnOK.Tag = "txt0018";
            this.btnOK.Text = "Ok";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // txtPassword
            // 
            this.txtPassword.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPassword.Location = new System.Drawing.Point(110, 59);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(502, 22);
            this.txtPassword.TabIndex = 11;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(520, 87);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(92, 27);
            this.btnCancel.TabIndex = 13;
            this.btnCancel.Tag = "txt0019";
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(3, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 21);
            this.label1.TabIndex = 8;
            this.label1.Tag = "txt0016";
            this.label1.Text = "Benutzername:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtUsername
            // 
            this.txtUsername.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtUsername.Location = new System.Drawing.Point(110, 32);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(502, 22);
            this.txtUsername.TabIndex = 9;
            this.txtUsername.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 59);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 21);
            this.label3.TabIndex = 10;
            this.label3.Tag = "txt0017";
            this.label3.Text = "Passwort:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pFooter
            // 
            this.pFooter.Controls.Add(this.lblInfoCopyRight);
            this.pFooter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pFooter.Location = new System.Drawing.Point(0, 837);
            this.pFooter.Name = "pFooter";
            this.pFooter.Size = new System.Drawing.Size(624, 34);
            this.pFooter.TabIndex = 16;
            // 
            // lblInfoCopyRight
            // 
            this.lblInfoCopyRight.BackColor = System.Drawing.Color.White;
            this.lblInfoCopyRight.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoCopyRight.Location = new System.Drawing.Point(3, 5);
            this.lblInfoCopyRight.Name = "lblInfoCopyRight";
            this.lblInfoCopyRight.Size = new System.Drawing.Size(609, 20);
            this.lblInfoCopyRight.TabIndex = 11;
            this.lblInfoCopyRight.Tag = "txt0188";
            this.lblInfoCopyRight.Text = "© 2011 - [now] Example Sports Association";
            this.lblInfoCopyRight.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmSplash
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(782, 871);
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = global::LT.Client.Properties.Settings.Default.ProgramTitle;
            this.Load += new System.EventHandler(this.frmSplash_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pSplash.ResumeLayout(false);
            this.pInfo.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.pContent.ResumeLayout(false);
            this.pContent2.ResumeLayout(false);
            this.pGames.ResumeLayout(false);
            this.pGNewGames.ResumeLayout(false);
            this.pGNewGames.PerformLayout();
            this.pGOpenGames.ResumeLayout(false);
            this.pSync.ResumeLayout(false);
            this.pLogin.ResumeLayout(false);
            this.pLogin.PerformLayout();
            this.pFooter.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pSplash;
        public System.Windows.Forms.Label lblStatusInfo;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pInfo;
        private System.Windows.Forms.Label lblVersionHead;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ListBox lBoxModules;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pLogin;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Panel pContent;
        private System.Windows.Forms.Panel pFooter;
        private System.Windows.Forms.Label lblInfoCopyRight;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lblText;
        private System.Windows.Forms.Panel pSync;
        private System.Windows.Forms.Button btnOffline;
        private System.Windows.Forms.ProgressBar progBar;
        private System.Windows.Forms.Label lblDBSync;
        private System.Windows.Forms.Panel pContent2;
        private System.Windows.Forms.PictureBox imgOnlineStatus;
        public System.Windows.Forms.Label lblSyncStatus;
        private System.Windows.Forms.Button btnReadme;
        private System.Windows.Forms.Panel pGames;
        private System.Windows.Forms.Panel pGNewGames;
        private System.Windows.Forms.Panel pGOpenGames;
        private System.Windows.Forms.ListView lvOpenGames;
        private System.Windows.Forms.ColumnHeader colDatum;
        private System.Windows.Forms.ColumnHeader colSNr;
        private System.Windows.Forms.ColumnHeader colLiga;
        private System.Windows.Forms.ColumnHeader colHeim;
        private System.Windows.Forms.ColumnHeader colGast;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSpieleSync;
        private System.Windows.Forms.ListView lvGNextGames;
        private System.Windows.Forms.ColumnHeader colDatumN;
        private System.Windows.Forms.ColumnHeader colSNrN;
        private System.Windows.Forms.ColumnHeader colLigaN;
        private System.Windows.Forms.ColumnHeader colHeimN;
        private System.Windows.Forms.ColumnHeader colGastN;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnGOk;
        private System.Windows.Forms.Button btnGCancel;
        private System.Windows.Forms.ImageList imgList;
        private System.Windows.Forms.Button btnLogFile;
        private System.Windows.Forms.Button btnTeamViewer;
        private System.Windows.Forms.LinkLabel linkRegister;
        private System.Windows.Forms.ComboBox drpVenueOther;
        private System.Windows.Forms.Label lblVenueAll;
        private System.Windows.Forms.Button btnSearchGames;
        private System.Windows.Forms.Label lblGamesAreLoaded;
        private System.Windows.Forms.Label lblUserDisplayName;
    }
}
