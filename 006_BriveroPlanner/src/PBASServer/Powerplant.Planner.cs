using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;

namespace Brivero.Planner.PBASServer
{
    // The planner's side of the Powerplant contract. These members are not data members, so
    // neither the service nor the JSON of a plant carries them.
    public partial class Powerplant
    {
        public SiteService Controller { get; set; }

        public SiteOptimizeSettings OptimizeSettings { get; set; }

        public SiteData SiteDataV1 { get; set; }

        /// <summary>The same check as Site.IsCentralPlant.</summary>
        public bool IsCentralPlant => PowerplantId == 427;
    }
}
