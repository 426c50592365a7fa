namespace LT.Client.LiveTicker {
    partial class frmKorrektur {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKorrektur));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.drpSpielphase = new System.Windows.Forms.ComboBox();
            this.lblSpielphase = new System.Windows.Forms.Label();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpHeim = new System.Windows.Forms.GroupBox();
            this.dGHeim = new System.Windows.Forms.DataGridView();
            this.colDORLERIXIdHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDressNrHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStateHeim = new System.Windows.Forms.DataGridViewImageColumn();
            this.colSpielerHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTorHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVerwarnungHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col2minHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisqHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTFHeim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAddHeimAction = new System.Windows.Forms.Button();
            this.txtTOHeim = new System.Windows.Forms.Label();
            this.lblTOHeim = new System.Windows.Forms.Label();
            this.txtHeimTeam = new System.Windows.Forms.Label();
            this.grpGast = new System.Windows.Forms.GroupBox();
            this.dGGast = new System.Windows.Forms.DataGridView();
            this.colDORLERIXIdGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDressNrGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatusGast = new System.Windows.Forms.DataGridViewImageColumn();
            this.colSpielerGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSetGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnzVerGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnz2minGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDisqGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnzTFGast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnAddGastAction = new System.Windows.Forms.Button();
            this.txtTOGast = new System.Windows.Forms.Label();
            this.lblTOGast = new System.Windows.Forms.Label();
            this.txtTeamGast = new System.Windows.Forms.Label();
            this.pContent = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.panel2.SuspendLayout();
            this.grpHeim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGHeim)).BeginInit();
            this.panel3.SuspendLayout();
            this.grpGast.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dGGast)).BeginInit();
            this.panel4.SuspendLayout();
            this.pContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.drpSpielphase);
            this.panel1.Controls.Add(this.lblSpielphase);
            this.panel1.Controls.Add(this.imgOnlineStatus);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(959, 32);
            this.panel1.TabIndex = 0;
            // 
            // drpSpielphase
            // 
            this.drpSpielphase.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpSpielphase.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.drpSpielphase.FormattingEnabled = true;
            this.drpSpielphase.Location = new System.Drawing.Point(89, 6);
            this.drpSpielphase.Name = "drpSpielphase";
            this.drpSpielphase.Size = new System.Drawing.Size(322, 21);
            this.drpSpielphase.TabIndex = 20;
            this.drpSpielphase.SelectionChangeCommitted += new System.EventHandler(this.drpSpielphase_SelectionChangeCommitted);
            // 
            // lblSpielphase
            // 
            this.lblSpielphase.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpielphase.Location = new System.Drawing.Point(3, 6);
            this.lblSpielphase.Name = "lblSpielphase";
            this.lblSpielphase.Size = new System.Drawing.Size(81, 21);
            this.lblSpielphase.TabIndex = 19;
            this.lblSpielphase.Tag = "txt0153";
            this.lblSpielphase.Text = "Spielphase";
            this.lblSpielphase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus.Image = global::LT.Client.Properties.Resources.web_ok;
            this.imgOnlineStatus.Location = new System.Drawing.Point(934, 3);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus.TabIndex = 2;
            this.imgOnlineStatus.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 556);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(959, 36);
            this.panel2.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCancel.Location = new System.Drawing.Point(864, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Tag = "txt0080";
            this.btnCancel.Text = "Schliessen";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // grpHeim
            // 
            this.grpHeim.Controls.Add(this.dGHeim);
            this.grpHeim.Controls.Add(this.panel3);
            this.grpHeim.Dock = System.Windows.Forms.DockStyle.Left;
            this.grpHeim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpHeim.Location = new System.Drawing.Point(0, 0);
            this.grpHeim.Name = "grpHeim";
            this.grpHeim.Size = new System.Drawing.Size(475, 524);
            this.grpHeim.TabIndex = 8;
            this.grpHeim.TabStop = false;
            this.grpHeim.Text = "Heim-Team";
            // 
            // dGHeim
            // 
            this.dGHeim.AllowUserToAddRows = false;
            this.dGHeim.AllowUserToDeleteRows = false;
            this.dGHeim.AllowUserToResizeColumns = false;
            this.dGHeim.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGHeim.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dGHeim.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dGHeim.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGHeim.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dGHeim.ColumnHeadersHeight = 32;
            this.dGHeim.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDORLERIXIdHeim,
            this.colDressNrHeim,
            this.colStateHeim,
            this.colSpielerHeim,
            this.colTorHeim,
            this.colVerwarnungHeim,
            this.col2minHeim,
            this.colDisqHeim,
            this.colTFHeim});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGHeim.DefaultCellStyle = dataGridViewCellStyle3;
            this.dGHeim.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGHeim.Location = new System.Drawing.Point(3, 57);
            this.dGHeim.MultiSelect = false;
            this.dGHeim.Name = "dGHeim";
            this.dGHeim.ReadOnly = true;
            this.dGHeim.RowHeadersVisible = false;
            this.dGHeim.RowTemplate.Height = 33;
            this.dGHeim.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dGHeim.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGHeim.ShowEditingIcon = false;
            this.dGHeim.Size = new System.Drawing.Size(469, 464);
            this.dGHeim.TabIndex = 0;
            this.dGHeim.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGrid_CellDoubleClick);
            this.dGHeim.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGHeim_ColumnHeaderMouseClick);
            this.dGHeim.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGrid_DataBindingComplete);
            // 
            // colDORLERIXIdHeim
            // 
            this.colDORLERIXIdHeim.DataPropertyName = "DORLERIXSpielerId";
            this.colDORLERIXIdHeim.HeaderText = "";
            this.colDORLERIXIdHeim.Name = "colDORLERIXIdHeim";
            this.colDORLERIXIdHeim.ReadOnly = true;
            this.colDORLERIXIdHeim.Visible = false;
            // 
            // colDressNrHeim
            // 
            this.colDressNrHeim.DataPropertyName = "DressNr";
            this.colDressNrHeim.FillWeight = 9.316826F;
            this.colDressNrHeim.HeaderText = "Nr";
            this.colDressNrHeim.Name = "colDressNrHeim";
            this.colDressNrHeim.ReadOnly = true;
            this.colDressNrHeim.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDressNrHeim.Width = 30;
            // 
            // colStateHeim
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle4.NullValue = "System.Drawing.Bitmap";
            this.colStateHeim.DefaultCellStyle = dataGridViewCellStyle4;
            this.colStateHeim.HeaderText = "";
            this.colStateHeim.Image = global::LT.Client.Properties.Resources.spacer;
            this.colStateHeim.Name = "colStateHeim";
            this.colStateHeim.ReadOnly = true;
            this.colStateHeim.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStateHeim.Width = 22;
            // 
            // colSpielerHeim
            // 
            this.colSpielerHeim.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSpielerHeim.DataPropertyName = "FullName";
            this.colSpielerHeim.FillWeight = 199.99F;
            this.colSpielerHeim.HeaderText = "Spieler";
            this.colSpielerHeim.Name = "colSpielerHeim";
            this.colSpielerHeim.ReadOnly = true;
            this.colSpielerHeim.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colTorHeim
            // 
            this.colTorHeim.DataPropertyName = "sAnzTore";
            this.colTorHeim.HeaderText = "T";
            this.colTorHeim.Name = "colTorHeim";
            this.colTorHeim.ReadOnly = true;
            this.colTorHeim.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colTorHeim.Width = 25;
            // 
            // colVerwarnungHeim
            // 
            this.colVerwarnungHeim.DataPropertyName = "sAnzVerwarnung";
            this.colVerwarnungHeim.HeaderText = "V";
            this.colVerwarnungHeim.Name = "colVerwarnungHeim";
            this.colVerwarnungHeim.ReadOnly = true;
            this.colVerwarnungHeim.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colVerwarnungHeim.Width = 25;
            // 
            // col2minHeim
            // 
            this.col2minHeim.DataPropertyName = "sAnz2min";
            this.col2minHeim.HeaderText = "2\'";
            this.col2minHeim.Name = "col2minHeim";
            this.col2minHeim.ReadOnly = true;
            this.col2minHeim.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.col2minHeim.Width = 25;
            // 
            // colDisqHeim
            // 
            this.colDisqHeim.DataPropertyName = "sAnzDisqualifikation";
            this.colDisqHeim.HeaderText = "D";
            this.colDisqHeim.Name = "colDisqHeim";
            this.colDisqHeim.ReadOnly = true;
            this.colDisqHeim.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDisqHeim.Width = 25;
            // 
            // colTFHeim
            // 
            this.colTFHeim.DataPropertyName = "sAnzTF";
            this.colTFHeim.HeaderText = "TF";
            this.colTFHeim.Name = "colTFHeim";
            this.colTFHeim.ReadOnly = true;
            this.colTFHeim.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colTFHeim.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colTFHeim.Width = 35;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnAddHeimAction);
            this.panel3.Controls.Add(this.txtTOHeim);
            this.panel3.Controls.Add(this.lblTOHeim);
            this.panel3.Controls.Add(this.txtHeimTeam);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel3.Location = new System.Drawing.Point(3, 17);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(469, 40);
            this.panel3.TabIndex = 1;
            // 
            // btnAddHeimAction
            // 
            this.btnAddHeimAction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddHeimAction.Image = global::LT.Client.Properties.Resources.add_16;
            this.btnAddHeimAction.Location = new System.Drawing.Point(324, 3);
            this.btnAddHeimAction.Name = "btnAddHeimAction";
            this.btnAddHeimAction.Size = new System.Drawing.Size(48, 33);
            this.btnAddHeimAction.TabIndex = 22;
            this.btnAddHeimAction.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnAddHeimAction.UseVisualStyleBackColor = true;
            this.btnAddHeimAction.Click += new System.EventHandler(this.btnAddAction_Click);
            // 
            // txtTOHeim
            // 
            this.txtTOHeim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTOHeim.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTOHeim.Location = new System.Drawing.Point(416, 3);
            this.txtTOHeim.Name = "txtTOHeim";
            this.txtTOHeim.Size = new System.Drawing.Size(48, 33);
            this.txtTOHeim.TabIndex = 21;
            this.txtTOHeim.Text = "23:45\n23:33";
            this.txtTOHeim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTOHeim
            // 
            this.lblTOHeim.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTOHeim.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTOHeim.Location = new System.Drawing.Point(384, 3);
            this.lblTOHeim.Name = "lblTOHeim";
            this.lblTOHeim.Size = new System.Drawing.Size(32, 21);
            this.lblTOHeim.TabIndex = 20;
            this.lblTOHeim.Tag = "txt0155";
            this.lblTOHeim.Text = "TTO";
            this.lblTOHeim.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtHeimTeam
            // 
            this.txtHeimTeam.BackColor = System.Drawing.Color.DarkGray;
            this.txtHeimTeam.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeimTeam.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtHeimTeam.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHeimTeam.Location = new System.Drawing.Point(3, 3);
            this.txtHeimTeam.Name = "txtHeimTeam";
            this.txtHeimTeam.Size = new System.Drawing.Size(312, 33);
            this.txtHeimTeam.TabIndex = 3;
            this.txtHeimTeam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtHeimTeam.DoubleClick += new System.EventHandler(this.txtTeam_DoubleClick);
            // 
            // grpGast
            // 
            this.grpGast.Controls.Add(this.dGGast);
            this.grpGast.Controls.Add(this.panel4);
            this.grpGast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGast.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grpGast.Location = new System.Drawing.Point(478, 0);
            this.grpGast.Name = "grpGast";
            this.grpGast.Size = new System.Drawing.Size(481, 524);
            this.grpGast.TabIndex = 10;
            this.grpGast.TabStop = false;
            this.grpGast.Text = "Gast-Team";
            // 
            // dGGast
            // 
            this.dGGast.AllowUserToAddRows = false;
            this.dGGast.AllowUserToDeleteRows = false;
            this.dGGast.AllowUserToResizeColumns = false;
            this.dGGast.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.DarkGray;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.Maroon;
            this.dGGast.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dGGast.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.dGGast.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGGast.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dGGast.ColumnHeadersHeight = 32;
            this.dGGast.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dGGast.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDORLERIXIdGast,
            this.colDressNrGast,
            this.colStatusGast,
            this.colSpielerGast,
            this.colSetGast,
            this.colAnzVerGast,
            this.colAnz2minGast,
            this.colDisqGast,
            this.colAnzTFGast});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGGast.DefaultCellStyle = dataGridViewCellStyle7;
            this.dGGast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dGGast.Location = new System.Drawing.Point(3, 57);
            this.dGGast.MultiSelect = false;
            this.dGGast.Name = "dGGast";
            this.dGGast.ReadOnly = true;
            this.dGGast.RowHeadersVisible = false;
            this.dGGast.RowTemplate.Height = 33;
            this.dGGast.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dGGast.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dGGast.ShowEditingIcon = false;
            this.dGGast.Size = new System.Drawing.Size(475, 464);
            this.dGGast.TabIndex = 3;
            this.dGGast.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGrid_CellDoubleClick);
            this.dGGast.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dGGast_ColumnHeaderMouseClick);
            this.dGGast.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dGrid_DataBindingComplete);
            // 
            // colDORLERIXIdGast
            // 
            this.colDORLERIXIdGast.DataPropertyName = "DORLERIXSpielerId";
            this.colDORLERIXIdGast.HeaderText = "";
            this.colDORLERIXIdGast.Name = "colDORLERIXIdGast";
            this.colDORLERIXIdGast.ReadOnly = true;
            this.colDORLERIXIdGast.Visible = false;
            // 
            // colDressNrGast
            // 
            this.colDressNrGast.DataPropertyName = "DressNr";
            this.colDressNrGast.FillWeight = 9.316826F;
            this.colDressNrGast.HeaderText = "Nr";
            this.colDressNrGast.Name = "colDressNrGast";
            this.colDressNrGast.ReadOnly = true;
            this.colDressNrGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDressNrGast.Width = 30;
            // 
            // colStatusGast
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle8.NullValue = resources.GetObject("dataGridViewCellStyle7.NullValue");
            this.colStatusGast.DefaultCellStyle = dataGridViewCellStyle8;
            this.colStatusGast.HeaderText = "";
            this.colStatusGast.Image = global::LT.Client.Properties.Resources.spacer;
            this.colStatusGast.Name = "colStatusGast";
            this.colStatusGast.ReadOnly = true;
            this.colStatusGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colStatusGast.Width = 22;
            // 
            // colSpielerGast
            // 
            this.colSpielerGast.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colSpielerGast.DataPropertyName = "FullName";
            this.colSpielerGast.FillWeight = 244.5099F;
            this.colSpielerGast.HeaderText = "Spieler";
            this.colSpielerGast.Name = "colSpielerGast";
            this.colSpielerGast.ReadOnly = true;
            this.colSpielerGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colSetGast
            // 
            this.colSetGast.DataPropertyName = "sAnzTore";
            this.colSetGast.FillWeight = 4.903761F;
            this.colSetGast.HeaderText = "T";
            this.colSetGast.Name = "colSetGast";
            this.colSetGast.ReadOnly = true;
            this.colSetGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colSetGast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colSetGast.Width = 25;
            // 
            // colAnzVerGast
            // 
            this.colAnzVerGast.DataPropertyName = "sAnzVerwarnung";
            this.colAnzVerGast.HeaderText = "V";
            this.colAnzVerGast.Name = "colAnzVerGast";
            this.colAnzVerGast.ReadOnly = true;
            this.colAnzVerGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAnzVerGast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAnzVerGast.Width = 25;
            // 
            // colAnz2minGast
            // 
            this.colAnz2minGast.DataPropertyName = "sAnz2min";
            this.colAnz2minGast.HeaderText = "2\'";
            this.colAnz2minGast.Name = "colAnz2minGast";
            this.colAnz2minGast.ReadOnly = true;
            this.colAnz2minGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colAnz2minGast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colAnz2minGast.Width = 25;
            // 
            // colDisqGast
            // 
            this.colDisqGast.DataPropertyName = "sAnzDisqualifikation";
            this.colDisqGast.HeaderText = "D";
            this.colDisqGast.Name = "colDisqGast";
            this.colDisqGast.ReadOnly = true;
            this.colDisqGast.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.colDisqGast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            this.colDisqGast.Width = 25;
            // 
            // colAnzTFGast
            // 
            this.colAnzTFGast.DataPropertyName = "sAnzTF";
            this.colAnzTFGast.HeaderText = "TF";
            this.colAnzTFGast.Name = "colAnzTFGast";
            this.colAnzTFGast.ReadOnly = true;
            this.colAnzTFGast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colAnzTFGast.Width = 35;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnAddGastAction);
            this.panel4.Controls.Add(this.txtTOGast);
            this.panel4.Controls.Add(this.lblTOGast);
            this.panel4.Controls.Add(this.txtTeamGast);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panel4.Location = new System.Drawing.Point(3, 17);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(475, 40);
            this.panel4.TabIndex = 2;
            // 
            // btnAddGastAction
            // 
            this.btnAddGastAction.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAddGastAction.Image = global::LT.Client.Properties.Resources.add_16;
            this.btnAddGastAction.Location = new System.Drawing.Point(324, 3);
            this.btnAddGastAction.Name = "btnAddGastAction";
            this.btnAddGastAction.Size = new System.Drawing.Size(48, 33);
            this.btnAddGastAction.TabIndex = 24;
            this.btnAddGastAction.TextAlign = System.Drawing.ContentAlignment.BottomRight;
            this.btnAddGastAction.UseVisualStyleBackColor = true;
            this.btnAddGastAction.Click += new System.EventHandler(this.btnAddAction_Click);
            // 
            // txtTOGast
            // 
            this.txtTOGast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTOGast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTOGast.Location = new System.Drawing.Point(424, 3);
            this.txtTOGast.Name = "txtTOGast";
            this.txtTOGast.Size = new System.Drawing.Size(48, 33);
            this.txtTOGast.TabIndex = 23;
            this.txtTOGast.Text = "23:45";
            this.txtTOGast.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTOGast
            // 
            this.lblTOGast.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTOGast.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTOGast.Location = new System.Drawing.Point(388, 3);
            this.lblTOGast.Name = "lblTOGast";
            this.lblTOGast.Size = new System.Drawing.Size(32, 21);
            this.lblTOGast.TabIndex = 22;
            this.lblTOGast.Tag = "txt0155";
            this.lblTOGast.Text = "TTO";
            this.lblTOGast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtTeamGast
            // 
            this.txtTeamGast.BackColor = System.Drawing.Color.DarkGray;
            this.txtTeamGast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamGast.Cursor = System.Windows.Forms.Cursors.Hand;
            this.txtTeamGast.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTeamGast.Location = new System.Drawing.Point(3, 3);
            this.txtTeamGast.Name = "txtTeamGast";
            this.txtTeamGast.Size = new System.Drawing.Size(312, 33);
            this.txtTeamGast.TabIndex = 3;
            this.txtTeamGast.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtTeamGast.DoubleClick += new System.EventHandler(this.txtTeam_DoubleClick);
            // 
            // pContent
            // 
            this.pContent.BackColor = System.Drawing.SystemColors.Control;
            this.pContent.Controls.Add(this.grpGast);
            this.pContent.Controls.Add(this.splitter1);
            this.pContent.Controls.Add(this.grpHeim);
            this.pContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pContent.Enabled = false;
            this.pContent.Location = new System.Drawing.Point(0, 32);
            this.pContent.Name = "pContent";
            this.pContent.Size = new System.Drawing.Size(959, 524);
            this.pContent.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(475, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 524);
            this.splitter1.TabIndex = 11;
            this.splitter1.TabStop = false;
            // 
            // dataGridViewImageColumn1
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle9.NullValue = "System.Drawing.Bitmap";
            this.dataGridViewImageColumn1.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewImageColumn1.HeaderText = "";
            this.dataGridViewImageColumn1.Image = global::LT.Client.Properties.Resources.spacer;
            this.dataGridViewImageColumn1.ImageLayout = System.Windows.Forms.DataGridViewImageCellLayout.Zoom;
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.ReadOnly = true;
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn1.Width = 22;
            // 
            // dataGridViewImageColumn2
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomCenter;
            dataGridViewCellStyle10.NullValue = "System.Drawing.Bitmap";
            this.dataGridViewImageColumn2.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewImageColumn2.HeaderText = "";
            this.dataGridViewImageColumn2.Image = global::LT.Client.Properties.Resources.spacer;
            this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
            this.dataGridViewImageColumn2.ReadOnly = true;
            this.dataGridViewImageColumn2.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewImageColumn2.Width = 22;
            // 
            // frmKorrektur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(959, 592);
            this.Controls.Add(this.pContent);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmKorrektur";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmKorrektur";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKorrektur_FormClosing);
            this.Load += new System.EventHandler(this.frmKorrektur_Load);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.panel2.ResumeLayout(false);
            this.grpHeim.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGHeim)).EndInit();
            this.panel3.ResumeLayout(false);
            this.grpGast.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dGGast)).EndInit();
            this.panel4.ResumeLayout(false);
            this.pContent.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox imgOnlineStatus;
        private System.Windows.Forms.ComboBox drpSpielphase;
        private System.Windows.Forms.Label lblSpielphase;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox grpHeim;
        private System.Windows.Forms.DataGridView dGHeim;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label txtHeimTeam;
        private System.Windows.Forms.GroupBox grpGast;
        private System.Windows.Forms.DataGridView dGGast;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label txtTeamGast;
        private System.Windows.Forms.Panel pContent;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDORLERIXIdHeim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDressNrHeim;
        private System.Windows.Forms.DataGridViewImageColumn colStateHeim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpielerHeim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTorHeim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVerwarnungHeim;
        private System.Windows.Forms.DataGridViewTextBoxColumn col2minHeim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisqHeim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTFHeim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDORLERIXIdGast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDressNrGast;
        private System.Windows.Forms.DataGridViewImageColumn colStatusGast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSpielerGast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSetGast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnzVerGast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnz2minGast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDisqGast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAnzTFGast;
        private System.Windows.Forms.Label txtTOHeim;
        private System.Windows.Forms.Label lblTOHeim;
        private System.Windows.Forms.Label txtTOGast;
        private System.Windows.Forms.Label lblTOGast;
        private System.Windows.Forms.Button btnAddHeimAction;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnAddGastAction;
    }
}
