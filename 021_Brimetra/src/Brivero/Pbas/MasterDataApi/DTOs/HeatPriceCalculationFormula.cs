  /*
   * Direkte and Indirekte are aliases of E and V, sharing values zero and one.
   */
  namespace Brivero.Pbas.MasterDataApi.DTOs
  {
    public enum HeatPriceCalculationFormula
    {
			//"E-metoden"
      E = 0,

			//"V-metoden"
      V = 1,

      Direkte = E,
      Indirekte = V
  }
}
