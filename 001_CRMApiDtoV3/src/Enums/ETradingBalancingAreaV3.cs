namespace CRMApi.Dto.V3.Enums
{
	/// <summary>
	/// Enum for Area in which trading is allowed.
	/// </summary>
	
	public enum ETradingBalancingAreaV3
	{
		/// <summary>
		/// DE NT
		/// </summary>
		DETNT = 348710000,

		/// <summary>
		/// DE 50 Hertz
		/// </summary>
		DE50Hz = 348710001,

		/// <summary>
		/// DE Amprion
		/// </summary>
		DEAmp = 348710002,

		/// <summary>
		/// DE EnBW
		/// </summary>
		DEEnBW = 348710003,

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
