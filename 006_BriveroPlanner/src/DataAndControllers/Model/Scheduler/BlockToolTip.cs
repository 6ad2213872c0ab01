/*
 * Builds the hover tooltip for one scheduler block in the constructor, as a DevExpress super
 * tooltip filled with items from top to bottom. The items are a title with the unit name and block
 * type, a separator, a price line for priced markets, and then one body chosen by market type. The
 * body is either the comment text with its author, a status text for FRR blocks, or a general
 * details text. The general text can end with the unit start time, which is looked up in the day
 * plan reached through the block's power unit, site and controller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;

namespace Brivero.Planner.DataAndControllers.Model.Scheduler
{
  public class BlockToolTip : SuperToolTip
    {
        /// <summary>
        /// Markets whose tooltip gets the price line at the top and the average spot price line in
        /// the general body. Spot and Spot15M are left out here but are added separately for the
        /// average spot line, so they show no bid price.
        /// </summary>
        private readonly List<MarketType> marketsWithPrice = new List<MarketType>()
        {
            MarketType.Block,
            MarketType.BlockDAH15MResolution,
            MarketType.ManuelReserveAvailable,
            MarketType.Intraday,
            MarketType.IntradayActivation,
            MarketType.Intraday15Activation,
            MarketType.FNRD1,
            MarketType.FNRD2,
            MarketType.ManuelReserve,
            MarketType.mFRREnergy15,
            MarketType.PrimaryReserve,
            MarketType.Hour,
            MarketType.PriceDependentDAH30,
            MarketType.PriceDependentDAH15,
            MarketType.ManuelReserveActivation,
            MarketType.mFRREnergy15Activation
        };
       

        /// <summary>
        /// Tooltip til block
        /// </summary>
        public BlockToolTip(Block block, Image img, Font fntToolTip)
        {
            // An id above zero means the block has an operating mode. If no mode on the unit has
            // that id, str is empty and the title ends in " ()".
            if (block.OperatingModeId > 0)
            {
                var str = block.PowerUnit.OperatingModes.FirstOrDefault(x => x.ID == block.OperatingModeId)?.Name ?? "";

                Items.Add(new ToolTipTitleItem()
                {
                    Text = block.PowerUnit.Name + " - " + block.BlockTypeString + " (" + str + ")",
                    Image = img
                });
            }
            else
            {
                Items.Add(new ToolTipTitleItem()
                {
                    Text = block.PowerUnit.Name + " - " + block.BlockTypeString,
                    Image = img
                });
            }

            Items.Add(new ToolTipSeparatorItem());

            Font fntBidStatus = fntToolTip;

            // The four activation markets show the activation price, and every other listed market
            // shows the bid price. Block types outside the list get no price line.
            if (marketsWithPrice.Contains(block.MarketType))
            {
                if ((block.MarketType == MarketType.IntradayActivation) ||
                    (block.MarketType == MarketType.Intraday15Activation) ||
                    (block.MarketType == MarketType.ManuelReserveActivation) ||
                    (block.MarketType == MarketType.mFRREnergy15Activation))
                {
                    Items.Add(new ToolTipItem
                    {
                        Text = Resources.SchedulerControl_ActPrice + "  <b>" + block.ActivationPriceString,
                        Font = fntBidStatus,
                        AllowHtmlText = DefaultBoolean.False,
                        MaxWidth = 500
                    });
                }
                else
                {
                    Items.Add(new ToolTipItem
                    {
                        Text = "        " + Resources.SchedulerControl_BidPrice + "  <b>" + block.PriceString + "</b>",
                        Font = fntBidStatus,
                        AllowHtmlText = DefaultBoolean.False,
                        MaxWidth = 500
                    });
                }
            }

            // The three branches are exclusive: comment blocks, FRR blocks and all other market
            // types.
            if (block.MarketType == MarketType.Comment)
            {
                var commentsText = block.Comment;
                // For example, initials "AB" with insert time 3 March 2024 14:05 give "<CreatedBy
                // text> AB (03-03-2024 14:05)".
                string createBy = $"{Resources.SchedulerControl_CreatedBy} {block.InsertInit} ({block.InsertDateLocal:dd-MM-yyyy HH:mm})";

                Items.Add(new ToolTipItem
                {
                    Text = commentsText,
                    AllowHtmlText = DefaultBoolean.False,
                    MaxWidth = 500
                });

                Items.Add(new ToolTipSeparatorItem());

                Items.Add(new ToolTipItem
                {
                    Text = createBy,
                    Font = fntBidStatus,
                    AllowHtmlText = DefaultBoolean.False,
                    MaxWidth = 500
                });
            }
            else if ((block.MarketType == MarketType.FRRAAvailability) || (block.MarketType == MarketType.FRRABid))
            {
                var frrTtTxt = _getFrrToolTips(block);
                Items.Add(new ToolTipItem
                {
                    Text = frrTtTxt,
                    Font = fntBidStatus,
                    AllowHtmlText = DefaultBoolean.False,
                    MaxWidth = 500
                });
            }
            else
            {
                // The leading spaces on each line right-align the label texts, so the values start
                // in roughly one column.
                string t = "             MW:  " + block.Mw.ToString("0.00") + " MWh" +
                            "\n        " + Resources.SchedulerControl_Direction + "  " +
                            (block.Direction == MarketDirection.Up ? Resources.PlanBlockProperty_DirectionUp : Resources.PlanBlockProperty_DirectionDown) +
                            "\n         " + Resources.SchedulerControl_State + "  " + block.StatusText +
                            "\n            " + Resources.SchedulerControl_From + "  " + block.FromLocal.ToString("dd-MM-yyyy HH:mm") +
                            "\n            " + Resources.SchedulerControl_To + "  " + block.ToLocal.ToString("dd-MM-yyyy HH:mm") + " (" + block.DurationString + ")" +
                            "\n    " + Resources.SchedulerControl_CreatedBy + "  " + block.InsertInit +
                            "\n      " + Resources.SchedulerControl_Time + "  " + block.InsertDateLocal.ToString("dd-MM-yyyy HH:mm") + "\n";


                // The activation price is appended only when it is set and not zero, and never for
                // Hour, the two price-dependent day-ahead markets or IntradayBEB. An
                // IntradayActivation block with activation price 12 therefore shows the activation
                // price twice: once in the price line at the top and once here.
                if ((block.ActivationPrice != null) && (block.ActivationPrice != 0) && 
                    (block.MarketType != MarketType.Hour) && 
                    (block.MarketType != MarketType.PriceDependentDAH30) &&
                    (block.MarketType != MarketType.PriceDependentDAH15) &&
                    (block.MarketType != MarketType.IntradayBEB))
                {
                    t += Resources.SchedulerControl_ActPrice + "  " + block.ActivationPriceString + "\n";
                }

                // Adds nothing when the block has no entry in the day plan's bid signal
                // collection, because the helper then returns an empty string.
                t = t + _getBidUnitStartString(block);

                Items.Add(new ToolTipItem
                {
                    Text = t,
                    Font = fntBidStatus,
                    AllowHtmlText = DefaultBoolean.False,
                    MaxWidth = 500
                });

                // Priced markets plus Spot and Spot15M show the average spot price, which is
                // appended after the general text.
                if (marketsWithPrice.Contains(block.MarketType) || (block.MarketType == MarketType.Spot) || (block.MarketType == MarketType.Spot15M))
                {
                    Items.Add(new ToolTipItem
                    {
                        Text = "  " + Resources.SchedulerControl_AvgSpotPrice + "  <b>" + block.AverageSpotPrice + "</b>",
                        Font = fntBidStatus,
                        AllowHtmlText = DefaultBoolean.False,
                        MaxWidth = 500
                    });
                }

                if (!string.IsNullOrEmpty(block.TooltipExtra))
                {
                    Items.Add(new ToolTipItem
                    {
                        Text = block.TooltipExtra,
                        Font = fntBidStatus,
                        AllowHtmlText = DefaultBoolean.False,
                        MaxWidth = 500
                    });

                }
            }


            
       

            // Caps the width of the whole tooltip at 500, the same limit set on each item.
            MaxWidth = 500;
        }

      

        /// <summary>
        /// Builds the same lines as the general body, but without the MW line, with fixed direction
        /// words instead of resource texts, and with no activation price or unit start time.
        /// </summary>
        private string _getFrrToolTips(Block pBid)
        {
            string srTxt = "        " + Resources.SchedulerControl_Direction + "  " + ((pBid.Direction == MarketDirection.Up ? "Op" : "Ned")) +
                      "\n         " + Resources.SchedulerControl_State + "  " + pBid.StatusText +
                      "\n            " + Resources.SchedulerControl_From + "  " + pBid.FromLocal.ToString("dd-MM-yyyy HH:mm") +
                      "\n            " + Resources.SchedulerControl_To + "  " + pBid.ToLocal.ToString("dd-MM-yyyy HH:mm") + " (" + pBid.DurationString + ")" +
                      "\n    " + Resources.SchedulerControl_CreatedBy + "  " + pBid.InsertInit +
                      "\n      " + Resources.SchedulerControl_Time + "  " + pBid.InsertDateLocal.ToString("dd-MM-yyyy HH:mm") + "\n";

            return srTxt;
        }

        /// <summary>
        /// Returns an empty string when no start time is found, so the caller can always append the
        /// result.
        /// </summary>
        private string _getBidUnitStartString(Block pbid)
        {
            string str = string.Empty;
            string startTime = GetBidUnitStartTime(pbid);

            if (startTime != string.Empty)
            {
              str= "   " + Resources.SchedulerControl_UnitStartTime + ":  " + startTime;
            }

            return str;
        }

        private  string GetBidUnitStartTime(Block pBid)
        {
            string strBUStart = string.Empty;

            // Reaches the day plan through the block's power unit, site and controller, and reads
            // it as a DayPlanPackage to get its bid signal collection.
            DayPlanPackage dayPlanPackage = pBid.PowerUnit.Site.Controller.DayPlan as DayPlanPackage;

                // Looks for the signal entry whose key is this block. When there is no match, the
                // empty string is returned.
                if (dayPlanPackage.BidSignalCollection.Any(bidSignal => bidSignal.Key == pBid))
                {
                    PowerUnitSignalContainer pusc =  dayPlanPackage.BidSignalCollection.First(bidSignal => bidSignal.Key == pBid).Value;
                    // Formats the local start time of the unit's effect start, for example
                    // "03-03-2024 06:00".
                    strBUStart = pusc.EffectStart.StartTime.Local.ToString("dd-MM-yyyy HH:mm");
                }
            return strBUStart;
        }
    }
}
