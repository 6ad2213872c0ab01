using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraScheduler;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel;
using Brivero.Planner.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Brivero.Planner.DataAndControllers.Services.Scheduler
{
    public partial class SchedulerService
    {
        /// <summary>
        /// Builds the create-bid entries of the right-click menu for a power plant. The order of
        /// the checks below is the order of the items in the menu. Each market adds its entries
        /// only when IsInMarket reports that the plant trades in it, so a plant with no matching
        /// markets adds nothing here.
        /// </summary>
        private void CreateProductionPopUpOptions(Site plant, SchedulerControl schedCtrl, bool ignoreValidation, Dictionary<MarketType, Image> typeIcons, PopupMenuShowingEventArgs e)
        {
            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.Spot))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateSpot, MarketType.Spot, typeIcons));
            }
            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.Spot15M))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateSpotQuater, MarketType.Spot15M, typeIcons));
            }
            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.Block))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateBlock, MarketType.Block, typeIcons));
            }
            if (IsInMarket(plant, MarketType.BlockDAH15MResolution))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateBlockDah15MResolution, MarketType.BlockDAH15MResolution, typeIcons));
            }
            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.Hour))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateHourBid, MarketType.Hour, typeIcons));
            }
            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.PriceDependentDAH30))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreatePriceDependentDah30, MarketType.PriceDependentDAH30, typeIcons));
            }
            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.PriceDependentDAH15))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreatePriceDependentDah15, MarketType.PriceDependentDAH15, typeIcons));
            }
            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.ManuelReserveAvailable))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateAvb, MarketType.ManuelReserveAvailable, typeIcons));
                // BeginGroup draws a separator above this item, starting the reserve group. It
                // must be set straight after the Add, because Count - 1 points at this item only
                // until another item is added.
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.ManuelReserve))
            {
                // One market gives two entries, Up and Down. They differ only in the caption and
                // the direction passed in, and Up is the default direction of CreateMenuItem.
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateManRegUp, MarketType.ManuelReserve, typeIcons));
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateManRegDown, MarketType.ManuelReserve, typeIcons, MarketDirection.Down));
            }
            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.mFRREnergy15))
            {
                // The mFRR energy entries use the same captions as the manual reserve entries
                // above. Only the market type tells them apart.
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateManRegUp, MarketType.mFRREnergy15, typeIcons));
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateManRegDown, MarketType.mFRREnergy15, typeIcons, MarketDirection.Down));
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.PrimaryReserve))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreatePrimaryUp, MarketType.PrimaryReserve, typeIcons));
                // The separator goes above the Up entry, so each Up/Down pair stays together as
                // its own group.
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreatePrimaryDown, MarketType.PrimaryReserve, typeIcons, MarketDirection.Down));
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.FNRD1))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFNRD1Up, MarketType.FNRD1, typeIcons));
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFNRD1Down, MarketType.FNRD1, typeIcons, MarketDirection.Down));
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.FNRD2))
            {
                // Unlike FNRD1, these entries start no new group, so they follow the FNRD1 pair
                // without a separator.
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFNRD2Up, MarketType.FNRD2, typeIcons));
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFNRD2Down, MarketType.FNRD2, typeIcons, MarketDirection.Down));
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.FDRD1))
            {
                // Only an Up entry is added for FDRD1 and FDRD2. No Down direction is offered for
                // them.
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFDRD1UpParenthesis, MarketType.FDRD1, typeIcons));
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.FDRD2))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFDRD2UpParenthesis, MarketType.FDRD2, typeIcons));
            }
            // Both FRR markets must be present. If either one is missing, none of the four FRR
            // entries appear, not even those for the market the plant does trade in.
            if (IsInMarket(plant, MarketType.FRRAAvailability) && IsInMarket(plant, MarketType.FRRABid))
            {
                // Availability entries come before the bid entries, and the separator goes above
                // the first availability entry only.
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFRRAvailUpParenthesis, MarketType.FRRAAvailability, typeIcons));
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFRRAvailDownParenthesis, MarketType.FRRAAvailability, typeIcons, MarketDirection.Down));

                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFRRUpParenthesis, MarketType.FRRABid, typeIcons));
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateFRRDownParenthesis, MarketType.FRRABid, typeIcons, MarketDirection.Down));
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.STOR))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateStor, MarketType.STOR, typeIcons));
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
            }
            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.Intraday))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateIntradayUp, MarketType.Intraday, typeIcons));
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateIntradayDown, MarketType.Intraday, typeIcons, MarketDirection.Down));
            }
            //If the market is in the market list the bid should be available to create from right click menu.

            if (IsInMarket(plant, MarketType.MRLAvailabilityBid))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateMRLBidUp, MarketType.MRLAvailabilityBid, typeIcons));
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateMRLBidDown, MarketType.MRLAvailabilityBid, typeIcons, MarketDirection.Down));
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.SRLAvailabilityBid))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateSRLBidUp, MarketType.SRLAvailabilityBid, typeIcons));
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateSRLBidDown, MarketType.SRLAvailabilityBid, typeIcons, MarketDirection.Down));
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.MRLMVVAvailabilityBid))
            {
                // The DALDALIO variants reuse the MRL and SRL captions. The market type passed in is
                // what separates them from the entries above.
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateMRLBidUp, MarketType.MRLMVVAvailabilityBid, typeIcons));
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateMRLBidDown, MarketType.MRLMVVAvailabilityBid, typeIcons, MarketDirection.Down));
            }

            //If the market is in the market list the bid should be available to create from right click menu.
            if (IsInMarket(plant, MarketType.SRLMVVAvailabilityBid))
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateSRLBidUp, MarketType.SRLMVVAvailabilityBid, typeIcons));
                e.Menu.Items[e.Menu.Items.Count - 1].BeginGroup = true;
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, Resources.SchedulerControl_CreateSRLBidDown, MarketType.SRLMVVAvailabilityBid, typeIcons, MarketDirection.Down));
            }

            // These two entries are not gated by IsInMarket. Any central plant gets them, whatever
            // its market list holds.
            if (plant.IsCentralPlant)
            {
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, "Opret Intradag 'Bedre end balancen' Op", MarketType.IntradayBEB, typeIcons));
                e.Menu.Items.Add(CreateMenuItem(plant, schedCtrl, ignoreValidation, "Opret Intradag 'Bedre end balancen' Ned", MarketType.IntradayBEB, typeIcons, MarketDirection.Down));
            }
        }

        /// <summary>
        /// Heat plants always get both entries, with no market check. Both use the default Up
        /// direction.
        /// </summary>
        private void CreateHeatProductionPopUpOptions(Site plant, SchedulerControl pSchedCtrl, bool ignoreValidation, Dictionary<MarketType, Image> typeIcons, PopupMenuShowingEventArgs e)
        {
            e.Menu.Items.Add(CreateMenuItem(plant, pSchedCtrl, ignoreValidation, Resources.SchedulerControl_CreateHeat, MarketType.HeatProduction, typeIcons));
            e.Menu.Items.Add(CreateMenuItem(plant, pSchedCtrl, ignoreValidation, Resources.SchedulerControl_AddAccubalance, MarketType.AccuBalance, typeIcons));
        }

        /// <summary>
        /// Builds a menu item through the other CreateMenuItem overload. When ignoreValidation is
        /// true, the item is forced to be enabled. When it is false, the enabled state chosen by
        /// that overload is left as it is, so this method never disables an item itself.
        /// </summary>
        private SchedulerMenuItem CreateMenuItem(Site plant, SchedulerControl schedCtrl, bool ignoreValidation, string caption, MarketType market, Dictionary<MarketType, Image> typeIcons, MarketDirection direction = MarketDirection.Up)
        {
            SchedulerMenuItem menuItem = CreateMenuItem(caption, market, typeIcons, schedCtrl, plant, direction);
            if (ignoreValidation)
            {
                menuItem.Enabled = true;
            }
            return menuItem;
        }

        private static void CreateToolTipError(ImageCollection imgCollection, ToolTipControllerShowEventArgs e)
        {
            // Index 2 assumes the collection holds at least three images. With fewer, the indexer
            // throws and no tooltip is shown.
            e.ToolTipImage = imgCollection.Images[2];
            e.ToolTipStyle = ToolTipStyle.Windows7;
            // SuperTip type is needed for the SuperTip content set below to be used in place of
            // the plain tooltip text.
            e.ToolTipType = ToolTipType.SuperTip;
            e.ShowBeak = true;
            e.Title = "FEJL!";
            e.Appearance.BackColor = Color.Red;
            e.Appearance.BackColor2 = Color.DarkRed;
            // A new SuperToolTip is made on each show, so items from an earlier show never pile up
            // in this one.
            e.SuperTip = new SuperToolTip();
            e.SuperTip.Items.Add(new ToolTipTitleItem
            {
                Text = "Fejl!",
                Image = imgCollection.Images[2],
            });
            // Items[0] is the title item added just above. It gets the same red gradient as the
            // tooltip background so the header matches it.
            e.SuperTip.Items[0].Appearance.BackColor = Color.Red;
            e.SuperTip.Items[0].Appearance.BackColor2 = Color.DarkRed;
            e.SuperTip.Items.Add(new ToolTipSeparatorItem());
            // The body repeats the text the caller already placed in e.ToolTip. MaxWidth of 500
            // makes long messages wrap instead of growing one wide line.
            e.SuperTip.Items.Add(new ToolTipItem
            {
                Text = e.ToolTip,
                MaxWidth = 500
            });

            // Shows the tooltip above the cursor, centred, with the beak pointing at the element
            // in error.
            e.ToolTipLocation = ToolTipLocation.TopCenter;
        }
    }
}
