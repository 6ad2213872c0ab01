/*
 * Converts master-data V2 operation point DTOs into the planner's OperationPoint model, with their
 * operation modes and pricing modes. The point's X and Y are copied into a PointF. OperationModes
 * is a deferred Select, so the modes are mapped on each enumeration and follow the DTO's
 * collection at that time. An unknown pricing mode throws ArgumentOutOfRangeException when the
 * modes are enumerated, not when Map returns.
 */
using System;
using System.Drawing;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.OperationPoint;
using Brimetra.MasterDataApi.DTOs.Enums;
using Brimetra.MasterDataApi.DTOs.V2;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public static class OperationPointMapping
    {
        public static OperationPoint Map(OperationPointV2 dto)
        {
            return new OperationPoint
            {
            	Id = dto.Id,
            	OperationModes = dto.OperationModes.Select(Map),
            	Name = dto.Name,
            	UnitId = dto.UnitId,
            	Point = new PointF(dto.Point.X, dto.Point.Y)
            };
        }
		
		static OperationMode Map(OperationModeV2 dto)
		{
			return new OperationMode
			{
				Id = dto.Id,
				Name = dto.Name,
				TotalEfficiencyFactor = dto.TotalEfficiencyFactor,
				PowerEfficiencyFactor = dto.PowerEfficiencyFactor,
				MW = dto.MW,
				PricingMode = Map(dto.PricingMode)
			};
		}

        static PricingMode Map(PricingModeV2 pm)
        {
            switch (pm)
            {
                case PricingModeV2.PriceDependent:
                    return PricingMode.PriceDependent;
                case PricingModeV2.PriceIndependent:
                    return PricingMode.PriceIndependent;
                case PricingModeV2.PriceMax:
                    return PricingMode.PriceMax;
                default:
                    // There is no fallback pricing mode. An unlisted value throws and names the
                    // parameter and the value.
                    throw new ArgumentOutOfRangeException(nameof(pm), pm, null);
            }
        }
    }
}
