/*
 * Drives AddUserForm through Windows.Steps, which acts on the open form from timers while
 * ShowDialog blocks, then checks what the settings file holds. The constructor clears the settings
 * folder, so each test starts with no users.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Solravel.Tests
{
    public class AddUserFormTests
    {
        public AddUserFormTests()
        {
            Windows.NewSettings();
        }

        [Fact]
        public void AddsAdministratorWithEncryptedPassword()
        {
            AddUserForm form = new AddUserForm();
            // The steps are queued before ShowDialog, which does not return until a step closes
            // the form.
            Windows.Steps(window => { Windows.Type(window, "tbUsername", "admin"); Windows.Type(window, "tbPassword", "secret-word"); Windows.Click(window, "btnOK"); });
            Assert.Equal(DialogResult.OK, form.ShowDialog());
            Assert.Equal("admin", form.LastUserAdded);
            Assert.True(new AppSettingsManager().Settings.ValidateUser("admin", "secret-word"));
            // The raw file must not contain the password as plain text, while ValidateUser still
            // accepts it.
            Assert.DoesNotContain("secret-word", File.ReadAllText(Path.Combine(Windows.SettingsFolder, "AppSettings.dat")));
        }

        [Fact]
        public void RefusesEmptyFieldsAndAnExistingNameThenCancels()
        {
            // An admin is saved first so that adding the same name later hits the existing-user
            // check.
            AppSettingsManager appSettingsManager = new AppSettingsManager();
            appSettingsManager.Settings.AddUser("admin", "first");
            appSettingsManager.Save();
            string empty = null, existing = null, stillOpen = null;
            AddUserForm form = new AddUserForm();
            // Steps alternate between the form and the message box that each refused OK opens; the
            // box is then the newest open form, so Answer reads and closes it before the next form
            // step.
            Windows.Steps(
                window => Windows.Click(window, "btnOK"),
                box => empty = Windows.Answer(box),
                window => { Windows.Type(window, "tbUsername", "admin"); Windows.Type(window, "tbPassword", "second"); Windows.Click(window, "btnOK"); },
                box => existing = Windows.Answer(box),
                window => { stillOpen = window.Name; Windows.Click(window, "btnCancel"); });
            Assert.Equal(DialogResult.Cancel, form.ShowDialog());
            Assert.Equal("Error: Please correct the following errors:\r\n\r\nUsername cannot be empty\r\nPassword cannot be empty\r\n", empty);
            Assert.Equal("Error: Please correct the following errors:\r\n\r\nUser already exists. Please choose a different user name\r\n", existing);
            Assert.Equal("AddUserForm", stillOpen);
            // LastUserAdded stays empty when no user was added.
            Assert.Equal("", form.LastUserAdded);
            // Only the first admin remains, still with its first password, so the refused add
            // changed nothing on disk.
            Assert.Single(new AppSettingsManager().Settings.Users);
            Assert.True(new AppSettingsManager().Settings.ValidateUser("admin", "first"));
        }
    }
}
