/*
 * Converts planner Block records of the comment market type to and from CommentV1 DTOs, one item
 * or a whole list at a time. Outbound mapping turns the local insert time into UTC with
 * DKLocalToUTC. It takes the asset id from Unit, then PowerUnit, then PowerUnitGuid. Inbound
 * mapping sets a fixed Buy direction and zero activation values. It attaches a unit only if one
 * with the asset id is already present in DataManager.Instance.LoadedUnits.
 */
using System.Collections.Generic;
using System.Linq;
using CHPUtils;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Pbas.CommonApi.Dto;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public class CommonApiMapping
    {
        public static CommentV1 MapCommentV1(Block block)
        {
            // Only comment blocks are accepted. Any other market type throws instead of being
            // skipped, so the list overload fails on the first non-comment block.
            if (block.MarketType != MarketType.Comment)
            {
                throw new System.InvalidCastException("MarketType was not Comment");
            }
            return new CommentV1
            {
                CreatedBy = block.InsertInit,
                CreatedUtc = block.InsertDateLocal.DKLocalToUTC(),
                Id = block.Guid,
                AssetId = block.Unit?.Id ?? block.PowerUnit?.Id ?? block.PowerUnitGuid,
                FromUtc = block.FromUtc,
                ToUtc = block.ToUtc,
                Text = block.Comment
            };
        }

        public static List<CommentV1> MapCommentV1(List<Block> blocks)
        {
            // Maps element by element in input order, so one non-comment block makes the whole
            // list call throw.
            return blocks.Select(MapCommentV1).ToList();
        }

        public static Block MapToBlock(CommentV1 block)
        {
            var result = new Block
            {
                InsertInit = block.CreatedBy,
                InsertDateLocal = block.CreatedUtc.UTCToDKLocal(),
                Guid = block.Id,
                PowerUnitGuid = block.AssetId,
                FromUtc = block.FromUtc,
                ToUtc = block.ToUtc,
                Comment = block.Text,
                MarketType = MarketType.Comment,
                Direction = Chp.CHPEnums.MarketDirection.Buy,
                ActivationPrice = 0m,
                ActivatedMwh = 0m,
                ActivationCut = 0m,
                ActivationMsgId = 0,
            };
            // The asset id is always kept in PowerUnitGuid. PowerUnit and PowerUnitId are set only
            // when a loaded unit has that id, and stay unset when none matches or the units are
            // not loaded yet.
            Unit unit = DataManager.Instance.LoadedUnits.FirstOrDefault(x => x.Id == block.AssetId);
            if (unit != null)
            {
                result.PowerUnit = unit;
                result.PowerUnitId = unit.PowerunitID;
            }
            return result;
        }

        public static List<Block> MapToBlock(List<CommentV1> blocks)
        {
            // Builds one Block per DTO in input order.
            return blocks.Select(MapToBlock).ToList();
        }
    }
}
