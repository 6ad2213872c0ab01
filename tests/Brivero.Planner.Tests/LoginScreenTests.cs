using System;
using System.ComponentModel;
using System.Configuration;
using System.Linq;
using System.Reflection;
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

        // Hands a worker's end to one of the splash screen's completed handlers; closes the
        // message boxes it shows and tells whether there was one.
        private static bool Complete(SplashScreen splash, string handler, RunWorkerCompletedEventArgs e)
        {
            var shown = false;
            var closer = new Timer { Interval = 100 };
            closer.Tick += (s, a) => Application.OpenForms.Cast<Form>().Where(f => f != splash).ToList().ForEach(f => { shown = true; f.Close(); });
            closer.Start();
            try
            {
                typeof(SplashScreen).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(splash, new object[] { null, e });
            }
            finally
            {
                closer.Stop();
                // The handlers keep the resources in the login's language; the other tests pick theirs.
                typeof(SplashScreen).Assembly.GetType("Brivero.Planner.Properties.Resources").GetProperty("Culture", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).SetValue(null, null);
            }
            return shown;
        }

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

        // A login worker that fails with an error other than a lost connection is reported as a
        // failed login, and the login button works again.
        [Fact]
        public void LoginWorkerError_IsReportedAsAFailedLogin()
        {
            using (var splash = new SplashScreen())
            {
                Assert.True(Complete(splash, "LoginWorker_RunWorkerCompleted", new RunWorkerCompletedEventArgs(null, new InvalidOperationException("The plant list could not be read"), false)));
                Assert.True(Find<SimpleButton>(splash, "BtnLogin").Enabled);
                Assert.Equal(DialogResult.Cancel, splash.DialogResult);
            }
        }

        // A plant load cancelled after an error is reported, and the login screen stays open
        // instead of closing with OK into a main window without plants.
        [Fact]
        public void CancelledPlantLoad_KeepsTheLoginScreenOpen()
        {
            using (var splash = new SplashScreen())
            {
                Assert.True(Complete(splash, "LoadPlantsWorker_RunWorkerCompleted", new RunWorkerCompletedEventArgs(null, null, true)));
                Assert.Equal(DialogResult.Cancel, splash.DialogResult);
            }
        }
    }
}
