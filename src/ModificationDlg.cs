/*
 * Implements a five-page wizard that edits either an action set or, when the action set passed in
 * is null, the hyper set itself, writing each validated value straight back into the objects it
 * was given. Keys and mouse buttons pressed over the trigger and response targets are recorded.
 * Recorded response steps become ActionButtons in pnlResponseLayout, after the spacer button at
 * child index 0, and the user reorders them with drag and drop or the arrow keys. Every edit sets
 * IsDirty, which reruns ValidateCurrent for the current page, so the set objects and their Steps
 * list follow the controls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrineRa.Utilities.HyperClickII
{
    public partial class ModificationDlg : Form
    {
        /// <summary>
        /// When null, the dialog edits m_HyperSet directly; otherwise m_HyperSet supplies the name
        /// and trigger checks for this action set through IsChildNameValid and IsChildTriggerValid.
        /// </summary>
        internal ActionSet m_ActionSet;
        internal HyperSet m_HyperSet;
        private bool m_bIsDirty;
        /// <summary>
        /// Index of the visible wizard page, 0 to 4, starting at 0; ValidateCurrent switches on it.
        /// </summary>
        private int m_currentStep;
        /// <summary>
        /// The button being dragged, or the newly added pause button during a pause drop; both drop
        /// handlers read it.
        /// </summary>
        private ActionButton m_SelectedButton;
        /// <summary>
        /// Holds the trigger being edited; page 1 validates its GetAction() result and copies it
        /// into the set.
        /// </summary>
        internal ActionButton m_TriggerButton = new ActionButton();
        /// <summary>
        /// Placed first in pnlResponseLayout when an action set is loaded, so real action buttons
        /// start at child index 1.
        /// </summary>
        internal Button m_SpacerButton = new Button();
        /// <summary>
        /// Shared by SetResponse and ExtraButtonTimer_Tick so that queueing and draining
        /// m_pendingSteps do not interleave.
        /// </summary>
        private object m_responseLock = new object();
        /// <summary>
        /// Collects one captured response; once queued it is replaced by a new instance, so later
        /// input never alters a step already queued.
        /// </summary>
        internal ActionStep m_ResponseKey = new ActionStep();
        /// <summary>
        /// Captured steps waiting for the next timer tick to turn them into buttons.
        /// </summary>
        private List<ActionStep> m_pendingSteps = new List<ActionStep>();

        public bool IsDirty
        {
            get { return m_bIsDirty; }
            // Setting true also runs ValidateCurrent, which copies the current page's controls
            // into the set, and then refreshes the description from the set. Cancel is shown only
            // while there are unsaved edits.
            set
            {
                m_bIsDirty = value;
                cmdCancel.Visible = m_bIsDirty;
                if (m_bIsDirty)
                {
                    ValidateCurrent();
                    if (m_ActionSet != null)
                    {
                        txtDescription.Text = m_ActionSet.Desc;
                    }
                    else
                    {
                        txtDescription.Text = m_HyperSet.Desc;
                    }
                }
            }
        }

        private ModificationDlg() { }

        public ModificationDlg(ActionSet actionSet, HyperSet hyperSet)
        {
            // Must run first: every control used below is created here.
            InitializeComponent();

            this.m_ActionSet = actionSet;
            this.m_HyperSet = hyperSet;

            // The spacer is sized and given a 6-pixel right margin like a step button, so it
            // leaves room before the first step.
            m_SpacerButton.Size = new System.Drawing.Size(28, 28);
            Padding button_padding = m_SpacerButton.Margin;
            button_padding.Right = 6;
            m_SpacerButton.Margin = button_padding;

            pnlTriggerLayout.Controls.Add(m_TriggerButton);

            SetPrompts();
            LoadFromSet();
            // Starts on page 0, because m_currentStep is still 0 at this point.
            SetStep(m_currentStep);
        }

        private void LoadFromSet()
        {
            // Clearing pnlResponseLayout and re-adding the spacer before the steps keeps the
            // spacer at child index 0.
            if (m_ActionSet != null)
            {
                txtName.Text = m_ActionSet.ActionSetName;
                udRepeatRate.Value = m_ActionSet.repeatRate;
                if (m_ActionSet.repeatType == RepeatType.SINGLE)
                {
                    optSingle.Checked = true;
                }
                else
                {
                    optPerSec.Checked = true;
                }

                pnlResponseLayout.Controls.Clear();
                pnlResponseLayout.Controls.Add(m_SpacerButton);
                foreach (ActionStep step in m_ActionSet.Steps)
                {
                    AddAction(step);
                }
                m_TriggerButton.SetAction(m_ActionSet.Trigger);
            }
            else
            {
                txtName.Text = m_HyperSet.HyperSetName;
                m_TriggerButton.SetAction(m_HyperSet.Trigger);
            }

            // Filling the controls above raises TextChanged, ValueChanged and ControlAdded, which
            // all set IsDirty; this resets it so that simply opening the dialog counts as
            // unchanged.
            IsDirty = false;
        }

        /// <summary>
        /// Wraps a step in a draggable button and appends it at the end of pnlResponseLayout, which
        /// raises ControlAdded and marks the dialog dirty. DataChanged is wired only for pause
        /// steps (Pause &gt; 0), so editing a pause revalidates and rebuilds Steps.
        /// </summary>
        private ActionButton AddAction(ActionStep step)
        {
            ActionButton btn = new ActionButton(step);
            btn.MouseDown += new MouseEventHandler(btn_MouseDown);
            btn.DragEnter += new DragEventHandler(btn_DragEnter);
            btn.PreviewKeyDown += new PreviewKeyDownEventHandler(btn_PreviewKeyDown);
            if (step.Pause > 0)
            {
                btn.DataChanged += new EventHandler(btn_DataChanged);
            }
            btn.MouseEnter += new EventHandler(btn_MouseEnter);
            btn.AllowDrop = true;

            pnlResponseLayout.Controls.Add(btn);

            return btn;
        }

        private void btn_MouseEnter(object sender, EventArgs e)
        {
            (sender as ActionButton).Focus();
        }
        private void btn_DragEnter(object sender, DragEventArgs e)
        {
            // Refuses drops onto a button, so a drop lands only on the panel surface, where
            // pnlResponseLayout_DragDrop works out the position.
            e.Effect = DragDropEffects.None;
        }
        private void btn_MouseDown(object sender, MouseEventArgs e)
        {
            m_SelectedButton = sender as ActionButton;
            // Records the dragged button before the drag starts. DoDragDrop does not return until
            // the drag ends.
            m_SelectedButton.DoDragDrop("ActionButton", DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link);
        }
        private delegate void SetFocusDelegate(ActionButton btn);
        /// <summary>
        /// Invoked via BeginInvoke, so it runs after the key handler returns; it scrolls the moved
        /// button into view and keeps focus on it.
        /// </summary>
        private void SetFocus(ActionButton btn)
        {
            pnlResponseLayout.ScrollControlIntoView(btn);
            btn.Focus();
        }

        private void btn_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            ActionButton btn = sender as ActionButton;
            // i is this button's child index and m is the last index; index 0 holds the spacer.
            int i = pnlResponseLayout.Controls.GetChildIndex(btn, false);
            int m = pnlResponseLayout.Controls.Count - 1;
            switch (e.KeyData)
            {
                case Keys.Delete:
                    pnlResponseLayout.Controls.Remove(btn);
                    IsDirty = true;
                    break;

                case Keys.Left:
                case Keys.Up:
                    // The i > 1 guard keeps a button from moving ahead of the spacer. For example,
                    // a button at index 1 stays at index 1.
                    if (i > 1)
                    {
                        pnlResponseLayout.Controls.SetChildIndex(btn, i - 1);
                    }
                    this.BeginInvoke(new SetFocusDelegate(SetFocus), btn);
                    IsDirty = true;
                    break;

                case Keys.Right:
                case Keys.Down:
                    if (i < m)
                    {
                        pnlResponseLayout.Controls.SetChildIndex(btn, i + 1);
                    }
                    this.BeginInvoke(new SetFocusDelegate(SetFocus), btn);
                    IsDirty = true;
                    break;
            }
        }

        /// <summary>
        /// Finds the button that visually precedes the drop point and moves m_SelectedButton to
        /// just after it. A pause drag creates its button first. For example, if the pointer lies
        /// past the last button, the drop goes to the end; if no button precedes the point, it goes
        /// to index 1, right after the spacer.
        /// </summary>
        private void pnlResponseLayout_DragDrop(object sender, DragEventArgs e)
        {
            Point pt = pnlResponseLayout.PointToClient(new Point(e.X, e.Y));
            int newLocation = 0;

            ActionButton target = pnlResponseLayout.Controls[pnlResponseLayout.Controls.Count - 1] as ActionButton;
            // A point below the last button, or below its top and to its right, counts as after
            // everything.
            if (target != null && (target.Bottom < pt.Y || (target.Top < pt.Y && target.Right < pt.X)))
            {
                newLocation = pnlResponseLayout.Controls.Count - 1;
            }
            else
            {
                target = null;
                // Scans in child order and keeps the last button that lies wholly above the point,
                // or on its row to its left, so target ends as the nearest preceding button.
                foreach (Control ctl in pnlResponseLayout.Controls)
                {
                    if (ctl.GetType() == typeof(ActionButton))
                    {
                        if (ctl.Bottom < pt.Y || (ctl.Top < pt.Y && ctl.Right < pt.X))
                        {
                            target = ctl as ActionButton;
                        }
                    }
                }
                if (target == null)
                {
                    newLocation = 1;
                }
                else
                {
                    newLocation = pnlResponseLayout.Controls.GetChildIndex(target, false);
                }
            }

            if (e.Data.GetData(typeof(string)) as string == "Pause")
            {
                // The user picks the pause length in a modal slider that starts at 250. AddAction
                // appends the new button at the end, so target's index plus one puts it right
                // after target.
                PauseSlider slider = new PauseSlider();
                slider.slider.Value = 250;
                slider.ShowDialog();
                ActionStep step = new ActionStep();
                step.Pause = slider.slider.Value;
                slider.Dispose();
                m_SelectedButton = AddAction(step);
                if (newLocation >= 0 && target != null)
                {
                    newLocation = newLocation + 1;
                }
            }
            else if (target != null)
            {
                int oldLocation = pnlResponseLayout.Controls.GetChildIndex(m_SelectedButton, false);
                int newLocation_prelim = pnlResponseLayout.Controls.GetChildIndex(target, false);
                // Moving a button that sits after target needs target's index + 1. Moving one that
                // sits before target needs target's own index, because removing it shifts target
                // down by one. For example, with buttons at indexes 1–4, moving 4 after 2 gives 3,
                // and moving 1 after 3 gives 3.
                newLocation = newLocation + (oldLocation > newLocation_prelim ? 1 : 0);
            }

            if (newLocation >= 0)
            {
                pnlResponseLayout.Controls.SetChildIndex(m_SelectedButton, newLocation);
                IsDirty = true;
            }
        }

        private void btn_DataChanged(object sender, EventArgs e)
        {
            ValidateCurrent();
        }

        private void pnlResponseLayout_DragEnter(object sender, DragEventArgs e)
        {
            // A pause drag owns no button yet, so the selection is cleared until DragDrop creates
            // one.
            if (e.Data.GetData(typeof(string)) as string == "Pause")
            {
                e.Effect = DragDropEffects.Copy;
                m_SelectedButton = null;
            }
            else if (e.Data.GetData(typeof(string)) as string == "ActionButton")
            {
                // Only the action buttons' own drags move; any other data is refused.
                e.Effect = DragDropEffects.Move;
            }
        }

        private void dropBtnDelete_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts any drag with Link, so dropping a dragged button on the delete button
            // removes it.
            e.Effect = DragDropEffects.Link;
        }

        private void dropBtnDelete_DragDrop(object sender, DragEventArgs e)
        {
            // Removing the button raises ControlRemoved, which marks the dialog dirty and rebuilds
            // Steps.
            pnlResponseLayout.Controls.Remove(m_SelectedButton);
        }

        private void dropBtnPause_MouseDown(object sender, MouseEventArgs e)
        {
            dropBtnPause.DoDragDrop("Pause", DragDropEffects.Copy);
        }

        private void TriggerTarget_MouseEnter(object sender, EventArgs e)
        {
            TriggerTarget.Focus();
        }

        private void TriggerTarget_KeyDown(object sender, KeyEventArgs e)
        {
            // Swallows the key so the target button does not act on keys being captured.
            e.Handled = true;
            e.SuppressKeyPress = true;

        }
        private void TriggerTarget_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Keys listed in Globals.ignoredKeys are skipped. Any other key replaces the whole
            // trigger with that key plus its modifier state and clears the mouse button.
            if (!Globals.ignoredKeys.Contains(e.KeyCode))
            {
                m_TriggerButton.KEY = e.KeyCode;
                m_TriggerButton.CTRL = e.Control;
                m_TriggerButton.ALT = e.Alt;
                m_TriggerButton.SHIFT = e.Shift;
                m_TriggerButton.MOUSE = MouseButtons.None;
                IsDirty = true;
            }
        }

        private void TriggerTarget_MouseDown(object sender, MouseEventArgs e)
        {
            TriggerTarget.Focus();
            // A mouse trigger clears the key, the modifiers and any pause, so only the pressed
            // button remains.
            m_TriggerButton.MOUSE = e.Button;
            m_TriggerButton.KEY = Keys.None;
            m_TriggerButton.CTRL = m_TriggerButton.ALT = m_TriggerButton.SHIFT = false;
            m_TriggerButton.Pause = 0;
            IsDirty = true;
        }

        private void TriggerTarget_MouseLeave(object sender, EventArgs e)
        {
            // Moving focus away when the pointer leaves stops keystrokes from being captured as
            // the trigger.
            pnlTrigger.Focus();
        }

        private void ResponseTarget_MouseEnter(object sender, EventArgs e)
        {
            ResponseTarget.Focus();
        }
        private void ResponseTarget_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Same key capture as the trigger, but the result is queued through SetResponse
            // instead of replacing anything.
            if (!Globals.ignoredKeys.Contains(e.KeyCode))
            {
                m_ResponseKey.KEY = e.KeyCode;
                m_ResponseKey.CTRL = e.Control;
                m_ResponseKey.ALT = e.Alt;
                m_ResponseKey.SHIFT = e.Shift;
                m_ResponseKey.MOUSE = MouseButtons.None;
                SetResponse();
            }
        }

        private void ResponseTarget_MouseLeave(object sender, EventArgs e)
        {
            pnlResponse.Focus();
        }

        private void ResponseTarget_KeyDown(object sender, KeyEventArgs e)
        {
            e.Handled = true;
            e.SuppressKeyPress = true;

        }

        private void ResponseTarget_MouseDown(object sender, MouseEventArgs e)
        {
            ResponseTarget.Focus();
            m_ResponseKey.KEY = Keys.None;
            m_ResponseKey.CTRL = m_ResponseKey.ALT = m_ResponseKey.SHIFT = false;
            m_ResponseKey.Pause = 0;
            // Records the mouse button after clearing key, modifiers and pause, then queues it as
            // a step.
            m_ResponseKey.MOUSE = e.Button;
            SetResponse();
        }

        private void pnlResponseLayout_ControlAdded(object sender, ControlEventArgs e)
        {
            // Adding or removing buttons goes through IsDirty, so on page 2 the Steps list is
            // rebuilt in panel order.
            IsDirty = true;
        }

        private void pnlResponseLayout_ControlRemoved(object sender, ControlEventArgs e)
        {
            IsDirty = true;
        }

        private void pnlResponse_Resize(object sender, EventArgs e)
        {
            // Keeps the layout panel 15 pixels narrower than pnlResponse's client width.
            pnlResponseLayout.Width = pnlResponse.ClientSize.Width - 15;
        }

        private void udRepeatRate_ValueChanged(object sender, EventArgs e)
        {
            // Uses the singular only for 1. For example, 1 gives "time", and 3 in rate mode gives
            // "times per second".
            if (optSingle.Checked)
            {
                lblRepeatRate.Text = "time" + ((udRepeatRate.Value > 1) ? "s" : "");
            }
            else
            {
                lblRepeatRate.Text = "time" + ((udRepeatRate.Value > 1) ? "s" : "") + " per second";
            }
            IsDirty = true;
        }

        private void optSingle_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }

        private void optPerSec_CheckedChanged(object sender, EventArgs e)
        {
            IsDirty = true;
        }
    }
}
