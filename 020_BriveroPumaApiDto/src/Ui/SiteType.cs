namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// SiteType enum defines the different types that a site can have. <see cref="MeterPointGroup"/>
    /// </summary>
    public enum SiteType
    {
        /// <summary>
        /// SiteType unspecified.
        /// </summary>
        Unspecified,
        /// <summary>
        /// SiteType WindFarm.
        /// </summary>
        WindFarm,
        /// <summary>
        /// SiteType SolarFarm.
        /// </summary>
        SolarFarm,
        /// <summary>
        /// SiteType ChpPowerPlant.
        /// </summary>
        ChpPowerPlant,
        /// <summary>
        /// SiteType HydroPowerPlant.
        /// </summary>
        HydroPowerPlant,
        /// <summary>
        /// SiteType PrivateConsumers.
        /// </summary>
        PrivateConsumers,
        /// <summary>
        /// SiteType VirtualPowerPlant.
        /// </summary>
        VirtualPowerPlant,
        /// <summary>
        /// SiteType WeatherStations.
        /// </summary>
        WeatherStations,
        /// <summary>
        /// SiteType NuclearPowerPlant.
        /// </summary>
        NuclearPowerPlant,
        /// <summary>
        /// SiteType Biomethane Plant.
        /// </summary>
        BiomethanePlant,
        /// <summary>
        /// A Site type for Data Centers
        /// </summary>
        DataCenter,
        /// <summary>
        /// SiteType TransformerStation.
        /// </summary>
        TransformerStation,
        /// <summary>
        /// SiteType has both production and consumption units.
        /// </summary>
        HybridSite
    }
}
