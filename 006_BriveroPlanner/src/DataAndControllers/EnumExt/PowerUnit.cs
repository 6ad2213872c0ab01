namespace Brivero.Planner.DataAndControllers.EnumExt
{
    /// <summary>
    /// PBAS power unit ids (the UnitIds values) of the units of the large plants whose measured
    /// effect is shown in the five-minute chart: plant 345 (Silkeborg GT1, GT2, DT and electric
    /// boiler), 355 (Horsens GT and DT), 427 (NJV3, NJV4) and 267 (Helsingør GT1). Plant 356
    /// reads CHPBoiler too, which holds Horsens' id.
    /// </summary>
    public enum PowerUnit
    {
        GasTurbine03 = 705,
        GasTurbine04 = 706,
        SteamTurbine03 = 707,
        Electraolyser = 1129,
        CHPBoiler = 767,
        HeatPump = 768,
        CHPBoiler01 = 1212,
        CHPBoiler02 = 1211,
        CHPBoilerSmallFirst = 598
    }
}
