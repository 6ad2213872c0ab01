/*
 * A slim site summary: plant id, name, Puma id, address and status flags. Unlike SiteDataV1, its
 * flags and Guid are not nullable, so a missing flag reads as false and a missing id as
 * Guid.Empty.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData
{
  public class SiteLightV1
  {
    public int PowerPlantId { get; set; }
    public string Name { get; set; }

    public bool BriveroPlanning { get; set; }
    public Guid PumaId { get; set; }
    public string Country { get; set; }
    public bool Active { get; set; }
    public string Address { get; set; }
    public string City { get; set; }
    public string ZipCode { get; set; }
    public bool BriveroPlanningProspect { get; set; }
    public bool AnalogMesValuesOk { get; set; }
  }
}
