namespace CRMApi.Dto.V3.Enums
{
	/// <summary>
	/// Enum for Value describing the actual sales process stage of the Opportunity.
	/// </summary>
	

	public enum ESalesProcessStageV3
	{
		/// <summary>
		/// Identification
		/// </summary>
		Identification = 348710000,

		/// <summary>
		/// Initiation
		/// </summary>
		Initiation = 348710001,

		/// <summary>
		/// Quotation
		/// </summary>
		Quotation = 348710002,

		/// <summary>
		/// Contract closing
		/// </summary>
		ContractClosing = 348710003,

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
