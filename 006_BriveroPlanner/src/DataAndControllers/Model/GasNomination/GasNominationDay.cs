/*
 * Groups the hourly GasNominationData rows of one gas day and totals them. Enumerable.Sum over
 * nullable doubles skips null hours and returns 0 for an empty list, so these totals are never
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.DataAndControllers.Model.GasNomination
{
	public class GasNominationDay
	{
		public GasNominationDay()
		{
			HourValues = new List<GasNominationData>();
		}
		public DateTime GasDay { get; set; }
		public double? Estimated
		{
			get
			{
				return HourValues.Sum(p => p.Estimated);
			}
		}
		public double? Nominated
		{
			get
			{
				return HourValues.Sum(p => p.Nominated);
			}
		}
		public double? Measured
		{
			get
			{
				return HourValues.Sum(p => p.Measured);
			}
		}
		public double? Actual
		{
			get
			{
				return HourValues.Sum(p => p.MeasuredOrNominated);
			}
		}
		public double? DiffActual
		{
			get
			{
				// Gives Actual as a percentage of Nominated, so 90 out of 100 gives 90. The result
				// is null unless Nominated is above zero.
				return Actual != null && Nominated != null && Nominated > 0 ? (Actual / Nominated) * 100 : (double?)null;
			}
		}
		public List<GasNominationData> HourValues { get; set; }
		public double? RealActual
		{
			get
			{
				return HourValues.Sum(g => g.Measured);
			}
		}
	}
}
