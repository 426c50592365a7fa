using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LT.Controls.Form
{
    /// <summary>
    /// A ComboBox whose list shows a header above each group of items. GroupMember names the
    /// property (column) of the items that holds the group; the items are expected in group order
    /// (the callers sort their DataView by the group first). The header is drawn in the upper half
    /// of a group's first item, so only items can be chosen.
    /// </summary>
    public class GroupedComboBox : ComboBox
    {
        private string _GroupMember = "";

        public GroupedComboBox()
        {
            DrawMode = DrawMode.OwnerDrawVariable;
        }

        [Category("Data"), DefaultValue("")]
        public string GroupMember
        {
            get { return _GroupMember; }
            set
            {
                _GroupMember = value ?? "";
                if (Items.Count > 0)
                    RefreshItems();
                Invalidate();
            }
        }

        private int plainItemHeight
        {
            get { return Math.Max(ItemHeight, Font.Height + 2); }
        }

        private string getGroup(int Index)
        {
            if (_GroupMember.Length == 0 || Index < 0 || Index >= Items.Count)
                return null;
            object group = FilterItemOnProperty(Items[Index], _GroupMember);
            return group == null || group == DBNull.Value ? "" : group.ToString();
        }

        /// <summary>
        /// True when the item opens a group: the first item, or a group other than the one before.
        /// </summary>
        private bool startsGroup(int Index)
        {
            if (_GroupMember.Length == 0 || Index < 0)
                return false;
            return Index == 0 || getGroup(Index) != getGroup(Index - 1);
        }

        protected override void OnMeasureItem(MeasureItemEventArgs e)
        {
            e.ItemHeight = startsGroup(e.Index) ? plainItemHeight * 2 : plainItemHeight;
            base.OnMeasureItem(e);
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            bool edit = (e.State & DrawItemState.ComboBoxEdit) == DrawItemState.ComboBoxEdit;
            if (e.Index < 0 || e.Index >= Items.Count)
            {
                e.DrawBackground();
                base.OnDrawItem(e);
                return;
            }

            int indent = 2;
            if (!edit && _GroupMember.Length > 0)
            {
                indent = 12;
                if (startsGroup(e.Index) && bounds.Height >= plainItemHeight * 2)
                {
                    Rectangle header = new Rectangle(bounds.Left, bounds.Top, bounds.Width, bounds.Height - plainItemHeight);
                    using (SolidBrush back = new SolidBrush(BackColor))
                        e.Graphics.FillRectangle(back, header);
                    using (Font bold = new Font(Font, FontStyle.Bold))
                        TextRenderer.DrawText(e.Graphics, getGroup(e.Index), bold, new Rectangle(header.Left + 2, header.Top, header.Width - 2, header.Height), SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.NoPrefix);
                    bounds = new Rectangle(bounds.Left, header.Bottom, bounds.Width, plainItemHeight);
                }
            }

            bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
            using (SolidBrush back = new SolidBrush(selected ? SystemColors.Highlight : BackColor))
                e.Graphics.FillRectangle(back, bounds);
            TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), Font, new Rectangle(bounds.Left + indent, bounds.Top, Math.Max(0, bounds.Width - indent), bounds.Height),
                selected ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            if ((e.State & DrawItemState.Focus) == DrawItemState.Focus)
                ControlPaint.DrawFocusRectangle(e.Graphics, bounds);
            base.OnDrawItem(e);
        }
    }
}
