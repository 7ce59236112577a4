/*
 * Checks the round trip between Settings.Default and Globals.HyperSets: the setting's default
 * value loads as one group with one shortcut and one step, and groups saved and reloaded from the
 * stored settings serialize the same and give the expected descriptions.
 */
using System.Linq;
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII;
using BrineRa.Utilities.HyperClickII.Properties;
using Xunit;

namespace HyperClickII.Tests
{
    public class PersistenceTests
    {
        [Fact]
        public void DefaultSettingLoadsAsDefaultSet()
        {
            Helpers.LoadDefaultSets();
            // Assert.Single fails unless exactly one group loaded, and returns it for the checks
            // below.
            HyperSet group = Assert.Single(Globals.HyperSets);
            Assert.Equal("Default Set", group.HyperSetName);
            Assert.Equal(MouseButtons.Middle, group.Trigger.MOUSE);
            ActionSet shortcut = Assert.Single(group.ActionSets);
            Assert.Equal("Fast Click", shortcut.ActionSetName);
            Assert.Equal(MouseButtons.Left, shortcut.Trigger.MOUSE);
            Assert.Equal(RepeatType.RATE, shortcut.repeatType);
            Assert.Equal(50, shortcut.repeatRate);
            ActionStep step = Assert.Single(shortcut.Steps);
            Assert.Equal(MouseButtons.Left, step.MOUSE);
            Assert.Equal(1, step.Order);
            // Written back in the setting's own shape.
            Assert.Equal(((string)Settings.Default.Properties["HyperSets"].DefaultValue).Replace("\r\n", "\n"),
                group.Serialize().Replace("\r\n", "\n"));
        }

        [Fact]
        public void SavedGroupsLoadBackTheSame()
        {
            Helpers.LoadDefaultSets();
            HyperSet group = Helpers.KeysGroup();
            Globals.HyperSets.Add(group);
            // Serialized before saving, so after the reload the groups are compared as text, not
            // as the same objects.
            string[] saved = Globals.HyperSets.Select(h => h.Serialize()).ToArray();
            Program.SaveSets();

            // Reload discards in-memory settings, so LoadSets reads only what SaveSets stored.
            Settings.Default.Reload();
            Program.LoadSets();
            Assert.Equal(saved, Globals.HyperSets.Select(h => h.Serialize()));
            Assert.Equal("Pressing the Alt+F9 key turns the shortcuts in the \"Keys\" group on and off",
                Globals.HyperSets[1].Desc);
            Assert.Equal("HyperClick will press the Shift+A key, then wait 50 ms, then the X2 Mouse button 3 times when the Ctrl+F5 key is pressed",
                Globals.HyperSets[1].ActionSets[0].Desc);
        }
    }
}
