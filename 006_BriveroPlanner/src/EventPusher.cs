/*
 * Static hub for plan-related events shared across forms and user controls. TriggerPlanUpdated
 * recomputes the tank estimate on a BackgroundWorker, but only for the plant shown in the main
 * plant control. When the worker completes, it clears the DataManager busy flag and raises
 * DayPlanUpdated and then DayPlanUpdatedAll. TriggerAllPlansUpdated walks the loaded plants under
 * a lock, resets unit heat costs and asks large plants' controllers to update, then raises
 * DayPlanUpdatedAll once with no plant. The remaining triggers simply raise their events for
 * rebinding, chart unhooking and rehooking, plant changes and multi-plan changes.
 */
using System;
using System.Windows.Forms;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.PBASServer;
using System.ComponentModel;
using System.Reflection;


namespace Brivero.Planner
{
    /*==============================================================================================
     * 
     * IMPORTANT: METHODS THAT USES BACKGROUNDWORKERS FOR HEAT CALCULATION "EventPusher.TriggerPlanUpdated" 
     * and "EventPusher.TriggerAllPlansUpdated" must only attach actions to the delegates (e.g 
     "EventPusher.DayPlanUpdated += new DayPlanLoadedEventHandler(doSomething)"
     * Do not clear the delegate (e.g. EventPusher.DayPlanUpdated = null) and attach a new action as this 
     * causes the delegate to be executed on all forms/usercontrols on the program. It has a huge impact
     * on performance
     * 
     ================================================================================================*/
    public static  class EventPusher
    {
        /// <summary>
        /// Replaced with a new worker on every RunUpdateTankWorker call, so it holds only the most
        /// recently started one.
        /// </summary>
        public static BackgroundWorker UpdateTankWorker;
        
        /// <remarks>This method must be called by "DayPlanUpdated.DynamicInvoke()"</remarks>
        public static void TriggerPlanUpdated(object sender, Site plant, bool localChanges, bool updateEffectPlan = true)
        {
            try
            {
                // With no main form or plant control there is nothing to refresh, so the call
                // returns without raising any event.
                if (GUIHelper.PBASMain == null || GUIHelper.PBASMain.MainPlantControl == null)
                {
                    return;
                }
                // Plants other than the one shown in the main control produce no recalculation and
                // no event from this path.
                if (Application.OpenForms.Count > 0 && GUIHelper.PBASMain.MainPlantControl != null 
                    && GUIHelper.PBASMain.MainPlantControl.Plant != null && GUIHelper.PBASMain.MainPlantControl.Plant == plant)
                {
                    RunUpdateTankWorker(sender, plant, localChanges, updateEffectPlan);
                }
            }
            catch (Exception ex)
            {
                // Only exceptions thrown before RunWorkerAsync returns land here; a failure inside
                // DoWork goes to the worker's completion instead.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, "EventPusher",
                        MethodBase.GetCurrentMethod().Name);
            }
        }

        private static void RunUpdateTankWorker(object sender, Site plant, bool localChanges, bool updateEffectPlan = true)
        {
            UpdateTankWorker = new BackgroundWorker();
            // DoWork runs on a thread-pool thread, so the tank estimate is computed off the UI
            // thread.
            UpdateTankWorker.DoWork += (o, e) =>
            {
                // Runs CalculateHeat and/or UpdateTankData
                plant.Controller.DayPlan.UpdateTankDataEstimate(false, true,
                    updateEffectplan: updateEffectPlan);
            };

            // RunWorkerCompleted runs on the thread that started the worker when that thread has a
            // synchronization context (for example, the UI thread), so handlers can touch
            // controls; it also runs if DoWork threw.
            UpdateTankWorker.RunWorkerCompleted += (a, b) =>
            {
                FirePlanUpdatedEvent(sender, plant, localChanges);
                UpdateTankWorker.Dispose();
            };
            UpdateTankWorker.RunWorkerAsync();
        }

        private static void FirePlanUpdatedEvent(object sender, Site pPlant, bool pLocalChanges)
        {
            // The busy flag is cleared before the events fire, so subscribers already see the
            // manager as idle.
            DataManager.Instance.IsBusy = false;
            // Each event gets its own args instance carrying the same plant and local-changes
            // flag.
            DayPlanUpdated?.Invoke(sender, new DayPlanLoadedEventArgs(pPlant, pLocalChanges));
            DayPlanUpdatedAll?.Invoke(sender, new DayPlanLoadedEventArgs(pPlant, pLocalChanges));
        }

        // Only lock the events so that two calculations don't run at the same time
        private static readonly object _locker = new object();
        /// <summary>
        /// The lock makes concurrent calls run one after another. A plant with 24 forecast entries
        /// is skipped unless pForce is set, while a plant with 0 entries is always processed. A
        /// plant whose controller or forecast list is null is always skipped.
        /// </summary>
        public static void TriggerAllPlansUpdated(object sender, bool pLocalChanges, bool includeEffectplan,  bool pForce = false)
        {
            try
            {
                lock (_locker)
                {
                    foreach (var localPlant in DataManager.Instance.LoadedPlants)
                    {
                        if (localPlant.Controller?.DayPlan.ForecastData == null)
                        {
                            continue;
                        }
                        if (localPlant.Controller.DayPlan.ForecastData.Count == 0 || pForce)
                        {
                            foreach (var u in localPlant.Units)
                            {
                                // Heat costs are reset for every unit of a processed plant,
                                // including plants that are not large.
                                u.HeatPrice.SetHeatCost();
                            }
                            // Only acts on large plants
                            if (localPlant.IsLargePlant)
                            {
                                // The third argument is true only while fewer than 10 plants are
                                // loaded: 9 plants gives true and 10 gives false.
                                localPlant.Controller.TriggerPlanUpdated(sender, false, DataManager.Instance.LoadedPlants.Count < 10, includeEffectplan);                                
                            }
                        }
                    }
                }

                // Raised once, outside the lock, with a null plant, even if no plant was
                // processed, so handlers must accept a null Plant.
                DayPlanUpdatedAll?.Invoke(sender, new DayPlanLoadedEventArgs(null,pLocalChanges));
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, "EventPusher",
                        MethodBase.GetCurrentMethod().Name);
            }
        }

        // Rebinds anchored controls such as date time controls
        public static event DayPlanLoadedEventHandler RebindControls;
        public static void TriggerRebind(Site pPlant)
        {
            // Sent with a null sender and the local-changes flag set to false.
            RebindControls?.Invoke(null, new DayPlanLoadedEventArgs(pPlant, false));
        }

        public static event DayPlanLoadedEventHandler DayPlanUpdated;
        public static event DayPlanLoadedEventHandler DayPlanUpdatedAll;
        private static System.Threading.Tasks.Task _firePlanUpdatedTask;

        public static event EventHandler UpdateInProgress;
        public static void UnhookCharts()
        {
            // Only raises UpdateInProgress; what the charts do in response depends on the
            // subscribers.
            UpdateInProgress?.Invoke(null, new EventArgs());
        }

        public static event EventHandler UpdateEnded;
        public static void RehookCharts()
        {
            UpdateEnded?.Invoke(null, new EventArgs());
        }

        public delegate void PlantChangedEventHandler(Site pPlant);
        public static event PlantChangedEventHandler PlantChanged;
        public static void TriggerPlantChanged(Site pPlant)
        {
            // Unlike the other events, this one passes just the plant, with no sender or args
            // object.
            PlantChanged?.Invoke(pPlant);
        }

        public static event EventHandler MultiplePlansChanged;
        public static void TriggerMultiplePlanChanges()
        {
            MultiplePlansChanged?.Invoke(null, EventArgs.Empty);
        }

    }
}
