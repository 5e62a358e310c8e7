/*
 * Handles the registration form's buttons: buying a licence through the purchase control, entering
 * a serial in a modal dialog, opening the product web site, or closing. The buy and serial paths
 * close the form only after registration succeeds.
 */
using System;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Diagnostics;

namespace Solravel {
public partial class Register : System.Windows.Forms.Form {

#region " Events Behavior "

    private void btnBuyNow_Click(object sender, System.EventArgs e) 
       {
             var obj = new ESELLERATECONTROL350Lib.eSellerClass() ;
  
             var linkingCode = "YOUR_PUBLISHER_ID";
             var eSellerID = "YOUR_ESELLER_ID" ;
             string pswd = null;
             var productHomePage = "http://www.solravel.com" ;
             var result = obj.Purchase(linkingCode, eSellerID, pswd, productHomePage, "Purchase Computer Usage Timer", "Thank You", 0, null, null, null, null, null) ;
             // Zero is the only result treated as a completed purchase; any other value leaves the
             // form open with no message.
             if (result == 0) 
             {
                    var serialID = obj.GetSerialNumberCount() ;
                    // The serial at index 1 goes to Utilities.Register before the confirmation is
                    // shown.
                    var serialNumber = obj.GetSerialNumber(1) ;
                    Utilities.Register(serialNumber);
                    MessageBox.Show(this, "Thank you for registering!", "Registration successful", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, System.Windows.Forms.MessageBoxDefaultButton.Button1) ;
                    Close();
             }
       }

    private void btnEnterSerial_Click(object sender, System.EventArgs e)
        {
            var f = new EnterSerial();
            f.ShowDialog();
            // ShowDialog blocks until EnterSerial closes, so this check sees whatever that dialog
            // stored; if still unregistered, this form stays open.
            if (Utilities.IsRegistered()) {
                   Close();
            }
        }

    private void rtbWelcome_LinkClicked(System.Object sender, System.Windows.Forms.LinkClickedEventArgs e) 
      {
             System.Diagnostics.Process.Start("http://www.solravel.com");
      }

    private void btnClose_Click(object sender, System.EventArgs e) 
       {
          Close();
       }

#endregion
}

}
