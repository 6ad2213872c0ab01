/*
 * Holds a stored forecast for a site identified by a Guid, with an optional insert time. Members
 * serialize in Order 1 to 6. DataPoints is never null when read, because the getter fills in an
 * empty list.
 */
using System;
using System.Collections.Generic;

namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class SiteForecastV2
    {
        /// <summary>
        /// Null until DataPoints is read or assigned.
        /// </summary>
        private List<DataPointV1> _dataPoints;
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Provider { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public ECalculationModel CalculationModel { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public Guid SiteId { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public DateTime CalculationTimeUTC { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public List<DataPointV1> DataPoints
        {
            get
            {
                // The first read creates and keeps an empty list. Assigning null later makes the
                // next read start a new one.
                return _dataPoints ?? (_dataPoints = new List<DataPointV1>());
            }
            set
            {
                _dataPoints = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Order = 6)]
        public DateTime? InsertedAtUTC { get; set; }

        /// <summary>
        /// The dataPoints list is stored as passed, not copied. A null insertedAtUTC means no
        /// insert time.
        /// </summary>
        public SiteForecastV2(string provider, ECalculationModel calculationModel, Guid siteId, DateTime calculationTimeUtc, List<DataPointV1> dataPoints, DateTime? insertedAtUTC)
        {
            Provider = provider;
            CalculationModel = calculationModel;
            SiteId = siteId;
            CalculationTimeUTC = calculationTimeUtc;
            DataPoints = dataPoints;
            InsertedAtUTC = insertedAtUTC;
        }

        /// <summary>
        /// Leaves SiteId as Guid.Empty and CalculationModel as Unknown.
        /// </summary>
        public SiteForecastV2()
        {

        }

        public override string ToString()
        {
            // Prints the site ID, the model and the calculation time to the second.
            return string.Format("[{0}] [{1}] {2:yyyy-MM-dd HH:mm:ss}", SiteId, CalculationModel, CalculationTimeUTC);
        }
    }
}
