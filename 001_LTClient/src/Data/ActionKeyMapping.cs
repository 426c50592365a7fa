/*
 * Models one keyboard shortcut bound to a live-ticker action: a key code with its display text,
 * Shift and Control flags, and an optional combined key-data number. Constructors fill it from a
 * WinForms key event, from explicit values, or from nullable stored fields. GetKeyValue prefers
 * the combined number, and ToString builds a readable label.
 */
using System.Collections.Generic;

namespace LT.Client.Data
{
    internal class ActionKeyMapping
    {
        public int ActionId { get; set; }

        public string ActionLCID { get; set; }

        public string DisplayTag { get; set; }

        public int SectionGroup { get; set; }

        public int SectionSortIdx { get; set; }

        /// <summary>
        /// Returns key combination as numeric value as IN SYSLogins.lc_tblSysLoginsActionKeyboardMapping.KeyDataId
        /// </summary>
        public int? KeyDataId { get; set; }

        public bool Control { get; set; }

        public bool Shift { get; set; }

        public int KeyValue { get; set; }

        public string KeyText { get; set; }

        /// <summary>
        /// When KeyDataId is set, it wins over the bare key code, because it can also carry the
        /// modifier bits. For example, KeyDataId null and KeyValue 65 returns 65.
        /// </summary>
        public int GetKeyValue()
        {
            if (!KeyDataId.HasValue)
            {
                return KeyValue;
            }
            else
            {
                return KeyDataId.Value;
            }
        }

        /// <summary>
        /// Returns readable containing combination
        /// </summary>
        public override string ToString()
        {
            List<string> inclCombination = new List<string>();
            // Digit-row keys D0 to D9 are named like "D5", so the "D" is removed to show just "5".
            if (KeyValue >= (int)System.Windows.Forms.Keys.D0 && KeyValue <= (int)System.Windows.Forms.Keys.D9)
            {
                inclCombination.Add(KeyText.Replace("D", ""));
            }
            else
            {
                inclCombination.Add(KeyText);
            }
            if (Shift)
            {
                inclCombination.Insert(0, "Shift");
            }
            // Control is inserted at index 0 after Shift, so the order is always Control, Shift,
            // key. For example, Control+Shift+D5 gives "Control + Shift + 5".
            if (Control)
            {
                inclCombination.Insert(0, "Control");
            }
            return string.Join(" + ", inclCombination);
        }

        public ActionKeyMapping()
        { }

        public ActionKeyMapping(System.Windows.Forms.KeyEventArgs EventArgs)
        {
            // The key code alone: Mono's KeyValue also carries the modifier bits.
            KeyValue = (int)EventArgs.KeyCode;
            KeyText = EventArgs.KeyCode.ToString();
            // Without Control or Shift, KeyDataId keeps the event's KeyValue. With either one, it
            // is replaced below by KeyData, which combines the key code with the modifier flags.
            // Alt alone does not enter that branch.
            KeyDataId = EventArgs.KeyValue;
            if (EventArgs.Modifiers.HasFlag(System.Windows.Forms.Keys.Control) || EventArgs.Modifiers.HasFlag(System.Windows.Forms.Keys.Shift))
            {
                Shift = EventArgs.Modifiers.HasFlag(System.Windows.Forms.Keys.Shift);
                Control = EventArgs.Modifiers.HasFlag(System.Windows.Forms.Keys.Control);
                KeyDataId = (int)EventArgs.KeyData;
            }
        }

        public ActionKeyMapping(int KeyValue, string KeyDisplay)
        {
            this.KeyValue = KeyValue;
            this.KeyText = KeyDisplay;
        }

        public ActionKeyMapping(int KeyValue, string KeyDisplay, bool Shift, bool Control, int KeyDataId) : this(KeyValue, KeyDisplay)
        {
            this.Shift = Shift;
            this.Control = Control;
            this.KeyDataId = KeyDataId;
        }

        public ActionKeyMapping( int KeyValue, System.Windows.Forms.Keys KeyCode)
        {
            this.KeyValue = KeyValue;
            this.KeyText = KeyCode.ToString();
        }

        public ActionKeyMapping( int KeyValue, System.Windows.Forms.Keys KeyCode, bool Shift, bool Control, int KeyDataId) : this(KeyValue, KeyCode)
        {
            this.Shift = Shift;
            this.Control = Control;
            this.KeyDataId = KeyDataId;
        }

        public ActionKeyMapping(int? KeyValue, bool? Shift, bool? Control, int? KeyDataId)
        {
            // KeyText is set only when the number names a defined Keys member, and stays null
            // otherwise.
            if (KeyValue != null && System.Enum.IsDefined(typeof(System.Windows.Forms.Keys), KeyValue))
            {
                System.Windows.Forms.Keys code = (System.Windows.Forms.Keys)KeyValue;
                KeyText = code.ToString();
            }
            this.KeyValue = KeyValue ?? -1;
            this.Shift = Shift ?? false;
            this.Control = Control ?? false;
            // Here KeyValue is the nullable parameter, so a null KeyDataId falls back to it and
            // then to -1. For example, (65, null, null, null) gives KeyValue 65, KeyDataId 65 and
            // both flags false.
            this.KeyDataId = KeyDataId ?? KeyValue ?? -1;
        }

        public ActionKeyMapping(int? KeyValue, bool? Shift, bool? Control, int? KeyDataId, int ActionId, string ActionLCID) : this(KeyValue, Shift, Control, KeyDataId )
        {
            this.ActionId = ActionId;
            this.ActionLCID = ActionLCID;
        }


    }
}
