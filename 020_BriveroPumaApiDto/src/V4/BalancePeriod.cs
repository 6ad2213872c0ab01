/*
 * Describes one balance period: an internal id, a numeric factor and the administrator's account
 * reference.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Puma.Api.Dto.V4 {

    [DataContract]
    public class BalancePeriod {

        public BalancePeriod() { }

        public BalancePeriod(Guid id, decimal factor, AccountReference administrator) {
            this.Id = id;
            this.Factor = factor;
            this.Administrator = administrator;
        }

        /// <summary>
        /// Obsolete only warns callers at compile time; the member still serializes at order 1, so
        /// clients keep receiving it.
        /// </summary>
        [DataMember(Order = 1)]
        [Obsolete("Don't use this property. This is an internal Puma ID and has been exposed by mistake. This property will be removed in future versions.")]
        public Guid Id { get; set; }

        /// <summary>
        /// Power factor for power commodity, energy factor for all other commodities.
        /// </summary>
        [DataMember(Order = 2)]
        public decimal Factor { get; set; }

        /// <summary>
        /// Serialized as a nested AccountReference that holds a CrmId; the parameterless
        /// constructor leaves it null.
        /// </summary>
        [DataMember(Order = 3)]
        public AccountReference Administrator { get; set; }

    }

}
