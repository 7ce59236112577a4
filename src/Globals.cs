using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// State shared by the whole program.
    /// </summary>
    internal static class Globals
    {
        /// <summary>
        /// The shortcut groups, filled by Program.LoadSets and stored by Program.SaveSets.
        /// </summary>
        internal static List<HyperSet> HyperSets = new List<HyperSet>();

        /// <summary>
        /// The icon of the hook's current state; the dialogs take it as their Icon.
        /// </summary>
        internal static Icon CurrentIcon;

        /// <summary>
        /// The modifier keys pressed alone. They are no key of their own, only the CTRL, ALT and
        /// SHIFT of the key pressed next, so the targets and the hook skip them.
        /// </summary>
        internal static List<Keys> ignoredKeys = new List<Keys>
        {
            Keys.ControlKey, Keys.LControlKey, Keys.RControlKey,
            Keys.Menu, Keys.LMenu, Keys.RMenu,
            Keys.ShiftKey, Keys.LShiftKey, Keys.RShiftKey,
        };
    }
}
