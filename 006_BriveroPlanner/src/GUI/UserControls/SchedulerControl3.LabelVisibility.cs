/*
 * Sets which market drag labels, bid-filter checkboxes and plant-specific controls of the
 * scheduler are shown for the current Plant, Mode and view. VisibleCheck is the entry point: for a
 * full-week view or heat mode it hands off to HideDragLbls. Otherwise it calls SetupSrlMrlLabels,
 * then decides each other label from the plant's markets via _schedService.IsInMarket, from unit
 * flags and from the user's admin right. The bid-filter checkboxes follow the market ids found on
 * the plant's units.
 */
using DevExpress.XtraEditors;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraScheduler;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Services.Scheduler;
using static Brivero.Planner.GUI.UserControls.DragDropPlanner;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.GUI.UserControls
{
    public partial class SchedulerControl3
    {
        /// <summary>
        /// Plant must be set on the non-hiding path, since its units, flags and markets are read
        /// directly.
        /// </summary>
        private void VisibleCheck(SchedulerViewType viewType)
        {
            // Heat mode and the full-week view both skip every per-market check below, and
            // HideDragLbls then shows only the labels those two cases use.
            if (viewType == SchedulerViewType.FullWeek || Mode == PlannerMode.Heat)
            {
                this.HideDragLbls(viewType);
                return;
            }

            // Binds the MRL and SRL labels to a market variant and sets their visibility. The SRL
            // pair is set once more further down with the same market test.
            this.SetupSrlMrlLabels();
            lblComment.Visible = true;
            lblBreakdown.Visible = true;
            lblSpot.Visible = _schedService.IsInMarket(Plant, MarketType.Spot) && Mode != PlannerMode.Heat;
            lblSpotQuarter.Visible = _schedService.IsInMarket(Plant, MarketType.Spot15M) && Mode != PlannerMode.Heat;
            lblBlock.Visible = _schedService.IsInMarket(Plant, MarketType.Block) && Mode != PlannerMode.Heat;
            lblRegOp.Visible = lblRegNed.Visible =
                _schedService.IsInMarket(Plant, MarketType.mFRREnergy15) && Mode != PlannerMode.Heat;
            // The primary reserve labels need the market and a GeoIdInt of 1, while the FNRD
            // labels below need a unit with FreqencyMarket set and a GeoIdInt of 2. At most one of
            // the two groups can show for a plant.
            lblPriOp.Visible = lblPriNed.Visible =
                _schedService.IsInMarket(Plant, MarketType.PrimaryReserve) && Plant.GeoIdInt == 1 && Mode != PlannerMode.Heat;
            lblFNRD1Ned.Visible =
                lblFNRD1Op.Visible =
                lblFNRD2Ned.Visible =
                    lblFNRD2Op.Visible =
                        Plant.Units.Any(p => p.FreqencyMarket) && Plant.GeoIdInt == 2 && Mode != PlannerMode.Heat;
            lblIntradayOp.Visible = lblIntradayNed.Visible =
                _schedService.IsInMarket(Plant, MarketType.Intraday) && Mode != PlannerMode.Heat;
            // These depend on plant data alone, since heat mode never reaches this point.
            lblFDRD1.Visible = Plant.IsCentralPlant;
            lblFDRD2.Visible = Plant.IsCentralPlant;
            labelTimeBud.Visible = _schedService.IsInMarket(Plant, MarketType.Hour);


            // The FRR labels also need an admin user. The first pair checks unit flags, while the
            // availability pair checks the market list.
            lblFRRUp.Visible = lblFRRDown.Visible = Plant.Units.Any(p => p.FRRMarket) && Mode != PlannerMode.Heat && DataManager.Instance.IsAdmin;
            lblFRRAvailabilityUp.Visible = lblFRRAvailabilityDown.Visible = _schedService.IsInMarket(Plant, MarketType.FRRAAvailability) && Mode != PlannerMode.Heat && DataManager.Instance.IsAdmin;

            lblStorMarket.Visible = _schedService.IsInMarket(Plant, MarketType.STOR) && Mode != PlannerMode.Heat;
            lblSRLUp.Visible = lblSRLDown.Visible = (_schedService.IsInMarket(Plant, MarketType.SRLAvailabilityBid)
                                                     || _schedService.IsInMarket(Plant, MarketType.SRLMVVAvailabilityBid)) && Mode != PlannerMode.Heat;
            lblBalanceDown.Visible = lblBalanceUp.Visible =
                _schedService.IsInMarket(Plant, MarketType.BalanceMarket) && Mode != PlannerMode.Heat;

            // Non-admins always get the IntradayBEB labels hidden, whatever the plant's markets.
            if (DataManager.Instance.IsAdmin)
            {
                lblIDBEBOp.Visible = lblIDBEBNed.Visible =
                    _schedService.IsInMarket(Plant, MarketType.IntradayBEB);
            }
            else
            {
                lblIDBEBOp.Visible = lblIDBEBNed.Visible = false;
            }

            // Each flag turns on if any market of any unit falls in its group; a market id that
            // matches no case changes nothing.
            var showProd = false;
            var showReg = false;
            var showInt = false;
            var showFFR = false;

            foreach (var unit in Plant.Units)
            {
                // If any unit has a null market list, the method leaves here. The bid-filter
                // checkboxes and every control set after the loop then keep whatever state they
                // had.
                if (unit.Markets == null) return;
                foreach (var market in unit.Markets)
                {
                    // MarketId is an int, so each MarketType is cast for the comparison. For
                    // example, a unit with only mFRREnergy60 sets showReg alone and shows just the
                    // regulation filter.
                    switch (market.MarketId)
                    {
                        // Produktion
                        case (int)MarketType.Spot:
                        case (int)MarketType.Block:
                        case (int)MarketType.Spot15M:
                        case (int)MarketType.BalanceMarket:
                        case (int)MarketType.SRLAvailabilityBid:
                        case (int)MarketType.SRLMVVAvailabilityBid:
                            showProd = true;
                            break;

                        // Aftalemarked
                        case (int)MarketType.mFRREnergy15:
                        case (int)MarketType.mFRREnergy60:
                        case (int)MarketType.mFRRCapacity:
                            showReg = true;
                            break;

                        case (int)MarketType.Intraday:
                        case (int)MarketType.IntradayBEB:
                            showInt = true;
                            break;

                        case (int)MarketType.PrimaryReserve:
                        case (int)MarketType.FNR:
                        case (int)MarketType.FNRDOWN:
                            showFFR = true;
                            break;
                    }
                }
            }
            // GrowAndShrink lets the group resize to fit the checkboxes left visible.
            groupBidFilter.AutoSize = true;
            groupBidFilter.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            checkFilterProd.Visible = showProd;
            checkFilterReg.Visible = showReg;
            checkFilterIntraday.Visible = showInt;
            checkFilterPriFNR.Visible = showFFR;

            // These controls depend only on plant flags. For example, a large plant that is also
            // central gets no block-price controls, but does get the currency dropdown and its
            // label.
            ckAdjustDT.Visible = ckDTIndividualBids.Visible = Plant.IsWelnolia;
            ckCalcBlockBidPrice.Visible = BtnCalcBlocks.Visible = Plant.IsLargePlant && !Plant.IsCentralPlant;
            ddlValuta.Visible = Plant.IsCentralPlant;
            lblValuta.Visible = Plant.IsCentralPlant;

            // The heat labels are hidden here because only heat mode shows them, and heat mode
            // goes through HideDragLbls.
            lblAlternativeHeat.Visible = false;
            lblAutoHeat.Visible = false;
            labelRådighed.Visible = Plant.GeoIdInt <= 2;
        }

        /// <summary>
        /// For each of MRL and SRL, the MVV bid variant is bound when the plant is in that market,
        /// and the plain variant otherwise; both direction labels get the same market. Visibility
        /// then requires either variant and a mode other than heat.
        /// </summary>
        private void SetupSrlMrlLabels()
        {
            if (_schedService.IsInMarket(Plant, MarketType.MRLMVVAvailabilityBid))
            {
                ConfigureDragLabel(lblMRLUp, MarketType.MRLMVVAvailabilityBid, MarketDirection.Up);
                ConfigureDragLabel(lblMRLDown, MarketType.MRLMVVAvailabilityBid, MarketDirection.Down);
            }
            else
            {
                ConfigureDragLabel(lblMRLUp, MarketType.MRLAvailabilityBid, MarketDirection.Up);
                ConfigureDragLabel(lblMRLDown, MarketType.MRLAvailabilityBid, MarketDirection.Down);
            }
            if (_schedService.IsInMarket(Plant, MarketType.SRLMVVAvailabilityBid))
            {
                ConfigureDragLabel(lblSRLUp, MarketType.SRLMVVAvailabilityBid, MarketDirection.Up);
                ConfigureDragLabel(lblSRLDown, MarketType.SRLMVVAvailabilityBid, MarketDirection.Down);
            }
            else
            {
                ConfigureDragLabel(lblSRLUp, MarketType.SRLAvailabilityBid, MarketDirection.Up);
                ConfigureDragLabel(lblSRLDown, MarketType.SRLAvailabilityBid, MarketDirection.Down);
            }
            var showMrl = _schedService.IsInMarket(Plant, MarketType.MRLAvailabilityBid) ||
                          _schedService.IsInMarket(Plant, MarketType.MRLMVVAvailabilityBid);
            lblMRLDown.Visible = showMrl && Mode != PlannerMode.Heat;
            lblMRLUp.Visible = showMrl && Mode != PlannerMode.Heat;

            var showSrl = _schedService.IsInMarket(Plant, MarketType.SRLAvailabilityBid) ||
                          _schedService.IsInMarket(Plant, MarketType.SRLMVVAvailabilityBid);
            lblSRLUp.Visible = showSrl && Mode != PlannerMode.Heat;
            lblSRLDown.Visible = showSrl && Mode != PlannerMode.Heat;
        }

        /// <summary>
        /// Hides every market drag label and bid-filter checkbox. The plant-flag controls such as
        /// ddlValuta, ckAdjustDT and BtnCalcBlocks are left as they were.
        /// </summary>
        private void HideDragLbls(SchedulerViewType viewType)
        {
            lblSpot.Visible = false;
            lblBlock.Visible = false;
            labelTimeBud.Visible = false;
            labelRådighed.Visible = false;
            lblRegOp.Visible = false;
            lblRegNed.Visible = false;
            lblFNRD1Op.Visible = false;
            lblFNRD1Ned.Visible = false;
            lblFNRD2Op.Visible = false;
            lblFNRD2Ned.Visible = false;
            lblFDRD1.Visible = false;
            lblFDRD2.Visible = false;
            lblIntradayOp.Visible = false;
            lblIntradayNed.Visible = false;
            lblIDBEBNed.Visible = false;
            lblIDBEBOp.Visible = false;
            lblMRLDown.Visible = false;
            lblMRLUp.Visible = false;
            lblSRLUp.Visible = false;
            lblSRLDown.Visible = false;
            lblComment.Visible = false;
            lblBreakdown.Visible = false;
            lblPriNed.Visible = false;
            lblPriOp.Visible = false;
            lblAutoHeat.Visible = false;
            lblBalanceDown.Visible = false;
            lblBalanceUp.Visible = false;
            lblFRRUp.Visible = false;
            lblFRRDown.Visible = false;
            lblFRRAvailabilityUp.Visible = false;
            lblFRRAvailabilityDown.Visible = false;
            lblStorMarket.Visible = false;
            lblSpotQuarter.Visible = false;

            checkFilterProd.Visible = false;
            checkFilterReg.Visible = false;
            checkFilterIntraday.Visible = false;
            checkFilterPriFNR.Visible = false;
            lblAlternativeHeat.Visible = false;
            labelRådighed.Visible = false;
            // The full-week view keeps the block label and heat mode shows the two heat labels; a
            // full-week view in heat mode gets both.
            if (viewType == SchedulerViewType.FullWeek) lblBlock.Visible = true;
            if (Mode == PlannerMode.Heat)
            {
                lblAlternativeHeat.Visible = true;
                lblAutoHeat.Visible = true;
            }
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components and is disposed only on an explicit
            // dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
