/*
 * Carries a reduced site record: an optional nullable Guid id, an integer plant id, the name,
 * location strings and several boolean status flags.
 */
using System;

namespace Brimetra.MasterDataApi.DTOs.V1
{
	public class SiteLightV1
	{
		public Guid? PumaId { get; set; }
		public int PowerPlantID { get; set; }
		public string Name { get; set; }
		public bool BriveroPlanning { get; set; }
		public string Country { get; set; }
		public bool Active { get; set; }
		public string Address { get; set; }
		public string City { get; set; }
		public string ZipCode { get; set; }
		public bool BriveroPlanningProspect { get; set; }
		public bool AnalogMesValuesOk { get; set; }
    }
}
