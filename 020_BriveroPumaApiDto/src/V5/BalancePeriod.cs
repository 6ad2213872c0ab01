using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V5
{
    /// <summary>
    /// Represents a specific Balance Period at a certain time period with a certain Administrator.
    /// </summary>
    [DataContract]
    public class BalancePeriod
    {
        public BalancePeriod()
        {
        }

        /// <summary>
        /// Administrator is stored as passed and may be null. Unlike the collection properties
        /// elsewhere, it gets no lazy default.
        /// </summary>
        public BalancePeriod(Guid id, decimal factor, AccountReference administrator)
        {
            this.Id = id;
            this.Factor = factor;
            this.Administrator = administrator;
        }

        /// <remarks>OBSOLETED: Don't use this property. This is an internal Puma ID and has been exposed by mistake. This property will be removed in future versions</remarks>
        [Obsolete("Don't use this property. This is an internal Puma ID and has been exposed by mistake. This property will be removed in future versions.")]
        [DataMember(Order = 1)]
        public Guid Id { get; set; }

        /// <summary>
        /// Gets or sets the factor. When written to API for the BalancePeriod in MeterPoint, the string instead contains the current active factor.
        /// </summary>
        [DataMember(Order = 2)]
        public decimal Factor { get; set; }

        /// <summary>
        /// Serialized after Factor because of its Order. Because the member is a reference, a
        /// missing administrator comes through as null and not as an empty reference.
        /// </summary>
        [DataMember(Order = 3)]
        public AccountReference Administrator { get; set; }
    }
}
