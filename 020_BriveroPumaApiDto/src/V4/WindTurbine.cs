/*
 * Holds an optional decimal height and rotor diameter for a wind turbine; both are null until set.
 */
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4
{
	[DataContract]
	public class WindTurbine
	{
		[DataMember(Order = 1)]
		public decimal? Height { get; set; }

		[DataMember(Order = 2)]
		public decimal? RotorDiameter { get; set; }

		public WindTurbine()
		{

		}
	}
}
