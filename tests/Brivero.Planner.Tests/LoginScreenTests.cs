using System.Configuration;
using System.Linq;
using System.Windows.Forms;
using Brivero.Planner.GUI.Dialogs;
using DevExpress.XtraEditors;
using Xunit;

namespace Brivero.Planner.Tests
{
    // The splash screen's language buttons and the settings it keeps between starts.
    public class LoginScreenTests
    {
        private static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        // A language button shows the login screen in that language (its satellite resources).
        [Fact]
        public void LanguageButton_ShowsTheLoginScreenInThatLanguage()
        {
            using (var splash = new SplashScreen())
            {
                var languages = Find<RadioGroup>(splash, "radioLanguage");

                languages.SelectedIndex = 1;
                Assert.Equal(("Benutzer", "Anmelden"), (Find<Label>(splash, "lblUsername").Text, Find<SimpleButton>(splash, "BtnLogin").Text));
                languages.SelectedIndex = 3;
                Assert.Equal("Lösenord", Find<Label>(splash, "lblPassword").Text);
                languages.SelectedIndex = 0;
                Assert.Equal("Adgangskode", Find<Label>(splash, "lblPassword").Text);
            }
        }

        // The last user and language that the login button saves are offered at the next start.
        [Fact]
        public void SavedUserAndLanguage_AreOfferedAtTheNextStart()
        {
            var settings = (ApplicationSettingsBase)typeof(SplashScreen).Assembly.GetType("Brivero.Planner.Properties.Settings").GetProperty("Default").GetValue(null);
            settings["LastUser"] = "usr01";
            settings["LastLanguage"] = 2;
            settings.Save();
            // A new start reads the settings from the user's file.
            settings.Reload();

            using (var splash = new SplashScreen())
            {
                Assert.Equal("usr01", Find<TextEdit>(splash, "txtUser").Text);
                Assert.Equal(2, Find<RadioGroup>(splash, "radioLanguage").SelectedIndex);
            }
        }
    }
}
