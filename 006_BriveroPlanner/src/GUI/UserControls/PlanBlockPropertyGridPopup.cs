/*
 * Shows one or more plan-block appointments in a property grid popup, where the user can edit
 * their fields, delete them or close the popup. Assigning SelectedObjects binds the grid and reads
 * the unit behind the first selected appointment. That unit's site supplies the market-type
 * choices and the unit list. The setter also makes the grid read-only once the block's editing
 * deadline has passed. Deleting moves the blocks out of the site's day plan and raises a plan
 * update. OK, Cancel and a completed delete all raise CloseForm, which is invoked without a null
 * check, so the host must attach a handler first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.DataModel;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.Extensions;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using PBASTypes;
using DevExpress.XtraScheduler;
using DevExpress.XtraVerticalGrid.Events;
using System.Reflection;

namespace Brivero.Planner.GUI.UserControls
{
  public partial class PlanBlockPropertyGridPopup : XtraUserControl
  {
    /// <summary>
    /// Raised with a new plain object as sender rather than this control, so handlers cannot use
    /// the sender to identify the popup.
    /// </summary>
    public event EventHandler CloseForm; 

    #region Properties

    /// <summary>
    /// The grid edits the assigned objects directly, so there is no separate copy to commit or
    /// discard.
    /// </summary>
    public object[] SelectedObjects
    {
      get
      {
        return propertyGridControl1.SelectedObjects;
      }
      set
      {
        propertyGridControl1.SelectedObjects = value;

        // Only the first selected object decides the site, the lookups and the lock state. An
        // empty array changes nothing, and a null ResourceId returns early, leaving the previous
        // lookups and editable state in place.
        if (((object[])propertyGridControl1.SelectedObjects).Length >= 1)
        {
          var u = (Unit)(((object[])propertyGridControl1.SelectedObjects)[0] as Appointment).ResourceId;
          if (u == null)
            return;

          var site = u.Site;

          // The order of additions is the order the market types appear in the Type dropdown.
          var mList = new List<MarketEnumHelper>();
          mList.Add(new MarketEnumHelper { MarketType = MarketType.Spot, PrettyName = Resources.BlockType_Spot });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.Spot15M, PrettyName = Resources.BlockType_Spot15 });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.Block, PrettyName = Resources.BlockType_BlockBid });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.BlockDAH15MResolution, PrettyName = Resources.BlockType_BlockDah15MResolution });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.ManuelReserve, PrettyName = Resources.BlockType_Reg + " (1h)" });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.mFRREnergy15, PrettyName = Resources.BlockType_Reg + " (15m)" });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.ManuelReserveAvailable, PrettyName = Resources.BlockType_AvbBid });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.Hour, PrettyName = Resources.BlockType_TimeBud });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.PriceDependentDAH30, PrettyName = Resources.BlockType_PriceDependentDah30 });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.PriceDependentDAH15, PrettyName = Resources.BlockType_PriceDependentDah15 });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.ManuelReserveActivation, PrettyName = Resources.BlockType_ManuelReserveAktivering + " (1h)" });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.mFRREnergy15Activation, PrettyName = Resources.BlockType_ManuelReserveAktivering + " (15m)" });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.AccuBalance, PrettyName = Resources.BlockType_Akkubalance });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.Intraday, PrettyName = Resources.BlockType_IntradayOffer });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.IntradayBEB, PrettyName = Resources.BlockType_IntradayOfferBEB });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.IntradayActivation, PrettyName = Resources.BlockType_IntradayActivation });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.Intraday15Activation, PrettyName = Resources.BlockType_IntradayActivation + " (15m)" });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.IntradayActivationBEB, PrettyName = Resources.BlockType_IntradayActivationBEB });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.BalanceMarket, PrettyName = Resources.BlockType_BalanceMarket });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.Comment, PrettyName = Resources.BlockType_Comment });

          // The MVV variants reuse the same display names as the non-MVV ones, so the dropdown
          // shows two rows with identical text that carry different MarketType values.
          mList.Add(new MarketEnumHelper { MarketType = MarketType.MRLAvailabilityBid, PrettyName = Resources.BlockType_MRLAvailability });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.SRLAvailabilityBid, PrettyName = Resources.BlockType_SRLAvailability });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.MRLMVVAvailabilityBid, PrettyName = Resources.BlockType_MRLAvailability });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.SRLMVVAvailabilityBid, PrettyName = Resources.BlockType_SRLAvailability });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.MRLActivation, PrettyName = Resources.BlockType_MRLBid });
          mList.Add(new MarketEnumHelper { MarketType = MarketType.SRLActivation, PrettyName = Resources.BlockType_SRLBid });
          // Sites whose GeoIdInt is 2 get FNRD1 and FNRD2 instead of the primary-reserve entry; no
          // site gets both.
          if (site.GeoIdInt == 2)
          {
            mList.Add(new MarketEnumHelper { MarketType = MarketType.FNRD1, PrettyName = "FNRD1" });
            mList.Add(new MarketEnumHelper { MarketType = MarketType.FNRD2, PrettyName = "FNRD2" });
          }
          else
          {
            mList.Add(new MarketEnumHelper { MarketType = MarketType.PrimaryReserve, PrettyName = Resources.BlockType_PriReg });            
          }
          // Tariff is offered only when at least one unit on the site has TreLedsTarif set.
          if (site.Units.Where(p => p.TreLedsTarif).FirstOrDefault() != null)
          {
            mList.Add(new MarketEnumHelper { MarketType = MarketType.Tariff, PrettyName = Resources.BlockType_TreLedsTarif });
          }
          mList.Add(new MarketEnumHelper { MarketType = MarketType.Breakdown, PrettyName = Resources.BlockType_Breakdown });
          
          // rowMarketType stores the chosen helper's MarketType, and rowEnhed shows the unit Name
          // from the site's units.
          repositoryItemLookUpEdit1.DataSource = mList;
          repositoryItemLookUpEdit2.DataSource = site.Units;

          // The block is locked when its editing deadline in UTC is before now and the planner's
          // NoValidation is off. For example, a 10:00 UTC deadline checked at 10:05 UTC with
          // validation on makes the grid read-only and disables delete. The first selected object
          // must be a PBASAppointment2 for this cast to succeed.
          if (((object[])propertyGridControl1.SelectedObjects)[0] != null)
            if (((((object[])propertyGridControl1.SelectedObjects)[0] as PBASAppointment2).PB2.GetDeadLineForEditingUTC(null) < DateTime.UtcNow) &&
                !GUIHelper.PBASMain.MainPlantControl.SpotPlanner.NoValidation)
            {
              propertyGridControl1.OptionsBehavior.Editable = false;
              btnSlet.Enabled = false;
              return;
            }
          // Both flags are re-enabled explicitly because the same popup is reused, and a previous
          // selection may have locked them.
          propertyGridControl1.OptionsBehavior.Editable = true;
          btnSlet.Enabled = true;
        }
      }
    }

    /// <summary>
    /// Runs after InitializeComponent so these values replace the designer's. The radio items'
    /// integer values 1 and 2 become UpDownMarketEnm values so they match the bound UpDownMarket
    /// field. The Danish designer captions are replaced with resource strings, and the price
    /// caption is formatted with the current money unit.
    /// </summary>
    public PlanBlockPropertyGridPopup()
    {
      InitializeComponent();
      repositoryItemRadioGroup1.Items[0].Value = UpDownMarketEnm.Up;
      repositoryItemRadioGroup1.Items[1].Value = UpDownMarketEnm.Down;
      EventPusher.DayPlanUpdated += EventPusher_DayPlanUpdated;

      repositoryItemRadioGroup1.Items[0].Description = Resources.PlanBlockProperty_DirectionUp;
      repositoryItemRadioGroup1.Items[1].Description = Resources.PlanBlockProperty_DirectionDown;
      rowEnhed.Properties.Caption = Resources.PlanBlockProperty_Unit;
      rowDag.Properties.Caption = Resources.PlanBlockProperty_Day;
      rowStart.Properties.Caption = Resources.PlanBlockProperty_StartTime;
      rowStop.Properties.Caption = Resources.PlanBlockProperty_StopTime;
      rowUpDown.Properties.Caption = Resources.PlanBlockProperty_Direction;
      rowPrice.Properties.Caption = String.Format(Resources.PlanBlockProperty_PriceMWh, DataManager.Instance.MoneyUnitMWh);
      rowMW.Properties.Caption = Resources.PlanBlockProperty_MW;
      rowMWEffect.Properties.Caption = Resources.PlanBlockProperty_MWEffect;
      rowHeatEffect.Properties.Caption = Resources.PlanBlockProperty_HeatEffect;
      rowMarketType.Properties.Caption = Resources.PlanBlockProperty_Type;
      rowIgnoreHeat.Properties.Caption = Resources.PlanBlockProperty_IgnoreHeat;
      rowPassDT.Properties.Caption = Resources.PlanBlockProperty_PassDT;
      
      btnSlet.Text = Resources.PlanBlockProperty_btnDelete;
      btnOK.Text = Resources.PlanBlockProperty_btnOK;
      btnCancel.Text = Resources.PlanBlockProperty_btnCancel;
    }

    #endregion Properties

    /// <summary>
    /// Raises a plan update for the main plant, with both boolean flags true, whenever the check
    /// editor's value changes.
    /// </summary>
    private void repositoryItemCheckEdit1_EditValueChanged(object sender, EventArgs e)
    {
      EventPusher.TriggerPlanUpdated(this, GUIHelper.PBASMain.MainPlantControl.Plant, true, true);
    }

    /// <summary>
    /// Updates sent by OnlineDataCache are ignored. Any other update, including one with a null
    /// sender, clears the selection so the grid stops showing blocks from before the update. The
    /// clear is wrapped in Begin/EndDataUpdate so the grid refreshes once.
    /// </summary>
    private void EventPusher_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
    {
      if (sender != null)
      {
        if (sender.GetType() == typeof(OnlineDataCache))
          return;
      }
      propertyGridControl1.BeginDataUpdate();
      SelectedObjects = null;
      propertyGridControl1.EndDataUpdate();
    }

    /// <summary>
    /// Every selected object is cast to PBASAppointment2, and those with a null PB2 are skipped. If
    /// the cast fails, or no blocks remain so First() throws, the exception is logged and the popup
    /// stays open.
    /// </summary>
    private void btnSlet_Click(object sender, EventArgs e)
    {
      try
      {
        if (((object[])propertyGridControl1.SelectedObjects).Length >= 1)
        {
          var blokke = new List<Block>();
          foreach (PBASAppointment2 appointment in (object[])propertyGridControl1.SelectedObjects)
            if (appointment.PB2 != null)
              blokke.Add(appointment.PB2);

          // With IgnoreValidation set, a notice is shown and the dependency and lock checks are
          // skipped.
          if (Settings.Default.IgnoreValidation)
            GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_DeletingWithoutValidation, 3);
          else
          {
            // Validation is all-or-nothing. If any block has a Dependant plan whose BetingetId is
            // that block's Id, or is Locked, the method returns before anything is removed. For
            // example, selecting three blocks where only the second is locked deletes none of
            // them.
            foreach (var app in blokke)
            {
              var relatedApps = app.PowerUnit.Site.Controller.DayPlan.Plans.Where(p => p.BetingetId == app.Id && p.Status == Status.Dependant).Count();

              if (relatedApps > 0)
              {
                GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_CantDeleteWithRelated, 7);
                return;
              }
              if (app.Locked)
              {
                GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_CantDeleteLocked, 7);
                return;
              }
            }
          }

          // Every block is removed from the first block's site, so this assumes all selected
          // blocks belong to that site.
          var site = blokke.First().PowerUnit.Site;

          foreach (var app in blokke)
          {
            // Each removed block remains reachable through DeletedPlans, with both Deleted and
            // Dirty set.
            site.Controller.DayPlan.Plans.Remove(app);
            site.Controller.DayPlan.DeletedPlans.Add(app); 
            app.Deleted = true;
            app.Dirty = true;
          }
          // The plan update is raised before the popup closes, so listeners see the removal first.
          EventPusher.TriggerPlanUpdated(this, site, true, true);

          CloseForm(new object(), new EventArgs());
        }
      }
      catch (Exception ex)
      {
        DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodInfo.GetCurrentMethod().Name);
      }
    }

    /// <summary>
    /// Closes only; grid edits are already on the bound objects.
    /// </summary>
    private void btnOK_Click(object sender, EventArgs e)
    {
      CloseForm(new object(), new EventArgs());
    }

    /// <summary>
    /// Closes without restoring any values, so edits already made in the grid are kept.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      CloseForm(new object(), new EventArgs());
    }
  }
}
