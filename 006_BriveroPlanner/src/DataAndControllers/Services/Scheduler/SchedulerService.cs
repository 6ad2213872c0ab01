/*
 * Handles DevExpress scheduler events for a plant's day plan, turning inserted, linked, filtered,
 * moved and deleted appointments into changes on Block bids. New appointments are checked against
 * the scheduler's limit interval and the power unit's unavailable hours, and only then is a clone
 * of the template block passed to InsertBid. Dependency links are validated before they are
 * inserted; once inserted they are saved, and their parent bids are marked dirty and optionally
 * repriced. Moved and deleted appointments update the DayPlan's Plans and DeletedPlans lists, and
 * the caller learns whether the effect plan or a plan-updated event must follow.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using CHPUtils;
using DevExpress.Office.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.iCalendar.Components;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.DataModel;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.OperationPoint;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.Extensions;
using Brivero.Planner.GUI.Dialogs;
using static Brivero.Planner.GUI.UserControls.DragDropPlanner;
using Brivero.Planner.Properties;

namespace Brivero.Planner.DataAndControllers.Services.Scheduler
{
    public partial class SchedulerService
    {
        private readonly SchedulerControl _schedulerControl;

        /// <summary>
        /// Static, so AppointmentDependenciesInserted is serialized across every SchedulerService
        /// instance, not just within one.
        /// </summary>
        private static object _locker;

        public void AppointmentInserting(Model.ApiModel.MasterData.Site plant, SchedulerControl schedulerCtrl, Block bid, PlannerMode mode,
            PersistentObjectCancelEventArgs e)
        {
            // The scheduler's own insert is cancelled up front and stays cancelled on every early
            // return; the only path that goes further hands the same event args to InsertBid.
            e.Cancel = true;
             
            if (bid == null)
            {
                return;
            }

            var appointment = (Appointment)e.Object;

            // An appointment that runs past either edge of the scheduler's LimitInterval is
            // refused, which keeps a bid from spanning the visible day.
            if (appointment.End > schedulerCtrl.LimitInterval.End || appointment.Start < schedulerCtrl.LimitInterval.Start)
            {
                GUIHelper.ShowStatusbarNotification(Resources.GUIHelper_CantInsertAcrossDays, 5);
                e.Cancel = true;
                return;
            }

            // ResourceId must be a boxed int, because it is unboxed as a power unit id below; any
            // other resource type just cancels.
            if (appointment.ResourceId.GetType() !=  typeof(int))
            {
                e.Cancel = true;
                return;
            }

            int puid = (int)appointment.ResourceId;
            // If no unit matches, PowerUnit is left null and the method ends without inserting,
            // although the insert is still cancelled.
            bid.PowerUnit = plant.Units.FirstOrDefault(p => p.PowerunitID == puid);


            if (bid.PowerUnit != null)
            {
                bid.PowerUnitId = (short)bid.PowerUnit.PowerunitID;

                // Each unavailable hour blocks the insert if it falls after the start hour and no
                // later than the end hour. For example, with 06:00–10:00, hour 8 or hour 10
                // cancels, but hour 6 does not, since it must be strictly greater than Start.Hour.
                foreach (int hour in bid.PowerUnit.UnavailableHours)
                {
                    // Hour 24 marks the last hour of the day, so it only clashes with an
                    // appointment ending at midnight (End.Hour 0).
                    if (hour == 24)
                    {
                        if (appointment.End.Hour == 0)
                        {
                            e.Cancel = true;
                            return;       
                        }
                    }

                    // An end at midnight has End.Hour 0, so it is treated as reaching every hour.
                    // For 20:00–00:00, any unavailable hour above 20 cancels.
                    if (hour <= appointment.End.Hour || appointment.End.Hour == 0)
                    {
                        if (hour > appointment.Start.Hour)
                        {
                            e.Cancel = true;
                            return;
                        }
                    }
                }
                


                // The dragged template block is cloned, so the original bid is not itself placed
                // into the plan; its unit and times are set on the copy.
                var insertBid = bid.Clone(false);
                insertBid.PowerUnit = plant.Units.First(p => p.PowerunitID == puid);
                insertBid.PowerUnitId = (short)insertBid.PowerUnit.PowerunitID;

                // Scheduler times are local, so they are converted to UTC with DKLocalToUTC before
                // being stored on the bid.
                insertBid.FromUtc = DateTimeExtensions.DKLocalToUTC(appointment.Start);
                insertBid.ToUtc = DateTimeExtensions.DKLocalToUTC(appointment.End);

                // Units whose name contains "DT" get a bid only when IndependantBidsForDT is on;
                // otherwise nothing is inserted.
                if (!insertBid.PowerUnit.Name.Contains("DT") || DataManager.Instance.IndependantBidsForDT)
                {
                    InsertBid(plant, insertBid, mode, e);
                }
            }
        }

        /// <summary>
        /// Returns null when the user closes the OperationModes dialog with anything other than OK.
        /// </summary>
        private OperationPoint GetOperationPointFromDialog(Guid[] unitIds)
        {
            var dialogOp = new OperationModes(unitIds) { StartPosition = FormStartPosition.CenterScreen };
            if (dialogOp.ShowDialog() != DialogResult.OK)
            {
                return null;
            }

            return dialogOp.SelectedOperationPoint;
        }

        /// <summary>
        /// Cancels a new dependency link when BlockBidLinkValidator rejects it against the existing
        /// DayPlan.Links, using the start dates of both ends.
        /// </summary>
        public void AppointmentDependencyInserting(Model.ApiModel.MasterData.Site plant, 
            SchedulerStorage storage, PersistentObjectCancelEventArgs e)
        {
            var dayPlan = plant.Controller.DayPlan;
            var dependency = (AppointmentDependency)e.Object;
            var appStore = storage.Appointments;

            // Single throws unless exactly one appointment in storage has the parent id; the same
            // holds for the dependent below.
            Appointment parent = appStore.Items.Single((appointment) => appointment.Id.Equals(dependency.ParentId));
            Appointment dependant = appStore.Items.Single((appointment) => appointment.Id.Equals(dependency.DependentId));

            DateTime parentDate = parent.Start.Date;
            DateTime dependantsDate = dependant.Start.Date;
            // Appointment ids are cast to Guid, so both ends must be appointments whose Id is a
            // Guid.
            BlockLink link = new BlockLink()
            {
                PB2Child = (Guid)dependency.DependentId,
                PB2Parent = (Guid)dependency.ParentId,
                DependencyType = (int)dependency.Type
            };
            var validator = new BlockBidLinkValidator();
            bool isValid = validator.ValidateLink(dayPlan.Links, link, dependantsDate, parentDate);
            if(!isValid)
            {
                e.Cancel = true;
            }
        }

        public void AppointmentDependenciesInserted(Model.ApiModel.MasterData.Site plant, SchedulerStorage storage, 
            PersistentObjectsEventArgs e)
        {
            lock (_locker)
            {
                var dayPlan = plant.Controller.DayPlan;

                // Every newly inserted dependency is forced to type 3 before saving, so the type
                // stored does not depend on how the link was drawn.
                foreach (AppointmentDependency dependancy in e.Objects.OfType<AppointmentDependency>())
                {
                    dependancy.Type = (AppointmentDependencyType)3;
                }

                // Saving happens before the loop below, so the parents are marked dirty and
                // repriced only after all links from this event have been stored.
                SaveSchedulerAppointmentDependencies(plant, storage);

                foreach (AppointmentDependency dependency in e.Objects.OfType<AppointmentDependency>())
                {
                    dayPlan.SetAsDirty((Guid)dependency.ParentId);
                    if (DataManager.Instance.CalculateBlockBids)
                    {
                        // Repricing from the parent's Guid happens only when the global
                        // CalculateBlockBids setting is on; the dirty flag is set either way.
                        dayPlan.CalculateAndSetBlockBidPrice((Guid)dependency.ParentId);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any changed block's market type is in EffectPlanMarkets, telling the
        /// caller that the effect plan must be updated.
        /// </summary>
        public bool AppointmentChanged(
            Model.ApiModel.MasterData.Site plant, 
            SchedulerStorage storage, 
            SchedulerControl schedCtrl, 
            PersistentObjectsEventArgs e)
        {
            var updatedBids = e.Objects.OfType<PBASAppointment2>().ToList();
            List<Block> changedBlocks = new List<Block>();
            var moveHour = DateTime.MinValue;

            // moveHour stays DateTime.MinValue except for Welnolia or Selrelio plants, where it is
            // taken from the first changed bid; First throws if the event holds no
            // PBASAppointment2.
            if (plant.IsWelnolia || plant.IsSelrelio)
            {
                moveHour = GetLastUnitRunFromBidPlan(updatedBids.Select(bid => bid.PB2).First());
            }

            // On Raltatec plants, if any changed block bid's unit has operation points, the list
            // is replaced by the associated bids of the first changed bid, so only those bids are
            // processed below.
            if (plant.IsRaltatec)
            {
                if (updatedBids.Any(
                    (bid) => (bid.PB2.MarketType == MarketType.Block || bid.PB2.MarketType == MarketType.BlockDAH15MResolution)
                         && bid.PB2.PowerUnit.HasOperationPoints))
                {
                    updatedBids = IncludeAssociatedBids(updatedBids.First(), storage);
                }
            }

            bool changedMarketsCauseEffectPlanUpdate;

            foreach (var app in updatedBids)
            {
                app.PB2.Dirty = true;
                
                // The unit is looked up first from the stored PowerUnitId, so the extra-condensing
                // check and GtChanged see the unit the bid had before the drag.
                app.PB2.PowerUnit = plant.Units.FirstOrDefault(p => p.PowerunitID == app.PB2.PowerUnitId);
                if (app.PowerUnit.UnitType.id == (int)PBASTypes.PowerUnitTypes.ExtraCondensing)
                {
                    GtChanged(plant, app, moveHour);
                }

                // The unit is then reset from ResourceId, the row the appointment now sits in, so
                // a drag to another row moves the bid to that unit.
                int puid = (int)app.ResourceId;
                app.PB2.PowerUnit = plant.Units.First(p => p.PowerunitID == puid);

                app.PB2.PowerUnitId = (short) app.PB2.PowerUnit.PowerunitID;

                plant.Controller.DayPlan.SetDependantsBidsAsDirty(app.PB2.Guid);
                // Prices are recalculated by date, start and market type, passing moveHour, after
                // the dependants of this bid have been marked dirty.
                plant.Controller.DayPlan.CalculateAndSetBlockBidPrice(app.PB2.DateLocal, app.PB2.FromLocal, app.PB2.MarketType, moveHour);

                changedBlocks.Add(app.PB2);
            }

            changedMarketsCauseEffectPlanUpdate = changedBlocks.Any(p => DataManager.Instance.EffectPlanMarkets.Contains(p.MarketType));

            return changedMarketsCauseEffectPlanUpdate;
        }

        /// <summary>
        /// Gathers the dirty block bids that share the dragged bid's DependencyIdGuid and copies
        /// its local start and end onto each of them, so linked blocks move together. The dragged
        /// bid is in the result only if it meets the same filter.
        /// </summary>
        private List<PBASAppointment2> IncludeAssociatedBids(
                    PBASAppointment2 draggedBid, 
                    SchedulerStorage storage)
        {
            var associatedBids = storage.Appointments.Items.OfType<PBASAppointment2>().Where(
                (bid) => bid.PB2.DependencyIdGuid == draggedBid.PB2.DependencyIdGuid
                         && bid.PB2.Dirty
                         && (bid.MarketType == MarketType.Block || bid.MarketType == MarketType.BlockDAH15MResolution)).ToList();

            List<PBASAppointment2> updatedBids = new List<PBASAppointment2>();
            foreach (var bid in associatedBids)
            {
                bid.PB2.FromLocal = draggedBid.PB2.FromLocal;
                bid.PB2.ToLocal = draggedBid.PB2.ToLocal;
                updatedBids.Add(bid);
            }

            return updatedBids;
        }

        /// <summary>
        /// Sets e.Cancel to true to hide an appointment. Only PBASAppointment2 objects are checked,
        /// and the first rule that hides one returns at once.
        /// </summary>
        public void FilterAppointment(bool showRejected,
            bool showIntraday, bool showReg, bool showProd, bool prodOnly, bool showPriFnr, PlannerMode mode, PersistentObjectCancelEventArgs e)
        {
            if (e.Object.GetType() == typeof(PBASAppointment2))
            {
                var marketType = ((PBASAppointment2)e.Object).MarketType;
                var status = ((PBASAppointment2)e.Object).Status;

                e.Cancel = false;

                // Users who are not admins never see FRRAAvailability, SRLMVVBid or SRLBid,
                // whatever the show flags are.
                if (!IsAdminUser())
                {
                    switch (marketType)
                    {
                        case MarketType.FRRAAvailability:
                        case MarketType.SRLMVVBid:
                        case MarketType.SRLBid:
                            e.Cancel = true;
                            return;
                    }
                }

                if (status == Status.Rejected &&
                    !showRejected)
                {
                    e.Cancel = true;
                    return;
                }

                // Each market group is shown or hidden by its own flag. Market types not listed
                // here skip this step and fall through to the mode checks.
                switch (marketType)
                {
                    case MarketType.Intraday:
                    case MarketType.IntradayActivation:
                    case MarketType.IntradayBEB:
                    case MarketType.IntradayActivationBEB:
                    case MarketType.Intraday15Activation:
                        if (!showIntraday)
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;

                    case MarketType.ManuelReserveAvailable:
                    case MarketType.ManuelReserve:
                    case MarketType.ManuelReserveActivation:
                    case MarketType.mFRREnergy15:
                    case MarketType.mFRREnergy15Activation:
                        if (!showReg)
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;

                    case MarketType.Spot:
                    case MarketType.Block:
                    case MarketType.Hour:
                    case MarketType.Spot15M:
                    case MarketType.PriceDependentDAH15:
                    case MarketType.PriceDependentDAH30:
                    case MarketType.BlockDAH15MResolution:
                        if (!showProd)
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;

                    case MarketType.PrimaryReserve:
                    case MarketType.FNRD2:
                    case MarketType.FNRD1:
                    case MarketType.FDRD2:
                    case MarketType.FDRD1:
                    case MarketType.FRRABid:
                    case MarketType.FRRAAvailability:
                        if (!showPriFnr)
                        {
                            e.Cancel = true;
                            return;
                        }
                        break;
                }

                // Normal mode always hides HeatProduction and AccuBalance.
                if (mode == PlannerMode.Normal)
                {
                    if (marketType == MarketType.HeatProduction || marketType == MarketType.AccuBalance)
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // Every other mode shows only the market types listed for it in _modeVsMarkets.
                if (mode != PlannerMode.Normal && !_modeVsMarkets[mode].Contains(marketType))
                {
                    e.Cancel = true;
                    return;
                }

                // prodOnly keeps only the two block market types, even if they passed every check
                // above.
                if (prodOnly && marketType != MarketType.Block && marketType != MarketType.BlockDAH15MResolution)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Admin rights are judged by the user's group id, 1 or 7; any other value counts as
        /// non-admin.
        /// </summary>
        private bool IsAdminUser()
        {
            int userClass = DataManager.Instance.User.BrugergrpID;
            return userClass == 1 || userClass == 7;
        }

        /// <summary>
        /// Removes each deleted bid from the DayPlan along with its dependent blocks, and fires a
        /// plan update only when a tank-update market was affected.
        /// </summary>
        public void AppointmentsDeleted(Model.ApiModel.MasterData.Site plant,
            SchedulerStorage storage, SchedulerControl schedCtrl, PersistentObjectsEventArgs e)
        {
            bool changedMarketsCauseEffectPlanUpdate = false;
            bool changedBlocksAffectsDecarbonReport = false;

            // The foreach casts every deleted object to PBASAppointment2.
            foreach (PBASAppointment2 app in e.Objects)
            {
                // If blockbid deleted delete its operationpoints appointments as well
                Block pb = null;

                // Can be null if added and deleted as exception?!
                if (app.PB2 != null)
                {
                    pb = app.PB2;

                    // An effect-plan market bid requests an effect plan update unless it sits on
                    // an extra-condensing unit, the plant has a turbine, and some plan is linked
                    // to this bid.
                    if (DataManager.Instance.EffectPlanMarkets.Contains(pb.MarketType))
                    {
                        bool turbineHoldsOperationPoint = false;
                        if (pb.PowerUnit.UnitType.id == (int)PBASTypes.PowerUnitTypes.ExtraCondensing)
                        {
                            if (plant.Units.Any(x => x.UnitType.id ==(int)PBASTypes.PowerUnitTypes.Turbine))
                            {
                                Block op = plant.Controller.DayPlan.Plans.FirstOrDefault(
                                    x => x.LinkedBlockBidIdGuid == pb.Guid);
                                if (op != null)
                                {
                                    // The turbine holds the OP => no effect plan update
                                    turbineHoldsOperationPoint = true;
                                }
                            }
                        }

                        if (!turbineHoldsOperationPoint)
                        {
                            changedMarketsCauseEffectPlanUpdate = true;
                        }
                    }
                    
                    // The spot planner's power units are rebound once for each deleted bid, before
                    // the plan lists change.
                    GUIHelper.PBASMain.MainPlantControl.HeatProductionPlanner.spotPlanner.RebindPowerUnits();

                    // Deleting one direction of an FNRD1/FNRD2 bid resets the opposite-direction
                    // bid that has the same FromUtc to its unit's single primary MW: positive for
                    // Up and negative for Down.
                    if (pb.MarketType == MarketType.FNRD1 || pb.MarketType == MarketType.FNRD2)
                    {
                        if (plant.Controller.DayPlan.Plans.Any(x => x.MarketType == pb.MarketType && x.Direction != pb.Direction))
                        {
                            var bid = plant.Controller.DayPlan.Plans.FirstOrDefault(x => x.MarketType == pb.MarketType && x.Direction != pb.Direction && x.FromUtc == pb.FromUtc);

                            if (bid != null)
                            {
                                if (bid.Direction == MarketDirection.Up)
                                {                                    
                                    bid.Mw = (decimal)bid.PowerUnit.PrimaerUpSingleMW;
                                }
                                else if (bid.Direction == MarketDirection.Down)
                                {                                    
                                    bid.Mw = (decimal)bid.PowerUnit.PrimaerDownSingleMW * -1;
                                }
                            }
                        }
                    }

                    // If block bid deleted delete manu
                    if (pb.MarketType == MarketType.Spot || pb.MarketType == MarketType.Spot15M || pb.MarketType == MarketType.Block || pb.MarketType == MarketType.BlockDAH15MResolution)
                    {
                        // The match requires the same unit and the exact same UTC start and end,
                        // so a reserve block covering only part of the deleted bid is kept.
                        var manu = plant.Controller.DayPlan.Plans.Where(p => p.PowerUnitId == pb.PowerUnitId && (p.MarketType == MarketType.ManuelReserve || p.MarketType == MarketType.mFRREnergy15) && p.FromUtc == pb.FromUtc && p.ToUtc == pb.ToUtc).ToList();

                        if (manu.Any())
                        {
                            foreach (var m in manu)
                            {
                                m.Dirty = true;
                                // Each matching block is marked dirty and moved from Plans to
                                // DeletedPlans, the same way the deleted bid itself is handled
                                // below.
                                plant.Controller.DayPlan.Plans.Remove(m);
                                plant.Controller.DayPlan.DeletedPlans.Add(m);
                            }
                        }
                    }

                    if (plant.IsLargePlant)
                    {
                        // Hvis den bid der er blevet effektueret, er blevet skubbet, så vil opgaven med at fjerne OP'et
                        // blive håndteret af SchedulerCtrl_NotificationAvailable, fordi her vil OP'et allerede være fjernet.
                        List<Block> opBids;
                        // Dirty is read before it is set further down, so this shows whether the
                        // bid had already changed before this delete.
                        if (!pb.Dirty)
                        {
                            // Er den bid der er blevet effektueret, og som ikke er blevet skubbet, så skal vi fjerne OP'et her.
                            opBids = plant.Controller.DayPlan
                                .Plans.Where(p => p.LinkedBlockBidIdGuid == pb.Guid).ToList();
                        }
                        else
                        {
                            // Hvis bid'et har OP'er, og bid'et er skubbet, så skal det gamle OP findes, så det
                            // kan flyttes. Denne procedure er modsat den procedure, hvor der skubbes videre efter en
                            // effektuering (hvor derfor flyttes de allerede eksisterende OP'er). Her må vi da tage
                            // udgangspunkt i det gamle OP, og flytte det, så det passer deres blockbid.
                            opBids = plant.Controller.DayPlan
                                .Plans
                                .Where(p => p.OffsprungPb == pb.Guid).ToList();
                        }

                        // Only appointments still in storage are deleted through the control;
                        // blocks without one are skipped.
                        foreach (Block bid in opBids)
                        {
                            // We remove the appointment on the client, but let the viewInfoPainter take care of sending a message to all clients, so we stay consistent!
                            var apt = storage.Appointments.GetAppointmentById(bid.Guid);
                            if (apt != null)
                            {
                                schedCtrl.DeleteAppointment(apt);
                            }
                        }
                    }

                    

                    // The bid is marked dirty and deleted and moved to DeletedPlans, where it
                    // stays once it has left Plans.
                    pb.Dirty = true;
                    pb.Deleted = true;
                    plant.Controller.DayPlan.DeletedPlans.Add(pb);
                    plant.Controller.DayPlan.Plans.Remove(pb);

                    // Set once any deleted bid with a non-null PB2 is in a tank-update market,
                    // which decides whether the plan update below fires.
                    changedBlocksAffectsDecarbonReport |= DataManager.Instance.MarketsThatRequireTankUpdate.Contains(pb.MarketType);
                }
            }

            // If no deleted bid is in a tank-update market, no plan-updated event fires, even when
            // changedMarketsCauseEffectPlanUpdate is true.
            if (changedBlocksAffectsDecarbonReport)
            {
                EventPusher.TriggerPlanUpdated(schedCtrl, plant, true, 
                    updateEffectPlan: changedMarketsCauseEffectPlanUpdate);
            }
        }
    }
}
