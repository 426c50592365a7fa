using System.Drawing;

namespace LT.Controls.Form
{
    /// <summary>
    /// An entry of an ImageComboBox: its text in its own font and colour, the index of its image
    /// in the box's ImageList (-1: none) and a value in Tag.
    /// </summary>
    public class ImageComboItem
    {
        public ImageComboItem(string Text, Font Font, Color ForeColor) : this(Text, Font, ForeColor, -1, null)
        {
        }

        public ImageComboItem(string Text, Font Font, Color ForeColor, int ImageIndex, object Tag)
        {
            this.Text = Text;
            this.Font = Font;
            this.ForeColor = ForeColor;
            this.ImageIndex = ImageIndex;
            this.Tag = Tag;
        }

        public string Text { get; set; }

        public Font Font { get; set; }

        public Color ForeColor { get; set; }

        public int ImageIndex { get; set; }

        public object Tag { get; set; }

        public override string ToString()
        {
            return Text ?? "";
        }
    }
}
