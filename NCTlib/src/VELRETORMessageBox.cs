using System.Drawing;
using System.Windows.Forms;

namespace NCTlib
{
    /// <summary>The HMI's message box: a text with an OK button.</summary>
    public static class VELRETORMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text)
        {
            return MessageBox.Show(owner, text);
        }

        /// <summary>Shown for the window whose bounds are given.</summary>
        public static DialogResult Show(Rectangle bounds, string text)
        {
            return MessageBox.Show(text);
        }
    }
}
