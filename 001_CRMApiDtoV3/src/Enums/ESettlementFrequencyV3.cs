namespace CRMApi.Dto.V3.Enums
{
	/// <summary>
	/// Enum for To describe the frequency with which a settlement will be billed.
	/// </summary>
	
	public enum ESettlementFrequencyV3
	{
		/// <summary>
		/// Weekly
		/// </summary>
		Weekly = 348710000,

		/// <summary>
		/// Biweekly
		/// </summary>
		BiWeekly = 348710001,

		/// <summary>
		/// Monthly
		/// </summary>
		Monthly = 348710002,

		/// <summary>
		/// Quarterly
		/// </summary>
		Quarterly = 348710003,

		/// <summary>
		/// Yearly
		/// </summary>
		Yearly = 348710004,

		/// <summary>
		/// Bi-annual
		/// </summary>
		BiAnnual = 348710005,

		/// <summary>
		/// Discretionary
		/// </summary>
		Discretionary = 348710006,

		/// <summary>
		/// Daily
		/// </summary>
		Daily = 348710007,

		/// <summary>
		/// One Time Payment With First Settlement
		/// </summary>
		OneTimePaymentWithFirstSettlement = 348710008,

		/// <summary>
		/// NONE OF THE ABOVE OR NOT SET
		/// </summary>
		NotSet = 2147483646,

        ///<summary>
        ///No mapping in NMP API Adapter yet.
        ///</summary>
        UnMapped = 2147483647
	}
}
