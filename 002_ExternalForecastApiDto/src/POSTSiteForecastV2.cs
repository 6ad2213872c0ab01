/*
 * Carries a submitted forecast for a site identified by a Guid. Members serialize in Order 1 to 5,
 * and the DataPoints getter substitutes an empty list for null. GetHashCode reduces the
 * identifying fields and the point count to one string hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class POSTSiteForecastV2
    {
        /// <summary>
        /// Holds the point list. It is null until first access.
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
                // Lazily creates an empty list so that readers, including GetHashCode, never see
                // null.
                return _dataPoints ?? (_dataPoints = new List<DataPointV1>());
            }
            set
            {
                _dataPoints = value;
            }
        }

        /// <summary>
        /// Built from the identifying fields.
        /// </summary>
        public override int GetHashCode()
        {
            // The point count is the only part of DataPoints that enters the hash, so point values
            // do not affect it. Equals is not overridden.
            return string.Format("{0} {1} {2} {3} {4}", Provider, CalculationModel, SiteId, CalculationTimeUTC, DataPoints.Count).GetHashCode();
        }

        public POSTSiteForecastV2(string provider, ECalculationModel calculationModel, Guid siteId, DateTime calculationTimeUtc, List<DataPointV1> dataPoints)
        {
            Provider = provider;
            CalculationModel = calculationModel;
            SiteId = siteId;
            CalculationTimeUTC = calculationTimeUtc;
            // Assigns by reference without copying. A null argument becomes an empty list on the
            // next read.
            DataPoints = dataPoints;
        }

        public POSTSiteForecastV2()
        {

        }
    }
}
