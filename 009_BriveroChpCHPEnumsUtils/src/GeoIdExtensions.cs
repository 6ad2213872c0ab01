/*
 * Converts a GeoId into the BalanceArea with the same member name, the reverse direction of
 * BalanceAreaExtensions.GetGeoId.
 */
using System;

namespace Brivero.Chp.CHPEnums.Utils
{
	public static class GeoIdExtensions
	{
		/// <summary>
		/// Covers Undefined, eleven Nordic areas and Germany. Any other GeoId throws
		/// NotSupportedException instead of falling back to a default area.
		/// </summary>
		public static BalanceArea ToBalanceArea(this GeoId geoId)
		{
			switch (geoId)
			{
				case GeoId.Undefined:
					return BalanceArea.Undefined;
				case GeoId.DenmarkWest:
					return BalanceArea.DenmarkWest;
				case GeoId.DenmarkEast:
					return BalanceArea.DenmarkEast;
				case GeoId.NorwaySouth:
					return BalanceArea.NorwaySouth;
				case GeoId.NorwayMiddle:
					return BalanceArea.NorwayMiddle;
				case GeoId.NorwayNorth:
					return BalanceArea.NorwayNorth;
				case GeoId.NorwayFinmark:
					return BalanceArea.NorwayFinmark;
				case GeoId.SwedenWestCoast:
					return BalanceArea.SwedenWestCoast;
				case GeoId.FinlandHelsinki:
					return BalanceArea.FinlandHelsinki;
				case GeoId.SwedenSouth:
					return BalanceArea.SwedenSouth;
				case GeoId.SwedenNorth:
					return BalanceArea.SwedenNorth;
				case GeoId.SwedenMiddle:
					return BalanceArea.SwedenMiddle;
				case GeoId.Germany:
					return BalanceArea.Germany;
				default:
					throw new NotSupportedException("GeoId (" + geoId + ") not supported.");
			}
		}
	}
}
