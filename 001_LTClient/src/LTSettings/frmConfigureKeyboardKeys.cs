using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LT.Client.Windows.Forms;
using LT.Client.Data;

namespace LT.Client.LTSettings
{
    public partial class frmConfigureKeyboardKeys
    {
        /// <summary>
        /// Builds one row per configurable action in pKeyboardMapping, grouped by SectionGroup
        /// under the group headers: the action name, the key field showing the key combination
        /// the logged-in user has given it, and a delete button shown only when there is one.
        /// </summary>
        private void loadStaticData()
        {
            loadActionKeyMappings();
            setInitialOnlineOffline(Program.IsOnline);

            _AssignmentLabels = new List<LTLabelAssignment>();
            _AssignmentTexts = new List<LTTextboxAssignment>();
            _AssignmentButtons = new List<LTButtonAssignment>();

            // Stored rows are read the way the live ticker reads them.
            List<ActionKeyMapping> configured = Program.ObjectModel.LoggedInUser.GetLCLoginActionKeyboardMappings()
                .Select(g => new ActionKeyMapping(g.KeyValue, g.Shift, g.Control, g.KeyDataId, g.ActionId, g.ActionLCID))
                .ToList();

            // Each row is 26 pixels high: the 21-pixel key field sits at top and the 23-pixel
            // button one pixel above it. A group with two actions that starts at 6 puts its header
            // at 6 and its rows at 28 and 54, and the next group starts at 86.
            pKeyboardMapping.SuspendLayout();
            pKeyboardMapping.Controls.Clear();

            const int rowHeight = 26;
            int top = 6;
            int tabIndex = 0;
            foreach (var group in _ActionTextTagList.GroupBy(y => y.SectionGroup).OrderBy(y => y.Key))
            {
                Label lblGroup = new Label();
                lblGroup.AutoSize = false;
                lblGroup.Font = new Font(this.Font, FontStyle.Bold);
                lblGroup.Location = new Point(6, top);
                lblGroup.Size = new Size(420, 18);
                lblGroup.TextAlign = ContentAlignment.MiddleLeft;
                // A group without a text still gets its 22-pixel header, which stays empty.
                lblGroup.Text = _GroupTexts.ContainsKey(group.Key) ? ResManager.Instance.GetText(_GroupTexts[group.Key]) : "";
                pKeyboardMapping.Controls.Add(lblGroup);
                top += 22;

                foreach (ActionKeyMapping action in group.OrderBy(y => y.SectionSortIdx))
                {
                    // Only the first stored combination for an action is shown. Null means no key
                    // is assigned.
                    ActionKeyMapping mapping = configured.FirstOrDefault(y => y.ActionId == action.ActionId);

                    LTLabelAssignment lbl = new LTLabelAssignment();
                    lbl.ActionId = action.ActionId;
                    lbl.AutoSize = false;
                    lbl.Location = new Point(16, top + 3);
                    lbl.Size = new Size(224, 18);
                    lbl.TextAlign = ContentAlignment.MiddleLeft;
                    lbl.Text = ResManager.Instance.GetText(action.DisplayTag);

                    LTTextboxAssignment txt = new LTTextboxAssignment();
                    txt.ActionId = action.ActionId;
                    txt.KeyMapping = mapping;
                    txt.Text = mapping != null ? mapping.ToString() : "";
                    txt.Location = new Point(244, top);
                    txt.Size = new Size(170, 21);
                    // With the standard shortcuts off, combinations such as Ctrl+C reach
                    // Txt_KeyDown instead of acting on the text.
                    txt.ShortcutsEnabled = false;
                    // The tab order follows the display order, and the delete buttons are skipped.
                    txt.TabIndex = tabIndex++;
                    txt.KeyDown += Txt_KeyDown;

                    LTButtonAssignment btn = new LTButtonAssignment();
                    btn.ActionId = action.ActionId;
                    btn.Text = "X";
                    btn.Location = new Point(418, top - 1);
                    btn.Size = new Size(24, 23);
                    btn.TabStop = false;
                    btn.Visible = mapping != null;
                    btn.Click += Btn_Click;

                    pKeyboardMapping.Controls.Add(lbl);
                    pKeyboardMapping.Controls.Add(txt);
                    pKeyboardMapping.Controls.Add(btn);
                    // The three lists stay index-aligned, so one index is one row.
                    _AssignmentLabels.Add(lbl);
                    _AssignmentTexts.Add(txt);
                    _AssignmentButtons.Add(btn);

                    top += rowHeight;
                }
                top += 6;
            }

            pKeyboardMapping.ResumeLayout(true);
        }
    }
}
