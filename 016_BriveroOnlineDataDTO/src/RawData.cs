/*
 * Holds the data points fetched from one online data interface, with an ID and fetch time.
 */
using System;
using System.Collections.Generic;

namespace Brivero.OnlineData.DTO
{
    public class RawData
    {
        public int OnlineDataInterfaceID { get; set; }
        public Guid ID { get; set; }
        /// <summary>
        /// Has no default, so stays null until a caller assigns it.
        /// </summary>
        public IEnumerable<RawDataPoint> DataPoints { get; set; }

        public DateTime FetchedUTC { get; set; }            
    }
}
