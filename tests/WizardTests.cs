/*
 * Drives the shortcut group wizard page by page through its Next button, checking each page's
 * prompt, when Next hides, and what Save writes back, with private handlers reached by reflection.
 * The last test checks where a step button takes a click.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII;
using Xunit;

namespace HyperClickII.Tests
{
    public class WizardTests
    {
        [Fact]
        public void NewGroupIsCheckedPageByPageAndSaved()
        {
            Helpers.LoadDefaultSets();
            HyperSet group = new HyperSet {HyperSetName = "New Shortcut Group"};
            using (ModificationDlg dlg = new ModificationDlg(null, group))
            {
                dlg.Show();
                // A fresh group has no trigger yet, so the description says the trigger is not set
                // and quotes the group name given above.
                Assert.Equal("Pressing the trigger (not set yet) turns the shortcuts in the \"New Shortcut Group\" group on and off",
                    Helpers.Find<TextBox>(dlg, "txtDescription").Text);
                TextBox name = Helpers.Find<TextBox>(dlg, "txtName");
                TextBox namePrompt = Helpers.Find<TextBox>(dlg, "txtNamePrompt");
                TextBox triggerPrompt = Helpers.Find<TextBox>(dlg, "txtTriggerPrompt");
                Button next = Helpers.Find<Button>(dlg, "cmdNext");

                name.Text = "Default Set";
                // A name already used by another loaded group is rejected, and Next stays hidden
                // until the name is changed.
                Assert.EndsWith(">>>>> There is already a group called \"Default Set\"", namePrompt.Text);
                Assert.False(next.Visible);
                name.Text = " ";
                Assert.EndsWith(">>>>> The group needs a name", namePrompt.Text);
                name.Text = "Mine";
                Assert.True(next.Visible);

                next.PerformClick();
                Assert.EndsWith(">>>>> The trigger for this group needs to be set", triggerPrompt.Text);
                Assert.False(next.Visible);
                dlg.m_TriggerButton.MOUSE = MouseButtons.Middle;
                // The test sets IsDirty after each trigger change before it reads the prompt, and
                // Middle is expected to clash with the trigger of the loaded Default Set group.
                dlg.IsDirty = true;
                Assert.EndsWith(">>>>> The group \"Default Set\" already uses this trigger", triggerPrompt.Text);
                dlg.m_TriggerButton.MOUSE = MouseButtons.Right;
                dlg.IsDirty = true;
                // With a free trigger the last page turns Next into Save, and clicking it closes
                // the dialog with OK and writes the name and trigger into the group.
                Assert.Equal("Save", next.Text);
                next.PerformClick();
                Assert.Equal(DialogResult.OK, dlg.DialogResult);
            }
            Assert.Equal("Mine", group.HyperSetName);
            Assert.Equal(MouseButtons.Right, group.Trigger.MOUSE);
        }

        [Fact]
        public void ShortcutTakesCapturedStepsAndItsRepeat()
        {
            Helpers.LoadDefaultSets();
            HyperSet group = Globals.HyperSets[0];
            ActionSet shortcut = group.ActionSets[0];
            using (ModificationDlg dlg = new ModificationDlg(shortcut, group))
            {
                dlg.Show();
                Button next = Helpers.Find<Button>(dlg, "cmdNext");
                // Two clicks pass the first pages to reach the page where steps are captured.
                next.PerformClick();
                next.PerformClick();
                // Ctrl+C pressed over the target comes after the steps already there.
                typeof(ModificationDlg).GetMethod("ResponseTarget_PreviewKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(dlg, new object[] {null, new PreviewKeyDownEventArgs(Keys.C | Keys.Control)});
                FlowLayoutPanel steps = Helpers.Find<FlowLayoutPanel>(dlg, "pnlResponseLayout");
                // The test waits for the new step instead of checking at once, and expects three
                // controls in the panel.
                Helpers.WaitFor(() => steps.Controls.Count == 3);
                next.PerformClick();
                Helpers.Find<RadioButton>(dlg, "optSingle").Checked = true;
                next.PerformClick();
                Helpers.Find<NumericUpDown>(dlg, "udRepeatRate").Value = 3;
                Assert.Equal("Save", next.Text);
                next.PerformClick();
            }
            // Two steps are saved, ordered 0 and 1, and the description names them in that order
            // along with the repeat count of 3.
            Assert.Equal(new[] {0, 1}, shortcut.Steps.Select(s => s.Order));
            Assert.Equal("HyperClick will press the Left Mouse button, then the Ctrl+C key 3 times when the Left Mouse button is pressed",
                shortcut.Desc);
        }

        [Fact]
        public void WrenchIsOnlyHitWhereItIsShown()
        {
            // A mouse glyph, here of two buttons at once, hides the wrench of a step with a pause.
            using (ActionButton button = new ActionButton(new ActionStep {MOUSE = MouseButtons.Left | MouseButtons.Right, Pause = 100}))
            {
                // OnMouseDown is protected, so reflection sends a left click just inside the
                // top-right corner, and Pause staying at 100 shows that no wrench was hit there.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(button, new object[] {new MouseEventArgs(MouseButtons.Left, 1, button.Width - 2, 2, 0)});
                Assert.Equal(100, button.Pause);
            }
        }
    }
}
