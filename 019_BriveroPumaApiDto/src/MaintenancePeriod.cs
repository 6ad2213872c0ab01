/*
 * Identified maintenance window with UTC begin and end times, serialized in that order; end is not
 * checked against begin.
 */
using System.Runtime.Serialization;
using System;

namespace Brivero.Puma.Api.Dto
{
    [DataContract]
    public class MaintenancePeriod
	{
        [DataMember(Order = 1)]
        public Guid Id { get; set; }
		[DataMember(Order = 2)]
		public DateTime BeginUtc { get; set; }
		[DataMember(Order = 3)]
        public DateTime EndUtc { get; set; }
	}
}
