/*
 * Pairs a weekday with its array of hourly price values.
 */
using System;
using Brivero.Chp.CHPEnums;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class HourPrice
	{
		public DayOfWeek DayOfWeek { get; set; }
		public double[] Hours { get; set; }
	}
}
