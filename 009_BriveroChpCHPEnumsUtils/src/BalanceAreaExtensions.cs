/*
 * Static extension lookups that turn a BalanceArea into related enums (country, price area, geo
 * id) or into a fixed set of production group ids, and turn a numeric id back into a BalanceArea.
 * Each method is a self-contained switch with no shared state, so they can be called in any order.
 * The switches cover different sets of areas, and a value a method does not list either throws
 * NotSupportedException, returns false or returns an empty array, depending on the method.
 */
using System;

namespace Brivero.Chp.CHPEnums.Utils
{
	public static class BalanceAreaExtensions
	{
		/// <summary>
		/// Several areas collapse onto one country, e.g. SwedenNorth and SwedenSouth both give
		/// Country.Sweden. Values not listed, such as Undefined, NorwayNorth2 and SwedenWestCoast2,
		/// leave the switch and reach the throw below.
		/// </summary>
		public static Country GetCountry(this BalanceArea balanceArea)
		{
			switch (balanceArea)
			{
				case BalanceArea.DenmarkWest:
				case BalanceArea.DenmarkEast:
					return Country.Denmark;
				case BalanceArea.Nordic:
					return Country.Nordic;
				case BalanceArea.SwedenNorth:
				case BalanceArea.SwedenMiddle:
				case BalanceArea.SwedenWestCoast:
				case BalanceArea.SwedenSouth:
					return Country.Sweden;
				case BalanceArea.FinlandHelsinki:
					return Country.Finland;
				case BalanceArea.NorwaySouth:
				case BalanceArea.NorwayMiddle:
				case BalanceArea.NorwayNorth:
				case BalanceArea.NorwayFinmark:
					return Country.Norway;
				case BalanceArea.Estonia:
					return Country.Estonia;
				case BalanceArea.Germany:
					return Country.Germany;
			}
			throw new NotSupportedException("Balance area (" + balanceArea + ") not supported.");
		}

		/// <summary>
		/// Maps each listed area to one price area: the four Swedish areas share PriceArea.SE,
		/// while SwedenWestCoast2 gets SEWest and NorwayNorth2 gets NO5. Undefined and any other
		/// unlisted value throw.
		/// </summary>
		public static PriceArea GetPriceArea(this BalanceArea balanceArea)
		{
			switch (balanceArea)
			{
				case BalanceArea.DenmarkWest:
					return PriceArea.DK1;
				case BalanceArea.DenmarkEast:
					return PriceArea.DK2;
				case BalanceArea.NorwaySouth:
					return PriceArea.NO1;
				case BalanceArea.NorwayMiddle:
					return PriceArea.NO2;
				case BalanceArea.NorwayNorth:
					return PriceArea.NO3;
				case BalanceArea.NorwayFinmark:
					return PriceArea.NO4;
				case BalanceArea.FinlandHelsinki:
					return PriceArea.FI;
				case BalanceArea.SwedenNorth:
				case BalanceArea.SwedenMiddle:
				case BalanceArea.SwedenWestCoast:
				case BalanceArea.SwedenSouth:
					return PriceArea.SE;
				case BalanceArea.NorwayNorth2:
					return PriceArea.NO5;
				case BalanceArea.Estonia:
					return PriceArea.EE;
				case BalanceArea.SwedenWestCoast2:
					return PriceArea.SEWest;
				case BalanceArea.Nordic:
					return PriceArea.SYS;
				case BalanceArea.Germany:
					return PriceArea.DE;
				default:
					throw new NotSupportedException("PriceArea for " + balanceArea + " not supported.");
			}
		}

		/// <summary>
		/// Maps by matching member name for Undefined and eleven Nordic areas. Every other value
		/// throws, e.g. Germany, Nordic, NorwayNorth2, SwedenWestCoast2 and Estonia.
		/// </summary>
		public static GeoId GetGeoId(this BalanceArea balanceArea)
		{
			switch (balanceArea)
			{
				case BalanceArea.Undefined:
					return GeoId.Undefined;
				case BalanceArea.DenmarkWest:
					return GeoId.DenmarkWest;
				case BalanceArea.DenmarkEast:
					return GeoId.DenmarkEast;
				case BalanceArea.NorwaySouth:
					return GeoId.NorwaySouth;
				case BalanceArea.NorwayMiddle:
					return GeoId.NorwayMiddle;
				case BalanceArea.NorwayNorth:
					return GeoId.NorwayNorth;
				case BalanceArea.NorwayFinmark:
					return GeoId.NorwayFinmark;
				case BalanceArea.FinlandHelsinki:
					return GeoId.FinlandHelsinki;
				case BalanceArea.SwedenNorth:
					return GeoId.SwedenNorth;
				case BalanceArea.SwedenMiddle:
					return GeoId.SwedenMiddle;
				case BalanceArea.SwedenWestCoast:
					return GeoId.SwedenWestCoast;
				case BalanceArea.SwedenSouth:
					return GeoId.SwedenSouth;
				default:
					throw new NotSupportedException("Not supported balance area. Was: " + balanceArea);
			}
		}

		/// <summary>
		/// The zone is looked up on each call, and FindSystemTimeZoneById throws
		/// TimeZoneNotFoundException when the host has no zone with that id.
		/// </summary>
		public static TimeZoneInfo GetTimeZoneInfo(BalanceArea balanceArea, BidType bidType)
		{
			return TimeZoneInfo.FindSystemTimeZoneById("Romance Standard Time");
		}

		/// <summary>
		/// Recognises ids 1 to 11 and 14 to 17, e.g. 14 gives NorwayNorth2 and 17 gives Nordic. Any
		/// other id, such as 0, 12 or 13, returns false. The ref argument is written only on a
		/// match, so on false the caller's previous value is kept.
		/// </summary>
		public static bool TryParse(int balanceAreaId, ref BalanceArea balanceArea)
		{
			bool result = true;
			switch (balanceAreaId)
			{
				case 1:
					balanceArea = BalanceArea.DenmarkWest;
					break;
				case 2:
					balanceArea = BalanceArea.DenmarkEast;
					break;
				case 3:
					balanceArea = BalanceArea.NorwaySouth;
					break;
				case 4:
					balanceArea = BalanceArea.NorwayMiddle;
					break;
				case 5:
					balanceArea = BalanceArea.NorwayNorth;
					break;
				case 6:
					balanceArea = BalanceArea.NorwayFinmark;
					break;
				case 7:
					balanceArea = BalanceArea.FinlandHelsinki;
					break;
				case 8:
					balanceArea = BalanceArea.SwedenNorth;
					break;
				case 9:
					balanceArea = BalanceArea.SwedenMiddle;
					break;
				case 10:
					balanceArea = BalanceArea.SwedenWestCoast;
					break;
				case 11:
					balanceArea = BalanceArea.SwedenSouth;
					break;
				case 14:
					balanceArea = BalanceArea.NorwayNorth2;
					break;
				case 15:
					balanceArea = BalanceArea.Estonia;
					break;
				case 16:
					balanceArea = BalanceArea.SwedenWestCoast2;
					break;
				case 17:
					balanceArea = BalanceArea.Nordic;
					break;
				default:
					result = false;
					break;
			}
			return result;
		}

		/// <summary>
		/// A new array is built on each call, so a caller may change it without affecting later
		/// calls. Areas with no listed set, such as Undefined, Nordic or Germany, get an empty
		/// array rather than null, so callers can loop over the result without a null check.
		/// </summary>
		public static int[] GetCHPProductiongroupIds(this BalanceArea balancearea)
		{
			switch (balancearea)
			{
				case BalanceArea.DenmarkWest:
					return new int[6]
					{
						108,
						103,
						121,
						104,
						107,
						120
					};
				case BalanceArea.DenmarkEast:
					return new int[4]
					{
						203,
						208,
						204,
						207
					};
				case BalanceArea.FinlandHelsinki:
					return new int[2]
					{
						704,
						703
					};
				case BalanceArea.SwedenNorth:
					return new int[5]
					{
						803,
						8,
						804,
						805,
						806
					};
				case BalanceArea.SwedenMiddle:
					return new int[1]
					{
						905
					};
				case BalanceArea.SwedenWestCoast:
					return new int[4]
					{
						1006,
						1005,
						1003,
						1004
					};
				case BalanceArea.SwedenSouth:
					return new int[4]
					{
						1105,
						1104,
						1106,
						1103
					};
				case BalanceArea.NorwaySouth:
					return new int[1]
					{
						350
					};
				case BalanceArea.NorwayMiddle:
					return new int[1]
					{
						450
					};
				case BalanceArea.NorwayNorth:
					return new int[1]
					{
						550
					};
				case BalanceArea.NorwayFinmark:
					return new int[1]
					{
						650
					};
				default:
					return new int[0];
			}
		}

		/// <summary>
		/// Membership test over the params list, e.g. Country.Sweden.In(Country.Denmark,
		/// Country.Sweden) is true. An empty list gives false, and passing a null array makes
		/// Array.IndexOf throw ArgumentNullException.
		/// </summary>
		public static bool In(this Country country, params Country[] countries)
		{
			return Array.IndexOf(countries, country) >= 0;
		}
	}
}
