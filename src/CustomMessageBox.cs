using System.Windows.Forms;

namespace SANVoiceControllerServer
{
    // A modal message box over the owner window, or over none when it is null.
    static class CustomMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, IWin32Window owner)
        {
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
