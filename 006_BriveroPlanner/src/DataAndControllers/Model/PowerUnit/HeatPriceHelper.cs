/*
 * Pairs a local hour with an optional heat price, where null means no price.
 */
using System;


namespace Brivero.Planner.DataAndControllers.Model.PowerUnit
{
	public class HeatPriceHelper
	{
		#region Properties

		public DateTime HourLocal { get; set; }
		public Double? HeatPrice { get; set; }

		#endregion
	}
}
