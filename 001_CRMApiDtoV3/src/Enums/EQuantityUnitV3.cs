namespace CRMApi.Dto.V3.Enums
{
	/// <summary>
	/// Enum for Unit for quantity.
	/// </summary>
	
		
	public enum EQuantityUnitV3
	{
		/// <summary>
		/// MW
		/// </summary>
		MW = 348710000,

		/// <summary>
		/// MWh / Year
		/// </summary>
		MWhPerYear = 348710001,

		/// <summary>
		/// Months (timecharter)
		/// </summary>
		Months = 348710002,

		/// <summary>
		/// Nm³/h
		/// </summary>
		Nm3Perhour = 348710003,

		/// <summary>
		/// kWh/Year
		/// </summary>
		KWhPerYear = 348710004,

		/// <summary>
		/// ELCERTS/Year
		/// </summary>
		ElCertsPerYear = 348710005,

		/// <summary>
		/// Nm³/Year
		/// </summary>
		Nm3PerYear = 348710006,

		/// <summary>
		/// GoOs/Year
		/// </summary>
		GoOsPerYear = 348710007,

		/// <summary>
		/// LECs/Year
		/// </summary>
		LECsPerYear = 348710008,

		/// <summary>
		/// REGOs/Year
		/// </summary>
		REGOsPerYear = 348710009,

		/// <summary>
		/// ROCs/Year
		/// </summary>
		ROCSPerYear = 348710010,

		/// <summary>
		/// %
		/// </summary>
		Percent = 348710011,

		/// <summary>
		/// Less than %
		/// </summary>
		LessThanPercent = 348710012,

		/// <summary>
		/// GoO
		/// </summary>
		GoOs = 348710013,

		/// <summary>
		/// MWh
		/// </summary>
		MWh = 348710014,

		/// <summary>
		/// Boxes
		/// </summary>
		Boxes = 348710015,

		/// <summary>
		/// Certificates
		/// </summary>
		Certificates = 348710016,

		/// <summary>
		/// Fixed Volume Elcerts Monthly
		/// </summary>
		FixedVolumeElcertsMonthly = 348710017,

		/// <summary>
		/// Year
		/// </summary>
		Year = 348710018,

		/// <summary>
		/// Per Installation
		/// </summary>
		PerInstallation = 348710019,

		/// <summary>
		/// Per Asset
		/// </summary>
		PerAsset = 348710020,

		/// <summary>
		/// Nm3
		/// </summary>
		Nm3 = 348710021,

		/// <summary>
		/// None of the above or not set.
		/// </summary>
		NotSet = 2147483646,

        ///<summary>
        ///No mapping in NMP API Adapter yet.
        ///</summary>
        UnMapped = 2147483647
	}
}
