/*
 * Holds one hour's FNR bid that pairs an up unit with a down unit, and turns it into plan blocks.
 * PlanBlocksToCreate builds a new up Block and a new down Block that share the bid's MW, price and
 * hour. PlanBlocksToDelete hands back the blocks already attached. The name and status properties
 * read the units and attached blocks for display.
 */
using System;
using System.Collections.Generic;
using PBASTypes;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using PlantType = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.PlantType;

namespace Brivero.Planner.DataAndControllers.Model.PlanPackage
{
    public class FNRBidCandidate
    {
        public DateTime HourUTC { get; set; }

        public DateTime HourLocal
        {
            get { return HourUTC.ToLocalTime(); }
        }

        public Unit UpPowerUnit { get; set; }
        public decimal UpMW { get; set; }
        public decimal UpMinPrice { get; set; }
        public Unit DownPowerUnit { get; set; }
        public decimal DownMW { get; set; }
        public decimal DownMinPrice { get; set; }
        public decimal BidMW { get; set; }
        public decimal BidPrice { get; set; }
        public bool CreateBid { get; set; }
        public Block BlockUp { get; set; }
        public Block BlockDown { get; set; }

        public string UnitUpName
        {
            get
            {
                // Joins the site display name and the unit name with a space; returns an empty
                // string when no unit is set.
                if (UpPowerUnit != null) return UpPowerUnit.Site.SiteData.DisplayName + " " + UpPowerUnit.Name;
                return "";
            }
        }

        public string UnitDownName
        {
            get
            {
                if (DownPowerUnit != null) return DownPowerUnit.Site.SiteData.DisplayName + " " + DownPowerUnit.Name;
                return "";
            }
        }
        public string Status
        {
            get
            {
                // An existing bid needs both blocks, and its status then follows the up block
                // only. A candidate missing either block shows the fixed text Ny!.
                if (BlockUp != null && BlockDown != null)
                {
                    return BlockUp.Status.ToString();
                }
                else
                {
                    return "Ny!";
                }
            }
        }
        /// <summary>
        /// Both blocks span exactly one hour from HourUTC and are marked Dirty. UpPowerUnit and
        /// DownPowerUnit are dereferenced without checks, so both must be set before this is
        /// called.
        /// </summary>
        public List<Block> PlanBlocksToCreate(MarketType pFNRType)
        {
            List<Block> lsBlocks = new List<Block>();

            Block blUp = new Block();
            
            blUp.Mw = BidMW;
            blUp.Direction = MarketDirection.Up;
            blUp.MarketType = pFNRType;

            blUp.Price = BidPrice;
            blUp.PowerUnit = UpPowerUnit;

            blUp.FromUtc = HourUTC;
            blUp.ToUtc = HourUTC.AddHours(1);
            blUp.Dirty = true;
            lsBlocks.Add(blUp);
            // The plant type comes from the site's production value for a producing unit and from
            // its consumption value otherwise, cast to the planning PlantType.
            if (UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing)
                blUp.PlantType = (PlantType)UpPowerUnit.Site.ProductionPlantTypeValue;
            else
                blUp.PlantType = (PlantType)UpPowerUnit.Site.ConsumptionPlantTypeValue;
            
            Block blDown = new Block();
            blDown.Mw = BidMW;
            blDown.MarketType = pFNRType;
            blDown.Direction = MarketDirection.Down;
            blDown.PowerUnit = DownPowerUnit;
            blDown.Price = BidPrice;
            blDown.FromUtc = HourUTC;
            blDown.ToUtc = HourUTC.AddHours(1);
            blDown.Dirty = true;
            lsBlocks.Add(blDown);
            if (DownPowerUnit.ProducingConsuming == ProducingConsuming.Producing)
                blDown.PlantType = (PlantType)DownPowerUnit.Site.ProductionPlantTypeValue;
            else
                blDown.PlantType = (PlantType)DownPowerUnit.Site.ConsumptionPlantTypeValue;
            return lsBlocks;
        }

        
        /// <summary>
        /// Returns the attached blocks, down first and then up, each flagged Dirty. The list is
        /// empty when no blocks are attached.
        /// </summary>
        public List<Block> PlanBlocksToDelete()
        {
            List<Block> lsBlocks = new List<Block>();
            if (BlockDown != null)
            {
                BlockDown.Dirty = true;
                lsBlocks.Add(BlockDown);
            }

            if (BlockUp != null)
            {
                BlockUp.Dirty = true;
                lsBlocks.Add(BlockUp);
            }
            return lsBlocks;
        }
    }
}
