using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.ClientApis.Business.Enums
{
    /// <summary>
    /// Unit type ids (Unit.UnitType.id) the planner treats specially: the temperature merit-order
    /// unit of the large plants (Ndm) and the boiler kinds that are left out of unit loading.
    /// </summary>
    public enum UnitTypeId
    {
        Ndm = 100,
        VarmekedelNdm = 101,
        VarmekedelEnkeltkedel = 102
    }

    /// <summary>
    /// Power plant ids of sites the planner handles by name.
    /// </summary>
    public enum SiteIds
    {
        SvendborgFjernvarme = 9001,
        NrBrobyVarmeværk = 9002,
        Aulum = 9003
    }

    /// <summary>
    /// Market ids of a unit's markets (Unit.Markets[].MarketId, numbered as MarketType): the
    /// secondary (SRL) and minute (MRL) reserve markets, availability and bid.
    /// </summary>
    public enum MarketId
    {
        PrimaryReserve = MarketType.SRLAvailabilityBid,
        PrimaryReserveSpot = MarketType.SRLBid,
        ManualReserve = MarketType.MRLAvailabilityBid,
        ManualReserveSpot = MarketType.MRLBid
    }
}
