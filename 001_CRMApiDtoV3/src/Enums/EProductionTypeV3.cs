namespace CRMApi.Dto.V3.Enums
{
	/// <summary>
	/// Enum for Type of production unit.
	/// </summary>
	
	public enum EProductionTypeV3
	{
		/// <summary>
		/// Biomass
		/// </summary>
		Biomass = 348710000,

		/// <summary>
		/// CHP
		/// </summary>
		CHP = 348710001,

		/// <summary>
		/// Hydro
		/// </summary>
		Hydro = 348710002,

		/// <summary>
		/// Solar
		/// </summary>
		Solar = 348710003,

		/// <summary>
		/// Wind (Onshore)
		/// </summary>
		WindOnshore = 348710004,

		/// <summary>
		/// Wholesaler / Industry customer
		/// </summary>
		WholesaleCustomer = 348710005,

		/// <summary>
		/// Consumption
		/// </summary>
		Consumption = 348710006,

		/// <summary>
		/// Wind (Offshore)
		/// </summary>
		WindOffshore = 348710007,

		/// <summary>
		/// None of the above or not SET.
		/// </summary>
		NotSet = 2147483646,

        ///<summary>
        ///No mapping in NMP API Adapter yet.
        ///</summary>
        UnMapped = 2147483647
	}
}
