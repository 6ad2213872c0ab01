/*
 * Holds a component's id, its meter point, and its maximum and minimum capacity in MW.
 */
using System;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class ComponentV1
	{
		public Guid Id { get; set; }
		public Guid MeterPointId { get; set; }
		public double CapacityMw { get; set; }
		public double MinCapacityMw { get; set; }
	}
}
