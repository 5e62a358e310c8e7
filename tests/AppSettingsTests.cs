/*
 * Checks the AppSettings defaults, its user and tip rules, and that a Save followed by a new
 * AppSettingsManager gives back the same values, the stored serial included.
 */
using Xunit;

namespace Solravel.Tests
{
    public class AppSettingsTests
    {
        public AppSettingsTests()
        {
            Windows.NewSettings();
        }

        [Fact]
        public void SavedSettingsComeBackInTheNextRun()
        {
            // With the folder cleared, the manager keeps a new AppSettings, so these asserts check
            // the constructor defaults.
            AppSettings defaults = new AppSettingsManager().Settings;
            Assert.Empty(defaults.Users);
            Assert.Equal("", defaults.Trix);
            Assert.True(defaults.ShowTrayIcon && defaults.RunatStartup && !defaults.RequireLogin);

            AppSettingsManager appSettingsManager = new AppSettingsManager();
            AppSettings settings = appSettingsManager.Settings;
            settings.AddUser("admin", "secret-word");
            settings.AddTipSkip(3);
            settings.RequireLogin = true;
            settings.ShowTrayIcon = false;
            settings.RunatStartup = false;
            settings.DTR = "120";
            appSettingsManager.Save();
            // Register runs after Save and its serial still comes back, so this test expects
            // Register to write the serial to the file itself.
            Utilities.Register("some-serial");

            AppSettings loaded = new AppSettingsManager().Settings;
            Assert.True(loaded.ValidateUser("admin", "secret-word"));
            Assert.True(loaded.SkipTip(3));
            Assert.True(loaded.RequireLogin && !loaded.ShowTrayIcon && !loaded.RunatStartup);
            Assert.Equal("120", loaded.DTR);
            // Trix holds the serial encrypted, so it is compared after Cryption.Decrypt.
            Assert.Equal("some-serial", Cryption.Decrypt(loaded.Trix));
        }

        [Fact]
        public void UserAndTipRules()
        {
            AppSettings settings = new AppSettings();
            settings.AddUser("admin", "secret-word");
            Assert.False(settings.ValidateUser("nobody", "secret-word"));
            // LastError tells an unknown name apart from a wrong password.
            Assert.Equal("User name not found", settings.LastError);
            Assert.False(settings.ValidateUser("admin", "wrong"));
            Assert.Equal("Invalid password", settings.LastError);
            Assert.True(settings.ValidateUser("admin", "secret-word"));

            // Removing an unknown name is expected not to throw and to leave other users in place.
            settings.RemoveUser("nobody");
            Assert.True(settings.UserExists("admin"));
            settings.RemoveUser("admin");
            Assert.False(settings.UserExists("admin"));

            // A tip number counts as skipped only after AddTipSkip has added it.
            Assert.False(settings.SkipTip(7));
            settings.AddTipSkip(7);
            Assert.True(settings.SkipTip(7));
        }
    }
}
