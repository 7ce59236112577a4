/*
 * Drives HyperSetListDlg without showing it, against groups loaded from the default setting: the
 * description for a selected group or shortcut, the scroll bar after the list is rebuilt, options
 * saved as soon as a box is ticked, and finding a selected shortcut again among freshly reloaded
 * objects. Controls are reached by name through Helpers.Find, private members through reflection.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII;
using BrineRa.Utilities.HyperClickII.Properties;
using Xunit;

namespace HyperClickII.Tests
{
    public class ConfigureTests
    {
        [Fact]
        public void DialogListsTheGroupsAndDescribesTheSelection()
        {
            Helpers.LoadDefaultSets();
            using (HyperSetListDlg dlg = new HyperSetListDlg())
            {
                // The first control in the list panel stands for the first group, so its HyperSet
                // shows which group the list was built from.
                HyperSetListPanel panel = (HyperSetListPanel)Helpers.Find<FlowLayoutPanel>(dlg, "pnlHyperSetList").Controls[0];
                Assert.Equal("Default Set", panel.HyperSet.HyperSetName);
                TextBox desc = Helpers.Find<TextBox>(dlg, "txtDesc");

                // A shortcut's description is prefixed with the condition that its group is
                // enabled.
                dlg.SetSelected(Globals.HyperSets[0].ActionSets[0]);
                Assert.StartsWith("(if the shortcut group \"Default Set\" is enabled)" + Environment.NewLine +
                    "HyperClick will press the Left Mouse button 50 times per second while the Left Mouse button is held down",
                    desc.Text);

                dlg.SetSelected(Globals.HyperSets[0]);
                Assert.StartsWith("Pressing the Middle Mouse button turns the shortcuts in the \"Default Set\" group on and off",
                    desc.Text);
            }
        }

        [Fact]
        public void ListDropsItsScrollRangeWhenTheLastGroupIsDeleted()
        {
            Helpers.LoadDefaultSets();
            // Nine clones make ten groups, enough for the list to need its scroll bar.
            for (int i = 0; i < 9; i++)
            {
                HyperSet group = Globals.HyperSets[0].Clone();
                group.HyperSetName = "Group " + i;
                Globals.HyperSets.Add(group);
            }
            using (HyperSetListDlg dlg = new HyperSetListDlg())
            {
                VScrollBar scroll = Helpers.Find<VScrollBar>(dlg, "HyperListScroll");
                Assert.True(scroll.Enabled);
                // As after Delete: the groups are gone and the list is built again.
                Globals.HyperSets.Clear();
                // SelectCurrent is private, so it is called by reflection, with no arguments, to
                // rebuild the list from the now empty Globals.HyperSets.
                typeof(HyperSetListDlg).GetMethod("SelectCurrent", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dlg, null);
                Assert.False(scroll.Enabled);
                Assert.Equal(0, scroll.Maximum);
            }
        }

        [Fact]
        public void OptionsAreSavedAtOnce()
        {
            Helpers.LoadDefaultSets();
            // Both options start false, so the asserts below pass only if the check boxes wrote
            // and saved them.
            Settings.Default.AutoMinimize = Settings.Default.NoReminder = false;
            using (HyperSetListDlg dlg = new HyperSetListDlg())
            using (ReminderDlg reminder = new ReminderDlg())
            {
                Helpers.Find<CheckBox>(dlg, "chkAutoMin").Checked = true;
                Helpers.Find<CheckBox>(reminder, "chkNoReminder").Checked = true;
            }
            // Reload drops unsaved values, and neither dialog was closed with OK, so only an
            // immediate save keeps the ticks.
            Settings.Default.Reload();
            Assert.True(Settings.Default.AutoMinimize);
            Assert.True(Settings.Default.NoReminder);
            // The options go back to false and are saved so later tests start from the same state.
            Settings.Default.AutoMinimize = Settings.Default.NoReminder = false;
            Settings.Default.Save();
        }

        [Fact]
        public void SelectionFindsTheSameShortcutAgainAfterTheGroupsAreReloaded()
        {
            Helpers.LoadDefaultSets();
            // A second group with a shortcut of the same name, told apart by its trigger.
            HyperSet second = Globals.HyperSets[0].Clone();
            second.HyperSetName = "Second";
            second.Trigger = Helpers.Key(Keys.F9);
            second.ActionSets[0].Trigger = Helpers.Mouse(MouseButtons.Right);
            Globals.HyperSets.Add(second);
            Program.SaveSets();
            // Cloned before the reload, so the dialog must find its match by content, not by
            // reference.
            ActionSet before = second.ActionSets[0].Clone();
            Program.LoadSets();

            using (HyperSetListDlg dlg = new HyperSetListDlg())
            {
                dlg.SetSelected(before);
                // The match lands on the second group's shortcut, not on the first group's
                // shortcut of the same name.
                Assert.Same(Globals.HyperSets[1], dlg.m_HyperSet);
                Assert.Same(Globals.HyperSets[1].ActionSets[0], dlg.m_ActionSet);

                // Once the rate differs, no loaded shortcut matches and the selection is cleared.
                before.repeatRate = 7;
                dlg.SetSelected(before);
                Assert.Null(dlg.m_HyperSet);
                // Matches returns false for null instead of throwing.
                Assert.False(Globals.HyperSets[0].Matches(null));
            }
        }
    }
}
