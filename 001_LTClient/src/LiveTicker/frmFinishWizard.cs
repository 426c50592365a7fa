/*
 * Dialog for choosing what follows the current phase of the selected game: the game is finished,
 * it goes into extra time, or it is decided by a 7-metre shootout. The constructor builds the
 * controls, fills in localized texts and the stored extra-time settings, then preselects an option
 * from the active phase via Program.ObjectModel.SelectedGame. The save handler checks the
 * extra-time inputs, marks a bad field yellow, raises OnFinishWizardFinished and sets DialogResult
 * to OK. Callers then read SelectedPhase and the count properties.
 */
using LT.Library;
using LT.Client.Data;
using static LT.Library.Helper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LT.Client.LiveTicker {
    public class frmFinishWizard : Form {
        _LTObjectModel m_oModel;
        /// <summary>
        /// Set to true only when save succeeds with radSpiel checked; nothing here sets it back to
        /// false.
        /// </summary>
        public bool SpielFinished { get; set; }
        public SpielPhase SelectedPhase {
            get {
                // Any state other than the first two radio buttons counts as the 7-metre shootout.
                // If no button is checked, the result is still Penalty.
                if (this.radSpiel.Checked)
                    return SpielPhase.Regulaere_Spielzeit;
                else if (this.radVerlaengerung.Checked)
                    return SpielPhase.Verlaegerung;
                else
                    return SpielPhase.Penalty;
            }
        }
        /// <summary>
        /// The numeric control is limited to 1..10, so this yields a value in that range.
        /// </summary>
        public int AnzVerlaengerungen {
            get {
                return Convert.ToInt32(this.numAnzVerlaengerung.Value);
            }
        }
        /// <summary>
        /// int.Parse throws on empty or non-numeric text, and setText leaves the box empty when no
        /// positive value is stored. Read this and AnzMinProSegment only after a save that accepted
        /// extra time.
        /// </summary>
        public int AnzSegmenteProVerlaengerung {
            get {
                return int.Parse(this.txtAnzHZProVerlaengerung.Text);
            }
        }
        public int AnzMinProSegment {
            get {
                return int.Parse(this.txtAnzMinProHZProVerlaengerung.Text);
            }
        }
        /// <summary>
        /// Raised by btnSave_Click with null EventArgs, after validation and before DialogResult is
        /// set.
        /// </summary>
        public event EventHandler OnFinishWizardFinished;

        public frmFinishWizard(_LTObjectModel omodel) {
            this.m_oModel = omodel;

            // InitializeComponent must run first because both following calls use the controls.
            // setText fills the inputs before loadInitState picks a radio button and sets the
            // group's enabled state.
            this.InitializeComponent();

            this.setText();
            this.loadInitState();
        }

        private void loadInitState() {
            vSpiel oLocal = Program.ObjectModel.SelectedGame;
            // In regular time, extra time is preselected if the game is flagged for it. In extra
            // time, 7m is preselected if flagged, otherwise extra time. Other phases keep the
            // designer default, radSpiel.
            switch ((SpielPhase)oLocal.LC_ActiveSpielPhase.PhaseTypeId) {
                case SpielPhase.Regulaere_Spielzeit:

                    if (oLocal.Spiel.bVerlaengerung.GetValueOrDefault()) {
                        this.radSpiel.Checked = false;
                        this.radVerlaengerung.Checked = true;
                    }

                    break;

                case SpielPhase.Verlaegerung:
                    if (oLocal.Spiel.b7m.GetValueOrDefault()) {
                        this.rad7m.Checked = true;
                    } else {
                        this.radVerlaengerung.Checked = true;
                    }

                    break;
            }
            // Called directly because CheckedChanged fires only on a change, and the extra-time
            // group must be greyed even when its radio button stays unchecked.
            this.enablegrpVerlaengerung(this.radVerlaengerung.Checked);
        }

        private void setText() {
            this.Text = ResManager.Instance.GetText("txt0142");
            this.lblTitle.Text = ResManager.Instance.GetText(this.lblTitle.Tag.ToString());

            ResManager.Instance.SetControlText(this.grpVerlaengerung, typeof(Label));
            ResManager.Instance.SetControlText(this.grp7m, typeof(Label));
            ResManager.Instance.SetControlText(this.grpSpiel, typeof(Label));

            this.grpSpiel.Text = ResManager.Instance.GetText(this.grpSpiel.Tag.ToString());
            this.grpVerlaengerung.Text = ResManager.Instance.GetText(this.grpVerlaengerung.Tag.ToString());
            this.grp7m.Text = ResManager.Instance.GetText(this.grp7m.Tag.ToString());

            // A null or non-positive stored value becomes an empty box. For example, null maps to
            // -1, which gives "".
            int value = Program.ObjectModel.SelectedGame.Spiel.iAnzSegmentProVerlaengerung ?? -1;
            this.txtAnzHZProVerlaengerung.Text = value > 0 ? value.ToString() : "";

            value = Program.ObjectModel.SelectedGame.Spiel.iAnzMinProSegmentProVerlaengerung ?? -1;
            this.txtAnzMinProHZProVerlaengerung.Text = value > 0 ? value.ToString() : "";

            value = Program.ObjectModel.SelectedGame.Spiel.iAnzVerlaengerung ?? -1;
            // Falls back to 1, the control's Minimum. Assigning Value outside 1..10 throws
            // ArgumentOutOfRangeException.
            this.numAnzVerlaengerung.Value = value > 0 ? value : (decimal)1.0;
        }

        /// <summary>
        /// Text boxes are made read-only and given the Control background instead of being
        /// disabled, while the numeric control is disabled. Only direct children of the group are
        /// visited, and labels are left unchanged.
        /// </summary>
        private void enablegrpVerlaengerung(bool Enabled) {
            Color color = Color.White;
            if (!Enabled)
                color = SystemColors.Control;
            foreach (Control oControl in this.grpVerlaengerung.Controls) {

                if (oControl.GetType() == typeof(TextBox)) {
                    ((TextBox)oControl).ReadOnly = !Enabled;
                    oControl.BackColor = color;
                    continue;
                } if (oControl.GetType() == typeof(NumericUpDown)) {
                    ((NumericUpDown)oControl).Enabled = Enabled;
                    continue;
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e) {

            // The checks are chained, so each field is checked only if the one before it passed,
            // and at most one field turns yellow per click. For example, 2, "2" and "ab" mark only
            // the minutes box. Only parsing is checked, so "0" passes.
            bool bSave = true;
            int result = -1;
            if (this.radSpiel.Checked) {
                this.SpielFinished = true;
            } else if (this.radVerlaengerung.Checked) {
                bSave = Helper.GetTypedValue(this.numAnzVerlaengerung) > 0;
                if (bSave) {
                    Helper.SetControlBackColor(this.numAnzVerlaengerung, Color.White);
                    bSave = int.TryParse(this.txtAnzHZProVerlaengerung.Text, out result);

                    if (bSave) {
                        Helper.SetControlBackColor(this.txtAnzHZProVerlaengerung, Color.White);
                        bSave = int.TryParse(this.txtAnzMinProHZProVerlaengerung.Text, out result);
                        if (bSave) {
                            Helper.SetControlBackColor(this.txtAnzMinProHZProVerlaengerung, Color.White);
                        } else {
                            Helper.SetControlBackColor(this.txtAnzMinProHZProVerlaengerung, Color.FromArgb(255, 255, 128));
                        }
                    } else {
                        Helper.SetControlBackColor(this.txtAnzHZProVerlaengerung, Color.FromArgb(255, 255, 128));
                    }
                } else {
                    Helper.SetControlBackColor(this.numAnzVerlaengerung, Color.FromArgb(255, 255, 128));
                }

                if (!bSave) {
                    MessageBox.Show(this, ResManager.Instance.GetText("txt0120"), ResManager.Instance.GetText("txt0121"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            } else if (this.rad7m.Checked) {
                bSave = true;
            }

            // Setting DialogResult closes a modal dialog. On failure the form stays open with its
            // inputs kept.
            if (bSave) {

                if (OnFinishWizardFinished != null)
                    OnFinishWizardFinished(this, null);

                this.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Cancelling never raises OnFinishWizardFinished.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Unchecking fires this handler too, so the group is greyed again when another option is
        /// picked.
        /// </summary>
        private void radVerlaengerung_CheckedChanged(object sender, EventArgs e) {
            this.enablegrpVerlaengerung(this.radVerlaengerung.Checked);
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The three radio buttons are children of the form, not of the group boxes, so they form
        /// one exclusive set next to the groups. radSpiel starts checked, and both text boxes
        /// accept at most two characters.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmFinishWizard));
            this.lblTitle = new Label();
            this.btnSave = new Button();
            this.btnCancel = new Button();
            this.lbl7m = new Label();
            this.grp7m = new GroupBox();
            this.grpVerlaengerung = new GroupBox();
            this.numAnzVerlaengerung = new NumericUpDown();
            this.txtAnzMinProHZProVerlaengerung = new TextBox();
            this.lblVerl3 = new Label();
            this.lblVerl2 = new Label();
            this.txtAnzHZProVerlaengerung = new TextBox();
            this.lblVerl1 = new Label();
            this.grpSpiel = new GroupBox();
            this.lblSpielBeendet = new Label();
            this.radSpiel = new RadioButton();
            this.radVerlaengerung = new RadioButton();
            this.rad7m = new RadioButton();
            this.grp7m.SuspendLayout();
            this.grpVerlaengerung.SuspendLayout();
            ((ISupportInitialize)(this.numAnzVerlaengerung)).BeginInit();
            this.grpSpiel.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            this.lblTitle.Location = new Point(3, 5);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new Size(462, 42);
            this.lblTitle.TabIndex = 4;
            this.lblTitle.Tag = "txt0143";
            this.lblTitle.Text = "Einstellungen für Spiel";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnSave.FlatStyle = FlatStyle.System;
            this.btnSave.Location = new Point(280, 206);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(90, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Tag = "txt0018";
            this.btnSave.Text = "OK";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            this.btnCancel.FlatStyle = FlatStyle.System;
            this.btnCancel.Location = new Point(376, 206);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(90, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Tag = "txt0019";
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // lbl7m
            // 
            this.lbl7m.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lbl7m.Location = new Point(6, 17);
            this.lbl7m.Name = "lbl7m";
            this.lbl7m.Size = new Size(382, 21);
            this.lbl7m.TabIndex = 3;
            this.lbl7m.Tag = "txt0146";
            this.lbl7m.Text = "Das Spiel wird durch ein 7m-Werfen entschieden";
            this.lbl7m.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grp7m
            // 
            this.grp7m.Controls.Add(this.lbl7m);
            this.grp7m.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grp7m.Location = new Point(30, 153);
            this.grp7m.Name = "grp7m";
            this.grp7m.Size = new Size(435, 46);
            this.grp7m.TabIndex = 13;
            this.grp7m.TabStop = false;
            this.grp7m.Tag = "txt0144";
            this.grp7m.Text = "7m";
            // 
            // grpVerlaengerung
            // 
            this.grpVerlaengerung.Controls.Add(this.numAnzVerlaengerung);
            this.grpVerlaengerung.Controls.Add(this.txtAnzMinProHZProVerlaengerung);
            this.grpVerlaengerung.Controls.Add(this.lblVerl3);
            this.grpVerlaengerung.Controls.Add(this.lblVerl2);
            this.grpVerlaengerung.Controls.Add(this.txtAnzHZProVerlaengerung);
            this.grpVerlaengerung.Controls.Add(this.lblVerl1);
            this.grpVerlaengerung.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpVerlaengerung.Location = new Point(30, 101);
            this.grpVerlaengerung.Name = "grpVerlaengerung";
            this.grpVerlaengerung.Size = new Size(435, 46);
            this.grpVerlaengerung.TabIndex = 12;
            this.grpVerlaengerung.TabStop = false;
            this.grpVerlaengerung.Tag = "txt0133";
            this.grpVerlaengerung.Text = "Verlängerung";
            // 
            // numAnzVerlaengerung
            // 
            this.numAnzVerlaengerung.Location = new Point(6, 17);
            this.numAnzVerlaengerung.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numAnzVerlaengerung.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numAnzVerlaengerung.Name = "numAnzVerlaengerung";
            this.numAnzVerlaengerung.Size = new Size(31, 21);
            this.numAnzVerlaengerung.TabIndex = 3;
            this.numAnzVerlaengerung.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // txtAnzMinProHZProVerlaengerung
            // 
            this.txtAnzMinProHZProVerlaengerung.BackColor = Color.White;
            this.txtAnzMinProHZProVerlaengerung.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAnzMinProHZProVerlaengerung.Location = new Point(239, 17);
            this.txtAnzMinProHZProVerlaengerung.MaxLength = 2;
            this.txtAnzMinProHZProVerlaengerung.Name = "txtAnzMinProHZProVerlaengerung";
            this.txtAnzMinProHZProVerlaengerung.Size = new Size(24, 21);
            this.txtAnzMinProHZProVerlaengerung.TabIndex = 5;
            // 
            // lblVerl3
            // 
            this.lblVerl3.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVerl3.Location = new Point(269, 17);
            this.lblVerl3.Name = "lblVerl3";
            this.lblVerl3.Size = new Size(64, 21);
            this.lblVerl3.TabIndex = 27;
            this.lblVerl3.Tag = "txt0148";
            this.lblVerl3.Text = "Minuten";
            this.lblVerl3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // lblVerl2
            // 
            this.lblVerl2.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVerl2.Location = new Point(205, 17);
            this.lblVerl2.Name = "lblVerl2";
            this.lblVerl2.Size = new Size(37, 21);
            this.lblVerl2.TabIndex = 26;
            this.lblVerl2.Tag = "txt0147";
            this.lblVerl2.Text = "mal";
            this.lblVerl2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtAnzHZProVerlaengerung
            // 
            this.txtAnzHZProVerlaengerung.BackColor = Color.White;
            this.txtAnzHZProVerlaengerung.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtAnzHZProVerlaengerung.Location = new Point(176, 17);
            this.txtAnzHZProVerlaengerung.MaxLength = 2;
            this.txtAnzHZProVerlaengerung.Name = "txtAnzHZProVerlaengerung";
            this.txtAnzHZProVerlaengerung.Size = new Size(24, 21);
            this.txtAnzHZProVerlaengerung.TabIndex = 4;
            // 
            // lblVerl1
            // 
            this.lblVerl1.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblVerl1.Location = new Point(41, 17);
            this.lblVerl1.Name = "lblVerl1";
            this.lblVerl1.Size = new Size(123, 21);
            this.lblVerl1.TabIndex = 25;
            this.lblVerl1.Tag = "txt0149";
            this.lblVerl1.Text = "Verlängerungen";
            this.lblVerl1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // grpSpiel
            // 
            this.grpSpiel.Controls.Add(this.lblSpielBeendet);
            this.grpSpiel.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.grpSpiel.Location = new Point(30, 49);
            this.grpSpiel.Name = "grpSpiel";
            this.grpSpiel.Size = new Size(435, 46);
            this.grpSpiel.TabIndex = 11;
            this.grpSpiel.TabStop = false;
            this.grpSpiel.Tag = "txt0151";
            this.grpSpiel.Text = "Spiel beendet";
            // 
            // lblSpielBeendet
            // 
            this.lblSpielBeendet.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSpielBeendet.Location = new Point(6, 17);
            this.lblSpielBeendet.Name = "lblSpielBeendet";
            this.lblSpielBeendet.Size = new Size(420, 21);
            this.lblSpielBeendet.TabIndex = 3;
            this.lblSpielBeendet.Tag = "txt0150";
            this.lblSpielBeendet.Text = "Das Spiel wird durch ein 7m-Werfen entschieden";
            this.lblSpielBeendet.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // radSpiel
            // 
            this.radSpiel.AutoSize = true;
            this.radSpiel.Checked = true;
            this.radSpiel.Location = new Point(6, 49);
            this.radSpiel.Name = "radSpiel";
            this.radSpiel.Size = new Size(14, 13);
            this.radSpiel.TabIndex = 0;
            this.radSpiel.TabStop = true;
            this.radSpiel.UseVisualStyleBackColor = true;
            // 
            // radVerlaengerung
            // 
            this.radVerlaengerung.AutoSize = true;
            this.radVerlaengerung.Location = new Point(6, 101);
            this.radVerlaengerung.Name = "radVerlaengerung";
            this.radVerlaengerung.Size = new Size(14, 13);
            this.radVerlaengerung.TabIndex = 1;
            this.radVerlaengerung.UseVisualStyleBackColor = true;
            this.radVerlaengerung.CheckedChanged += new EventHandler(this.radVerlaengerung_CheckedChanged);
            // 
            // rad7m
            // 
            this.rad7m.AutoSize = true;
            this.rad7m.Location = new Point(6, 153);
            this.rad7m.Name = "rad7m";
            this.rad7m.Size = new Size(14, 13);
            this.rad7m.TabIndex = 2;
            this.rad7m.UseVisualStyleBackColor = true;
            // 
            // frmFinishWizard
            // 
            this.AutoScaleDimensions = new SizeF(7F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(468, 234);
            this.Controls.Add(this.rad7m);
            this.Controls.Add(this.radVerlaengerung);
            this.Controls.Add(this.radSpiel);
            this.Controls.Add(this.grpSpiel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grp7m);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.grpVerlaengerung);
            this.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmFinishWizard";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "frmFinishWizard";
            this.grp7m.ResumeLayout(false);
            this.grpVerlaengerung.ResumeLayout(false);
            this.grpVerlaengerung.PerformLayout();
            ((ISupportInitialize)(this.numAnzVerlaengerung)).EndInit();
            this.grpSpiel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Each control field is created and laid out in InitializeComponent.
        /// </summary>
        private Label lblTitle;
        private Button btnSave;
        private Button btnCancel;
        private Label lbl7m;
        private GroupBox grp7m;
        private GroupBox grpVerlaengerung;
        private GroupBox grpSpiel;
        private Label lblSpielBeendet;
        private TextBox txtAnzMinProHZProVerlaengerung;
        private Label lblVerl3;
        private Label lblVerl2;
        private TextBox txtAnzHZProVerlaengerung;
        private Label lblVerl1;
        private NumericUpDown numAnzVerlaengerung;
        private RadioButton radSpiel;
        private RadioButton radVerlaengerung;
        private RadioButton rad7m;
    }
}
