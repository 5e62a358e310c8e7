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
            new AddUserForm().ShowDialog();
        }
    }
}
