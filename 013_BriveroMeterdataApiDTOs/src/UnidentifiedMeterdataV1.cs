/*
 * Holds a data id, a source, a description and a UTC interval for meter data; it has no contract
 * attributes, and all setters are public.
 */
using System;

namespace Brivero.MeterdataApi.DTOs
{
    public class UnidentifiedMeterdataV1
    {
        public DateTime StartTimeUTC { get; set; }
        public DateTime EndTimeUTC { get; set; }
        public string Source { get; set; }
        public string Description { get; set; }
        public string DataId { get; set; }

        public UnidentifiedMeterdataV1()
        { }

        /// <summary>
        /// Takes the data id first and the times last, the reverse of the property order.
        /// </summary>
        public UnidentifiedMeterdataV1(string dataId, string source, string description, DateTime startTimeUtc, DateTime endTimeUtc)
        {
            StartTimeUTC = startTimeUtc;
            EndTimeUTC = endTimeUtc;
            Source = source;
            Description = description;
            DataId = dataId;
        }
    }
} 
