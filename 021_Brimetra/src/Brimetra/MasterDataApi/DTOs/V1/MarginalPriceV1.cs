using System;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	/// <summary>
	/// Latest marginal price of a unit.
	/// </summary>
	public class MarginalPriceV1
	{
		public int Id { get; set; }
		public Guid UnitId { get; set; }
		/// <summary>
		/// Null when no price is available yet.
		/// </summary>
		public decimal? MarginalPrice { get; set; }

		/// <summary>
		/// Indication wether the marginal price calculation has started or not.
		/// This can be useful when you cannot use timeinterval to check for when it is completed
		/// </summary>
		public string InsertInit { get; set; }

		/// <summary>
		///  Used to be able to indentify the marginal prices from other common prices
		/// </summary>
		public DateTime dateFromLocal { get; set; }
	}
}
