/*
 * Carries a forecast for one meter point as submitted by a client: provider, model, calculation
 * time and data points, in contract Order 1 to 5. The DataPoints getter never returns null.
 * GetHashCode condenses the identifying fields into one string hash.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class POSTMeterPointForecastV1
    {
        /// <summary>
        /// Null until DataPoints is first read or assigned.
        /// </summary>
        private List<DataPointV1> _dataPoints;
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Provider { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public ECalculationModel CalculationModel { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public Guid MeterPointId { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public DateTime CalculationTimeUTC { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public List<DataPointV1> DataPoints
        {
            get
            {
                // Lazily creates the list, so GetHashCode and callers can use Count safely even
                // when no points were ever set.
                return _dataPoints ?? (_dataPoints = new List<DataPointV1>());
            }
            set
            {
                _dataPoints = value;
            }
        }

        /// <summary>
        /// Built from the identifying fields. Two instances with equal fields hash the same.
        /// </summary>
        public override int GetHashCode()
        {
            // Formats the five values into one string and hashes that string. Only the number of
            // data points enters the hash, not their values, so two forecasts that differ only in
            // point values hash alike. Reading DataPoints here also creates the empty list if the
            // field was null. Equals is not overridden and stays reference-based.
            return string.Format("{0} {1} {2} {3} {4}", Provider, CalculationModel, MeterPointId, CalculationTimeUTC, DataPoints.Count).GetHashCode();
        }

        public POSTMeterPointForecastV1(string provider, ECalculationModel calculationModel, Guid meterPointId, DateTime calculationTimeUtc, List<DataPointV1> dataPoints)
        {
            Provider = provider;
            CalculationModel = calculationModel;
            MeterPointId = meterPointId;
            CalculationTimeUTC = calculationTimeUtc;
            // Keeps the given list by reference. A null argument leaves the field null, and the
            // next read replaces it with an empty list.
            DataPoints = dataPoints;
        }

        public POSTMeterPointForecastV1()
        {

        }
    }
}
