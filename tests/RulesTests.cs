/*
 * Checks the validation helpers, which return an error message, or an empty string when a name or
 * trigger is allowed. A name or trigger clashes only with other groups, or with other shortcuts of
 * the same group; the item being edited may keep its own, and a shortcut may not reuse its group's
 * trigger.
 */
using System.Windows.Forms;
using BrineRa.Utilities.HyperClickII;
using Xunit;

namespace HyperClickII.Tests
{
    public class RulesTests
    {
        [Fact]
        public void NamesMustBeFilledAndUniqueWhereTheyLive()
        {
            Helpers.LoadDefaultSets();
            HyperSet group = Globals.HyperSets[0];
            Assert.Equal("The group needs a name", HyperSet.IsHyperSetNameValid(new HyperSet(), ""));
            Assert.Equal("There is already a group called \"Default Set\"", HyperSet.IsHyperSetNameValid(new HyperSet(), "Default Set"));
            // Passing the group itself as the one being edited lets it keep its own name.
            Assert.Equal("", HyperSet.IsHyperSetNameValid(group, "Default Set"));

            // A name of only a space is rejected like an empty one.
            Assert.Equal("The shortcut needs a name", group.IsChildNameValid(new ActionSet(), " "));
            Assert.Equal("This group already has a shortcut called \"Fast Click\"", group.IsChildNameValid(new ActionSet(), "Fast Click"));
            Assert.Equal("", group.IsChildNameValid(group.ActionSets[0], "Fast Click"));
            // A fresh group has no shortcuts, so the same name is free there.
            Assert.Equal("", new HyperSet().IsChildNameValid(new ActionSet(), "Fast Click"));
        }

        [Fact]
        public void TriggersMustNotClash()
        {
            Helpers.LoadDefaultSets();
            HyperSet group = Globals.HyperSets[0];
            Assert.Equal("The group \"Default Set\" already uses this trigger",
                HyperSet.IsHyperSetTriggerValid(new HyperSet(), Helpers.Mouse(MouseButtons.Middle)));
            Assert.Equal("", HyperSet.IsHyperSetTriggerValid(group, Helpers.Mouse(MouseButtons.Middle)));

            Assert.Equal("This trigger turns the \"Default Set\" group on and off",
                group.IsChildTriggerValid(new ActionSet(), Helpers.Mouse(MouseButtons.Middle)));
            Assert.Equal("The shortcut \"Fast Click\" already uses this trigger",
                group.IsChildTriggerValid(new ActionSet(), Helpers.Mouse(MouseButtons.Left)));
            Assert.Equal("", group.IsChildTriggerValid(group.ActionSets[0], Helpers.Mouse(MouseButtons.Left)));

            // The modifiers are part of a key trigger.
            group.Trigger = Helpers.Key(Keys.F5, true);
            Assert.Equal("", group.IsChildTriggerValid(new ActionSet(), Helpers.Key(Keys.F5)));
        }
    }
}
