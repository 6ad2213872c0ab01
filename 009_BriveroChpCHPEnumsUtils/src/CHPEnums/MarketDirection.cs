namespace Brivero.Chp.CHPEnums
{
	public enum MarketDirection
	{
		None,
		Up,
		Down,
		Buy,
		Sell,
		Bid,
		NoUpDown,
		Export,
		ImportProductionConsumption,
		Empty = None,
		Unspecified = None,
		DOWN = Down,
		Buying = Buy,
		Selling = Sell
	}
}
