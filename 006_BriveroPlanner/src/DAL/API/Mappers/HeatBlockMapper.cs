/*
 * Converts heat blocks between the API DTO and the planner's Block model in both directions.
 * Turning a DTO into a Block fills a missing id with a new Guid and converts the insert time from
 * UTC to local. It also links the Block to a matching unit among the data manager's loaded units.
 * The reverse mapping converts the insert time back to UTC and maps the market type to a heat
 * block type, throwing for market types it cannot express.
 */
using System;
using System.ComponentModel;
using System.Linq;
using CHPUtils;
using HeatPlanningApi.DTOs.V1;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using HeatBlockType = HeatPlanningApi.DTOs.V1.Enums.HeatBlockType;

namespace Brivero.Planner.DAL.API.Mappers
{
    public static class HeatBlockMapper
    {
        public static Block Map(HeatBlock heatBlock)
        {
            var block = new Block
            {
                Mw = heatBlock.Mw,
                Guid = heatBlock.Id ?? Guid.NewGuid(),
                InsertInit = heatBlock.InsertedBy,
                InsertDateLocal = heatBlock.InsertedUtc.UTCToLocal(default(BriveroTimeZone)),
                PowerUnitGuid = heatBlock.UnitId,
                FromUtc = heatBlock.FromUtc,
                ToUtc = heatBlock.ToUtc,
                MarketType = heatBlock.BlockType == HeatBlockType.KeepGreen
                    ? MarketType.AccuBalance
                    : MarketType.HeatProduction,
                Direction = MarketDirection.Sell,
                ActivationPrice = 0m,
                ActivatedMwh = 0m,
                ActivationCut = 0m,
                ActivationMsgId = 0
            };

            // If no loaded unit has this id, PowerUnit and PowerUnitId keep their defaults and
            // only PowerUnitGuid is set.
            var unit = DataManager.Instance.LoadedUnits.FirstOrDefault(x => x.Id.Equals(block.PowerUnitGuid));
            if (unit != null)
            {
                block.PowerUnit = unit;
                block.PowerUnitId = unit.PowerunitID;
            }

            return block;
        }

        public static HeatBlock Map(Block block)
        {
            var heatBlock = new HeatBlock
            {
                BlockType = Map(block.MarketType),
                Id = block.Guid,
                UnitId = block.PowerUnit?.Id ?? block.PowerUnitGuid,
                FromUtc = block.FromUtc,
                ToUtc = block.ToUtc,
                InsertedBy = block.InsertInit,
                InsertedUtc = block.InsertDateLocal.LocalToUTC(default(BriveroTimeZone)),
                Mw = block.Mw
            };
            return heatBlock;
        }

        static HeatBlockType Map(MarketType blockType)
        {
            switch (blockType)
            {
                case MarketType.HeatProduction:
                    return HeatBlockType.HeatProduction;
                case MarketType.AccuBalance:
                    return HeatBlockType.KeepGreen;
                default:
                    // Any other market type stops the mapping here, so a Block of such a type can
                    // never be sent as a heat block.
                    throw new InvalidEnumArgumentException("Cannot map block type which is neither AccuBalance nor HeatProduction");
            }
        }
    }
}
