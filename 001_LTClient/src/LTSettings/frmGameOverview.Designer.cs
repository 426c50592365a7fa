namespace LT.Client.LTSettings
{
    partial class frmGameOverview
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
            this.lvGames = new System.Windows.Forms.ListView();
            this.colDatum = new System.Windows.Forms.ColumnHeader();
            this.colSNr = new System.Windows.Forms.ColumnHeader();
            this.colLiga = new System.Windows.Forms.ColumnHeader();
            this.colHeim = new System.Windows.Forms.ColumnHeader();
            this.colGast = new System.Windows.Forms.ColumnHeader();
            this.pButtons = new System.Windows.Forms.Panel();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lvGames
            // 
            this.lvGames.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDatum,
            this.colSNr,
            this.colLiga,
            this.colHeim,
            this.colGast});
            this.lvGames.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvGames.FullRowSelect = true;
            this.lvGames.HideSelection = false;
            this.lvGames.Location = new System.Drawing.Point(0, 0);
            this.lvGames.MultiSelect = false;
            this.lvGames.Name = "lvGames";
            this.lvGames.Size = new System.Drawing.Size(684, 321);
            this.lvGames.TabIndex = 0;
            this.lvGames.UseCompatibleStateImageBehavior = false;
            this.lvGames.View = System.Windows.Forms.View.Details;
            this.lvGames.SelectedIndexChanged += new System.EventHandler(this.lvGames_SelectedIndexChanged);
            this.lvGames.DoubleClick += new System.EventHandler(this.lvGames_DoubleClick);
            // 
            // colDatum
            // 
            this.colDatum.Text = "Datum / Zeit";
            this.colDatum.Width = 120;
            // 
            // colSNr
            // 
            this.colSNr.Text = "Spiel-Nr.";
            this.colSNr.Width = 80;
            // 
            // colLiga
            // 
            this.colLiga.Text = "Liga";
            this.colLiga.Width = 100;
            // 
            // colHeim
            // 
            this.colHeim.Text = "Heim";
            this.colHeim.Width = 180;
            // 
            // colGast
            // 
            this.colGast.Text = "Gast";
            this.colGast.Width = 180;
            // 
            // pButtons
            // 
            this.pButtons.Controls.Add(this.btnOk);
            this.pButtons.Controls.Add(this.btnCancel);
            this.pButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pButtons.Location = new System.Drawing.Point(0, 321);
            this.pButtons.Name = "pButtons";
            this.pButtons.Size = new System.Drawing.Size(684, 40);
            this.pButtons.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Enabled = false;
            this.btnOk.Location = new System.Drawing.Point(466, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(100, 27);
            this.btnOk.TabIndex = 0;
            this.btnOk.Tag = "txt0018";
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(572, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 27);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Tag = "txt0019";
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmGameOverview
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 361);
            this.Controls.Add(this.lvGames);
            this.Controls.Add(this.pButtons);
            this.MinimizeBox = false;
            this.Name = "frmGameOverview";
            this.Tag = "txt0223";
            this.Text = "Abgeschlossene Spiele";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGameOverview_FormClosed);
            this.Load += new System.EventHandler(this.frmGameOverview_Load);
            this.pButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lvGames;
        private System.Windows.Forms.ColumnHeader colDatum;
        private System.Windows.Forms.ColumnHeader colSNr;
        private System.Windows.Forms.ColumnHeader colLiga;
        private System.Windows.Forms.ColumnHeader colHeim;
        private System.Windows.Forms.ColumnHeader colGast;
        private System.Windows.Forms.Panel pButtons;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
