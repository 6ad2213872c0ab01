using System;

namespace Brivero.Nexus.MarketModel.DTO
{
    /// <summary>
    /// Represents the market period (15,30,60).
    /// </summary>
    [Serializable]
    public enum NexusMarketPeriod
    {
        /// <summary>
        /// These numeric values match the integers accepted by ToNexusMarketPeriod, so a cast and
        /// the extension agree for 0, 1 and 2.
        /// </summary>
        mp15m = 0,
        mp30m = 1,
        mp60m = 2,
        /// <summary>
        /// Undefined is 9999 rather than 0, so a default-initialised NexusMarketPeriod is mp15m,
        /// not Undefined.
        /// </summary>
        Undefined = 9999
    }

    /// <summary>
    /// Represents an enumeration of the rights type of an area connection.
    /// </summary>
    [Serializable]
    public enum CapacityRightsType
    {
        /// <summary>
        /// These values are one higher than the integers ToCapacityRightsType accepts, so casting
        /// an int directly gives a different member than calling the extension.
        /// </summary>
        Undefined = 0,
        UseItOrLoseIt = 1,
        UseItOrSellIt = 2,
        FinancialSpread = 3,
        FinancialCfD = 4
    }

    /// <summary>
    /// The numeric values line up one to one with the integers accepted by ToCodeSystem, so 0
    /// through 6 round-trip.
    /// </summary>
    [Serializable]
    public enum CodeSystem
    {
        Undefined = 0,
        EIC = 1,
        GS1 = 2,
        EAN = 3,
        CNES = 4,
        ECVNAA = 5,
        EdielSE = 6
    }

    /// <summary>
    /// Represents an enumeration of time zones.
    /// </summary>
    [Serializable]
    public enum NexusTimeZone
    {
        /// <summary>
        /// These values are one higher than the offset-plus-one keys used by ToNexusTimeZone.
        /// </summary>
        Undefined = 0,
        GMT = 1,
        CET = 2,
        EET = 3
    }

    /// <summary>
    /// Members after Normal take implicit values 1, 2 and 3, so reordering them changes the stored
    /// numbers.
    /// </summary>
    [Serializable]
    public enum BalanceGroupType
    {
        Normal = 0,
        Production,
        Consumption,
        Financial
    }
}
