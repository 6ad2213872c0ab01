using System;


namespace CRMApi.Dto.V3.Enums
{
	/// <summary>
	/// Enum for Status of the Opportunity.
	/// </summary>
	public enum EStatusCodeV3
	{
		/// <summary>
		/// Created
		/// </summary>
		Created = 1,

		/// <summary>
		/// Activated
		/// </summary>
		Activated = 2,
		
		/// <summary>
		/// In Progress
		/// </summary>
		InProgress = 3,

		/// <summary>
		/// No Money
		/// </summary>
		NoMoney = 4,
		
		/// <summary>
		/// Complete
		/// </summary>
		Complete = 100001,
		
		/// <summary>
		/// Partial
		/// </summary>
		Partial = 100002,
		
		/// <summary>
		/// Invoiced
		/// </summary>
		Invoiced = 100003,
		
		/// <summary>
		/// Controlled
		/// </summary>
		Controlled = 348710000,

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
