/*
 * Converts maintenance periods between three shapes: the master-data MaintenancePeriodV1 DTO, the
 * internal MaintenancePeriod model and the planning Block. The single-item overloads copy times
 * and ids field by field. The list overloads run those overloads through Select and return a new
 * list. Converting a DTO into a Block also fills in fixed planning values and looks the unit up in
 * DataManager.Instance.LoadedUnits, so that collection should be loaded before the call for the
 * block to get its unit.
 */
using System.Collections.Generic;
using System.Linq;
using CHPUtils;
using Brimetra.MasterDataApi.DTOs.V1;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public class MaintenancePeriodMapping
    {
        public static MaintenancePeriod Map(MaintenancePeriodV1 maintenancePeriod)
        {
            return new MaintenancePeriod()
            {
                FromUtc = maintenancePeriod.FromUtc,
                Id = maintenancePeriod.Id,
                ToUtc = maintenancePeriod.ToUtc,
                UnitId = maintenancePeriod.UnitId
            };
        }

        public static List<MaintenancePeriod> Map(IEnumerable<MaintenancePeriodV1> maintenancePeriods)
        {
            // The method group binds to the MaintenancePeriodV1 overload because of the element
            // type, and ToList materializes the result immediately rather than deferring it.
            return maintenancePeriods.Select(Map).ToList();
        }

        public static MaintenancePeriod Map(Model.ApiModel.Planning.Block maintenancePeriodBlocks)
        {
            return new MaintenancePeriod()
            {
                FromUtc = maintenancePeriodBlocks.FromUtc,
                Id = maintenancePeriodBlocks.Guid,
                ToUtc = maintenancePeriodBlocks.ToUtc,
                UnitId = maintenancePeriodBlocks.Unit?.Id ?? maintenancePeriodBlocks.PowerUnit?.Id ?? maintenancePeriodBlocks.PowerUnitGuid
            };
        }

        public static List<MaintenancePeriod> Map(IEnumerable<Model.ApiModel.Planning.Block> maintenancePeriods)
        {
            return maintenancePeriods.Select(Map).ToList();
        }

        public static MaintenancePeriodV1 MapToMaintenancePeriodV1(MaintenancePeriod maintenancePeriod)
        {
            return new MaintenancePeriodV1()
            {
                FromUtc = maintenancePeriod.FromUtc,
                Id = maintenancePeriod.Id,
                ToUtc = maintenancePeriod.ToUtc,
                UnitId = maintenancePeriod.UnitId
            };
        }

        public static List<MaintenancePeriodV1> MapToMaintenancePeriodV1(IEnumerable<MaintenancePeriod> maintenancePeriods)
        {
            return maintenancePeriods.Select(MapToMaintenancePeriodV1).ToList();
        }

        public static MaintenancePeriodV1 MapToMaintenancePeriodV1(Model.ApiModel.Planning.Block maintenancePeriodBlocks)
        {
            return new MaintenancePeriodV1()
            {
                FromUtc = maintenancePeriodBlocks.FromUtc,
                Id = maintenancePeriodBlocks.Guid,
                ToUtc = maintenancePeriodBlocks.ToUtc,
                UnitId = maintenancePeriodBlocks.Unit?.Id ?? maintenancePeriodBlocks.PowerUnit?.Id ?? maintenancePeriodBlocks.PowerUnitGuid
            };
        }

        public static List<MaintenancePeriodV1> MapToMaintenancePeriodV1(IEnumerable<Model.ApiModel.Planning.Block> maintenancePeriods)
        {
            return maintenancePeriods.Select(MapToMaintenancePeriodV1).ToList();
        }

        public static List<Block> MapMaintenanceToBlocks(IEnumerable<MaintenancePeriodV1> maintenancePeriods)
        {
            return maintenancePeriods.Select(MapMaintenanceToBlocks).ToList();
        }
        public static Block MapMaintenanceToBlocks(MaintenancePeriodV1 maintenancePeriod)
        {
            // A maintenance block is marked as a Breakdown buy that is already Accepted, with all
            // activation fields zeroed. The creation time is passed through UTCToDKLocal before it
            // is stored as InsertDateLocal.
            var block =
                new Block()
                {
                    FromUtc = maintenancePeriod.FromUtc,
                    Guid = maintenancePeriod.Id,
                    ToUtc = maintenancePeriod.ToUtc,
                    PowerUnitGuid = maintenancePeriod.UnitId,
                    InsertInit = maintenancePeriod.CreatedBy,
                    InsertDateLocal = maintenancePeriod.CreatedUtc.UTCToDKLocal(),
                    MarketType = MarketType.Breakdown,
                    Direction = Chp.CHPEnums.MarketDirection.Buy,
                    Status = Status.Accepted,
                    ActivationPrice = 0,
                    ActivatedMwh = 0,
                    ActivationCut = 0,
                    ActivationMsgId = 0,
                };

            // When no loaded unit has a matching Id, PowerUnit and PowerUnitId keep their
            // defaults, while PowerUnitGuid still carries the DTO's UnitId.
            var unit = DataManager.Instance.LoadedUnits.FirstOrDefault(x => x.Id == maintenancePeriod.UnitId);
            if (unit != null)
            {
                block.PowerUnit = unit;
                block.PowerUnitId = unit.PowerunitID;
            }
            return block;

        }
    }
}
