/*
 * Plain class with id, unit id, nullable production unit model id and two UTC from and to pairs;
 * it carries no DataContract or DataMember attributes.
 */
using System;

namespace Brivero.Puma.Api.Dto.V4
{
	public class UnitModelPeriod
	{
		public int ID { get; set; }
		public Guid UnitID { get; set; }
		public Guid? ProductionUnitModelID { get; set; }
		public DateTime From_UTC { get; set; }
		public DateTime To_UTC { get; set; }
		public DateTime Apply_fromUTC { get; set; }
		public DateTime Apply_toUTC { get; set; }

		public UnitModelPeriod()
		{

		}
	}
}
