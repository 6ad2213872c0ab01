using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Brivero.Puma.Api.Dto.V5
{
    /// <summary>
    /// Members are serialized by their DataMember order, so keep Order values unique and append new
    /// members with a higher number.
    /// </summary>
    [DataContract]
    public class UnitLight
    {
        private ICollection<Period<string>> _referenceId;

        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        [DataMember(Order = 2)]
        public UnitType Type { get; set; }

        [DataMember(Order = 3)]
        public string DisplayName { get; set; }

        /// <summary>
        /// UTC 1900-01-01 if not commissioned
        /// </summary>
        [DataMember(Order = 4)]
        public DateTime CommissionUtc { get; set; }

        /// <summary>
        /// UTC 2999-01-01 if not decommissioned
        /// </summary>
        [DataMember(Order = 5)]
        public DateTime DecommissionUtc { get; set; }

        [DataMember(Order = 6)]
        public Location Location { get; set; }

        /// <summary>
        /// UTC period history where the period start indicates when the unit was added to the scheme
        /// </summary>
        [DataMember(Order = 7)]
        public ICollection<Period<string>> ReferenceId
        {
            // Created lazily so callers can add to ReferenceId without a null check; an empty list
            // is returned when none was set.
            get { return _referenceId ?? (_referenceId = new List<Period<string>>()); }
            // Assigning null is allowed and makes the next read return a fresh empty list.
            set { _referenceId = value; }
        }
    }
}
