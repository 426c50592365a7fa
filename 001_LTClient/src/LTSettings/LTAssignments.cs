using System.Windows.Forms;
using LT.Client.Data;

namespace LT.Client.Windows.Forms
{
    /// <summary>
    /// The delete button of one row in the keyboard key set-up; ActionId names the action.
    /// </summary>
    public class LTButtonAssignment : Button
    {
        public int ActionId { get; set; }
    }

    /// <summary>
    /// The key field of one row in the keyboard key set-up: the action and the key combination
    /// given to it (null: none).
    /// </summary>
    public class LTTextboxAssignment : TextBox
    {
        public int ActionId { get; set; }

        internal ActionKeyMapping KeyMapping { get; set; }
    }

    /// <summary>
    /// The action name of one row in the keyboard key set-up.
    /// </summary>
    public class LTLabelAssignment : Label
    {
        public int ActionId { get; set; }
    }
}
