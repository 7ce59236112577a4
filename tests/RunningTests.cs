/*
 * Runs the hook against StubInputOutput, which takes input events as text and records in Printed
 * what HyperClick sends and beeps. The tests check that window visibility switches the hook, that
 * a group trigger toggles the active group with beeps, that a held mouse shortcut repeats at its
 * rate, and that only the active group's shortcuts fire, with their modifiers. Results arrive
 * asynchronously, so they are awaited with Helpers.WaitFor and short sleeps.
 */
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII;
using BrineRa.Utilities.HyperClickII.Properties;
using Xunit;

namespace HyperClickII.Tests
{
    public class RunningTests
    {
        [Fact]
        public void HidingToTheTrayTurnsTheHookOnAndShowingTurnsItOff()
        {
            Helpers.LoadDefaultSets();
            Globals.CurrentIcon = Resources.HyperIcon;
            using (StubInputOutput stub = new StubInputOutput())
            using (MainDlg main = new MainDlg())
            {
                Program.frmMain = main;
                main.Show();
                // Showing the window goes through SetVisibleCore, which unhooks, so State reads
                // Disabled until it is hidden.
                Assert.Equal(EHyperState.Disabled, Hooks.State);
                main.Hide();
                Assert.Equal(EHyperState.Enabled, Hooks.State);

                stub.Send("mousedown middle", "mouseup middle");
                // Waits for both the state and the tray icon to catch up with Globals.CurrentIcon.
                Helpers.WaitFor(() => Hooks.State == EHyperState.SetActivated && main.SystrayItem.Icon == Globals.CurrentIcon);
                Assert.Equal(EHyperState.SetActivated, Hooks.State);
                Assert.Same(Globals.CurrentIcon, main.SystrayItem.Icon);

                main.Show();
                Assert.Equal(EHyperState.Disabled, Hooks.State);
                Assert.Null(Hooks.ActiveSet);
                // The close box hides to the tray too.
                main.Close();
                // A user close is cancelled in FormClosing and turned into Hide, so the form
                // survives and the hook comes back on.
                Assert.False(main.IsDisposed);
                Assert.Equal(EHyperState.Enabled, Hooks.State);
                Program.frmMain = null;
            }
        }

        [Fact]
        public void GroupTriggerSwitchesTheGroupAndAHeldShortcutRepeatsAtItsRate()
        {
            Helpers.LoadDefaultSets();
            Settings.Default.BeepOn = true;
            using (StubInputOutput stub = new StubInputOutput())
            {
                Hooks.Hook();
                stub.Send("mousedown middle", "mouseup middle");
                Helpers.WaitFor(() => Hooks.ActiveSet != null);
                Assert.Same(Globals.HyperSets[0], Hooks.ActiveSet);
                Assert.Equal(EHyperState.SetActivated, Hooks.State);

                stub.Send("mousedown left");
                // Held for one second at 50 per second, about 50 presses are expected; 40 to 55
                // allows for timing slack.
                Thread.Sleep(1000);
                stub.Send("mouseup left");
                Thread.Sleep(300);
                int clicks = stub.Printed.Count(line => line == "sent mousedown left");
                Assert.InRange(clicks, 40, 55);
                // Every press sent must get its release, even the one under way when the button
                // was let go.
                Thread.Sleep(300);
                Assert.Equal(clicks, stub.Printed.Count(line => line == "sent mouseup left"));

                stub.Send("mousedown middle", "mouseup middle");
                Helpers.WaitFor(() => stub.Printed.Contains("beep 440 100"));
                Assert.Null(Hooks.ActiveSet);
                Assert.Equal(EHyperState.Enabled, Hooks.State);
                // The first tone comes when the group turns on, the second when it turns off.
                Assert.Equal(new[] {"beep 880 100", "beep 440 100"}, stub.Printed.Where(line => line.StartsWith("beep")));
            }
        }

        [Fact]
        public void OneGroupIsOnAtATimeAndFiresOnlyItsShortcutsWithTheirModifiers()
        {
            Settings.Default.BeepOn = false;
            // Alt+F9 turns this group on and Ctrl+F5 runs Shift+A, a 50 ms pause and X2, three
            // times, as the persistence test's description shows.
            HyperSet keys = Helpers.KeysGroup();
            HyperSet other = new HyperSet {HyperSetName = "Other", Trigger = Helpers.Key(Keys.F10)};
            other.ActionSets.Add(new ActionSet {ActionSetName = "Click", Trigger = Helpers.Key(Keys.F6), Steps = {Helpers.Mouse(MouseButtons.Right)}});
            Globals.HyperSets.Clear();
            Globals.HyperSets.Add(keys);
            Globals.HyperSets.Add(other);

            using (StubInputOutput stub = new StubInputOutput())
            {
                Hooks.Hook();
                stub.Send("keydown 117", "keyup 117");  // F6, while its group is off
                stub.Send("keydown 120", "keyup 120");  // F9 without Alt
                stub.Send("keydown 164", "keydown 120", "keyup 120", "keyup 164");  // Alt+F9
                Helpers.WaitFor(() => Hooks.ActiveSet == keys);
                stub.Send("keydown 116", "keyup 116");  // F5 without Ctrl
                // The repeated keydown of a held Ctrl+F5 must not start a second round of three
                // runs.
                stub.Send("keydown 162", "keydown 116", "keydown 116", "keyup 116", "keyup 162");  // Ctrl+F5, held
                // Eighteen lines are three runs of the six sends below; the extra sleep lets any
                // stray sends show before the exact comparison.
                Helpers.WaitFor(() => stub.Printed.Length >= 18);
                Thread.Sleep(300);
                string[] run = {"sent keydown 16", "sent keydown 65", "sent keyup 65", "sent keyup 16", "sent mousedown x2", "sent mouseup x2"};
                // Nothing from the earlier bare F6, F9 or F5 may appear, and the pause adds no
                // line of its own.
                Assert.Equal(run.Concat(run).Concat(run), stub.Printed);

                stub.Send("keydown 121", "keyup 121");  // F10
                Helpers.WaitFor(() => Hooks.ActiveSet == other);
                Assert.Same(other, Hooks.ActiveSet);
                stub.Send("keydown 117", "keyup 117");  // F6
                Helpers.WaitFor(() => stub.Printed.Length > 18);
                // F6 fires now because its group is active, where the same key did nothing at the
                // start.
                Assert.Equal(new[] {"sent mousedown right", "sent mouseup right"}, stub.Printed.Skip(18));
            }
        }
    }
}
