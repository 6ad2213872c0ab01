/*
 * Holds one forecast calculation for a meter point: provider, model, calculation time, its data
 * points and an optional insert time. The members serialize in Order 1 to 6. Reading DataPoints
 * never yields null, because the getter creates the list on demand.
 */
using System;
using System.Collections.Generic;

namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class MeterPointForecastV1
    {
        /// <summary>
        /// Backing field for DataPoints. It stays null until the list is first read or assigned.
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
                // Creates and keeps an empty list on first read, so callers can Add or Count
                // without a null check. Setting null through the setter only resets the field, and
                // the next read creates a fresh empty list.
                return _dataPoints ?? (_dataPoints = new List<DataPointV1>());
            }
            set
            {
                _dataPoints = value;
            }
        }

        [System.Runtime.Serialization.DataMember(Order = 6)]
        public DateTime? InsertedAtUTC { get; set; }

        public MeterPointForecastV1(string provider, ECalculationModel calculationModel, Guid meterPointId, DateTime calculationTimeUtc, List<DataPointV1> dataPoints, DateTime? insertedAtUTC)
        {
            Provider = provider;
            CalculationModel = calculationModel;
            MeterPointId = meterPointId;
            CalculationTimeUTC = calculationTimeUtc;
            InsertedAtUTC = insertedAtUTC;
            // Stores the caller's list by reference, so later changes the caller makes show up
            // here. Passing null gives an empty list on first read.
            DataPoints = dataPoints;
        }

        public MeterPointForecastV1()
        {

        }

        public override string ToString()
        {
            // Prints the meter point ID, the model name and the calculation time to the second.
            return string.Format("[{0}] [{1}] {2:yyyy-MM-dd HH:mm:ss}", MeterPointId, CalculationModel, CalculationTimeUTC);
        }
    }
}
