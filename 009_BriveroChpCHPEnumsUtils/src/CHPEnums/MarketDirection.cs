namespace Brivero.Chp.CHPEnums
{
	public enum MarketDirection
	{
		None,
		Up,
		Down,
		Bid,
		NoUpDown,
		Empty = None,
		Unspecified = None,
		DOWN = Down,
		// A production bid sells (exports) power and is Up; a consumption bid buys (imports) it and is Down.
		Sell = Up,
		Selling = Up,
		Export = Up,
		Buy = Down,
		Buying = Down,
		ImportProductionConsumption = Down
	}
}
