/*
 * Describes a battery as a Unit extended with dated storage capacity, dated balance areas,
 * efficiency factors and cycle and throughput limits. Every time-varying setting is a collection
 * of Period<T>, so a value can change from one FromUtc to ToUtc span to the next. Each limit is a
 * UtilizationConstraint, which pairs a numeric Limit with an OnBreachAction. Serialization follows
 * the data contract rules, so the Order values on the nested types fix their field order.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.FlexPond.V1.Battery
{
  [DataContract]
  public class Battery : Unit {
    /// <summary>
    /// These four members have no Order, so the data contract serializer writes Unit's members
    /// first and then these in alphabetical order: BalanceArea, EfficiencyFactors,
    /// StorageCapacityMWh, UtilizationConstraints.
    /// </summary>
    [DataMember]
    public ICollection<Period<decimal>> StorageCapacityMWh { get; set; }
    [DataMember]
    public ICollection<Period<BalanceArea>> BalanceArea { get; set; }
    [DataMember]
    public EfficiencyFactors EfficiencyFactors { get; set; }
    [DataMember]
    public UtilizationConstraints UtilizationConstraints { get; set; }
  }

  [DataContract]
  public class EfficiencyFactors {
    /// <summary>
    /// Nullable, so a missing discharge factor stays null, unlike RoundTrip.
    /// </summary>
    [DataMember(Order = 1)]
    public decimal? Discharge { get; set; }

    [DataMember(Order = 2)]
    public decimal? Charge { get; set; }

    /// <summary>
    /// RoundTrip is not nullable, so an absent value reads as 0m and cannot be told apart from an
    /// explicit zero.
    /// </summary>
    [DataMember(Order = 3)]
    public decimal RoundTrip { get; set; }
  }

  [DataContract]
  public class OnBreachAction {
    [DataMember(Order = 1)]
    public int Id { get; set; }

    [DataMember(Order = 2)]
    public string Name { get; set; }
  }

  /// <summary>
  /// Pairs a numeric limit with the action named for a breach of that limit.
  /// </summary>
  [DataContract]
  public class UtilizationConstraint {
    [DataMember(Order = 1)]
    public decimal Limit { get; set; }

    [DataMember(Order = 2)]
    public OnBreachAction BreachAction { get; set; }
  }

  [DataContract]
  public class UtilizationConstraints {
    /// <summary>
    /// Each of the eight limits is a list of dated periods, so a daily cycle limit of 2 can hold
    /// until one ToUtc and a different limit can take over after it.
    /// </summary>
    [DataMember(Order = 1)]
    public ICollection<Period<UtilizationConstraint>> MaxCyclesDaily { get; set; }

    [DataMember(Order = 2)]
    public ICollection<Period<UtilizationConstraint>> MaxCyclesWeekly { get; set; }

    [DataMember(Order = 3)]
    public ICollection<Period<UtilizationConstraint>> MaxCyclesMonthly { get; set; }

    [DataMember(Order = 4)]
    public ICollection< Period<UtilizationConstraint>> MaxCyclesYearly { get; set; }

    [DataMember(Order = 5)]
    public ICollection< Period<UtilizationConstraint>> MaxThroughputDaily { get; set; }

    [DataMember(Order = 6)]
    public ICollection< Period<UtilizationConstraint>> MaxThroughputWeekly { get; set; }

    [DataMember(Order = 7)]
    public ICollection< Period<UtilizationConstraint>> MaxThroughputMonthly { get; set; }

    [DataMember(Order = 8)]
    public ICollection< Period<UtilizationConstraint>> MaxThroughputYearly { get; set; }

  }
}
