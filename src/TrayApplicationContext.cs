using System.Drawing;
using System.Windows.Forms;

namespace SANVoiceControllerServer
{
    // Keeps the program running as a tray icon until Exit is picked from its menu.
    class TrayApplicationContext : ApplicationContext
    {
        internal readonly NotifyIcon trayIcon = new NotifyIcon { Icon = SystemIcons.Application, Text = Application.ProductName,
            ContextMenuStrip = new ContextMenuStrip(), Visible = true };

        public TrayApplicationContext()
        {
            trayIcon.ContextMenuStrip.Items.Add("Exit", null, (sender, args) => {
                trayIcon.Visible = false;
                ExitThread();
            });
        }
    }
}
