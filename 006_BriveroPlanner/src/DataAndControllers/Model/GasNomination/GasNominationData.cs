/*
 * Holds one plant's gas figures for one local hour of a gas day. The figures are split into engine
 * and heat source, each as estimated, nominated and measured. The summed properties use lifted
 * nullable addition, so a total is null whenever either part is null. Measured values take
 * precedence over nominated ones.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.GasNomination
{
	public class GasNominationData
	{
		public int PlantId { get; set; }
		public string PlantName { get; set; }
		public DateTime GasDay { get; set; }
		public DateTime HourLocal { get; set; }
		public double? EstimatedEngine { get; set; }
		public double? EstimatedHeatSource { get; set; }
		public double? NominatedEngine { get; set; }
		public double? NominatedHeatSource { get; set; }
		public double? MeasuredEngine { get; set; }
		public double? MeasuredHeatSource { get; set; }
		public double? AvgTemp { get; set; }
		public DateTime? LastNomination { get; set; }

		public double? MeasuredOrNominatedEngine
		{
			get
			{
				return MeasuredEngine ?? NominatedEngine;
			}
		}

		public double? MeasuredOrNominatedHeatSource
		{
			get
			{
				return MeasuredHeatSource ?? NominatedHeatSource;
			}
		}
		public double? Estimated
		{
			get
			{
				return EstimatedEngine + EstimatedHeatSource;
			}
		}
		public double? Nominated
		{
			get
			{
				return NominatedEngine + NominatedHeatSource;
			}
		}

		public double? Measured
		{
			get
			{
				return MeasuredEngine + MeasuredHeatSource;
			}
		}

		public double? MeasuredOrNominated
		{
			get
			{
				// For example, measured engine 4, no measured heat source and nominated heat
				// source 2 gives 4 + 2 = 6.
				return MeasuredOrNominatedEngine + MeasuredOrNominatedHeatSource;
			}
		}
	}
}
