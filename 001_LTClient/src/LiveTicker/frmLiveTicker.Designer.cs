namespace LT.Client.LiveTicker
{
    partial class frmLiveTicker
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLiveTicker));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.KeyPreview = true;
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.pRight = new System.Windows.Forms.Panel();
            this.lblSpielverlaufLoading = new System.Windows.Forms.Label();
            this.dgSpielverlauf = new System.Windows.Forms.DataGridView();
            this.colZeit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDressNr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSpieler = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colResultat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLT = new System.Windows.Forms.DataGridViewImageColumn();
            this.colDelete = new System.Windows.Forms.DataGridViewImageColumn();
            this.grpOnlieStatus = new System.Windows.Forms.GroupBox();
            this.wbOnlieStatus = new System.Windows.Forms.WebBrowser();
            this.panel1 = new System.Windows.Forms.Panel();
            this.grpLiveTickerControl = new System.Windows.Forms.GroupBox();
            this.pLiveTickerControls = new System.Windows.Forms.Panel();
            this.btnLiveTicker = new System.Windows.Forms.CheckBox();
            this.pLiveTickerLiveStream = new System.Windows.Forms.Panel();
            this.imgLiveStream = new System.Windows.Forms.PictureBox();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.grpActionButtons = new System.Windows.Forms.GroupBox();
            this.btnFinishSegment = new System.Windows.Forms.Button();
            this.btnCorrection = new System.Windows.Forms.Button();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.ucTeamAway = new ucTeam();
            this.ucActionButtons1 = new ucActionButtons();
            this.btnDefineKeyboardSettings = new System.Windows.Forms.Button();
            this.ucClock1 = new ucClock();
            this.ucTeamHome = new ucTeam();
            this.panel2.SuspendLayout();
            this.pRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSpielverlauf)).BeginInit();
            this.grpOnlieStatus.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grpLiveTickerControl.SuspendLayout();
            this.pLiveTickerControls.SuspendLayout();
            this.pLiveTickerLiveStream.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgLiveStream)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.grpActionButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(318, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 734);
            this.splitter1.TabIndex = 1;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.panel2.Controls.Add(this.ucActionButtons1);
            this.panel2.Controls.Add(this.ucClock1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(321, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(112, 734);
            this.panel2.TabIndex = 2;
            // 
            // splitter3
            // 
            this.splitter3.Location = new System.Drawing.Point(751, 0);
            this.splitter3.Name = "splitter3";
            this.splitter3.Size = new System.Drawing.Size(3, 734);
            this.splitter3.TabIndex = 5;
            this.splitter3.TabStop = false;
            // 
            // pRight
            // 
            this.pRight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.pRight.Controls.Add(this.lblSpielverlaufLoading);
            this.pRight.Controls.Add(this.dgSpielverlauf);
            this.pRight.Controls.Add(this.grpOnlieStatus);
            this.pRight.Controls.Add(this.panel1);
            this.pRight.Controls.Add(this.grpActionButtons);
            this.pRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pRight.Location = new System.Drawing.Point(754, 0);
            this.pRight.Name = "pRight";
            this.pRight.Size = new System.Drawing.Size(262, 734);
            this.pRight.TabIndex = 6;
            // 
            // lblSpielverlaufLoading
            // 
            this.lblSpielverlaufLoading.AutoSize = true;
            this.lblSpielverlaufLoading.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpielverlaufLoading.ForeColor = System.Drawing.Color.White;
            this.lblSpielverlaufLoading.Location = new System.Drawing.Point(42, 329);
            this.lblSpielverlaufLoading.Name = "lblSpielverlaufLoading";
            this.lblSpielverlaufLoading.Size = new System.Drawing.Size(184, 13);
            this.lblSpielverlaufLoading.TabIndex = 7;
            this.lblSpielverlaufLoading.Text = "... Spielverlauf wird geladen ...";
            // 
            // dgSpielverlauf
            // 
            this.dgSpielverlauf.AllowUserToAddRows = false;
            this.dgSpielverlauf.AllowUserToDeleteRows = false;
            this.dgSpielverlauf.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Maroon;
            this.dgSpielverlauf.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgSpielverlauf.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgSpielverlauf.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            this.dgSpielverlauf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgSpielverlauf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colZeit,
            this.colAction,
            this.colDressNr,
            this.colSpieler,
            this.colResultat,
            this.colLT,
            this.colDelete});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgSpielverlauf.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgSpielverlauf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgSpielverlauf.GridColor = System.Drawing.Color.White;
            this.dgSpielverlauf.Location = new System.Drawing.Point(0, 178);
            this.dgSpielverlauf.MultiSelect = false;
            this.dgSpielverlauf.Name = "dgSpielverlauf";
            this.dgSpielverlauf.ReadOnly = true;
            this.dgSpielverlauf.RowHeadersVisible = false;
            this.dgSpielverlauf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgSpielverlauf.ShowCellErrors = false;
            this.dgSpielverlauf.ShowEditingIcon = false;
            this.dgSpielverlauf.ShowRowErrors = false;
            this.dgSpielverlauf.Size = new System.Drawing.Size(262, 491);
            this.dgSpielverlauf.TabIndex = 6;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgSpielverlauf.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dgSpielverlauf.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSpielverlauf_CellContentClick);
            this.dgSpielverlauf.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSpielverlauf_CellDoubleClick);
            this.dgSpielverlauf.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSpielverlauf_CellMouseEnter);
            this.dgSpielverlauf.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgSpielverlauf_CellMouseLeave);
            this.dgSpielverlauf.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgSpielverlauf_DataBindingComplete);
            this.dgSpielverlauf.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgSpielverlauf_DataError);
            // 
            // colZeit
            // 
            this.colZeit.DataPropertyName = "SecondsAsTimeString";
            this.colZeit.HeaderText = "Z";
            this.colZeit.Name = "colZeit";
            this.colZeit.ReadOnly = true;
            this.colZeit.Width = 50;
            // 
            // colAction
            // 
            this.colAction.DataPropertyName = "ActionKurzText";
            this.colAction.HeaderText = "A";
            this.colAction.Name = "colAction";
            this.colAction.ReadOnly = true;
            this.colAction.Width = 40;
            // 
            // colDressNr
            // 
            this.colDressNr.DataPropertyName = "DressNrOrDescriptor";
            this.colDressNr.HeaderText = "Nr";
            this.colDressNr.Name = "colDressNr";
            this.colDressNr.ReadOnly = true;
            this.colDressNr.Width = 40;
            // 
            // colSpieler
            // 
            this.colSpieler.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSpieler.DataPropertyName = "Fullname";
            this.colSpieler.HeaderText = "Spieler";
            this.colSpieler.Name = "colSpieler";
            this.colSpieler.ReadOnly = true;
            // 
            // colResultat
            // 
            this.colResultat.DataPropertyName = "Resultat";
            this.colResultat.HeaderText = "R";
            this.colResultat.Name = "colResultat";
            this.colResultat.ReadOnly = true;
            this.colResultat.Width = 48;
            // 
            // colLT
            // 
            this.colLT.HeaderText = "LT";
            this.colLT.Image = LT.Client.Properties.Resources.spacer;
            this.colLT.Name = "colLT";
            this.colLT.ReadOnly = true;
            this.colLT.Width = 36;
            // 
            // colDelete
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.NullValue = resources.GetObject("dataGridViewCellStyle2.NullValue");
            this.colDelete.DefaultCellStyle = dataGridViewCellStyle2;
            this.colDelete.HeaderText = "";
            this.colDelete.Image = LT.Client.Properties.Resources.error;
            this.colDelete.Name = "colDelete";
            this.colDelete.ReadOnly = true;
            this.colDelete.Width = 40;
            // 
            // grpOnlieStatus
            // 
            this.grpOnlieStatus.BackColor = System.Drawing.SystemColors.Control;
            this.grpOnlieStatus.Controls.Add(this.wbOnlieStatus);
            this.grpOnlieStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpOnlieStatus.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpOnlieStatus.Location = new System.Drawing.Point(0, 48);
            this.grpOnlieStatus.Name = "grpOnlieStatus";
            this.grpOnlieStatus.Size = new System.Drawing.Size(262, 130);
            this.grpOnlieStatus.TabIndex = 8;
            this.grpOnlieStatus.TabStop = false;
            this.grpOnlieStatus.Text = "Online - Display";
            this.grpOnlieStatus.VisibleChanged += new System.EventHandler(this.grpOnlieStatus_VisibleChanged);
            // 
            // wbOnlieStatus
            // 
            this.wbOnlieStatus.AllowWebBrowserDrop = false;
            this.wbOnlieStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbOnlieStatus.IsWebBrowserContextMenuEnabled = false;
            this.wbOnlieStatus.Location = new System.Drawing.Point(3, 17);
            this.wbOnlieStatus.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbOnlieStatus.Name = "wbOnlieStatus";
            this.wbOnlieStatus.ScriptErrorsSuppressed = true;
            this.wbOnlieStatus.ScrollBarsEnabled = false;
            this.wbOnlieStatus.Size = new System.Drawing.Size(256, 110);
            this.wbOnlieStatus.TabIndex = 0;
            this.wbOnlieStatus.TabStop = false;
            this.wbOnlieStatus.WebBrowserShortcutsEnabled = false;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.grpLiveTickerControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(262, 48);
            this.panel1.TabIndex = 5;
            // 
            // grpLiveTickerControl
            // 
            this.grpLiveTickerControl.Controls.Add(this.pLiveTickerControls);
            this.grpLiveTickerControl.Controls.Add(this.imgOnlineStatus);
            this.grpLiveTickerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpLiveTickerControl.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpLiveTickerControl.Location = new System.Drawing.Point(0, 0);
            this.grpLiveTickerControl.Name = "grpLiveTickerControl";
            this.grpLiveTickerControl.Size = new System.Drawing.Size(262, 48);
            this.grpLiveTickerControl.TabIndex = 2;
            this.grpLiveTickerControl.TabStop = false;
            // 
            // pLiveTickerControls
            // 
            this.pLiveTickerControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pLiveTickerControls.Controls.Add(this.btnLiveTicker);
            this.pLiveTickerControls.Controls.Add(this.pLiveTickerLiveStream);
            this.pLiveTickerControls.Location = new System.Drawing.Point(3, 12);
            this.pLiveTickerControls.MinimumSize = new System.Drawing.Size(100, 32);
            this.pLiveTickerControls.Name = "pLiveTickerControls";
            this.pLiveTickerControls.Size = new System.Drawing.Size(226, 32);
            this.pLiveTickerControls.TabIndex = 2;
            // 
            // btnLiveTicker
            // 
            this.btnLiveTicker.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnLiveTicker.BackColor = System.Drawing.SystemColors.ControlDark;
            this.btnLiveTicker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLiveTicker.Enabled = false;
            this.btnLiveTicker.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLiveTicker.ForeColor = System.Drawing.Color.White;
            this.btnLiveTicker.Image = LT.Client.Properties.Resources.LT24;
            this.btnLiveTicker.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnLiveTicker.Location = new System.Drawing.Point(0, 0);
            this.btnLiveTicker.MinimumSize = new System.Drawing.Size(100, 32);
            this.btnLiveTicker.Name = "btnLiveTicker";
            this.btnLiveTicker.Size = new System.Drawing.Size(194, 32);
            this.btnLiveTicker.TabIndex = 4;
            this.btnLiveTicker.Tag = "txt0182";
            this.btnLiveTicker.Text = "Live-Ticker inaktiv";
            this.btnLiveTicker.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnLiveTicker.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnLiveTicker.UseVisualStyleBackColor = false;
            this.btnLiveTicker.CheckedChanged += new System.EventHandler(this.btnLiveTicker_CheckedChanged);
            this.btnLiveTicker.Click += new System.EventHandler(this.btnLiveTicker_Click);
            this.btnLiveTicker.Cursor = System.Windows.Forms.Cursors.Hand;
            // 
            // pLiveTickerLiveStream
            // 
            this.pLiveTickerLiveStream.Controls.Add(this.imgLiveStream);
            this.pLiveTickerLiveStream.Dock = System.Windows.Forms.DockStyle.Right;
            this.pLiveTickerLiveStream.Location = new System.Drawing.Point(194, 0);
            this.pLiveTickerLiveStream.Name = "pLiveTickerLiveStream";
            this.pLiveTickerLiveStream.Size = new System.Drawing.Size(32, 32);
            this.pLiveTickerLiveStream.TabIndex = 6;
            // 
            // imgLiveStream
            // 
            this.imgLiveStream.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgLiveStream.Image = LT.Client.Properties.Resources.ls_offline;
            this.imgLiveStream.Location = new System.Drawing.Point(4, 3);
            this.imgLiveStream.Name = "imgLiveStream";
            this.imgLiveStream.Size = new System.Drawing.Size(24, 24);
            this.imgLiveStream.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgLiveStream.TabIndex = 5;
            this.imgLiveStream.TabStop = false;
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus.Image = LT.Client.Properties.Resources.web_offline;
            this.imgOnlineStatus.Location = new System.Drawing.Point(232, 15);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus.TabIndex = 1;
            this.imgOnlineStatus.TabStop = false;
            this.imgOnlineStatus.Click += new System.EventHandler(this.imgOnlineStatus_Click);
            // 
            // grpActionButtons
            // 
            this.grpActionButtons.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.grpActionButtons.Controls.Add(this.btnDefineKeyboardSettings);
            this.grpActionButtons.Controls.Add(this.btnFinishSegment);
            this.grpActionButtons.Controls.Add(this.btnCorrection);
            this.grpActionButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpActionButtons.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            this.grpActionButtons.ForeColor = System.Drawing.Color.Black;
            this.grpActionButtons.Location = new System.Drawing.Point(0, 669);
            this.grpActionButtons.Name = "grpActionButtons";
            this.grpActionButtons.Size = new System.Drawing.Size(262, 65);
            this.grpActionButtons.TabIndex = 0;
            this.grpActionButtons.TabStop = false;
            // 
            // btnFinishSegment
            // 
            this.btnFinishSegment.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnFinishSegment.Enabled = false;
            this.btnFinishSegment.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinishSegment.Image = ((System.Drawing.Image)(resources.GetObject("btnFinishSegment.Image")));
            this.btnFinishSegment.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnFinishSegment.Location = new System.Drawing.Point(132, 16);
            this.btnFinishSegment.Name = "btnFinishSegment";
            this.btnFinishSegment.Size = new System.Drawing.Size(126, 42);
            this.btnFinishSegment.TabIndex = 2;
            this.btnFinishSegment.Text = "Abschluss";
            this.btnFinishSegment.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFinishSegment.UseVisualStyleBackColor = false;
            this.btnFinishSegment.Click += new System.EventHandler(this.btnFinishSegment_Click);
            // 
            // btnCorrection
            // 
            this.btnCorrection.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnCorrection.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCorrection.Image = ((System.Drawing.Image)(resources.GetObject("btnCorrection.Image")));
            this.btnCorrection.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCorrection.Location = new System.Drawing.Point(4, 16);
            this.btnCorrection.Name = "btnCorrection";
            this.btnCorrection.Size = new System.Drawing.Size(126, 42);
            this.btnCorrection.TabIndex = 4;
            this.btnCorrection.Text = "Korr.";
            this.btnCorrection.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCorrection.UseVisualStyleBackColor = false;
            this.btnCorrection.Click += new System.EventHandler(this.btnCorrection_Click);
            // 
            // btnDefineKeyboardSettings
            // 
            this.btnDefineKeyboardSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefineKeyboardSettings.Image = ((System.Drawing.Image)(resources.GetObject("btnDefineKeyboardSettings.Image")));
            this.btnDefineKeyboardSettings.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnDefineKeyboardSettings.Location = new System.Drawing.Point(216, 16);
            this.btnDefineKeyboardSettings.Name = "btnDefineKeyboardSettings";
            this.btnDefineKeyboardSettings.Size = new System.Drawing.Size(42, 42);
            this.btnDefineKeyboardSettings.TabIndex = 91;
            this.btnDefineKeyboardSettings.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnDefineKeyboardSettings.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDefineKeyboardSettings.Click += new System.EventHandler(this.btnDefineKeyboardSettings_Click);
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = resources.GetObject("dataGridViewCellStyle4.NullValue");
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn1.Image")));
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Width = 40;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = resources.GetObject("dataGridViewCellStyle5.NullValue");
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Width = 40;
            // 
            // ucTeamAway
            // 
            this.ucTeamAway.BackColor = System.Drawing.SystemColors.Control;
            this.ucTeamAway.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTeamAway.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucTeamAway.Location = new System.Drawing.Point(433, 0);
            this.ucTeamAway.Name = "ucTeamAway";
            this.ucTeamAway.Size = new System.Drawing.Size(318, 734);
            this.ucTeamAway.TabIndex = 4;
            this.ucTeamAway.TeamName = null;
            this.ucTeamAway.OnTeamMemberClicked += new LT.Library.Events.TeamMemberClickedEventHandler(this.ucTeamAway_OnTeamMemberClicked);
            this.ucTeamAway.OnTimeoutClicked += new LT.Library.Events.TeamMemberClickedEventHandler(this.ucTeamAway_OnTimeoutClicked);
            this.ucTeamAway.OnAngriffClicked += new LT.Library.Events.TeamMemberClickedEventHandler(this.ucTeam_OnAngriffClicked);
            this.ucTeamAway.OnEmptyGoalClicked += new LT.Library.Events.OnEmptyGoalClickedEventHandler(this.ucTeam_OnEmptyGoalClicked);
            this.ucTeamAway.OnPlayerInsideControlClicked += new LT.Library.Events.PlayerInsideControlClicked(this.ucTeam_OnPlayerInsideControlClicked);
            // 
            // ucActionButtons1
            // 
            this.ucActionButtons1.ChangeTeamsEnabled = true;
            this.ucActionButtons1.Enabled = false;
            this.ucActionButtons1.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.ucActionButtons1.Location = new System.Drawing.Point(5, 204);
            this.ucActionButtons1.Name = "ucActionButtons1";
            this.ucActionButtons1.Size = new System.Drawing.Size(107, 523);
            this.ucActionButtons1.TabIndex = 18;
            this.ucActionButtons1.OnAction += new LT.Library.Events.ActionButtonsEventHanlder(this.ucActionButtons1_OnAction);
            this.ucActionButtons1.OnActionButtonClicked += new System.EventHandler(this.ucActionButtons1_OnActionButtonClicked);
            this.ucActionButtons1.OnChangeTeamsClicked += new System.EventHandler(this.btnChangeTeams_Click);
            // 
            // ucClock1
            // 
            this.ucClock1.ClockSpielStatus = LT.Library.Helper.SpielStatus.Bereit;
            this.ucClock1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucClock1.LastStartStop = new System.DateTime(((long)(0)));
            this.ucClock1.Location = new System.Drawing.Point(5, 3);
            this.ucClock1.Name = "ucClock1";
            this.ucClock1.Size = new System.Drawing.Size(103, 193);
            this.ucClock1.TabIndex = 17;
            this.ucClock1.OnTimeFinished += new System.EventHandler(this.ucClock1_OnTimeFinished);
            this.ucClock1.OnClockManipulation += new System.EventHandler(this.ucClock1_OnClockManipulation);
            this.ucClock1.OnClockTick += new System.EventHandler(this.ucClock1_OnClockTick);
            this.ucClock1.OnClockStartStop += new System.EventHandler(this.ucClock1_OnClockStartStop);
            this.ucClock1.OnClockTimeChanged += new System.EventHandler(this.ucClock1_OnClockTimeChanged);
            this.ucClock1.OnClockResetToZero += new System.EventHandler(this.ucClock1_OnClockResetToZero);
            // 
            // ucTeamHome
            // 
            this.ucTeamHome.BackColor = System.Drawing.SystemColors.Control;
            this.ucTeamHome.Dock = System.Windows.Forms.DockStyle.Left;
            this.ucTeamHome.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ucTeamHome.Location = new System.Drawing.Point(0, 0);
            this.ucTeamHome.Name = "ucTeamHome";
            this.ucTeamHome.Size = new System.Drawing.Size(318, 734);
            this.ucTeamHome.TabIndex = 0;
            this.ucTeamHome.TeamName = null;
            this.ucTeamHome.OnTeamMemberClicked += new LT.Library.Events.TeamMemberClickedEventHandler(this.ucTeamHome_OnTeamMemberClicked);
            this.ucTeamHome.OnTimeoutClicked += new LT.Library.Events.TeamMemberClickedEventHandler(this.ucTeamHome_OnTimeoutClicked);
            this.ucTeamHome.OnAngriffClicked += new LT.Library.Events.TeamMemberClickedEventHandler(this.ucTeam_OnAngriffClicked);
            this.ucTeamHome.OnEmptyGoalClicked += new LT.Library.Events.OnEmptyGoalClickedEventHandler(this.ucTeam_OnEmptyGoalClicked);
            this.ucTeamHome.OnPlayerInsideControlClicked += new LT.Library.Events.PlayerInsideControlClicked(this.ucTeam_OnPlayerInsideControlClicked);
            // 
            // frmLiveTicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1016, 734);
            this.Controls.Add(this.pRight);
            this.Controls.Add(this.splitter3);
            this.Controls.Add(this.ucTeamAway);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.splitter1);
            this.Controls.Add(this.ucTeamHome);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmLiveTicker";
            this.Tag = "txt0005";
            this.Text = "Live Ticker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLiveTicker_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmLiveTicker_KeyDown);
            this.Load += new System.EventHandler(this.frmLiveTicker_Load);
            this.panel2.ResumeLayout(false);
            this.pRight.ResumeLayout(false);
            this.pRight.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgSpielverlauf)).EndInit();
            this.grpOnlieStatus.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.grpLiveTickerControl.ResumeLayout(false);
            this.pLiveTickerControls.ResumeLayout(false);
            this.pLiveTickerLiveStream.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgLiveStream)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.grpActionButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ucTeam ucTeamHome;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private ucTeam ucTeamAway;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Panel pRight;
        private System.Windows.Forms.Button btnCorrection;
        private ucClock ucClock1;
        private ucActionButtons ucActionButtons1;
        private System.Windows.Forms.GroupBox grpActionButtons;
        private System.Windows.Forms.Button btnFinishSegment;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox imgOnlineStatus;
        private System.Windows.Forms.DataGridView dgSpielverlauf;
        private System.Windows.Forms.Label lblSpielverlaufLoading;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.GroupBox grpLiveTickerControl;
        private System.Windows.Forms.CheckBox btnLiveTicker;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.GroupBox grpOnlieStatus;
        private System.Windows.Forms.WebBrowser wbOnlieStatus;
        private System.Windows.Forms.DataGridViewTextBoxColumn colZeit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAction;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDressNr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpieler;
        private System.Windows.Forms.DataGridViewTextBoxColumn colResultat;
        private System.Windows.Forms.DataGridViewImageColumn colLT;
        private System.Windows.Forms.DataGridViewImageColumn colDelete;
        private System.Windows.Forms.Panel pLiveTickerControls;
        private System.Windows.Forms.Panel pLiveTickerLiveStream;
        private System.Windows.Forms.PictureBox imgLiveStream;
        private System.Windows.Forms.Button btnDefineKeyboardSettings;
    }
}
