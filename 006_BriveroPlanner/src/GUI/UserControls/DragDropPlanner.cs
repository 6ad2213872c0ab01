using System;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;

namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// The planning view of a plant: hosts the scheduler (spotPlanner) in which bids are dragged
    /// in, moved and deleted. MainControl holds two of them, one for electricity and one for heat.
    /// </summary>
    public partial class DragDropPlanner : XtraUserControl
    {
        /// <summary>
        /// What a planning view shows; Heat shows the heat production units and markets, AllPowerStuff
        /// (the Normal view) every market but heat.
        /// </summary>
        public enum PlannerMode
        {
            Normal,
            FrqPlanning,
            RegPower,
            PowerProduction,
            Heat,
            AllPowerStuff = Normal
        }

        public DragDropPlanner(PlannerMode mode)
        {
            // The scheduler is built for this mode inside InitializeComponent, so the mode is set
            // first.
            Mode = mode;
            InitializeComponent();
            // Plans are loaded in the background after ShowDay; the scheduler is rebound when the
            // load of its plant's plan has finished.
            EventPusher.DayPlanUpdated += EventPusher_DayPlanUpdated;
        }

        public PlannerMode Mode { get; }

        /// <summary>
        /// True when the user has switched off bid validation in the scheduler.
        /// </summary>
        public bool NoValidation => spotPlanner.NoValidation;

        /// <summary>
        /// Shows the plant's plan from fromLocal to toLocal. The plant is assigned on every call,
        /// which rebinds the scheduler to the plant's current plan; a new plant also rebinds its
        /// units. forceLayout rebinds the units for the same plant as well. Which units are shown
        /// is chosen in the scheduler's own unit filter, so powerUnitId is not used here.
        /// </summary>
        public void ShowDay(DateTime day, DateTime fromLocal, DateTime toLocal, Site plant, int? powerUnitId, bool forceLayout)
        {
            if (plant?.Controller?.DayPlan == null) return;

            var samePlant = ReferenceEquals(spotPlanner.Plant, plant);
            spotPlanner.CurrentDay = day;
            spotPlanner.ShowFromLocal = fromLocal;
            spotPlanner.ShowToLocal = toLocal;
            spotPlanner.Plant = plant;
            if (samePlant && forceLayout)
            {
                spotPlanner.RebindPowerUnits();
            }

            spotPlanner.ShowDay();
        }

        /// <summary>
        /// Rebinds the scheduler to the plant's current plan.
        /// </summary>
        public void RefreshSchedulerData()
        {
            spotPlanner.RefreshData(false);
        }

        private void EventPusher_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
        {
            if (IsDisposed || e?.Plant == null || !ReferenceEquals(e.Plant, spotPlanner.Plant)) return;
            if (InvokeRequired)
            {
                BeginInvoke(new Action(() => EventPusher_DayPlanUpdated(sender, e)));
                return;
            }

            // A reload can change the plan's period, so the view is laid out again; local edits
            // only need the appointments rebound.
            if (!e.LocalChangesOnly)
            {
                spotPlanner.ShowDay();
            }

            RefreshSchedulerData();
        }

        /// <summary>
        /// Repaints the scheduler without rebinding, e.g. after new prices.
        /// </summary>
        public void RefreshSchedulerVisuals()
        {
            spotPlanner.RefreshData(true);
        }
    }
}
