/*
 * Numbers are explicit from FRRA onward and not in sorted order. Implicit members follow the
 * previous value, so ManualReserveExtra is 13, FRRAAvailability 16 and STOR 17, and 14 is unused.
 */
namespace Brivero.Pbas.MasterDataApi.DTOs.Enums
{
	public enum UnitMarketType
	{
		Unspecified,
		Spot,
		Block,
		Hour,
		Intraday,
		IntradayBEB,
		PrimaryReserve,
		FNRD1,
		FNRD2,
		FDRD1,
		FDRD2,
		ManualReserve,
		ManualReserveAvailable,
		ManualReserveExtra,
		FRRA = 15,
		FRRAAvailability,
		STOR,
		BalanceMarket = 29,
		Spot15M = 36,
		FixedPriceHedge = 43,
		FFR = 46,
		StaticFFR = 47,
		FastReserve = 49,
		StorAvailability = 54,
		StorUtilization = 55,
		FastReserveUtilization = 60,
		HeatProduction = 18,
		AccuBalance = 24,
		BalancingMechanism = 66,
		CalneviaBalancing = 68
	}
}
