using System;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Brivero.Planner.GUI.Dialogs;
using Brivero.Planner.Properties;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;

namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// The planning view of a plant: hosts the scheduler (spotPlanner) in which bids are dragged
    /// in, moved and deleted, the automatic-planning button and the properties of the selected
    /// bids. MainControl holds two of them, one for electricity and one for heat.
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
            LocalizeView();
            spotPlanner.Scheduler.SelectionChanged += Scheduler_SelectionChanged;
            // Plans are loaded in the background after ShowDay; the scheduler is rebound when the
            // load of its plant's plan has finished.
            EventPusher.DayPlanUpdated += EventPusher_DayPlanUpdated;
        }

        public PlannerMode Mode { get; }

        // The properties of the selected bids; null until a bid is first selected.
        private PlanBlockPropertyGrid _propertyGrid;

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

        private void LocalizeView()
        {
            btnAutomaticPlanning.Text = Resources.DragDropPlanner_AutomaticPlanning;
            var tip = new SuperToolTip();
            tip.Items.Add(new ToolTipTitleItem { Text = Resources.DragDropPlanner_AutomaticPlanningToolTipTitle });
            tip.Items.Add(new ToolTipItem { Text = Resources.DragDropPlanner_AutomaticPlanningToolTipContent });
            tip.Items.Add(new ToolTipItem { Text = Resources.DragDropPlanner_AutomaticPlanningToolTipContent2 });
            tip.Items.Add(new ToolTipTitleItem { Text = Resources.DragDropPlanner_AutoRegPower });
            tip.Items.Add(new ToolTipItem { Text = Resources.DragDropPlanner_AutoRegPowerWithDep });
            tip.Items.Add(new ToolTipItem { Text = Resources.DragDropPlanner_AutoRegPowerWithoutDep });
            btnAutomaticPlanning.SuperTip = tip;

            groupProperties.Text = Resources.DragDropPlanner_Properties;
            lblChooseBlock.Text = Resources.DragDropPlanner_ChooseBlockForDetails1 + Environment.NewLine + Resources.DragDropPlanner_ChooseBlockForDetails2;
            var infoTip = new SuperToolTip();
            infoTip.Items.Add(new ToolTipTitleItem { Text = Resources.DragDropPlanner_PropertyCaption });
            infoTip.Items.Add(new ToolTipItem { Text = Resources.DragDropPlanner_InfoSelectPlanElement });
            lblChooseBlock.SuperTip = infoTip;
        }

        /// <summary>
        /// Opens the automatic planning for the plant and the days shown; the dialog replaces the
        /// plan in this view's scheduler.
        /// </summary>
        private void btnAutomaticPlanning_Click(object sender, EventArgs e)
        {
            if (spotPlanner.Plant == null) return;
            using (var dialog = new OptimizeDialog(spotPlanner))
            {
                dialog.OptimizeDay(spotPlanner.Plant, spotPlanner.ShowFromLocal, spotPlanner.ShowToLocal);
                dialog.ShowDialog(this);
            }
        }

        /// <summary>
        /// Shows the properties of the selected bids; with none selected, the hint to choose one.
        /// The grid is made at the first selection: its captions carry the money unit of the
        /// currency, which is chosen once a plant is shown.
        /// </summary>
        private void Scheduler_SelectionChanged(object sender, EventArgs e)
        {
            var selected = spotPlanner.Scheduler.SelectedAppointments.Cast<object>().ToArray();
            if (_propertyGrid == null)
            {
                if (selected.Length == 0) return;
                _propertyGrid = new PlanBlockPropertyGrid { Dock = System.Windows.Forms.DockStyle.Fill };
                groupProperties.Controls.Add(_propertyGrid);
                _propertyGrid.BringToFront();
            }

            _propertyGrid.SelectedObjects = selected;
            _propertyGrid.Visible = selected.Length > 0;
            lblChooseBlock.Visible = selected.Length == 0;
        }
    }
}
