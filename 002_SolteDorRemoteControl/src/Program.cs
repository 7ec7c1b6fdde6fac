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
            Application.Run(new App());
        }
    }
}
