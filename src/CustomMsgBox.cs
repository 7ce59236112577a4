using System.Windows.Forms;

namespace BrineRa.Utilities.HyperClickII
{
    /// <summary>
    /// The questions HyperClick asks, such as before deleting or discarding changes. Returns the
    /// button pressed.
    /// </summary>
    internal static class CustomMsgBox
    {
        internal static DialogResult Show(string text, string title, MessageBoxButtons buttons)
        {
            return MessageBox.Show(text, title, buttons, MessageBoxIcon.Question);
        }

        internal static DialogResult Show(IWin32Window owner, string text, string title, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, text, title, buttons, MessageBoxIcon.Question);
        }
    }
}
