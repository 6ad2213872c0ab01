/*
 * Holds one recorded state of a meter point over an ApplyFromUTC to ApplyToUTC span: name,
 * commodity, flow direction, location and flags. The system operator id and NetId are nullable, so
 * absence shows as null, while TimeOfFullEnergisation defaults to DateTime.MinValue when it is not
 * set.
 */
using System;

namespace Brivero.Puma.Api.Dto.History.MeterPoint
{
    public class MeterPoint
    {
        public MeterPoint()
        {
        }

        public Guid ID { get; set; }
        public string DisplayName { get; set; }
        /// <summary>
        /// Null means that no system operator is linked, as opposed to Guid.Empty.
        /// </summary>
        public Guid? DSO_SystemOperatorID { get; set; }
        public Commodity Commodity { get; set; }
        public FlowDirection FlowDirection { get; set; }
        public bool ReceiveMeterData { get; set; }
        public bool IsDeleted { get; set; }
        public string SourceSystemID { get; set; }
        public DateTime TimeOfFullEnergisation { get; set; }
        public DateTime ApplyFromUTC { get; set; }
        public DateTime ApplyToUTC { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string Address { get; set; }
        public int? NetId { get; set; }
        
    }
}
