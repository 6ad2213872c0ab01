/*
 * Configures and maintains the DevExpress scheduler controls. SetUpSchedCtrl applies editing
 * options, a two-day window starting today and one time scale to both the Gantt and the Timeline
 * views, then calls SetUpStorage. AdjustScaling later reads the control's LimitInterval to size
 * the scale at index 5 to the control's width, so it should run after that limit is set.
 * RebindPowerUnits replaces the storage's resources with the plant's units, ordered for the
 * planner mode. IsInMarket reports whether any unit of a plant belongs to a market.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PowerUnit;
using static Brivero.Planner.GUI.UserControls.DragDropPlanner;
using Brivero.Planner.PBASServer;
using DevExpress.XtraEditors;

namespace Brivero.Planner.DataAndControllers.Services.Scheduler
{
    public partial class SchedulerService
    {
        /// <summary>
        /// Units whose Markets is null are skipped; the plant counts as in the market if at least
        /// one remaining unit lists a MarketId equal to the enum's integer value.
        /// </summary>
        public bool IsInMarket(Site plant, MarketType market)
        {
            var unitsWithMarkets = plant.Units
                .Where(u => u.Markets != null);

            var isInMarket = unitsWithMarkets.Any(unit => unit.Markets
                .Select(uMarket => uMarket.MarketId)
                .ToList()
                .Contains((int)(market)));

            return isInMarket;
        }

        public void AdjustScaling(SchedulerControl schedCtrl,
            bool showEkstra)
        {
            if (schedCtrl != null)
            {
                // The 48-hour default matches the two-day LimitInterval set in SetUpSchedCtrl, and
                // it is kept when there is no limit interval or its duration is zero or negative.
                int hours = 48;

                if (schedCtrl.LimitInterval != null)
                {
                    if (schedCtrl.LimitInterval.Duration.TotalHours > 0)
                    {
                        // Fractional hours are truncated, so a 36.5 hour limit gives 36.
                        hours = (int) schedCtrl.LimitInterval.Duration.TotalHours;
                    }
                }

                // Any failure in the width updates, such as a view having fewer than six scales so
                // that index 5 does not exist, is logged with this method's name and otherwise
                // ignored.
                try
                {

                    if (showEkstra)
                    {
                        // All operands are ints, so this is integer division: a 1000 px wide
                        // control over 48 hours gives (1000 - 20) / 48 = 20, so cells are 19 px
                        // when fewer than three days are shown and 20 px otherwise.
                        if (GUIHelper.PBASMain.DaysToShow < 3)
                        {
                            schedCtrl.GanttView.Scales[5].Width = Convert.ToInt32((schedCtrl.ClientSize.Width - 20) / hours - 1);
                            schedCtrl.TimelineView.Scales[5].Width = Convert.ToInt32((schedCtrl.ClientSize.Width - 20) / hours - 1);
                        }
                        else
                        {
                            schedCtrl.GanttView.Scales[5].Width = Convert.ToInt32((schedCtrl.ClientSize.Width - 20) / hours);
                            schedCtrl.TimelineView.Scales[5].Width = Convert.ToInt32((schedCtrl.ClientSize.Width - 20) / hours);
                        }
                    }
                    else
                    {
                        // Without the 20 px margin the full width is divided, so 1000 / 48 gives
                        // 20 px per cell.
                        schedCtrl.GanttView.Scales[5].Width = Convert.ToInt32(schedCtrl.ClientSize.Width / hours);
                        schedCtrl.TimelineView.Scales[5].Width = Convert.ToInt32(schedCtrl.ClientSize.Width / hours);
                    }
                }
                catch (Exception ex)
                {
                    DataManager.Instance.AddBriveroLog(
                        ex,
                        LogMessageTypes.Error,
                        "",
                        System.Reflection.MethodBase.GetCurrentMethod().Name);
                }
            }
        }

        public void SetUpSchedCtrl(SchedulerControl schedulerCtrl,
            SchedulerStorage storage,
            TimeScaleFixedInterval scale,
            Dictionary<MarketType, int> pMarketTypeLbls)
        {
            // Every appointment type may be created, edited in place, dragged, resized and
            // deleted, and overlapping appointments are allowed.
            schedulerCtrl.OptionsCustomization.AllowAppointmentDelete = UsedAppointmentType.All;
            schedulerCtrl.OptionsCustomization.AllowAppointmentCreate = UsedAppointmentType.All;
            schedulerCtrl.OptionsCustomization.AllowAppointmentDrag = UsedAppointmentType.All;
            schedulerCtrl.OptionsCustomization.AllowAppointmentEdit = UsedAppointmentType.All;
            schedulerCtrl.OptionsCustomization.AllowAppointmentConflicts = AppointmentConflictsMode.Allowed;
            schedulerCtrl.OptionsCustomization.AllowDisplayAppointmentForm =
                AllowDisplayAppointmentForm.Custom;
            schedulerCtrl.OptionsCustomization.AllowInplaceEditor = UsedAppointmentType.All;
            schedulerCtrl.OptionsCustomization.AllowAppointmentResize = UsedAppointmentType.All;
            schedulerCtrl.ActiveViewType = SchedulerViewType.Gantt;
            schedulerCtrl.GanttView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.ExtendToCells;
            schedulerCtrl.TimelineView.AppointmentDisplayOptions.SnapToCellsMode = AppointmentSnapToCellsMode.ExtendToCells;
            // DateTime.Today is local midnight, so the limit and both visible ranges run for
            // exactly 48 hours from today's start.
            schedulerCtrl.LimitInterval = new TimeInterval(DateTime.Today, DateTime.Today.AddDays(2));
            schedulerCtrl.GanttView.SetVisibleIntervals(new TimeIntervalCollection { new TimeInterval(DateTime.Today, DateTime.Today.AddDays(2)) });
            schedulerCtrl.TimelineView.SetVisibleIntervals(new TimeIntervalCollection { new TimeInterval(DateTime.Today, DateTime.Today.AddDays(2)) });

            // The same scale object goes into both views. Appointments in both views use a fixed
            // 27 px height with no spacing, and work time covers the full 24 hours.
            schedulerCtrl.GanttView.Scales.Add(scale);
            schedulerCtrl.GanttView.AppointmentDisplayOptions.AppointmentAutoHeight = false;
            schedulerCtrl.GanttView.AppointmentDisplayOptions.AppointmentHeight = 27;
            schedulerCtrl.GanttView.AppointmentDisplayOptions.AppointmentInterspacing = 0;

            schedulerCtrl.GanttView.WorkTime.Start = new TimeSpan(0, 0, 0);
            schedulerCtrl.GanttView.WorkTime.Duration = new TimeSpan(24, 0, 0);
            schedulerCtrl.GanttView.SelectionBar.Visible = false;
            schedulerCtrl.GanttView.DateTimeScrollbarVisible = false;
            schedulerCtrl.GanttView.CellsAutoHeightOptions.Enabled = true;
            schedulerCtrl.GanttView.TimelineScrollBarVisible = true;

            schedulerCtrl.TimelineView.Scales.Add(scale);
            schedulerCtrl.TimelineView.AppointmentDisplayOptions.AppointmentAutoHeight = false;
            schedulerCtrl.TimelineView.AppointmentDisplayOptions.AppointmentHeight = 27;
            schedulerCtrl.TimelineView.AppointmentDisplayOptions.AppointmentInterspacing = 0;
            schedulerCtrl.TimelineView.ShowMoreButtons = false;
            schedulerCtrl.TimelineView.WorkTime.Start = new TimeSpan(0, 0, 0);
            schedulerCtrl.TimelineView.WorkTime.Duration = new TimeSpan(24, 0, 0);
            schedulerCtrl.TimelineView.SelectionBar.Visible = false;
            schedulerCtrl.TimelineView.DateTimeScrollbarVisible = false;
            schedulerCtrl.TimelineView.CellsAutoHeightOptions.Enabled = true;
            schedulerCtrl.TimelineView.TimelineScrollBarVisible = true;

            this.SetUpStorage(schedulerCtrl, storage, pMarketTypeLbls);
        }

        public void RebindPowerUnits(SchedulerControl schedulerCtrl,
            Site plant,
            PlannerMode mode,
            ComboBoxEdit cmbUnits)
        {
            if (plant == null)
            {
                return;
            }

            // BeginUpdate and EndUpdate bracket the resource swap so the storage applies it as one
            // batch. The null-plant return comes before BeginUpdate, so it leaves no update open.
            schedulerCtrl.Storage.BeginUpdate();

            var sortedUnits = plant.Units.ToList();
            var unitTypeComparer = new PowerUnitTypeComparer();

            // Non-heat modes sort by plant size, and only the large-plant ordering uses the type
            // comparer; the else branch is reached only in Heat mode.
            if (mode != PlannerMode.Heat)
            {
                sortedUnits = plant.IsLargePlant
                    ? this.GetSortetUnitsLargePlant(plant,
                        cmbUnits,
                        unitTypeComparer)
                    : this.GetSortetUnitsSmallPlant(plant,
                        cmbUnits);
            }
            else if (mode == PlannerMode.Heat)
            {
                sortedUnits = GetSortedHeatUnits(plant);
            }

            // If sorting yields no units, the plant's units are bound in their original order.
            schedulerCtrl.Storage.Resources.DataSource = sortedUnits.Any()
                ? sortedUnits
                : plant.Units.ToList();

            schedulerCtrl.Storage.EndUpdate();
        }
    }
}
