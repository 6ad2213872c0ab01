/*
 * Holds a stored forecast for a production group with an int ID, together with an optional insert
 * time. Members serialize in Order 1 to 6, and the DataPoints getter never returns null. ToString
 * gives a short identifying line.
 */
using System;
using System.Collections.Generic;

namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class ProductionGroupForecastV2
    {
        /// <summary>
        /// Backing field for DataPoints. It is null until the list is first used.
        /// </summary>
        private List<DataPointV1> _dataPoints;
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Provider { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public ECalculationModel CalculationModel { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public int ProductionGroupId { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public DateTime CalculationTimeUTC { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public List<DataPointV1> DataPoints
        {
            get
            {
                // Creates and caches an empty list on first read, so consumers can enumerate or
                // add without checking for null.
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
        /// The list is kept by reference. InsertedAtUTC may be null, which the nullable member
        /// carries through serialization as an absent value.
        /// </summary>
        public ProductionGroupForecastV2(string provider, ECalculationModel calculationModel, int productionGroupId, DateTime calculationTimeUtc, List<DataPointV1> dataPoints, DateTime? insertedAtUTC)
        {
            Provider = provider;
            CalculationModel = calculationModel;
            ProductionGroupId = productionGroupId;
            CalculationTimeUTC = calculationTimeUtc;
            DataPoints = dataPoints;
            // The order of assignments does not matter here, because the setters only store their
            // values.
            InsertedAtUTC = insertedAtUTC;
        }

        /// <summary>
        /// Leaves the ID at 0, the model at Unknown and both times at their defaults.
        /// </summary>
        public ProductionGroupForecastV2()
        {

        }

        public override string ToString()
        {
            // Prints the group ID, the model and the calculation time to the second.
            return string.Format("[{0}] [{1}] {2:yyyy-MM-dd HH:mm:ss}", ProductionGroupId, CalculationModel, CalculationTimeUTC);
        }
    }
}
