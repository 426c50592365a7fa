using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LT.Controls.Form
{
    /// <summary>
    /// A ComboBox that draws ImageComboItem entries with the image from ImageList before their
    /// text. Without a DataSource, SelectedValue is the Tag of the selected item, and setting it
    /// selects the item with that Tag (or nothing, if there is none).
    /// </summary>
    public class ImageComboBox : ComboBox
    {
        private ImageList _ImageList;

        public ImageComboBox()
        {
            // Owner drawing is required for OnDrawItem to be called at all. The fixed mode gives
            // every item the same height, and the image size below is derived from that height.
            DrawMode = DrawMode.OwnerDrawFixed;
        }

        [Category("Appearance"), DefaultValue(null)]
        public ImageList ImageList
        {
            get { return _ImageList; }
            // Repaint so that the images and the text offset change as soon as the list is set or
            // cleared.
            set { _ImageList = value; Invalidate(); }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new object SelectedValue
        {
            get
            {
                if (DataSource != null)
                    return base.SelectedValue;
                ImageComboItem item = SelectedItem as ImageComboItem;
                return item != null ? item.Tag : null;
            }
            set
            {
                if (DataSource != null)
                {
                    base.SelectedValue = value;
                    return;
                }
                int index = -1;
                for (int i = 0; i < Items.Count; i++)
                {
                    ImageComboItem item = Items[i] as ImageComboItem;
                    // A value matches an item's Tag by Equals or by equal string forms, so "3"
                    // finds Tag 3. The first match wins. A null value, or no match, gives -1 and
                    // clears the selection.
                    if (item != null && item.Tag != null && value != null && (item.Tag.Equals(value) || item.Tag.ToString() == value.ToString()))
                    {
                        index = i;
                        break;
                    }
                }
                SelectedIndex = index;
            }
        }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                object entry = Items[e.Index];
                ImageComboItem item = entry as ImageComboItem;
                Rectangle bounds = e.Bounds;
                // For example, bounds 16 high give a 14x14 image at (Left+1, Top+1), and the text
                // then starts at Left+18.
                int imageSize = bounds.Height - 2;
                int textLeft = bounds.Left + 2;
                if (_ImageList != null)
                {
                    if (item != null && item.ImageIndex >= 0 && item.ImageIndex < _ImageList.Images.Count)
                        e.Graphics.DrawImage(_ImageList.Images[item.ImageIndex], new Rectangle(bounds.Left + 1, bounds.Top + 1, imageSize, imageSize));
                    // The text is moved right even for items without a valid image, so texts stay
                    // aligned whenever an ImageList is set.
                    textLeft += imageSize + 2;
                }
                bool selected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;
                Color color = selected ? SystemColors.HighlightText : (item != null ? item.ForeColor : ForeColor);
                Font font = (item != null && item.Font != null) ? item.Font : Font;
                // This keeps the width at zero or above when the offset passes the right edge.
                Rectangle textBounds = new Rectangle(textLeft, bounds.Top, Math.Max(0, bounds.Right - textLeft), bounds.Height);
                TextRenderer.DrawText(e.Graphics, GetItemText(entry), font, textBounds, color, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix);
            }
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }
}
