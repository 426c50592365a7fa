namespace LT.Client.LTSettings
{
    partial class frmGameSettings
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
            this.lblTitle = new System.Windows.Forms.Label();
            this.grpInfo = new System.Windows.Forms.GroupBox();
            this.lblZuschauer = new System.Windows.Forms.Label();
            this.numZuschauer = new System.Windows.Forms.NumericUpDown();
            this.lblInfo = new System.Windows.Forms.Label();
            this.drpInfo = new System.Windows.Forms.ComboBox();
            this.grpFunktionaere = new System.Windows.Forms.GroupBox();
            this.dgFunktionaere = new System.Windows.Forms.DataGridView();
            this.colFunktion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFunktionaer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSelect = new System.Windows.Forms.DataGridViewButtonColumn();
            this.grpOfficials = new System.Windows.Forms.GroupBox();
            this.dgOfficials = new System.Windows.Forms.DataGridView();
            this.colOffTeam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOffIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOffName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pButtons = new System.Windows.Forms.Panel();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numZuschauer)).BeginInit();
            this.grpFunktionaere.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgFunktionaere)).BeginInit();
            this.grpOfficials.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgOfficials)).BeginInit();
            this.pButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitle.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Padding = new System.Windows.Forms.Padding(6, 0, 0, 0);
            this.lblTitle.Size = new System.Drawing.Size(584, 30);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpInfo
            // 
            this.grpInfo.Controls.Add(this.lblZuschauer);
            this.grpInfo.Controls.Add(this.numZuschauer);
            this.grpInfo.Controls.Add(this.lblInfo);
            this.grpInfo.Controls.Add(this.drpInfo);
            this.grpInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpInfo.Location = new System.Drawing.Point(0, 30);
            this.grpInfo.Name = "grpInfo";
            this.grpInfo.Size = new System.Drawing.Size(584, 80);
            this.grpInfo.TabIndex = 1;
            this.grpInfo.TabStop = false;
            this.grpInfo.Tag = "txt0008";
            this.grpInfo.Text = "Spiel-Infos";
            // 
            // lblZuschauer
            // 
            this.lblZuschauer.Location = new System.Drawing.Point(9, 20);
            this.lblZuschauer.Name = "lblZuschauer";
            this.lblZuschauer.Size = new System.Drawing.Size(120, 21);
            this.lblZuschauer.TabIndex = 0;
            this.lblZuschauer.Tag = "txt0081";
            this.lblZuschauer.Text = "Zuschauer";
            this.lblZuschauer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numZuschauer
            // 
            this.numZuschauer.Location = new System.Drawing.Point(135, 20);
            this.numZuschauer.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
            this.numZuschauer.Name = "numZuschauer";
            this.numZuschauer.Size = new System.Drawing.Size(90, 20);
            this.numZuschauer.TabIndex = 1;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(9, 47);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(120, 21);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Tag = "txt0013";
            this.lblInfo.Text = "Info";
            this.lblInfo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // drpInfo
            // 
            this.drpInfo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.drpInfo.Location = new System.Drawing.Point(135, 47);
            this.drpInfo.Name = "drpInfo";
            this.drpInfo.Size = new System.Drawing.Size(437, 21);
            this.drpInfo.TabIndex = 3;
            // 
            // grpFunktionaere
            // 
            this.grpFunktionaere.Controls.Add(this.dgFunktionaere);
            this.grpFunktionaere.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpFunktionaere.Location = new System.Drawing.Point(0, 110);
            this.grpFunktionaere.Name = "grpFunktionaere";
            this.grpFunktionaere.Size = new System.Drawing.Size(584, 210);
            this.grpFunktionaere.TabIndex = 2;
            this.grpFunktionaere.TabStop = false;
            this.grpFunktionaere.Tag = "txt0238";
            this.grpFunktionaere.Text = "Funktionäre";
            // 
            // dgFunktionaere
            // 
            this.dgFunktionaere.AllowUserToAddRows = false;
            this.dgFunktionaere.AllowUserToDeleteRows = false;
            this.dgFunktionaere.AllowUserToResizeRows = false;
            this.dgFunktionaere.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colFunktion,
            this.colFunktionaer,
            this.colSelect});
            this.dgFunktionaere.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgFunktionaere.Location = new System.Drawing.Point(3, 16);
            this.dgFunktionaere.MultiSelect = false;
            this.dgFunktionaere.Name = "dgFunktionaere";
            this.dgFunktionaere.ReadOnly = true;
            this.dgFunktionaere.RowHeadersVisible = false;
            this.dgFunktionaere.Size = new System.Drawing.Size(578, 191);
            this.dgFunktionaere.TabIndex = 0;
            this.dgFunktionaere.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgFunktionaere_CellContentClick);
            // 
            // colFunktion
            // 
            this.colFunktion.DataPropertyName = "FunktionText";
            this.colFunktion.HeaderText = "";
            this.colFunktion.Name = "colFunktion";
            this.colFunktion.Width = 180;
            // 
            // colFunktionaer
            // 
            this.colFunktionaer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colFunktionaer.DataPropertyName = "FullName";
            this.colFunktionaer.HeaderText = "Name Vorname";
            this.colFunktionaer.Name = "colFunktionaer";
            // 
            // colSelect
            // 
            this.colSelect.HeaderText = "";
            this.colSelect.Name = "colSelect";
            this.colSelect.Text = "...";
            this.colSelect.UseColumnTextForButtonValue = true;
            this.colSelect.Width = 40;
            // 
            // grpOfficials
            // 
            this.grpOfficials.Controls.Add(this.dgOfficials);
            this.grpOfficials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpOfficials.Location = new System.Drawing.Point(0, 320);
            this.grpOfficials.Name = "grpOfficials";
            this.grpOfficials.Size = new System.Drawing.Size(584, 201);
            this.grpOfficials.TabIndex = 3;
            this.grpOfficials.TabStop = false;
            this.grpOfficials.Tag = "txt0171";
            this.grpOfficials.Text = "Offizielle";
            // 
            // dgOfficials
            // 
            this.dgOfficials.AllowUserToAddRows = false;
            this.dgOfficials.AllowUserToDeleteRows = false;
            this.dgOfficials.AllowUserToResizeRows = false;
            this.dgOfficials.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colOffTeam,
            this.colOffIndex,
            this.colOffName});
            this.dgOfficials.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgOfficials.Location = new System.Drawing.Point(3, 16);
            this.dgOfficials.Name = "dgOfficials";
            this.dgOfficials.RowHeadersVisible = false;
            this.dgOfficials.Size = new System.Drawing.Size(578, 182);
            this.dgOfficials.TabIndex = 0;
            // 
            // colOffTeam
            // 
            this.colOffTeam.DataPropertyName = "Team";
            this.colOffTeam.HeaderText = "Heim / Gast";
            this.colOffTeam.Name = "colOffTeam";
            this.colOffTeam.ReadOnly = true;
            this.colOffTeam.Width = 180;
            // 
            // colOffIndex
            // 
            this.colOffIndex.DataPropertyName = "Index";
            this.colOffIndex.HeaderText = "";
            this.colOffIndex.Name = "colOffIndex";
            this.colOffIndex.ReadOnly = true;
            this.colOffIndex.Width = 40;
            // 
            // colOffName
            // 
            this.colOffName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colOffName.DataPropertyName = "Name";
            this.colOffName.HeaderText = "Name Vorname";
            this.colOffName.Name = "colOffName";
            // 
            // pButtons
            // 
            this.pButtons.Controls.Add(this.btnSaveAndClose);
            this.pButtons.Controls.Add(this.btnCancel);
            this.pButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pButtons.Location = new System.Drawing.Point(0, 521);
            this.pButtons.Name = "pButtons";
            this.pButtons.Size = new System.Drawing.Size(584, 40);
            this.pButtons.TabIndex = 4;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.Location = new System.Drawing.Point(296, 7);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(170, 27);
            this.btnSaveAndClose.TabIndex = 0;
            this.btnSaveAndClose.Tag = "txt0170";
            this.btnSaveAndClose.Text = "Speichern und schliessen";
            this.btnSaveAndClose.UseVisualStyleBackColor = true;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(472, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Tag = "txt0019";
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmGameSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 561);
            this.Controls.Add(this.grpOfficials);
            this.Controls.Add(this.grpFunktionaere);
            this.Controls.Add(this.grpInfo);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.pButtons);
            this.MinimizeBox = false;
            this.Name = "frmGameSettings";
            this.Tag = "txt0008";
            this.Text = "Spiel-Infos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGameSettings_FormClosed);
            this.Load += new System.EventHandler(this.frmGameSettings_Load);
            this.grpInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numZuschauer)).EndInit();
            this.grpFunktionaere.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgFunktionaere)).EndInit();
            this.grpOfficials.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgOfficials)).EndInit();
            this.pButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.GroupBox grpInfo;
        private System.Windows.Forms.Label lblZuschauer;
        private System.Windows.Forms.NumericUpDown numZuschauer;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.ComboBox drpInfo;
        private System.Windows.Forms.GroupBox grpFunktionaere;
        private System.Windows.Forms.DataGridView dgFunktionaere;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFunktion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFunktionaer;
        private System.Windows.Forms.DataGridViewButtonColumn colSelect;
        private System.Windows.Forms.GroupBox grpOfficials;
        private System.Windows.Forms.DataGridView dgOfficials;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOffTeam;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOffIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOffName;
        private System.Windows.Forms.Panel pButtons;
        private System.Windows.Forms.Button btnSaveAndClose;
        private System.Windows.Forms.Button btnCancel;
    }
}
