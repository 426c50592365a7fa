namespace LT.Client.LTSettings
{
    partial class frmAddPlayer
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
            this.lblTeam = new System.Windows.Forms.Label();
            this.pSearch = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearchString = new System.Windows.Forms.TextBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.DGKaderliste = new System.Windows.Forms.DataGridView();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGebDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLizenz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pButtons = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnAddGast = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.pSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGKaderliste)).BeginInit();
            this.pButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTeam
            // 
            this.lblTeam.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTeam.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTeam.Location = new System.Drawing.Point(0, 0);
            this.lblTeam.Name = "lblTeam";
            this.lblTeam.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblTeam.Size = new System.Drawing.Size(584, 30);
            this.lblTeam.TabIndex = 0;
            this.lblTeam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pSearch
            // 
            this.pSearch.Controls.Add(this.lblSearch);
            this.pSearch.Controls.Add(this.txtSearchString);
            this.pSearch.Controls.Add(this.lblCount);
            this.pSearch.Controls.Add(this.imgOnlineStatus);
            this.pSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pSearch.Location = new System.Drawing.Point(0, 30);
            this.pSearch.Name = "pSearch";
            this.pSearch.Size = new System.Drawing.Size(584, 31);
            this.pSearch.TabIndex = 1;
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(6, 4);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(90, 21);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Tag = "txt0070";
            this.lblSearch.Text = "Suchen";
            this.lblSearch.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtSearchString
            // 
            this.txtSearchString.Location = new System.Drawing.Point(102, 4);
            this.txtSearchString.Name = "txtSearchString";
            this.txtSearchString.Size = new System.Drawing.Size(250, 20);
            this.txtSearchString.TabIndex = 1;
            this.txtSearchString.TextChanged += new System.EventHandler(this.txtSearchString_TextChanged);
            // 
            // lblCount
            // 
            this.lblCount.Location = new System.Drawing.Point(370, 4);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(170, 21);
            this.lblCount.TabIndex = 2;
            this.lblCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Location = new System.Drawing.Point(554, 4);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.imgOnlineStatus.TabIndex = 3;
            this.imgOnlineStatus.TabStop = false;
            // 
            // DGKaderliste
            // 
            this.DGKaderliste.AllowUserToAddRows = false;
            this.DGKaderliste.AllowUserToDeleteRows = false;
            this.DGKaderliste.AllowUserToResizeRows = false;
            this.DGKaderliste.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colName,
            this.colGebDatum,
            this.colLizenz});
            this.DGKaderliste.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DGKaderliste.Location = new System.Drawing.Point(0, 61);
            this.DGKaderliste.MultiSelect = false;
            this.DGKaderliste.Name = "DGKaderliste";
            this.DGKaderliste.ReadOnly = true;
            this.DGKaderliste.RowHeadersVisible = false;
            this.DGKaderliste.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DGKaderliste.Size = new System.Drawing.Size(584, 260);
            this.DGKaderliste.TabIndex = 2;
            this.DGKaderliste.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGKaderliste_CellDoubleClick);
            // 
            // colName
            // 
            this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colName.DataPropertyName = "SpielerFullname";
            this.colName.HeaderText = "Name Vorname";
            this.colName.Name = "colName";
            // 
            // colGebDatum
            // 
            this.colGebDatum.DataPropertyName = "GebDatum";
            this.colGebDatum.DefaultCellStyle.Format = "dd.MM.yyyy";
            this.colGebDatum.HeaderText = "Geburtsdatum";
            this.colGebDatum.Name = "colGebDatum";
            this.colGebDatum.Width = 100;
            // 
            // colLizenz
            // 
            this.colLizenz.DataPropertyName = "LizenzText";
            this.colLizenz.HeaderText = "Lizenz";
            this.colLizenz.Name = "colLizenz";
            this.colLizenz.Width = 140;
            // 
            // pButtons
            // 
            this.pButtons.Controls.Add(this.btnAdd);
            this.pButtons.Controls.Add(this.btnAddGast);
            this.pButtons.Controls.Add(this.btnClose);
            this.pButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pButtons.Location = new System.Drawing.Point(0, 321);
            this.pButtons.Name = "pButtons";
            this.pButtons.Size = new System.Drawing.Size(584, 40);
            this.pButtons.TabIndex = 3;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(6, 7);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(170, 27);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Tag = "txt0078";
            this.btnAdd.Text = "Spieler hinzufügen";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAddGast
            // 
            this.btnAddGast.Location = new System.Drawing.Point(182, 7);
            this.btnAddGast.Name = "btnAddGast";
            this.btnAddGast.Size = new System.Drawing.Size(170, 27);
            this.btnAddGast.TabIndex = 1;
            this.btnAddGast.Tag = "txt0216";
            this.btnAddGast.Text = "Gastspieler hinzufügen";
            this.btnAddGast.UseVisualStyleBackColor = true;
            this.btnAddGast.Click += new System.EventHandler(this.btnAddGast_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(472, 7);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(100, 27);
            this.btnClose.TabIndex = 2;
            this.btnClose.Tag = "txt0080";
            this.btnClose.Text = "Schliessen";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmAddPlayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(584, 361);
            this.Controls.Add(this.DGKaderliste);
            this.Controls.Add(this.pSearch);
            this.Controls.Add(this.lblTeam);
            this.Controls.Add(this.pButtons);
            this.MinimizeBox = false;
            this.Name = "frmAddPlayer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "txt0078";
            this.Text = "Spieler hinzufügen";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAddPlayer_FormClosed);
            this.Load += new System.EventHandler(this.frmAddPlayer_Load);
            this.pSearch.ResumeLayout(false);
            this.pSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DGKaderliste)).EndInit();
            this.pButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTeam;
        private System.Windows.Forms.Panel pSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.Windows.Forms.TextBox txtSearchString;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.PictureBox imgOnlineStatus;
        private System.Windows.Forms.DataGridView DGKaderliste;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGebDatum;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLizenz;
        private System.Windows.Forms.Panel pButtons;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnAddGast;
        private System.Windows.Forms.Button btnClose;
    }
}
