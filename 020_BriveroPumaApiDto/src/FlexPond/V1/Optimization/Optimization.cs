/*
 * Defines EAction as a class holding a name and an integer id, with fixed shared instances
 * numbered 0 to 14. OptimizationOverviewGrouping ties a remote unit group id and one EAction to a
 * set of site ids and to MeterPointWithRelatedUnits entries, each mapping one meter point to its
 * unit ids. Both grouping types have an empty constructor as well as a full one, so they can be
 * built empty and filled through their setters.
 */
using System;

namespace Brivero.Puma.Api.Dto.FlexPond.V1.Optimization
{
    public class EAction
    {
        /// <summary>
        /// The empty constructor leaves Name null and Id 0, so an instance built this way and
        /// filled through its setters can carry any name and id.
        /// </summary>
        public EAction()
        {

        }
        /// <summary>
        /// No check ties name to id, so new EAction("SetPoint", 5) is accepted even though the
        /// shared SetPoint instance has id 3.
        /// </summary>
        public EAction(string name, int id)
        {
            Name = name;
            Id = id;
        }

        public string Name { get; set; }

        public int Id { get; set; }

        /// <summary>
        /// Each getter returns the same instance every time. EAction does not override Equals, so
        /// comparison is by reference and a separately built EAction with the same name and id is
        /// not equal to it; compare by Id instead.
        /// </summary>
        public static EAction Unspecified { get; } = new EAction("Unspecified", 0);

        public static EAction StartStop { get; } = new EAction("StartStop", 1);

        public static EAction Frequency { get; } = new EAction("Frequency", 2);

        public static EAction SetPoint { get; } = new EAction("SetPoint", 3);

        public static EAction Reading { get; } = new EAction("Reading", 4);

        public static EAction FrequencySetPoint { get; } = new EAction("FrequencySetPoint", 5);

        public static EAction FastFrequencyReserves { get; } = new EAction("FastFrequencyReserves", 6);

        public static EAction FastFrequencyReservesSetPoint { get; } = new EAction("FastFrequencyReservesSetPoint", 7);

        /// <summary>
        /// Ids continue in sequence, with no gaps from 0 to 14.
        /// </summary>
        public static EAction FrequencyContainmentReservesDisturbance { get; } = new EAction(
            "FrequencyContainmentReservesDisturbance", 8);

        public static EAction FrequencyContainmentReservesDisturbanceSetPoint { get; } = new EAction(
            "FrequencyContainmentReservesDisturbanceSetPoint", 9);

        public static EAction DeltaSetPoint { get; } = new EAction("DeltaSetPoint", 10);

        public static EAction AutomaticFrequencyRestorationReserveStartStop { get; } = new EAction(
            "AutomaticFrequencyRestorationReserveStartStop", 11);

        public static EAction AutomaticFrequencyRestorationReserveSetPoint { get; } = new EAction(
            "AutomaticFrequencyRestorationReserveSetPoint", 12);

        public static EAction HighFrequencyReading { get; } = new EAction(
            "HighFrequencyReading", 13);

        public static EAction AutomaticFrequencyRestorationReserveCombinedSetPoint { get; } = new EAction(
            "AutomaticFrequencyRestorationReserveCombinedSetPoint", 14);
    }
    
    /// <summary>
    /// Groups meter points and sites that share one remote unit group and one action.
    /// </summary>
    public class OptimizationOverviewGrouping
    {
        public OptimizationOverviewGrouping()
        {
        }

        /// <summary>
        /// The arrays are stored as given, so the caller and this object share them and later
        /// changes to either array are visible in both.
        /// </summary>
        public OptimizationOverviewGrouping(
            Guid remoteUnitGroupId, 
            EAction action,
            MeterPointWithRelatedUnits[] meterPointWithRelatedUnits,
            Guid[] siteIds)
        {
            RemoteUnitGroupId = remoteUnitGroupId;
            Action = action;
            SiteIds = siteIds;
            MeterPointWithRelatedUnits = meterPointWithRelatedUnits;
        }

        public Guid RemoteUnitGroupId{ get; set; }
        
        public EAction Action { get; set; }
        
        public Guid[] SiteIds { get; set; }
        
        public MeterPointWithRelatedUnits[] MeterPointWithRelatedUnits { get; set; }
    }

    /// <summary>
    /// Maps one meter point to the ids of the units related to it.
    /// </summary>
    public class MeterPointWithRelatedUnits
    {
        public MeterPointWithRelatedUnits()
        {
        }

        /// <summary>
        /// unitIds is kept by reference and not copied.
        /// </summary>
        public MeterPointWithRelatedUnits(Guid meterPointId, Guid[] unitIds)
        {
            MeterPointId = meterPointId;
            UnitIds = unitIds;
        }

        public Guid MeterPointId { get; set; }
        
        public Guid[] UnitIds { get; set; }
    }
}
