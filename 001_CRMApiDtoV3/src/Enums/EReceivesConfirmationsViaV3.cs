namespace CRMApi.Dto.V3.Enums
{
	/// <summary>
	/// Enum for A way to receive deal confirmations.
	/// </summary>
	public enum EReceivesConfirmationsViaV3
	{
		/// <summary>
		/// Fax.
		/// </summary>
		Fax = 348710000,

		/// <summary>
		/// EMail.
		/// </summary>
		Email = 348710001,

		/// <summary>
		/// EBoks.
		/// </summary>
		Eboks = 348710002,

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
