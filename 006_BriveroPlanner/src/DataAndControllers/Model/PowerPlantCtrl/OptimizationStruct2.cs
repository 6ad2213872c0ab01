/*
 * Groups a unit's market struct with its UTC periods and the heat, earning and effective-MW
 * figures computed for it, plus a base-load flag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Brivero.Planner.GUI.UserControls;

namespace Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl
{
	public class OptimizationStruct2
	{
		#region Properties

		public UnitMarketStruct Unit { get; set; }

		public List<Period> Periods { get; set; }

		public Double MWhHeat { get; set; }

		public Double TotalEarning { get; set; }

		public Double EarningPrMWh { get; set; }

		/// <summary>
		/// Used as the column header wherever a grid reads DisplayName.
		/// </summary>
		[DisplayName("Eff. MW")]
		public Double EffetMW { get; set; }

		public Boolean IsFNRBaseLoad { get; set; }

		#endregion
	}

	public struct Period
	{
		public DateTime From_UTC { get; set; }
		public DateTime To_UTC { get; set; }
	}
}
