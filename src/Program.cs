using System;
using System.Windows.Forms;

namespace Solravel
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            if (!Utilities.IsRegistered())
            {
                Application.Run(new Register());
                if (!Utilities.IsRegistered())
                {
                    return;
                }
            }
            // Shown as a dialog: only then does its Cancel button close the borderless window.
            new AddUserForm().ShowDialog();
        }
    }
}
