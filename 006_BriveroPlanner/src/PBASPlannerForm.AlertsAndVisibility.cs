/*
 * Provides the planner form's deadline lookup, save entry point, alert pop-ups, wait splash screen
 * and ribbon button visibility. Deadlines come from Block for the set chosen by DataManager.IsDK2,
 * sorted earliest first, and the current list is that same list filtered to future times. Button
 * visibility depends on the current plant's feature flags and on the admin flag, and the two setup
 * steps read and write some of the same buttons. ShowLoading and CloseLoadingDialog share
 * splashScreenManager3, and closing is held back while PlantLoading is true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Services;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.GUI.UserControls;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using Image = System.Drawing.Image;

namespace Brivero.Planner
{
    public partial class PBASPlannerForm : DevExpress.XtraEditors.XtraForm
    {
        #region Properties

        public IList<Deadline> GetCurrentDeadlines()
        {
            // Compares against the clock at call time, so a deadline exactly at now is excluded;
            // the earliest-first order from GetAllDeadLines is kept.
            return GetAllDeadLines().Where(p => p.TimeStampUtc > DateTime.UtcNow).ToList();
        }

        public IList<Deadline> GetAllDeadLines()
        {
            // Passes 2 for the DK2 set and 1 otherwise, then sorts ascending by TimeStampUtc.
            return Block.GetDeadlines(DataManager.Instance.IsDK2 ? 2 : 1).OrderBy(d => d.TimeStampUtc).ToList();
        }

        #endregion

        public void SetButtonVisibilities()
        {
            // Order matters: site setup decides btnExtra from btnFRRWizard's visibility as it
            // stands before admin setup changes it, and for admins the admin step then forces
            // btnExtra visible anyway.
            SetUpSiteVisibility(GUIHelper.CurrentPowerplant);
            SetUpAdminVisibility();
        }
        
        /// <summary>
        /// Being async void, callers cannot await this; the save dialog opens only once the busy
        /// wait below has finished.
        /// </summary>
        public async void SaveToPbas(Site pPlant, DateTime pFromLocal, DateTime pToLocal, bool pAutoReload)
        {
            if (DataManager.Instance.IsBusy)
            {
                // The message box is modal, so the busy flag is checked again after the user
                // dismisses it.
                MessageBox.Show(Resources.PlannerForm_IsBusySaving, null, MessageBoxButtons.OK, MessageBoxIcon.Information);

                if (DataManager.Instance.IsBusy)
                {
                    Func<bool> action = () => DataManager.Instance.IsBusy;
                    // Awaits the task TaskHelper builds from the busy check, so the dialog is not
                    // created until that task completes.
                    await TaskHelper.GetWaitTask(1, action);
                }
            }

            SaveDialog sv = new SaveDialog(pPlant.Controller, pFromLocal, pToLocal) {AutoReload = pAutoReload};
            sv.ShowDialog(this);
        }

        public void ShowAlert(string pTxt, string pCaption)
        {
            // Only the first call shows an alert; later calls are ignored while _isAlertVisible
            // stays true.
            if (!_isAlertVisible)
            {
                alertControl1.Show(this, pCaption, pTxt);
                _isAlertVisible = true;
            }
        }

        public void ShowAlert2(string pTxt, string pCaption)
        {
            // The delay is in milliseconds, so 1200000 keeps the alert up for 20 minutes; it is
            // set again on every call.
            alertControl2.AutoFormDelay = 1200000;
            alertControl2.Show(this, pCaption, pTxt, imageCollection32.Images[0]);
        }

        private void ShowMetaDialog(int? pTabToOpen, Site pPlant)
        {
            MetaDataDialog dialog = new MetaDataDialog
            {
                AutoSize = true,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                StartPosition = FormStartPosition.CenterParent,
            };

            // With no plant the whole dialog is shown modally; with a plant it is never shown via
            // ShowDialog, the settings tab opens only if an index is given, and the plant control
            // is refreshed either way when present.
            if (pPlant == null)
            {
                dialog.ShowDialog(this);
            }
            else
            {
                if (pTabToOpen != null)
                    dialog.ShowPlantSettings(pPlant, pTabToOpen.Value);

                MainPlantControl?.RefreshVisual(pPlant, true);
            }
        }

        public void ShowLoading(string pText)
        {
            try
            {
                // Opens the wait form only if it is not already up, so repeated calls just update
                // its text.
                if (!splashScreenManager3.IsSplashFormVisible)
                {
                    splashScreenManager3.ShowWaitForm();
                }
                splashScreenManager3.SetWaitFormDescription(pText);
                splashScreenManager3.SetWaitFormCaption(Resources.General_PleaseWait);
            }
            catch (Exception e)
            {
                // Errors are logged and swallowed, so a splash-screen failure never stops the
                // caller.
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        public void CloseLoadingDialog()
        {
            try
            {
                // While PlantLoading is true the call does nothing, so the form must be closed
                // again after plant loading ends.
                if (splashScreenManager3.IsSplashFormVisible && !PlantLoading)
                {
                    splashScreenManager3.CloseWaitForm();
                }
            }
            catch (Exception e)
            {
                DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
            }
        }

        private void SetUpAdminVisibility()
        {
            // Admins get all four buttons; for others only the FRR wizard is hidden, and the other
            // three keep whatever visibility they had.
            if (DataManager.Instance.IsAdmin)
            {
                btnGroupPlanning.Visibility = BarItemVisibility.Always;
                btnExtra.Visibility = BarItemVisibility.Always;
                btnFRRWizard.Visibility = BarItemVisibility.Always;
                btnUpdateAlvavelAvailability.Visibility = BarItemVisibility.Always;
            }
            else
            {
                btnFRRWizard.Visibility = BarItemVisibility.Never;
            }
        }

        private void SetUpSiteVisibility(Site plant)
        {
            btnIntradayReport.Visibility = plant.HasIntradayReport ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnGasNomination.Visibility = plant.HasGasNomination ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnHowTo.Visibility = plant.HasOperationalDocument ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnDataBrowser.Visibility = plant.HasDataBrowser ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnSolarDash.Visibility = plant.HasSolar ? BarItemVisibility.Always : BarItemVisibility.Never;
            btnBalanceMonitor.Visibility = plant.HasBalanceMonitor ? BarItemVisibility.Always : BarItemVisibility.Never;

            // btnExtra is hidden only when all three of its items are hidden; a plant without data
            // browser or gas nomination, with the FRR wizard hidden, hides it.
            if (btnDataBrowser.Visibility == BarItemVisibility.Never
                && btnGasNomination.Visibility == BarItemVisibility.Never
                && btnFRRWizard.Visibility == BarItemVisibility.Never)
            {
                btnExtra.Visibility = BarItemVisibility.Never;
            }
            else
            {
                btnExtra.Visibility = BarItemVisibility.Always;
            }

            btnMarginalPrice.Visibility = plant.HasMarginalPriceCalculator ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal, while the base class is disposed
            // on both paths.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
