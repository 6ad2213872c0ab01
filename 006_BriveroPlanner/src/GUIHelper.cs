/*
 * Locates the main planner form among the open forms and caches it. Through that form it exposes
 * the current plant and status-bar notices. Each member does nothing or returns null when the form
 * is not open.
 */
using System.Linq;
using System.Windows.Forms;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using DevExpress.XtraBars;

namespace Brivero.Planner
{
    public static class GUIHelper
    {
        private static PBASPlannerForm form;

        public static PBASPlannerForm PBASMain
        {
            // Once the form is found it is cached and returned without searching again; until then
            // every access scans Application.OpenForms.
            get
            {
                if (form != null)
                {
                    return form;
                }
                if (Application.OpenForms.Count > 0 && Application.OpenForms.OfType<PBASPlannerForm>().Any())
                {
                    form =  Application.OpenForms.OfType<PBASPlannerForm>().First();
                    return form;
                }

                return null;
            }
        }

        public static Site CurrentPowerplant
        {
            get
            {
                // Returns null when the form or plant control is absent, as well as when the
                // control has no plant.
                if (PBASMain != null && PBASMain.MainPlantControl != null)
                {
                    return PBASMain.MainPlantControl.Plant;
                }

                return null;
            }
        }

        public static void ShowStatusbarNotification(string text, int duration)
        {
            if (PBASMain != null)
            {
                // Point.Empty is passed as the location when the caller gives none.
                PBASMain.ShowStatusbarNotification(text, duration, System.Drawing.Point.Empty);
            }
        }
        public static void ShowStatusbarNotification(string text, int duration, System.Drawing.Point pLocation)
        {
            if (PBASMain != null)
            {
                PBASMain.ShowStatusbarNotification(text, duration, pLocation);
            }
        }
    }
}
