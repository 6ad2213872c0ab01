/*
 * Starts the planner: it sets the thread cultures, enables visual styles and the DevExpress bonus
 * skins, then shows a splash dialog whose result picks which form runs. Cancelling exits before
 * any form opens. An exception that escapes the chosen form's message loop shows a fatal-error
 * message and is logged through DataManager.
 */
using System;
using System.Windows.Forms;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.PBASServer;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;

namespace Brivero.Planner
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Both cultures are set before any form exists, so every form formats and parses dates
            // and numbers as en-GB.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-GB");
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-GB"); 
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            DevExpress.UserSkins.BonusSkins.Register();
              
            // The splash dialog supplies both the mode and the form instance that will run.
            SplashScreen ss = new SplashScreen();
            if (ss.ShowDialog() == DialogResult.Cancel)
            {
                Application.Exit();
                return;
            }

            try
            {
                if (ss.mode == PBASPlannerMode.BalanceOnly)
                {
                    GUI.Forms.BalanceMonitor mainform = ss.balanceForm;
                    Application.Run(mainform);
                }
                else
                {
                    PBASPlannerForm form = ss.mainForm;
                    // The skin is set before Application.Run, so the main form opens in it.
                    form.SkinController.LookAndFeel.SkinName = "Office 2010 Blue";
                    Application.Run(form);

                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Der er sket en fatal fejl og programmet kan ikke fortsætte. Genstart venligst. BRIVERO Planner udviklingsholdet er informeret og arbejder på sagen.");
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, "Program.cs", System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
