/*
 * Converts unit bid patterns between the master data API's V2 DTOs and the planner's BidPattern
 * model, either one item at a time or as a whole list. Each list overload calls the single-item
 * Map. Most fields are copied unchanged. Market type, addon type, sub market type and weekday are
 * converted. The nested value rows go through the private MapBidPatternValuesV2 overload for the
 * same direction.
 */
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.Extensions;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public class BidPatternMapping
    {
        public static List<Model.ApiModel.MasterData.BidPattern> Map(List<global::Brimetra.MasterDataApi.DTOs.V2.UnitBidPatternsV2> list)
        {
            // Keeps the order of the list. A null list throws from Select, and a null element
            // fails when Map reads its fields.
            return list.Select(x => Map(x)).ToList();
        }

        public static List<global::Brimetra.MasterDataApi.DTOs.V2.UnitBidPatternsV2> Map(List<Model.ApiModel.MasterData.BidPattern> list)
        {
            return list.Select(x => Map(x)).ToList();
        }


        public static Model.ApiModel.MasterData.BidPattern Map(global::Brimetra.MasterDataApi.DTOs.V2.UnitBidPatternsV2 dto)
        {
            var bo = new Model.ApiModel.MasterData.BidPattern();
            bo.UnitId = dto.UnitId;
            bo.Direction = dto.Direction;
            bo.MarketType = dto.BidType.MapBidTypeToMarketType();
            bo.BidLevel = dto.BidLevel;
            // The cast happens before the subtraction, so the internal value is the DTO's numeric
            // value minus 1; for example, a DTO addon type of 1 becomes internal 0.
            bo.AddonType = (AddonTypeInternal)dto.AddonType-1;
            bo.Currency = dto.Currency;
            bo.Mw = dto.Mw;
            // Cast with no offset, so this relies on the two sub market enums sharing numeric
            // values.
            bo.SubMarketType = (BidPatternTypeInternal)dto.SubMarketType;
            bo.Values = MapBidPatternValuesV2(dto.Values);
            return bo;
        }
        public static global::Brimetra.MasterDataApi.DTOs.V2.UnitBidPatternsV2 Map(Model.ApiModel.MasterData.BidPattern bo)
        {
            var dto = new global::Brimetra.MasterDataApi.DTOs.V2.UnitBidPatternsV2();
            dto.UnitId = bo.UnitId;
            dto.Direction = bo.Direction;
            dto.BidType = bo.MarketType.MapMarketTypeToBidType();
            dto.BidLevel = bo.BidLevel;
            // Adds 1 after the cast, which undoes the subtraction in the DTO-to-model Map, so
            // internal 0 goes back to 1 and the addon type round trips.
            dto.AddonType = (Brivero.Pbas.MasterDataApi.DTOs.AddonType)bo.AddonType+1;
            dto.Currency = bo.Currency;
            dto.Mw = bo.Mw;
            dto.SubMarketType = (Brivero.Pbas.MasterDataApi.DTOs.BidPatternType)bo.SubMarketType;
            dto.Values = MapBidPatternValuesV2(bo.Values);
            return dto;
        }
        private static List<BidPatternValuesInternal> MapBidPatternValuesV2(IList<global::Brimetra.MasterDataApi.DTOs.V2.BidPatternValuesV2> dto)
        {
            // Days are renumbered with ToDayOfWeekStartingWithMonday, and the reverse overload
            // uses ToDayOfWeek. A pattern keeps its days over a round trip only while these two
            // extensions undo each other. Times and price are copied unchanged.
            return dto.Select(x => new BidPatternValuesInternal()
            {
                Day = x.Day.ToDayOfWeekStartingWithMonday(),
                FromLocal = x.FromLocal,
                ToLocal = x.ToLocal,
                Price = x.Price
            }
            ).ToList();
        }

        private static IList<global::Brimetra.MasterDataApi.DTOs.V2.BidPatternValuesV2> MapBidPatternValuesV2(List<BidPatternValuesInternal> bo)
        {
            return bo.Select(x => new global::Brimetra.MasterDataApi.DTOs.V2.BidPatternValuesV2 {
                Day = x.Day.ToDayOfWeek(),
                FromLocal = x.FromLocal,
                ToLocal = x.ToLocal,
                Price = x.Price }).ToList();
        }
    }
}
