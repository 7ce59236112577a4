/*
 * Holds the wizard's page logic: ValidateCurrent checks the current page and copies it into the
 * set being edited, SetStep switches pages, and the Next, Back and Cancel handlers drive them.
 * Captured response inputs are queued by SetResponse and turned into buttons by
 * ExtraButtonTimer_Tick under the shared lock. Closing asks for confirmation while edits are
 * unsaved.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BrineRa.Utilities.HyperClickII
{
    public partial class ModificationDlg : Form
    {
        /// <summary>
        /// Only action sets take response steps, and only a step whose ValueSet is true is queued.
        /// A fresh ActionStep then takes its place, so the queued instance is not reused.
        /// </summary>
        private void SetResponse()
        {
            lock (m_responseLock)
            {
                if (m_ActionSet != null)
                {
                    if (m_ResponseKey.ValueSet)
                    {
                        m_pendingSteps.Add(m_ResponseKey);
                        m_ResponseKey = new ActionStep();
                    }
                }
            }
        }

        private void ExtraButtonTimer_Tick(object sender, EventArgs e)
        {
            // The timer stays stopped while the queue drains and restarts afterwards.
            ExtraButtonTimer.Enabled = false;
            lock (m_responseLock)
            {
                ActionButton scrollTarget = null;
                // Suspending layout lets a batch of new buttons be placed in one pass. The last
                // one added is then scrolled into view.
                pnlResponseLayout.SuspendLayout();
                foreach (ActionStep step in m_pendingSteps)
                {
                    scrollTarget = AddAction(step);
                }
                pnlResponseLayout.ResumeLayout();
                m_pendingSteps.Clear();
                if (scrollTarget != null)
                {
                    pnlResponseLayout.ScrollControlIntoView(scrollTarget);
                }
            }
            ExtraButtonTimer.Enabled = true;
        }

        /// <summary>
        /// Resets all prompts to their base text and colour, which also removes any error text
        /// ValidateCurrent appended earlier. For hyper sets the actions prompt is left unchanged.
        /// </summary>
        private void SetPrompts()
        {
            txtNamePrompt.ForeColor =
                txtTriggerPrompt.ForeColor =
                txtActionsPrompt.ForeColor = SystemColors.WindowText;
            if (m_ActionSet != null)
            {
                txtNamePrompt.Text =
                    "What do you want to call this shortcut?";
                txtTriggerPrompt.Text =
                    "What are you going to press to \"trigger\" this shortcut?   (put your mouse over the target before you press it)";
                txtActionsPrompt.Text =
                    "What is HyperClick going to \"press\" when you press the trigger?   (you can also move stuff around with the mouse or arrow keys, and drag in pauses)";
                txtDescription.Text = m_ActionSet.Desc;
            }
            else
            {
                txtNamePrompt.Text =
                    "What do you want to call this shortcut group?";
                txtTriggerPrompt.Text =
                    "What are you going to press to enable or disable this shortcut group?   (put your mouse over the target before you press it)";
                txtDescription.Text = m_HyperSet.Desc;
            }
        }

        private void SetStep(int stepNumber)
        {
            // Pages 0–4 are name, trigger, actions, repeat type and repeat rate, and exactly one
            // is visible. Back is hidden on page 0, so the step count cannot drop below 0.
            cmdBack.Visible = (stepNumber > 0);
            pageName.Visible = (stepNumber == 0);
            pageTrigger.Visible = (stepNumber == 1);
            pageActions.Visible = (stepNumber == 2);
            pageRepeatType.Visible = (stepNumber == 3);
            pageRepeatRate.Visible = (stepNumber == 4);
            // A hyper set has only name and trigger pages, so Save appears on page 1; an action
            // set saves on page 4.
            if (stepNumber == 1 && m_ActionSet == null ||
                stepNumber == 4)
            {
                cmdNext.Text = "Save";
            }
            else
            {
                cmdNext.Text = "Next";
            }
            // Validates the page just shown, which also decides whether Next is visible.
            ValidateCurrent();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            if (IsDirty &&
                CustomMsgBox.Show(this, StringConstants.PROMPT_DiscardChanges,
                StringConstants.PROMPT_TITLE_DiscardChanges, MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            // Clearing IsDirty first stops FormClosing from asking a second time.
            IsDirty = false;
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdBack_Click(object sender, EventArgs e)
        {
            SetStep(m_currentStep = m_currentStep - 1);
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            // The button's text decides whether to advance or save.
            if (cmdNext.Text == "Next")
            {
                SetStep(m_currentStep = m_currentStep + 1);
            }
            else
            {
                // The field is set directly rather than through the property, so saving neither
                // reruns validation nor triggers the close prompt. The set objects were already
                // updated by ValidateCurrent, so only DialogResult tells a save from a cancel.
                m_bIsDirty = false;
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        /// <summary>
        /// Checks the current page and writes valid values into the set being edited, with an empty
        /// string meaning no error. On an error, it appends the message to the prompts in red and
        /// hides Next so the page cannot be left. Steps 2–4 occur only for action sets, because
        /// hyper sets save on page 1.
        /// </summary>
        private bool ValidateCurrent()
        {
            string error = string.Empty;

            switch (m_currentStep)
            {
                case 0:
                    if (m_ActionSet != null)
                    {
                        error = m_HyperSet.IsChildNameValid(m_ActionSet, txtName.Text);
                    }
                    else
                    {
                        error = HyperSet.IsHyperSetNameValid(m_HyperSet, txtName.Text);
                    }

                    if (error == string.Empty)
                    {
                        if (m_ActionSet != null)
                        {
                            m_ActionSet.ActionSetName = txtName.Text;
                        }
                        else
                        {
                            m_HyperSet.HyperSetName = txtName.Text;
                        }
                    }
                    break;
                case 1:
                    if (m_TriggerButton.GetAction().ValueSet == false)
                    {
                        if (m_ActionSet != null)
                        {
                            error = "The trigger for this shortcut needs to be set";
                        }
                        else
                        {
                            error = "The trigger for this group needs to be set";
                        }
                    }
                    else
                    {
                        if (m_ActionSet != null)
                        {
                            error = m_HyperSet.IsChildTriggerValid(m_ActionSet, m_TriggerButton.GetAction());
                        }
                        else
                        {
                            error = HyperSet.IsHyperSetTriggerValid(m_HyperSet, m_TriggerButton.GetAction());
                        }

                        if (error == string.Empty)
                        {
                            if (m_ActionSet != null)
                            {
                                m_ActionSet.Trigger = m_TriggerButton.GetAction();
                            }
                            else
                            {
                                m_HyperSet.Trigger = m_TriggerButton.GetAction();
                            }
                        }
                    }
                    break;
                case 2:
                    // A count of 1 means only the spacer is present. Steps are rebuilt even then.
                    if (pnlResponseLayout.Controls.Count == 1)
                    {
                        error = "No actions have been set for this shortcut";
                    }
                    m_ActionSet.Steps.Clear();
                    int i = 0;
                    // Order numbers follow the panel order and skip the spacer. For example,
                    // spacer, A, B gives A = 0 and B = 1.
                    foreach (Control ctl in pnlResponseLayout.Controls)
                    {
                        if (ctl.GetType() == typeof(ActionButton))
                        {
                            ActionStep step = (ctl as ActionButton).GetAction();
                            step.Order = i++;
                            m_ActionSet.Steps.Add(step);
                        }
                    }
                    break;
                case 3:
                    if (optSingle.Checked)
                    {
                        m_ActionSet.repeatType = RepeatType.SINGLE;
                        // Sets the wording of page 4 to match the chosen repeat type.
                        txtRepeatRatePrompt.Text = "How many times will this action repeat?";
                        lblRepeatRate.Text = "time" + ((udRepeatRate.Value > 1) ? "s" : "");
                    }
                    else
                    {
                        m_ActionSet.repeatType = RepeatType.RATE;
                        txtRepeatRatePrompt.Text = "How often will this action repeat?";
                        lblRepeatRate.Text = "time" + ((udRepeatRate.Value > 1) ? "s" : "") + " per second";
                    }
                    break;
                case 4:
                    // The designer limits the value to 1–50, so the cast to int keeps it whole.
                    m_ActionSet.repeatRate = (int)udRepeatRate.Value;
                    break;
            }
            // Resets the prompts first, so any error text below is added to a clean prompt.
            SetPrompts();

            if (error.Length == 0)
            {
                cmdNext.Visible = true;
                return true;
            }
            else
            {
                // The same error text is added to every prompt, whichever page is visible.
                error = Environment.NewLine + ">>>>> " + error;
                txtNamePrompt.Text += error;
                txtTriggerPrompt.Text += error;
                txtActionsPrompt.Text += error;
                txtNamePrompt.ForeColor =
                    txtTriggerPrompt.ForeColor =
                    txtActionsPrompt.ForeColor = Color.Red;
                cmdNext.Visible = false;
                return false;
            }
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke revalidates the name, and a valid name is written into the set at
            // once.
            IsDirty = true;
        }

        private void ModificationDlg_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (IsDirty)
            {
                // Choosing No keeps the dialog open. Choosing Yes clears the dirty flag and
                // reports Cancel.
                if (CustomMsgBox.Show(this, StringConstants.PROMPT_DiscardChanges, StringConstants.PROMPT_TITLE_DiscardChanges, MessageBoxButtons.YesNo)
                    == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else
                {
                    m_bIsDirty = false;
                    this.DialogResult = DialogResult.Cancel;
                }
            }
        }
    }
}
