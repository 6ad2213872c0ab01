/*
 * Describes a unit's operating points: each point has a name, a plotted position and a set of
 * operation modes. Each mode gives efficiency factors, MW and a pricing mode. The exception adds
 * nothing beyond Exception.
 */
using System;
using System.Collections.Generic;

namespace Brivero.Planner.DataAndControllers.Model.OperationPoint
{
	public class OperationMode
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public decimal TotalEfficiencyFactor { get; set; }
		public decimal PowerEfficiencyFactor { get; set; }
		public decimal MW { get; set; }
		public PricingMode PricingMode { get; set; }
	}

	public class OperationPoint
	{
		public int Id { get; set; }
		public IEnumerable<OperationMode> OperationModes { get; set; }
		public string Name { get; set; }
		public Guid UnitId { get; set; }
		public System.Drawing.PointF Point { get; set; }

	}
	public class PricingModeNotSupportedException : Exception
	{

	}
}
