/*
 * Holds a stored forecast for an area given by a free-text name rather than an ETotalAreas value,
 * with an optional insert time. Members serialize in Order 1 to 6. The DataPoints getter never
 * returns null.
 */
using System;
using System.Collections.Generic;

namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class TotalForecastV2
    {
        /// <summary>
        /// Backing field. It is null until first access.
        /// </summary>
        private List<DataPointV1> _dataPoints;
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public string Provider { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public ECalculationModel CalculationModel { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public string AreaName { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 4)]
        public DateTime CalculationTimeUTC { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 5)]
        public List<DataPointV1> DataPoints
        {
            get
            {
                // Lazily creates an empty list, so reading DataPoints on a fresh or deserialized
                // instance never returns null.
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
        /// The point list is kept by reference. areaName is stored unchanged, with no check against
        /// ETotalAreas.
        /// </summary>
        public TotalForecastV2(string provider, ECalculationModel calculationModel, string areaName, DateTime calculationTimeUtc, List<DataPointV1> dataPoints, DateTime? insertedAtUTC)
        {
            Provider = provider;
            CalculationModel = calculationModel;
            AreaName = areaName;
            CalculationTimeUTC = calculationTimeUtc;
            DataPoints = dataPoints;
            InsertedAtUTC = insertedAtUTC;
        }

        /// <summary>
        /// AreaName starts null, and CalculationModel starts as Unknown.
        /// </summary>
        public TotalForecastV2()
        {

        }

        public override string ToString()
        {
            // Prints the area name, the model and the calculation time to the second.
            return string.Format("[{0}] [{1}] {2:yyyy-MM-dd HH:mm:ss}", AreaName, CalculationModel, CalculationTimeUTC);
        }
    }
}
