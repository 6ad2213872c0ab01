namespace CRMApi.Dto.V3.Enums
{
	/// <summary>
	/// Enum for Value describing the responsible department within BRIVERO.
	/// </summary>
	
	public enum EResponsibleDepartmentV3
	{
		/// <summary>
		/// CHP
		/// </summary>
		CHP = 348710000,

		/// <summary>
		/// Consumption
		/// </summary>
		Consumption = 348710001,

		/// <summary>
		/// Gas
		/// </summary>
		Gas = 348710002,

		/// <summary>
		/// Markets
		/// </summary>
		Markets = 348710003,

		/// <summary>
		/// Renewables
		/// </summary>
		Renewables = 348710004,

		/// <summary>
		/// ShortTerm
		/// </summary>
		ShortTerm = 348710005,

		/// <summary>
		/// Structured
		/// </summary>
		Structured = 348710006,

		/// <summary>
		/// Trading
		/// </summary>
		Trading = 348710007,

		/// <summary>
		/// Wholesale
		/// </summary>
		Wholesale = 348710008,

		/// <summary>
		/// Other
		/// </summary>
		Other = 348710009,

		/// <summary>
		/// BRIVERO UK
		/// </summary>
		NEASUK = 348710010,

		/// <summary>
		/// Related to BRIVERO group
		/// </summary>
		RelatedToBRIVEROGroup = 348710011,

		/// <summary>
		/// Legal And BusinessDevelopment
		/// </summary>
		LegalAndBusinessDevelopment = 348710012,

		/// <summary>
		/// Nordic Sales
		/// </summary>
		NordicSales = 348710013,

		/// <summary>
		/// BRIVERO GmbH
		/// </summary>
		BRIVEROGmbH = 348710014,

		/// <summary>
		/// EM_AND_T
		/// </summary>
		EM_AND_T = 348710015,

		/// <summary>
		/// IT
		/// </summary>
		IT = 348710016,

		/// <summary>
		/// Reception and Facility
		/// </summary>
		ReceptionANDFacility = 348710017,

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
