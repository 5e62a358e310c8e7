/*
 * Runs the registration window against eSellerClass, whose static PurchaseResult and SerialNumbers
 * decide whether a purchase is paid. Each test starts from a cleared settings folder and checks
 * whether a serial ended up in Trix.
 */
using System.Windows.Forms;
using ESELLERATECONTROL350Lib;
using Xunit;

namespace Solravel.Tests
{
    public class RegisterTests
    {
        public RegisterTests()
        {
            Windows.NewSettings();
        }

        [Fact]
        public void StartShowsRegisterAndEndsUnregisteredWhenItIsClosed()
        {
            string shown = null;
            // The step is queued first, since Main blocks in Application.Run until the Register
            // window closes.
            Windows.Steps(window => { shown = window.Name; Windows.Click(window, "btnClose"); });
            // Main is invoked by reflection so that the whole start-up path runs, including the
            // early return when still unregistered.
            typeof(Register).Assembly.EntryPoint.Invoke(null, null);
            Assert.Equal("Register", shown);
            // No form is left open, which shows Main returned without going on to AddUserForm.
            Assert.Empty(Application.OpenForms);
            Assert.False(Utilities.IsRegistered());
        }

        [Fact]
        public void BuyNowUnpaidKeepsWindowOpenAndStoresNoSerial()
        {
            using (Register register = new Register())
            {
                register.Show();
                // With the default PurchaseResult of 1 the purchase counts as unpaid.
                Windows.Click(register, "btnBuyNow");
                Assert.True(register.Visible);
                Assert.Equal("", new AppSettingsManager().Settings.Trix);
            }
        }

        [Fact]
        public void BuyNowPaidStoresTheFirstSerialThanksAndCloses()
        {
            // A zero result with two serials makes the purchase paid; the test expects the first
            // serial to be stored.
            eSellerClass.PurchaseResult = 0;
            eSellerClass.SerialNumbers = new[] { "first-bought", "second-bought" };
            try
            {
                string message = null;
                Register register = new Register();
                register.Show();
                // The message box opens inside the click, so its step is queued first and answers
                // the box while PerformClick is still running.
                Windows.Steps(box => message = Windows.Answer(box));
                Windows.Click(register, "btnBuyNow");
                Assert.Equal("Registration successful: Thank you for registering!", message);
                // Closing a shown, non-modal form disposes it, so IsDisposed shows the window
                // closed.
                Assert.True(register.IsDisposed);
                Assert.Equal("first-bought", Cryption.Decrypt(new AppSettingsManager().Settings.Trix));
            }
            finally
            {
                // Restores the statics so later tests get an unpaid purchase again.
                eSellerClass.PurchaseResult = 1;
                eSellerClass.SerialNumbers = new string[0];
            }
        }

        [Fact]
        public void EnterSerialRefusesWrongAndEmptySerialsAndStaysOpen()
        {
            string refused = null, refusedEmpty = null, stillOpen = null;
            using (Register register = new Register())
            {
                register.Show();
                // The first step acts on the EnterSerial dialog that the click below opens; after
                // each refusal that dialog is the newest form again once the box closes.
                Windows.Steps(
                    dialog => { Windows.Type(dialog, "tbSerialNumber", "not-a-serial"); Windows.Click(dialog, "btnEnterSerial"); },
                    box => refused = Windows.Answer(box),
                    dialog => { Windows.Type(dialog, "tbSerialNumber", ""); Windows.Click(dialog, "btnEnterSerial"); },
                    box => refusedEmpty = Windows.Answer(box),
                    dialog => { stillOpen = dialog.Name; dialog.Close(); });
                Windows.Click(register, "btnEnterSerial");
                Assert.Equal("Invalid serial number: The serial number is not valid.", refused);
                // An empty serial gets the same refusal as a wrong one.
                Assert.Equal(refused, refusedEmpty);
                Assert.Equal("EnterSerial", stillOpen);
                Assert.True(register.Visible);
                Assert.False(Utilities.IsRegistered());
            }
        }
    }
}
