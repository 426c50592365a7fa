namespace LT.Client.LTSettings
{
	partial class frmAddFunktionaer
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAddFunktionaer));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblFunkCount = new System.Windows.Forms.Label();
			this.txtSearchString = new System.Windows.Forms.TextBox();
			this.lblName = new System.Windows.Forms.Label();
			this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.btnCancel = new System.Windows.Forms.Button();
			this.DGKaderliste = new System.Windows.Forms.DataGridView();
			this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colGebDatum = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colVerband = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.colButton = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
			this.dataGridViewImageColumn2 = new System.Windows.Forms.DataGridViewImageColumn();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.DGKaderliste)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblFunkCount);
			this.panel1.Controls.Add(this.txtSearchString);
			this.panel1.Controls.Add(this.lblName);
			this.panel1.Controls.Add(this.imgOnlineStatus);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(731, 31);
			this.panel1.TabIndex = 5;
			// 
			// lblFunkCount
			// 
			this.lblFunkCount.Location = new System.Drawing.Point(564, 4);
			this.lblFunkCount.Name = "lblFunkCount";
			this.lblFunkCount.Size = new System.Drawing.Size(134, 21);
			this.lblFunkCount.TabIndex = 7;
			this.lblFunkCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtSearchString
			// 
			this.txtSearchString.Enabled = false;
			this.txtSearchString.Location = new System.Drawing.Point(148, 4);
			this.txtSearchString.Name = "txtSearchString";
			this.txtSearchString.Size = new System.Drawing.Size(374, 21);
			this.txtSearchString.TabIndex = 1;
			this.txtSearchString.TextChanged += new System.EventHandler(this.txtFilter_Changed);
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(3, 3);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(139, 21);
			this.lblName.TabIndex = 2;
			this.lblName.Tag = "txt0057";
			this.lblName.Text = "Name Vorname";
			this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// imgOnlineStatus
			// 
			this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.imgOnlineStatus.Image = ((System.Drawing.Image)(resources.GetObject("imgOnlineStatus.Image")));
			this.imgOnlineStatus.Location = new System.Drawing.Point(704, 3);
			this.imgOnlineStatus.Name = "imgOnlineStatus";
			this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
			this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.imgOnlineStatus.TabIndex = 1;
			this.imgOnlineStatus.TabStop = false;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.btnCancel);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 206);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(731, 34);
			this.panel2.TabIndex = 6;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.btnCancel.Location = new System.Drawing.Point(638, 6);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(90, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Tag = "txt0080";
			this.btnCancel.Text = "Schliessen";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// DGKaderliste
			// 
			this.DGKaderliste.AllowUserToAddRows = false;
			this.DGKaderliste.AllowUserToDeleteRows = false;
			this.DGKaderliste.AllowUserToResizeRows = false;
			dataGridViewCellStyle1.BackColor = System.Drawing.Color.DarkGray;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.Maroon;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.White;
			this.DGKaderliste.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
			this.DGKaderliste.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.DGKaderliste.BorderStyle = System.Windows.Forms.BorderStyle.None;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.DGKaderliste.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
			this.DGKaderliste.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.DGKaderliste.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.colName,
			this.colGebDatum,
			this.colVerband,
			this.colButton});
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.Maroon;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.DGKaderliste.DefaultCellStyle = dataGridViewCellStyle3;
			this.DGKaderliste.Dock = System.Windows.Forms.DockStyle.Fill;
			this.DGKaderliste.Enabled = false;
			this.DGKaderliste.Location = new System.Drawing.Point(0, 31);
			this.DGKaderliste.MultiSelect = false;
			this.DGKaderliste.Name = "DGKaderliste";
			this.DGKaderliste.ReadOnly = true;
			this.DGKaderliste.RowHeadersVisible = false;
			this.DGKaderliste.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.DGKaderliste.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.DGKaderliste.ShowEditingIcon = false;
			this.DGKaderliste.Size = new System.Drawing.Size(731, 175);
			this.DGKaderliste.TabIndex = 7;
			this.DGKaderliste.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGKaderliste_CellContentClick);
			this.DGKaderliste.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGKaderliste_CellDoubleClick);
			this.DGKaderliste.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGKaderliste_CellMouseEnter);
			this.DGKaderliste.CellMouseLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGKaderliste_CellMouseLeave);
			// 
			// colName
			// 
			this.colName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.colName.DataPropertyName = "FunktionaerFullNameDGUseOnly";
			this.colName.FillWeight = 30F;
			this.colName.HeaderText = "Name Vorname";
			this.colName.Name = "colName";
			this.colName.ReadOnly = true;
			this.colName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			// 
			// colGebDatum
			// 
			this.colGebDatum.DataPropertyName = "GeburtGruendung";
			this.colGebDatum.HeaderText = "Geb. Datum";
			this.colGebDatum.Name = "colGebDatum";
			this.colGebDatum.ReadOnly = true;
			this.colGebDatum.Width = 180;
			// 
			// colVerband
			// 
			this.colVerband.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colVerband.DataPropertyName = "Verband";
			this.colVerband.HeaderText = "Verband";
			this.colVerband.Name = "colVerband";
			this.colVerband.ReadOnly = true;
			this.colVerband.Width = 200;
			// 
			// colButton
			// 
			this.colButton.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colButton.HeaderText = "";
			this.colButton.Image = ((System.Drawing.Image)(resources.GetObject("colButton.Image")));
			this.colButton.Name = "colButton";
			this.colButton.ReadOnly = true;
			this.colButton.Width = 33;
			// 
			// dataGridViewImageColumn1
			// 
			this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
			// 
			// dataGridViewImageColumn2
			// 
			this.dataGridViewImageColumn2.HeaderText = "";
			this.dataGridViewImageColumn2.Image = ((System.Drawing.Image)(resources.GetObject("dataGridViewImageColumn2.Image")));
			this.dataGridViewImageColumn2.Name = "dataGridViewImageColumn2";
			this.dataGridViewImageColumn2.ReadOnly = true;
			this.dataGridViewImageColumn2.Width = 24;
			// 
			// frmAddFunktionaer
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(731, 240);
			this.Controls.Add(this.DGKaderliste);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmAddFunktionaer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Tag = "txt0236";
			this.Text = "Einstellungen - Spiel-Infos - Funktionaer suchen";
			this.Load += new System.EventHandler(this.frmAddPlayer_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.DGKaderliste)).EndInit();
			this.ResumeLayout(false);

		}

		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.PictureBox imgOnlineStatus;
		private System.Windows.Forms.TextBox txtSearchString;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
		private System.Windows.Forms.DataGridView DGKaderliste;
		private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn2;
		private System.Windows.Forms.Label lblFunkCount;
		private System.Windows.Forms.DataGridViewTextBoxColumn colName;
		private System.Windows.Forms.DataGridViewTextBoxColumn colGebDatum;
		private System.Windows.Forms.DataGridViewTextBoxColumn colVerband;
		private System.Windows.Forms.DataGridViewImageColumn colButton;
	}
}
