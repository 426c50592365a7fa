/*
 * Shows a column of toggle buttons for recording live-ticker match actions, lays out only the
 * subset the selected game allows, and turns check and uncheck clicks into a running action code.
 * InitButtonList fills m_ButtonList, hides controls not in it, positions the rest and marks init
 * done; ReloadLanguage and the enable, reset and key methods all work on that list, so it must run
 * first. Each checked button adds its ButtonType number to m_iActionButtonSequence and each
 * unchecked one subtracts it. The click handler disables or re-enables the other buttons to match
 * before raising OnAction and OnActionButtonClicked. Key presses feed into the same buttons, and a
 * 500 ms timer makes the goalkeeper button blink.
 */
using LT.Library;
using LT.Library.Events;
using static LT.Library.Helper;
using LT.Client.Data;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace LT.Client.LiveTicker
{
    public partial class ucActionButtons : UserControl
    {
        /// <summary>
        /// Sum of the ButtonType numbers of the action buttons currently checked; checking adds the
        /// type, unchecking subtracts it, and ResetCheckStatus sets it back to 0.
        /// </summary>
        private int m_iActionButtonSequence;
        /// <summary>
        /// Buttons shown for the current game, in layout order; the value is true for cActionButton
        /// entries, which the enable, check and reset logic casts and touches, and false for the
        /// change-teams button.
        /// </summary>
        private Dictionary<ILTActionButton, bool> m_ButtonList;
        /// <summary>
        /// Set once InitButtonList has built the list; later calls return at once unless
        /// ForceRefresh is passed.
        /// </summary>
        private bool m_bInitDone;
        /// <summary>
        /// Read by the click handler: while false, unchecking a button disables the action buttons
        /// instead of re-enabling them.
        /// </summary>
        private bool m_bBaseEnabled = true;
        /// <summary>
        /// Colour alternated with ControlLight on the goalkeeper button while blinking is on.
        /// </summary>
        private Color m_BlinkingColor = ColorTranslator.FromHtml("#d81117");

        /// <summary>
        /// Raised with the new combined type number and true after a check, or with the removed
        /// type (or the current sum while disabled) and false after an uncheck; not raised when the
        /// penalty button itself is checked.
        /// </summary>
        [Category("Live-Ticker")]
        [Description("Will be fired when Button is clicked and Action is about to be taken")]
        public event ActionButtonsEventHanlder OnAction;
        /// <summary>
        /// Raised after each toggle with the updated sum boxed as sender and null arguments, except
        /// when an uncheck leaves only the penalty type counted.
        /// </summary>
        [Category("Live-Ticker")]
        public event System.EventHandler OnActionButtonClicked;
        /// <summary>
        /// Raised with null sender and arguments when the change-teams button is clicked or its key
        /// is pressed.
        /// </summary>
        [Category("Live-Ticker")]
        public event System.EventHandler OnChangeTeamsClicked;

        #region Constructors/Destructors

        /// <summary>
        /// Only builds the designer controls; m_ButtonList stays unset until InitButtonList runs.
        /// </summary>
        public ucActionButtons()
        {
            InitializeComponent();
        }

        #endregion Constructors/Destructors


        #region Allgemeine Properties
        public bool ChangeTeamsEnabled
        {
            get { return btnChangeTeams.Enabled; }
            set { btnChangeTeams.Enabled = value; }
        }
        #endregion

        #region Init Methodes
        /// <summary>
        /// Builds the visible button set from the selected game's settings and lays it out top to
        /// bottom. ForceRefresh rebuilds even after an earlier run; loadLanguages also reloads the
        /// texts.
        /// </summary>
        internal void InitButtonList(bool loadLanguages, bool ForceRefresh)
        {
            if (ForceRefresh) m_bInitDone = false;
            if (m_bInitDone) return;
            m_ButtonList = new Dictionary<ILTActionButton, bool>();
            // Buttons laid out two per row at half width; TopScorer and MTO join when they are
            // added, and the goalkeeper and change-teams buttons are appended after the branch.
            List<Control> Smallbuttons = new List<Control>() { btn2min, btn2min2, btnDmB, btnDoB };

            // Light setting yesTickerLTGeneratesPDF shows a reduced set, with a combined
            // penalty-goal button instead of the penalty sub-buttons.
            if (Program.ObjectModel.SelectedGame?.Spiel?.iLiveTickerLightSetting != (int)ELiveTickerLightSetting.yesTickerLTGeneratesPDF)
            {
                m_ButtonList.Add(btn7m, true);
                m_ButtonList.Add(btnFehler, true);
                m_ButtonList.Add(btnParade, true);
                m_ButtonList.Add(btnTor, true);
                m_ButtonList.Add(btnTF, true);
                m_ButtonList.Add(btnV, true);
                m_ButtonList.Add(btn2min, true);
                m_ButtonList.Add(btn2min2, true);
                m_ButtonList.Add(btnDoB, true);
                m_ButtonList.Add(btnDmB, true);
                // The top scorer and MTO buttons appear only when the game allows them; a missing
                // game counts as not allowed.
                if (Program.ObjectModel.SelectedGame?.IsTopScorerAllowed ?? false)
                {
                    m_ButtonList.Add(btnTopScorer, true);
                    Smallbuttons.Add(btnTopScorer);
                }
                if (Program.ObjectModel.SelectedGame?.IsMTOEnabled ?? false)
                {
                    m_ButtonList.Add(btnMTO, true);
                    Smallbuttons.Add(btnMTO);
                }
                m_ButtonList.Add(btnTorWart, true);
                // Added with false because it is not a cActionButton and must be skipped by the
                // casts that filter on the value.
                m_ButtonList.Add(btnChangeTeams, false);
            }
            else
            {
                m_ButtonList.Add(btnTor, true);
                m_ButtonList.Add(btnTor7m, true);
                m_ButtonList.Add(btnV, true);
                m_ButtonList.Add(btn2min, true);
                m_ButtonList.Add(btn2min2, true);
                m_ButtonList.Add(btnDoB, true);
                m_ButtonList.Add(btnDmB, true);
                m_ButtonList.Add(btnTorWart, true);
                m_ButtonList.Add(btnChangeTeams, false);
            }

            Smallbuttons.AddRange(new List<Control>() { btnTorWart, btnChangeTeams});
            // Controls not in the list are hidden, including ones dropped by a forced rebuild;
            // membership is tested by reference.
            foreach (object c in this.Controls)
                (c as Control).Visible = ((IEnumerable<object>)m_ButtonList.Keys).Contains(c);

            // Full-width buttons stack in one column; small ones go in pairs, the left at x and
            // its partner at x + width + 8. With the full set and both optional buttons, big
            // buttons land at y = 3, 51, 99, 147, 195, 243, pairs at 291, 339 and 387, and the
            // goalkeeper row at 435 + 12 = 447, with partners at x = 3 + 44 + 8 = 55.
            int x = 3;
            int y = 3;
            int iXMargin = 8;
            int iYMargin = 6;
            for (int i = 0; i < m_ButtonList.Count; i++)
            {
                Control con = (Control)m_ButtonList.Keys.ElementAt(i);
                if (!Smallbuttons.Contains(con))
                    con.Location = new Point(x, y);
                else
                {
                    // With an odd number of small buttons, one of TopScorer and MTO has no
                    // partner, so it gets a row of its own: MTO in the right column, TopScorer in
                    // the left.
                    if (!(Smallbuttons.Count % 2 == 0))
                    {
                        if (con == btnMTO || con == btnTopScorer)
                        {
                            if (con == btnMTO)
                            {
                                var xMTO = x + btnMTO.Width + iXMargin;
                                con.Location = new Point(xMTO, y);
                            }
                            if (con == btnTopScorer)
                                con.Location = new Point(x, y);

                            y = y + con.Height + iYMargin;
                            continue;
                        }
                    }
                    // Extra gap of 12 pixels above the goalkeeper row.
                    if (con == btnTorWart)
                        y = y + (2 * iYMargin);

                    con.Location = new Point(x, y);

                    // The partner is simply the next entry in the list, so the list order must
                    // keep paired small buttons adjacent.
                    if (m_ButtonList.Count > (i + 1))
                    {
                        // This is the x position of the right-hand partner. The
                        // partner is skipped by i++ so it is not placed again.
                        int partnerX = x + con.Width + iXMargin;
                        ((Control)m_ButtonList.Keys.ElementAt(i + 1)).Location = new Point(partnerX, y);
                        i++;
                    }
                }
                // Advance by the left button's height; a pair shares this row.
                y = y + con.Height + iYMargin;
            }
            m_bInitDone = true;
            if (loadLanguages) ReloadLanguage();
        }

        /// <summary>
        /// Refreshes captions and tooltips from the resource texts and picks the technical-fault
        /// image for the current language; builds the list first if needed.
        /// </summary>
        internal void ReloadLanguage()
        {
            if (!m_bInitDone) InitButtonList(false, false);
            loadlabeles();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ucActionButtons));
            // French and Italian use a separate image resource; any other language gets the
            // designer image back.
            if (ResManager.Instance.Language == Language.FR || ResManager.Instance.Language == Language.IT)
                this.btnTF.Image = global::LT.Client.Properties.Resources.btnTF_FR;
            else
                this.btnTF.Image = (System.Drawing.Image)(resources.GetObject("btnTF.Image"));
        }

        /// <summary>
        /// The Tag of each action button holds its text key; buttons that show text get the
        /// translated text, the others an empty caption, and buttons with ShowToolTip also get it
        /// as tooltip.
        /// </summary>
        private void loadlabeles()
        {
            foreach (Control ctrl in m_ButtonList.Keys)
            {
                if (ctrl is cActionButton)
                {
                    if ((ctrl as cActionButton).ShowButtonText)
                    {
                        // A failed lookup leaves the button's previous text unchanged.
                        try { ctrl.Text = ResManager.Instance.GetText(ctrl.Tag.ToString()); }
                        catch { }
                    }
                    else
                        ctrl.Text = "";
                    if ((ctrl as cActionButton).ShowToolTip)
                    {
                        try { this.TTip.SetToolTip(ctrl, ResManager.Instance.GetText(ctrl.Tag.ToString())); }
                        catch { }
                    }
                }
            }
        }
        #endregion

        #region Button Methodes

        internal int ActionButtonSequence
        {
            get { return m_iActionButtonSequence; }
        }

        /// <summary>
        /// Before the game has started the goalkeeper button is left as it is while the others get
        /// the value; afterwards every action button gets it. The goalkeeper and top-scorer buttons
        /// then end up enabled in every case.
        /// </summary>
        public void SetEnabled(bool value)
        {
            m_bBaseEnabled = value;
            foreach (cActionButton bCtrl in m_ButtonList.Where(y => y.Value == true).Select(y => y.Key).Cast<cActionButton>())
            {
                if (!Program.ObjectModel.SelectedGame.Started && bCtrl.ButtonType != ActionButtonTyp.Torwart)
                    bCtrl.Enabled = value;
                else if (Program.ObjectModel.SelectedGame.Started)
                    bCtrl.Enabled = value;

                if (bCtrl.ButtonType == ActionButtonTyp.Torwart || bCtrl.ButtonType == ActionButtonTyp.TopScorer)
                    bCtrl.Enabled = true;
            }
        }

        /// <summary>
        /// Hides Control.Enabled: it only stores the flag used by the click handler and changes no
        /// button; code holding this control as a Control still reaches the base property.
        /// </summary>
        public new bool Enabled
        {
            get { return m_bBaseEnabled; }
            set
            {
                m_bBaseEnabled = value;
            }
        }

        /// <summary>
        /// Unchecks every action button and clears the running sum, so the next click starts a
        /// fresh combination.
        /// </summary>
        internal void ResetCheckStatus()
        {
            foreach (cActionButton bCtrl in m_ButtonList.Where(y => y.Value == true).Select(y => y.Key).Cast<cActionButton>())
                bCtrl.SetChecked(false, false);
            m_iActionButtonSequence = 0;
        }

        /// <summary>
        /// true starts the 500 ms timer unless it already runs; false stops it and restores the
        /// normal colour, so the button does not stay red mid-blink.
        /// </summary>
        internal void SetTWButtonBlinking(bool OnOff)
        {
            if (OnOff)
            {
                if (timerTWButton.Enabled) return;
                timerTWButton.Enabled = true;
                timerTWButton.Start();
            }
            else
            {
                timerTWButton.Stop();
                timerTWButton.Enabled = false;
                btnTorWart.BackColor = SystemColors.ControlLight;
            }
        }
        #endregion

        #region EventHandler

        // Alle Komplexen Aktionen an der Oberfläche liefen hier zusammen
        private void cActionButton_OnAction(object sender, EventArgs e)
        {
            // Handles every action button toggle; the toggled button's ButtonType number is the
            // amount added to or removed from the running sum.
            cActionButton bCtrl = (cActionButton)sender;
            int iBType = (int)bCtrl.ButtonType;
            // Only cActionButton entries, so the change-teams button is never enabled or disabled
            // here.
            var cButtons = m_ButtonList.Where(y => y.Value == true).Select(y => y.Key).Cast<cActionButton>();

            // CheckState 0 is Unchecked.
            if ((int)bCtrl.CheckState == 0)
            {
                // Button wurde gelöscht
                if (m_bBaseEnabled)
                {
                    // Unchecking type Penalty also clears its sub-buttons. The sequence is set to 1
                    // here so that subtracting 1 below leaves 0.
                    if (iBType == (int)ActionButtonTyp.Penalty)
                    {
                        set7mSubButtonsUnChecked();
                        m_iActionButtonSequence = 1;
                    }

                    // If a lower type is removed while a higher one is still counted, only the
                    // group of types up to Technischer_Fehler is re-enabled.
                    if (iBType < m_iActionButtonSequence)
                        setButtonEnabled(cButtons.Where(x => (int)x.ButtonType <= (int)ActionButtonTyp.Technischer_Fehler), true);
                    else
                        setButtonEnabled(Program.ObjectModel.SelectedGame.IsMTOEnabled ? cButtons : cButtons.Where(y => y.ButtonType != ActionButtonTyp.MedicalTO), true);
                    if (OnAction != null) OnAction(iBType, false);
                }
                else
                {
                    // With the base flag off, an uncheck disables the action buttons (goalkeeper
                    // and top scorer stay on) and reports the sum before removal.
                    SetEnabled(false); 
                    if (OnAction != null) OnAction(m_iActionButtonSequence, false);
                }

                // Unchecking the penalty button sets the sum to 1 first, so this leaves 0 whatever
                // sub-button was still counted.
                m_iActionButtonSequence = m_iActionButtonSequence - iBType;
            }
            else
            {
                // Checking the penalty button disables only types above Technischer_Fehler, so its
                // sub-buttons stay usable.
                if (bCtrl.ButtonType == ActionButtonTyp.Penalty)
                    setButtonEnabled(cButtons.Where(x => (int)x.ButtonType > (int)ActionButtonTyp.Technischer_Fehler), false);
                else
                {
                    // Any other check locks all other action buttons, so a combination is the
                    // penalty plus at most one sub-button.
                    setButtonEnabled(cButtons.Where(x => (int)x.ButtonType != iBType), false);
                    if (iBType <= (int)ActionButtonTyp.Technischer_Fehler)
                    {
                        // When only the penalty is counted and a sub-button is chosen, the penalty
                        // button is re-enabled and painted in its checked colour so it can still
                        // be unchecked.
                        if (m_iActionButtonSequence == (int)ActionButtonTyp.Penalty)
                        {
                            setButtonEnabled(btn7m, true);
                            btn7m.BackColor = btn7m.CheckedBackcolor;
                        }
                    }
                    // Reports the sum including this button before the field is updated on the
                    // next line.
                    if (OnAction != null) OnAction((m_iActionButtonSequence + iBType), true);
                }
                m_iActionButtonSequence = m_iActionButtonSequence + iBType;
            }

            //Event Auslösen
            if (OnActionButtonClicked != null)
                if ((bCtrl.CheckState != 0) || (m_iActionButtonSequence != (int)ActionButtonTyp.Penalty))
                    OnActionButtonClicked(m_iActionButtonSequence, null);

            return;
        }

        /// <summary>
        /// Sets Enabled on each button except those of type None, which keep their state.
        /// </summary>
        private void setButtonEnabled(IEnumerable<cActionButton> bList, bool Enabled)
        {
            foreach (cActionButton b in bList)
                b.Enabled = (int)b.ButtonType != (int)ActionButtonTyp.None ? Enabled : b.Enabled;
        }

        private void setButtonEnabled(cActionButton button, bool Enabled)
        {
            button.Enabled = (int)button.ButtonType != (int)ActionButtonTyp.None ? Enabled : button.Enabled;
        }

        /// <summary>
        /// Called when the penalty button is unchecked, so no sub-button stays checked without it.
        /// </summary>
        private void set7mSubButtonsUnChecked()
        {
            btnFehler.SetChecked(false, false);
            btnParade.SetChecked(false, false);
            btnTor.SetChecked(false, false);
            btnTF.SetChecked(false, false);
        }

        private void btnChangeTeams_Click(object sender, EventArgs e)
        {
            if (OnChangeTeamsClicked != null)
                OnChangeTeamsClicked(null,null);
        }

        /// <summary>
        /// Each tick flips the goalkeeper colour between the blink red and ControlLight; while the
        /// button is checked the colour is left alone.
        /// </summary>
        private void timerTWButton_Tick(object sender, EventArgs e)
        {
            if (!btnTorWart.Checked)
            {
                if (btnTorWart.BackColor == m_BlinkingColor)
                    btnTorWart.BackColor = SystemColors.ControlLight;
                else
                    btnTorWart.BackColor = this.m_BlinkingColor;
            }
        }
        #endregion

        #region KeyToolTips
        /// <summary>
        /// Returns the first listed button whose type number equals the id, or null if none, such
        /// as TopScorer or MTO when they were not added.
        /// </summary>
        private ILTActionButton GetActionButtonByActionId(int ActionId)
        {
            return m_ButtonList.Keys.FirstOrDefault(y => (int)y.ActionButtonType == ActionId);
        }

        /// <summary>
        /// Clears tooltips on all listed buttons, then shows each configured key's text on the
        /// button it triggers; keys for unlisted actions are skipped. Uses the passed ToolTip, not
        /// TTip.
        /// </summary>
        internal void SetKeyMappingToolTips(ToolTip TTip, List<ActionKeyMapping> ConfiguredKeys)
        {
            m_ButtonList.Keys.ForEach(b => TTip.SetToolTip((Control)b, null));
            ConfiguredKeys?.ForEach(k => {
                ILTActionButton b = GetActionButtonByActionId(k.ActionId);
                if (b != null)
                    TTip.SetToolTip((Control)b, k.ToString());
            });
        }

        internal void ProcessActionKey(int ActionId)
        {
            // These ids are penalty combinations, unless a button has the id itself (the light
            // ticker's 7m goal). The sub-button has the id one lower, and a key press steps
            // through: check both, then check the sub-button, then uncheck the penalty.
            if(new[] { 9, 5, 3, 17 }.Contains(ActionId) && GetActionButtonByActionId(ActionId) == null)
            {
                cActionButton basicbtn = GetActionButtonByActionId((int)ActionButtonTyp.Penalty) as cActionButton;
                cActionButton subBtn = GetActionButtonByActionId(ActionId-1) as cActionButton;
                // Nothing happens unless both buttons exist and the penalty button is enabled and
                // visible; if the sub-button is checked without the penalty, the press changes
                // nothing.
                if(basicbtn!=null && subBtn!=null && basicbtn.Enabled && basicbtn.Visible)
                {
                    if (!basicbtn.Checked && !subBtn.Checked)
                    {
                        basicbtn.CheckState = CheckState.Checked;
                        subBtn.CheckState = CheckState.Checked;
                    }
                    else if (basicbtn.Checked && !subBtn.Checked)
                        subBtn.CheckState = CheckState.Checked;
                    else if (basicbtn.Checked && subBtn.Checked)
                        basicbtn.CheckState = CheckState.Unchecked;
                }
            }
            else
            {
                // Other ids toggle the matching button only when it is enabled and visible; the
                // change-teams button is clicked instead of toggled.
                ILTActionButton b = GetActionButtonByActionId(ActionId);
                if (b != null && ((Control)b).Enabled && ((Control)b).Visible)
                {
                    if (b is cActionButton)
                        ((cActionButton)b).CheckState = ((cActionButton)b).CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked;
                    else if (b is LTSimpleActionButton && b.ActionButtonType == ActionButtonTyp.ChangeTeams)
                        btnChangeTeams_Click(b, EventArgs.Empty);
                }
            }
        }
        #endregion
    }
}
