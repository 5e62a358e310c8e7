/*
 * Handles the serial-entry dialog: the button passes the typed text to Utilities.Register, then
 * asks Utilities.IsRegistered whether it took, closing the dialog only on success and otherwise
 * leaving it open behind an error box.
 */
using System;
using System.Windows.Forms;

namespace Solravel
{
    public partial class EnterSerial : Form
    {
        public EnterSerial()
        {
            InitializeComponent();
        }

        private void btnEnterSerial_Click(object sender, EventArgs e)
        {
            Utilities.Register(tbSerialNumber.Text);
            if (Utilities.IsRegistered())
            {
                MessageBox.Show(this, "Thank you for registering!", "Registration successful", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Close();
            }
            else
            {
                MessageBox.Show(this, "The serial number is not valid.", "Invalid serial number", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
