/*
 * A Windows Forms button that displays one ActionStep and lets the user edit it. The step is kept
 * in a private field and passed through Clone whenever it is set or read. Each property setter
 * writes straight into that step and calls SetText only when the value actually changes, so the
 * caption or mouse picture follows the step. When the step has no mouse button and a positive
 * pause, a wrench badge appears at the top right. Pressing that badge opens a PauseSlider dialog,
 * stores its value as the new pause and raises DataChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII.Properties;

namespace BrineRa.Utilities.HyperClickII
{
    class ActionButton : Button
    {
        /// <summary>
        /// These pictures are scaled when the type is initialized and are shared by every instance.
        /// The side-button pictures are 18 pixels wide, against 16 for the other three.
        /// </summary>
        static Image MouseLeft = Resources.MouseLeft.GetThumbnailImage(16, 20, null, System.IntPtr.Zero);
        static Image MouseMiddle = Resources.MouseMiddle.GetThumbnailImage(16, 20, null, System.IntPtr.Zero);
        static Image MouseRight = Resources.MouseRight.GetThumbnailImage(16, 20, null, System.IntPtr.Zero);
        static Image MouseX1 = Resources.MouseX1.GetThumbnailImage(18, 20, null, System.IntPtr.Zero);
        static Image MouseX2 = Resources.MouseX2.GetThumbnailImage(18, 20, null, System.IntPtr.Zero);
        /// <summary>
        /// This is the 8 by 8 wrench badge; its size feeds the hit test in ActionButton_MouseDown.
        /// </summary>
        static Image Wrench = Resources.Wrench.GetThumbnailImage(8, 8, null, System.IntPtr.Zero);

        /// <summary>
        /// Initialize assigns this field before any property is read, and every property below
        /// reads and writes it directly.
        /// </summary>
        private ActionStep m_Action;

        /// <summary>
        /// Occurs when the user has changed a setting on this button
        /// </summary>
        public event EventHandler DataChanged;

        /// <summary>
        /// Returns the underlying ActionStep for this ActionButton
        /// </summary>
        internal ActionStep GetAction()
        {
            // Returns the result of Clone, not the field itself. SetAction likewise stores a Clone
            // of its argument, and only SetAction and the properties refresh what the button
            // shows.
            return m_Action.Clone();
        }

        /// <summary>
        /// Sets the underlying ActionStep for this ActionButton
        /// </summary>
        internal void SetAction(ActionStep value)
        {
            m_Action = value.Clone();
            SetText();
        }

        #region Properties

        internal MouseButtons MOUSE
        {
            get 
            {
                return m_Action.MOUSE;
            }
            set
            {
                // The equality check skips redundant redraws; every property below follows the
                // same pattern.
                if (m_Action.MOUSE != value)
                {
                    m_Action.MOUSE = value;
                    SetText();
                }
            }
        }
        
        internal bool ALT
        {
            get 
            {
                return m_Action.ALT;
            }
            set
            {
                if (m_Action.ALT != value)
                {
                    m_Action.ALT = value;
                    SetText();
                }
            }
        }

        internal bool CTRL
        {
            get
            {
                return m_Action.CTRL;
            }
            set
            {
                if (m_Action.CTRL != value)
                {
                    m_Action.CTRL = value;
                    SetText();
                }
            }
        }

        internal bool SHIFT
        {
            get
            {
                return m_Action.SHIFT;
            }
            set
            {
                if (m_Action.SHIFT != value)
                {
                    m_Action.SHIFT = value;
                    SetText();
                }
            }
        }

        internal Keys KEY
        {
            get
            {
                return m_Action.KEY;
            }
            set
            {
                if (m_Action.KEY != value)
                {
                    m_Action.KEY = value;
                    SetText();
                }
            }
        }

        /// <summary>
        /// The Pause inserted after this ActionStep.  When 0, no pause is executed.
        /// </summary>
        internal int Pause 
        {
            get { return m_Action.Pause; }
            set 
            {
                if (m_Action.Pause != value)
                {
                    m_Action.Pause = value;
                    SetText();
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets the UI elements of this class to reflect the underlying ActionStep.
        /// </summary>
        private void SetText()
        {
            // A step with a single mouse button shows only the matching picture. A step with no
            // button, or any MouseButtons value not listed here (such as two buttons combined),
            // falls back to the text from Desc with no image.
            switch (m_Action.MOUSE)
            {
                case MouseButtons.None:
                    this.Text = m_Action.Desc();
                    this.Image = null;
                    break;
                case MouseButtons.Left:
                    this.Text = "";
                    this.Image = MouseLeft;
                    break;
                case MouseButtons.Middle:
                    this.Text = "";
                    this.Image = MouseMiddle;
                    break;
                case MouseButtons.Right:
                    this.Text = "";
                    this.Image = MouseRight;
                    break;
                case MouseButtons.XButton1:
                    this.Text = "";
                    this.Image = MouseX1;
                    break;
                case MouseButtons.XButton2:
                    this.Text = "";
                    this.Image = MouseX2;
                    break;
                default:
                    this.Text = m_Action.Desc();
                    this.Image = null;
                    break;
            }

            // Mouse pictures are centred. Otherwise a positive pause adds the wrench at the top
            // right beside the Desc text. With a pause of 0 the image stays null from the switch
            // above.
            if (MOUSE != MouseButtons.None)
            {
                this.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            }
            else if (this.Pause > 0)
            {
                this.ImageAlign = System.Drawing.ContentAlignment.TopRight;
                this.Image = Wrench;
            }
        }

        public ActionButton()
            : base()
        {
            Initialize(new ActionStep());
        }

        public ActionButton(ActionStep step)
            : base()
        {
            Initialize(step);
        }

        private void Initialize(ActionStep step)
        {
            // GrowAndShrink fits the button to its Desc text, while MinimumSize keeps an
            // image-only button at least 28 by 28.
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Black;
            this.ForeColor = System.Drawing.Color.White;
            this.Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            this.MinimumSize = new System.Drawing.Size(28, 28);

            m_Action = step.Clone();
            SetText();

            // The handler is attached here, so either constructor wires up the wrench click.
            this.MouseDown += new MouseEventHandler(ActionButton_MouseDown);
        }

        void ActionButton_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a button with no mouse button and Pause above zero shows the wrench, so only
            // then is there a badge to hit.
            if (MOUSE == MouseButtons.None && this.Pause > 0)
            {
                // The hit box covers the wrench plus a 5-pixel margin to its left and below,
                // anchored at the top right. For a client width of 40, left is 40 - 8 - 5 = 27,
                // right is 40 (exclusive) and bottom is 8 + 5 = 13 (inclusive). A press at (30, 5)
                // opens the slider; a press at (20, 5) does not.
                int imageLeft = this.ClientSize.Width - this.Image.Width - 5;
                int imageTop = 0;
                int imageRight = this.ClientSize.Width;
                int imageBottom = this.Image.Height + 5;
                
                if (e.X >= imageLeft &&
                    e.X < imageRight &&
                    e.Y >= imageTop &&
                    e.Y <= imageBottom)
                {
                    // The dialog is modal, so the lines after it run only once it closes. The
                    // pause is read from the slider however the dialog was closed, and DataChanged
                    // is raised even if the value comes back unchanged.
                    PauseSlider form = new PauseSlider();
                    form.slider.Value = this.Pause;
                    
                    form.ShowDialog();
                    this.Pause = form.slider.Value;
                    form.Dispose();
                    if (DataChanged != null)
                    {
                        DataChanged(this, new EventArgs());
                    }
                }
            }
        }
    }
}
