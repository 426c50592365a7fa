using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Windows.Forms;
using LT.Client.SyncClient;
using LT.Client;
using LT.Client.LTSettings;
using System.ServiceModel;
using System.Data;
using LT.Client.Data;

namespace LT.Client.LTSettings
{
    public partial class frmConfigureKeyboardKeys : Form
    {
        List<ActionKeyMapping> _ActionTextTagList;

        Dictionary<int, string> _GroupTexts = new Dictionary<int, string>()
        {
            { 0, "txt0440"  },
            { 1, "txt0441" },
            { 2, "txt0442" },
            { 3, "txt0443" },
            { 4, "txt0444" }
        };
        List<LTButtonAssignment> _AssignmentButtons = null;
        List<LTTextboxAssignment> _AssignmentTexts = null;
        List<LTLabelAssignment> _AssignmentLabels = null;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Panel pHeader;
        private System.Windows.Forms.PictureBox imgOnlineStatus;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblSectionDesc;
        private System.Windows.Forms.GroupBox grpSectionDesc;
        private System.Windows.Forms.GroupBox grpSaveButton;
        private System.Windows.Forms.Panel pKeyboardMapping;
        private System.Windows.Forms.Button btnSaveAndClose;

        public frmConfigureKeyboardKeys()
        {
            InitializeComponent();

            Program.OnWebSerivceConnectionChanged += Program_OnWebSerivceConnectionChanged;
            FormClosed += new FormClosedEventHandler(frmConfigureKeyboardKeys_FormClosed);

            loadLables();

            loadStaticData();
        }

        private void frmConfigureKeyboardKeys_FormClosed(object sender, FormClosedEventArgs e)
        {
            Program.OnWebSerivceConnectionChanged -= Program_OnWebSerivceConnectionChanged;
        }

        private void Program_OnWebSerivceConnectionChanged(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
        }

        private void setInitialOnlineOffline(bool Connected)
        {
            InvokeIsOnline(imgOnlineStatus, Connected);
        }

        public void InvokeIsOnline(Control InvokeControl, bool value)
        {
            if (InvokeControl.InvokeRequired)
            {
                Action<Control, bool> a = new Action<Control, bool>(InvokeIsOnline);
                InvokeControl.Invoke(a, new object[] { InvokeControl, value });
            }
            else
            {
                if (InvokeControl.GetType() == typeof(PictureBox))
                {
                    if (value == true)
                        ((PictureBox)InvokeControl).Image = Properties.Resources.web_ok;
                    else
                        ((PictureBox)InvokeControl).Image = Properties.Resources.web_offline;
                }
                InvokeControl.Enabled = value;
            }
        }

        private void loadLables()
        {
            lblSectionDesc.Text = ResManager.Instance.GetText(lblSectionDesc.Tag.ToString());
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            var obj = _AssignmentTexts.First(y => y.ActionId == ((LTButtonAssignment)sender).ActionId);
            obj.BackColor = Color.White;
            obj.Text = "";
            obj.KeyMapping = null;
            ((LTButtonAssignment)sender).Visible = false;
        }

        private void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;

            List<string> mStatus = new List<string>();

            var currentValue = ((LTTextboxAssignment)sender).Text;
            var newValue = "";

            ActionKeyMapping keyMapping = null;

            if (Keys.Control == (ModifierKeys & Keys.Control) || Keys.Shift == (ModifierKeys & Keys.Shift))
            {
                if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.LWin && e.KeyCode != Keys.RWin)
                {
                    keyMapping = new ActionKeyMapping(e);
                }
            }
            else
            {
                if (e.KeyCode != Keys.ControlKey && e.KeyCode != Keys.ShiftKey && e.KeyCode != Keys.LWin && e.KeyCode != Keys.RWin)
                {
                    keyMapping = new ActionKeyMapping(e);
                }
            }

            if (keyMapping != null)
            {
                newValue = keyMapping.ToString();
                ((LTTextboxAssignment)sender).KeyMapping = keyMapping;
            }

            ((LTTextboxAssignment)sender).Text = !string.IsNullOrEmpty(newValue) ? newValue : currentValue;

            var btnDel = _AssignmentButtons.First(y => y.ActionId == ((LTTextboxAssignment)sender).ActionId);
            if (((LTTextboxAssignment)sender).KeyMapping != null)
            {
                btnDel.Visible = true;
            }
            else
            {
                btnDel.Visible = false;
            }
        }

        private void loadActionKeyMappings()
        {
            _ActionTextTagList = new List<ActionKeyMapping>();
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 8000, ActionLCID = "clockStartStop", DisplayTag = "txt0445", SectionGroup = 0, SectionSortIdx = 0}); // CLOCK-START
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 8010, ActionLCID = "clockMUp", DisplayTag = "txt0446", SectionGroup = 0, SectionSortIdx = 1}); // CLOCK-M+/S+(Up)
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 8011, ActionLCID = "clockMDown", DisplayTag = "txt0447", SectionGroup = 0, SectionSortIdx = 2 }); // CLOCK-M-/S-(Down)
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 8020, ActionLCID = "clockSUp", DisplayTag = "txt0448", SectionGroup = 0, SectionSortIdx = 3 }); // CLOCK-S+(Up)
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 8021, ActionLCID = "clockSDown", DisplayTag = "txt0449", SectionGroup = 0, SectionSortIdx = 4 }); // CLOCK-S-(Down)

            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 8, ActionLCID = "bFeldTor", DisplayTag = "txt0099", SectionGroup = 1, SectionSortIdx = 0 }); // LTServiceActionType.bFeldToor
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 4, ActionLCID = "bFeldParade", DisplayTag = "txt0098", SectionGroup = 1, SectionSortIdx = 1 }); // LTServiceActionType.bFeldParade
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 2, ActionLCID = "bFeldFehler", DisplayTag = "txt0097", SectionGroup = 1, SectionSortIdx = 2 }); // LTServiceActionType.bFeldFehler

            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 1, ActionLCID = "b7m", DisplayTag = "txt0450", SectionGroup = 2, SectionSortIdx = 0 }); // LTServiceActionType.b7m
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 9, ActionLCID = "b7mTor", DisplayTag = "txt0451", SectionGroup = 2, SectionSortIdx = 1 }); // LTServiceActionType.b7mTor
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 5, ActionLCID = "b7mParade", DisplayTag = "txt0452", SectionGroup = 2, SectionSortIdx = 2 }); // LTServiceActionType.b7mParade
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 3, ActionLCID = "b7mFehler", DisplayTag = "txt0453", SectionGroup = 2, SectionSortIdx = 3 }); // LTServiceActionType.b7mFehler
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 17, ActionLCID = "bTF", DisplayTag = "txt0454", SectionGroup = 2, SectionSortIdx = 4 }); // LTServiceActionType.bTF

            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 32, ActionLCID = "bVerwarnung", DisplayTag = "txt0455", SectionGroup = 3, SectionSortIdx = 0 }); // LTServiceActionType.bVerwarnung
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 64, ActionLCID = "b2Min", DisplayTag = "txt0456", SectionGroup = 3, SectionSortIdx = 1 }); // LTServiceActionType.b2Min
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 1027, ActionLCID = "b2min2", DisplayTag = "txt0457", SectionGroup = 3, SectionSortIdx = 2 }); // LTServiceActionType.b2Min2
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 128, ActionLCID = "bDoB", DisplayTag = "txt0458", SectionGroup = 3, SectionSortIdx = 3 }); // LTServiceActionType.bDoB
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 1025, ActionLCID = "bDmB", DisplayTag = "txt0459", SectionGroup = 3, SectionSortIdx = 4 }); // LTServiceActionType.bDmB

            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 16, ActionLCID = "bTF", DisplayTag = "txt0460", SectionGroup = 4, SectionSortIdx = 0 }); // LTServiceActionType.bTF
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 512, ActionLCID = "bTorwart", DisplayTag = "txt0462", SectionGroup = 4, SectionSortIdx = 1 }); // LTServiceActionType.bTorwart
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 1026, ActionLCID = "bMTO", DisplayTag = "txt0461", SectionGroup = 4, SectionSortIdx = 2 }); // LTServiceActionType.bMTO
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 1024, ActionLCID = "bTS", DisplayTag = "txt0463", SectionGroup = 4, SectionSortIdx = 3 }); // LTServiceActionType.bTS

            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 8030, ActionLCID = "teamChange", DisplayTag = "txt0464", SectionGroup = 4, SectionSortIdx = 4 });
            _ActionTextTagList.Add(new ActionKeyMapping() { ActionId = 8040, ActionLCID = "keyboardMapping", DisplayTag = "txt0423", SectionGroup = 4, SectionSortIdx = 5 });
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfigureKeyboardKeys));
            this.pHeader = new System.Windows.Forms.Panel();
            this.imgOnlineStatus = new System.Windows.Forms.PictureBox();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblSectionDesc = new System.Windows.Forms.Label();
            this.grpSectionDesc = new System.Windows.Forms.GroupBox();
            this.grpSaveButton = new System.Windows.Forms.GroupBox();
            this.btnSaveAndClose = new System.Windows.Forms.Button();
            this.pKeyboardMapping = new System.Windows.Forms.Panel();
            this.pHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).BeginInit();
            this.grpSectionDesc.SuspendLayout();
            this.grpSaveButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // pHeader
            // 
            this.pHeader.Controls.Add(this.imgOnlineStatus);
            this.pHeader.Controls.Add(this.lblHeader);
            this.pHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pHeader.Location = new System.Drawing.Point(0, 0);
            this.pHeader.Name = "pHeader";
            this.pHeader.Size = new System.Drawing.Size(480, 30);
            this.pHeader.TabIndex = 5;
            // 
            // imgOnlineStatus
            // 
            this.imgOnlineStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.imgOnlineStatus.Image = global::LT.Client.Properties.Resources.web_offline;
            this.imgOnlineStatus.Location = new System.Drawing.Point(452, 3);
            this.imgOnlineStatus.Name = "imgOnlineStatus";
            this.imgOnlineStatus.Size = new System.Drawing.Size(24, 24);
            this.imgOnlineStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgOnlineStatus.TabIndex = 1;
            this.imgOnlineStatus.TabStop = false;
            // 
            // lblHeader
            // 
            this.lblHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader.Location = new System.Drawing.Point(3, 3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(377, 21);
            this.lblHeader.TabIndex = 0;
            this.lblHeader.Tag = "txt0423";
            this.lblHeader.Text = "Tastaturbefehle";
            this.lblHeader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSectionDesc
            // 
            this.lblSectionDesc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSectionDesc.Location = new System.Drawing.Point(3, 17);
            this.lblSectionDesc.Name = "lblSectionDesc";
            this.lblSectionDesc.Size = new System.Drawing.Size(474, 70);
            this.lblSectionDesc.TabIndex = 1;
            this.lblSectionDesc.Tag = "txt0439";
            this.lblSectionDesc.Text = "Grundsätzlich stehen dir alle Tasten zur Verfügung, ausser die Windows-Systemtast" +
    "e (Windows).\r\nDeine Tastaturbefehle werden auf dem Server gespeichert und stehe" +
    "n dir mit jedem Gerät zur Verfügung.";
            // 
            // grpSectionDesc
            // 
            this.grpSectionDesc.Controls.Add(this.lblSectionDesc);
            this.grpSectionDesc.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpSectionDesc.Location = new System.Drawing.Point(0, 30);
            this.grpSectionDesc.Name = "grpSectionDesc";
            this.grpSectionDesc.Size = new System.Drawing.Size(480, 90);
            this.grpSectionDesc.TabIndex = 6;
            this.grpSectionDesc.TabStop = false;
            // 
            // grpSaveButton
            // 
            this.grpSaveButton.Controls.Add(this.btnSaveAndClose);
            this.grpSaveButton.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpSaveButton.Location = new System.Drawing.Point(0, 416);
            this.grpSaveButton.Name = "grpSaveButton";
            this.grpSaveButton.Size = new System.Drawing.Size(480, 42);
            this.grpSaveButton.TabIndex = 10;
            this.grpSaveButton.TabStop = false;
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.Image = global::LT.Client.Properties.Resources.u_OfferStatus_16x16;
            this.btnSaveAndClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSaveAndClose.Location = new System.Drawing.Point(295, 14);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(182, 23);
            this.btnSaveAndClose.TabIndex = 90;
            this.btnSaveAndClose.Tag = "txt0170";
            this.btnSaveAndClose.Text = "Speichern und Schliessen";
            this.btnSaveAndClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // pKeyboardMapping
            // 
            this.pKeyboardMapping.AutoScroll = true;
            this.pKeyboardMapping.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pKeyboardMapping.Location = new System.Drawing.Point(0, 120);
            this.pKeyboardMapping.Name = "pKeyboardMapping";
            this.pKeyboardMapping.Size = new System.Drawing.Size(480, 296);
            this.pKeyboardMapping.TabIndex = 11;
            // 
            // frmConfigureKeyboardKeys
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(480, 458);
            this.Controls.Add(this.pKeyboardMapping);
            this.Controls.Add(this.grpSaveButton);
            this.Controls.Add(this.grpSectionDesc);
            this.Controls.Add(this.pHeader);
            this.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(496, 497);
            this.Name = "frmConfigureKeyboardKeys";
            this.Text = "Einstellungen - Tastaturbefehle";
            this.pHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgOnlineStatus)).EndInit();
            this.grpSectionDesc.ResumeLayout(false);
            this.grpSaveButton.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private void btnSaveAndClose_Click(object sender, EventArgs e)
        {
            pKeyboardMapping.SuspendLayout();

            string errorTextPattern = ResManager.Instance.GetText("txt0465");

            /* Prepare Keymapping */
            List<ActionKeyMapping> lObjs = new List<ActionKeyMapping>();
            var lGroupedObjs = _AssignmentTexts
                .Where(y => y.KeyMapping != null)
                .Select(y => new { ActionId = y.ActionId, KeyValue = y.KeyMapping.GetKeyValue(), KeyText = y.KeyMapping.KeyText, txt = y })
                .Where(y => y.KeyValue > 0)
                .GroupBy(y => y.KeyValue)
                .Select(y => new { Key = y.Key, objs = y.ToList(), count = y.Count() })
                .Where(y => y.count > 1)
                .ToList();

            _AssignmentTexts.ForEach(t => t.BackColor = System.Drawing.SystemColors.Window); // Clear reset previous grid status
            bool mValidationSuccess = lGroupedObjs.Count == 0;

            if (lGroupedObjs.Count() > 0)
            {
                List<string> lMsg = new List<string>();
                lGroupedObjs.ForEach(m =>
                {
                    var labelSectionName = _AssignmentLabels.First(y => m.objs.Last().ActionId == y.ActionId);
                    var labelSectionActionName = _AssignmentLabels.First(y => m.objs.First().ActionId == y.ActionId);
                    lMsg.Add(String.Format(errorTextPattern, m.objs.First().txt.Text, labelSectionName.Text, labelSectionActionName.Text));
                });

                lGroupedObjs.SelectMany(t => t.objs.Select(a => a.txt)).ForEach(t => t.BackColor = System.Drawing.Color.LemonChiffon);

                MessageBox.Show(this, String.Join(Environment.NewLine, lMsg), ResManager.Instance.GetText("txt0121"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (mValidationSuccess)
            {
                try
                {
                    Program.ObjectModel.SaveLoginsActionKeyMapping(GetSsyLoginActionKeyboardMapping(), true);
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(this, ex.GetMessageWithInnerException(), ResManager.Instance.GetText("txt0121"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                pKeyboardMapping.ResumeLayout(true);
            }
        }

        private List<SyncClient.lc_tblSysLoginsActionKeyboardMapping> GetSsyLoginActionKeyboardMapping()
        {
            List<SyncClient.lc_tblSysLoginsActionKeyboardMapping> mapReturn = new List<SyncClient.lc_tblSysLoginsActionKeyboardMapping>();
            DateTime defDate = DateTime.Now;

            _AssignmentTexts.Where(y => y.KeyMapping != null && y.KeyMapping.KeyValue > 0)
                .ForEach(m => {
                    var obj = _ActionTextTagList.First(y => y.ActionId == m.ActionId);

                    mapReturn.Add(new SyncClient.lc_tblSysLoginsActionKeyboardMapping()
                    {
                        ActionId = m.ActionId,
                        ActionLCID = obj.ActionLCID,
                        KeyDataId = m.KeyMapping.GetKeyValue(),
                        Control = m.KeyMapping.Control,
                        Shift = m.KeyMapping.Shift,
                        KeyValue = m.KeyMapping.KeyValue,
                        LoginId = Program.ObjectModel.LoggedInUser.LoginId,
                        LastSyncDateTime = defDate });
                });

            return mapReturn;
        }
    }
}
