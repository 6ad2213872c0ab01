/*
 * Describes a unit by identity, type, display and serial data, commissioning times, location and
 * time-period histories such as unit model, owner, administrator, reference id, balancing periods
 * and currency. Each collection and dictionary sits in a private field and is created as an empty
 * List or Dictionary when read while null, so consumers can read or add without null checks. The
 * full constructor assigns most properties at once; the empty constructor leaves everything at
 * defaults.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Brivero.Puma.Api.Dto.V5;

namespace Brivero.Puma.Api.Dto.V4
{
	[DataContract]
	public class Unit
	{
		/// <summary>
		/// Each backing field stays null until its property is first read or assigned.
		/// </summary>
		private ICollection<Period<Guid>> _unitModelId;
		private ICollection<Period<Guid>> _ownerCrm;
		private IDictionary<string, IEnumerable<Period<string>>> _customData;
		private ICollection<Period<Guid>> _administratorCrmId;
		private ICollection<Component> _components;
		private IDictionary<string, string> _staticCustomData;
		private ICollection<Period<string>> _referenceId;
		private ICollection<Period<Guid>> _balancingPeriods;
		private ICollection<Period<Guid>> _administratorCrmPeriods;
		private ICollection<Period<int>> _currency;
		private ICollection<Period<int>> _onlineDataInterface;

		[DataMember(Order = 1)]
		public Guid Id { get; set; }

		[DataMember(Order = 2)]
		public string DataControlledBy { get; set; }

		[DataMember(Order = 3)]
		public string SourceSystemId { get; set; }

		[DataMember(Order = 4)]
		public UnitType Type { get; set; }

		[DataMember(Order = 5)]
		public string DisplayName { get; set; }

		[DataMember(Order = 6)]
		public string SerialNumber { get; set; }

		/// <summary>
		/// The getter stores the new empty list in its field, so later reads return the same
		/// instance and additions persist; the other collection properties work the same way.
		/// </summary>
		[DataMember(Order = 7)]
		public ICollection<Period<Guid>> UnitModelId { get { return _unitModelId ?? (_unitModelId = new List<Period<Guid>>()); } set { _unitModelId = value; } }

		[DataMember(Order = 8)]
		public ICollection<Period<Guid>> OwnerCrm { get { return _ownerCrm ?? (_ownerCrm = new List<Period<Guid>>()); } set { _ownerCrm = value; } }

		/// <summary>
		/// Left unset, CommissionUtc and DecommissionUtc stay at DateTime.MinValue, since DateTime
		/// is a value type with no lazy fallback.
		/// </summary>
		[DataMember(Order = 9)]
		public DateTime CommissionUtc { get; set; }

		[DataMember(Order = 10)]
		public DateTime DecommissionUtc { get; set; }

		[DataMember(Order = 11)]
		public Location Location { get; set; }

		/// <summary>
		/// Maps each key to a sequence of periods, unlike StaticCustomData, which maps a key to one
		/// string; the fallback here is a plain Dictionary, not a ConcurrentDictionary.
		/// </summary>
		[DataMember(Order = 12)]
		public IDictionary<string, IEnumerable<Period<string>>> CustomData { get { return _customData ?? (_customData = new Dictionary<string, IEnumerable<Period<string>>>()); } set { _customData = value; } }

		[DataMember(Order = 13)]
		public ICollection<Period<Guid>> AdministratorCrmId { get { return _administratorCrmId ?? (_administratorCrmId = new List<Period<Guid>>()); } set { _administratorCrmId = value; } }

		[DataMember(Order = 14)]
		public ICollection<Component> Components { get { return _components ?? (_components = new List<Component>()); } set { _components = value; } }

		[DataMember(Order = 15)]
		public int Revision { get; set; }

		[DataMember(Order = 16)]
		public IDictionary<string, string> StaticCustomData { get { return _staticCustomData ?? (_staticCustomData = new Dictionary<string, string>()); } set { _staticCustomData = value; } }

		[DataMember(Order = 17)]
		public bool Active { get; set; }

		[DataMember(Order = 18)]
		public bool Visible { get; set; }

		[DataMember(Order = 19)]
		public ICollection<Period<string>> ReferenceId { get { return _referenceId ?? (_referenceId = new List<Period<string>>()); } set { _referenceId = value; } }

		[DataMember(Order = 20)]
		public ICollection<Period<Guid>> BalancingPeriods { get { return _balancingPeriods ?? (_balancingPeriods = new List<Period<Guid>>()); } set { _balancingPeriods = value; } }

		/// <summary>
		/// Order jumps from 20 to 25; members are still written in ascending Order, so the gap
		/// changes nothing in sequence.
		/// </summary>
		[DataMember(Order = 25)]
		public AppliedState AppliedState { get; set; }

		/// <summary>
		/// AdministratorCrmPeriods, OnlineDataInterface and FuelType have no constructor parameter,
		/// so after the full constructor they read as empty lists or the FuelType default until set
		/// separately.
		/// </summary>
		[DataMember(Order = 26)]
		public ICollection<Period<Guid>> AdministratorCrmPeriods { get { return _administratorCrmPeriods ?? (_administratorCrmPeriods = new List<Period<Guid>>()); } set { _administratorCrmPeriods = value; } }

		[DataMember(Order = 27)]
		public ICollection<Period<int>> Currency { get { return _currency ?? (_currency = new List<Period<int>>()); } set { _currency = value; } }

		[DataMember(Order = 28)]
		public ICollection<Period<int>> OnlineDataInterface { get { return _onlineDataInterface ?? (_onlineDataInterface = new List<Period<int>>()); } set { _onlineDataInterface = value; } }

		[DataMember(Order = 29)]
		public string HumanReadableBriveroId { get; set; }

		[DataMember(Order = 30)]
		public FuelType FuelType { get; set; }

		public Unit()
		{

		}

		/// <summary>
		/// Assigns each argument straight to its property; null for any collection argument is
		/// accepted because the getter then substitutes an empty collection, and collections are
		/// stored by reference, so later changes by the caller show through.
		/// </summary>
		public Unit(
			Guid id,
			string dataControlledBy,
			string sourceSystemId,
			UnitType type,
			string displayName,
			string serialNumber,
			ICollection<Period<Guid>> unitModelId,
			ICollection<Period<Guid>> ownerCrmId,
			DateTime commissionUtc,
			DateTime decommissionUtc,
			Location location,
			IDictionary<string, IEnumerable<Period<string>>> customData,
			ICollection<Period<Guid>> administratorCrmId,
			ICollection<Component> components,
			int revision,
			IDictionary<string, string> staticCustomData,
			bool active,
			bool visible,
			ICollection<Period<string>> referenceId,
			ICollection<Period<Guid>> balancingPeriods,
			AppliedState appliedState,
			ICollection<Period<int>> currency,
			string humanReadablyBriveroId)
		{
			Id = id;
			DataControlledBy = dataControlledBy;
			SourceSystemId = sourceSystemId;
			Type = type;
			DisplayName = displayName;
			SerialNumber = serialNumber;
			UnitModelId = unitModelId;
			OwnerCrm = ownerCrmId;
			CommissionUtc = commissionUtc;
			DecommissionUtc = decommissionUtc;
			Location = location;
			CustomData = customData;
			AdministratorCrmId = administratorCrmId;
			Components = components;
			Revision = revision;
			StaticCustomData = staticCustomData;
			Active = active;
			Visible = visible;
			ReferenceId = referenceId;
			BalancingPeriods = balancingPeriods;
			AppliedState = appliedState;
			Currency = currency;
			HumanReadableBriveroId = humanReadablyBriveroId;
		}
	}
}
