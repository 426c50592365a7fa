/*
 * Provides two action buttons for the live ticker: a plain button that carries an action type, and
 * a toggle-style check box that raises OnAction whenever its checked state changes. The toggle
 * records its normal background color the first time its checked or enabled state changes. After
 * that it shows CheckedBackcolor while checked, a dark or light system color while disabled, and
 * the recorded color otherwise. SetChecked changes the state without raising OnAction, using a
 * flag that the CheckedChanged handler reads and then resets.
 */
using LT.Client.Data;
using LT.Controls;
using LT.Library;
using LT.Library.Events;
using LT.Legacy;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LT.Client.LiveTicker
{
    /// <summary>
    /// Plain push button whose action type is stored only in the auto-property below.
    /// </summary>
    public class LTSimpleActionButton : Button, ILTActionButton
    {
        public ActionButtonTyp ActionButtonType { get; set; }
    }

    public class cActionButton : CheckBox, ILTActionButton
    {
        #region Lock

        /// <summary>
        /// A new instance is created on each SetChecked call.
        /// </summary>
        private object oLock;

        #endregion

        #region Private Decls

        /// <summary>
        /// Holds Color.Empty until the first checked change or Enabled assignment copies the
        /// current BackColor here. That copy is the color restored when the button is unchecked or
        /// re-enabled.
        /// </summary>
        private System.Drawing.Color m_cBackColor;
        /// <summary>
        /// When false, the next CheckedChanged skips OnAction. The handler sets it back to true
        /// afterwards, so one false value suppresses at most one event.
        /// </summary>
        private bool m_bFireEvent = true;
        private bool m_bShowToolTip = false;
        private bool m_bShowText = false;
        private Color m_cCheckedBackcolor = Color.LemonChiffon;
        private bool m_bUseDarkForDisabled = true;
        private System.ComponentModel.IContainer components;
        private ActionButtonTyp m_ActionButtonType;

        #endregion

        #region Public Decls

        /// <summary>
        /// Raised from the CheckedChanged handler with this button as sender, for unchecking as
        /// well as checking.
        /// </summary>
        [Category("Live-Ticker"),
        Description("Will be fired when Button is clicked and Action is about to be taken")]
        public event EventHandler OnAction;

        #endregion

        public cActionButton()
        {
            this.InitializeComponent();
        }

        #region Public Props

        /// <summary>
        /// Settable form of the type, for the designer; ActionButtonType below returns the same
        /// field without a setter.
        /// </summary>
        [Category("Live-Ticker")]
        [Description("Gets or sets the Type of the Action-Button")]
        public ActionButtonTyp ButtonType { get { return m_ActionButtonType; } set { m_ActionButtonType = value; } }

        public ActionButtonTyp ActionButtonType { get { return m_ActionButtonType; } }

        [Category("Live-Ticker")]
        public System.Drawing.Color CheckedBackcolor
        {
            get
            {
                return this.m_cCheckedBackcolor;
            }
            set
            {
                this.m_cCheckedBackcolor = value;
            }
        }

        [Category("Live-Ticker")]
        public bool UseDarkAsDisabledColor
        {
            get
            {
                return this.m_bUseDarkForDisabled;
            }
            set
            {
                this.m_bUseDarkForDisabled = value;
            }
        }

        [Category("Live-Ticker")]
        public bool ShowToolTip
        {
            get
            {
                return this.m_bShowToolTip;
            }
            set
            {
                this.m_bShowToolTip = value;
            }
        }

        [Category("Live-Ticker")]
        public bool ShowButtonText
        {
            get
            {
                return this.m_bShowText;
            }
            set
            {
                this.m_bShowText = value;
            }
        }

        #endregion

        public void SetChecked(bool Checked, bool FireEvent)
        {
            oLock = new object();
            lock (oLock)
            {
                this.m_bFireEvent = FireEvent;
                this.Checked = Checked;
                this.m_bFireEvent = true;
            }
        }

        /// <summary>
        /// Registers with the container so the container disposes this button along with itself.
        /// </summary>
        public cActionButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);

            this.InitializeComponent();
        }

        #region Class Events

        #region CheckBox Events

        /// <summary>
        /// Wired in InitializeComponent. It colors the button from CheckState and then raises
        /// OnAction unless SetChecked suppressed it.
        /// </summary>
        private void cActionButton_CheckedChanged(object sender, EventArgs e)
        {
            if (this.m_cBackColor == Color.Empty)
            {
                this.m_cBackColor = this.BackColor;
            }
            if (this.CheckState == CheckState.Checked)
            {
                this.BackColor = this.m_cCheckedBackcolor;
            }
            else
            {
                this.BackColor = this.m_cBackColor;
            }

            if (m_bFireEvent && this.OnAction != null)
            {
                this.OnAction(this, System.EventArgs.Empty);
            }
            // Re-arms the event so the next change made by the user raises OnAction again.
            m_bFireEvent = true;
        }

        #endregion CheckBox Events

        #endregion

        /// <summary>
        /// Hides the base property instead of overriding it. The color logic runs only when Enabled
        /// is set through a cActionButton-typed reference.
        /// </summary>
        public new bool Enabled
        {
            get
            {
                return base.Enabled;
            }
            set
            {
                if (this.m_cBackColor == Color.Empty)
                {
                    this.m_cBackColor = this.BackColor;
                }
                // A disabled button shows ControlDark or ControlLight, depending on
                // UseDarkAsDisabledColor, whether or not it is checked.
                if (!value)
                {
                    if (this.m_bUseDarkForDisabled)
                    {
                        this.BackColor = SystemColors.ControlDark;
                    }
                    else
                    {
                        this.BackColor = SystemColors.ControlLight;
                    }
                }
                else
                {
                    // On re-enable the checked color comes back if the button is still checked,
                    // otherwise the recorded normal color.
                    if (this.Checked)
                    {
                        this.BackColor = this.m_cCheckedBackcolor;
                    }
                    else
                    {
                        this.BackColor = this.m_cBackColor;
                    }
                }
                base.Enabled = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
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
            this.SuspendLayout();
            // 
            // cActionButton
            // 
            this.Appearance = System.Windows.Forms.Appearance.Button;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Size = new System.Drawing.Size(96, 42);
            this.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.UseVisualStyleBackColor = false;
            this.CheckedChanged += new System.EventHandler(this.cActionButton_CheckedChanged);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
