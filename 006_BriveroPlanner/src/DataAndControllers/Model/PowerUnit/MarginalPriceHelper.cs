/*
 * Builds and holds hourly marginal prices stored in UTC; the local hour is derived from the stored
 * UTC hour on each read.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Brivero.Planner.DataAndControllers.Model.PowerUnit
{
	public class MarginalPriceHelper
	{
		#region Properties
		public DateTime HourUTC { get; set; }
		public DateTime HourLocal => this.HourUTC.ToLocalTime();

		public decimal MarginalPrice { get; set; }
		#endregion

		#region Methodes
		public static List<MarginalPriceHelper> GiveMeAList(DateTime pFromLocal, DateTime pToLocal, decimal pPrice)
		{
			var res = new List<MarginalPriceHelper>();
			try
			{
				// Starts one hour before pFromLocal and includes pToLocal, so 06:00 to 08:00
				// yields four entries (05:00 to 08:00), all with the same price, each converted
				// with the machine's time zone.
				for (var h = pFromLocal.AddHours(-1); h <= pToLocal; h = h.AddHours(1))
				{
					res.Add(new MarginalPriceHelper() { HourUTC = h.ToUniversalTime(), MarginalPrice = pPrice });
				}
			}
			catch (Exception ex)
			{
				// On failure the error is logged and the entries built so far are returned.
				DataManager.Instance.AddBriveroLog(ex,
					PBASServer.LogMessageTypes.Error, "PowerUnit.cs", MethodInfo.GetCurrentMethod().Name);
			}
			return res;
		}
		#endregion
	}
}
