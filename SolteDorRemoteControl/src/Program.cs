using System;
using System.Windows.Forms;

namespace SolteDorRemoteControl
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Under Mono a service call made on the UI thread with the WinForms context installed can wait
            // for its whole timeout.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            Application.Run(new App());
        }
    }
}
