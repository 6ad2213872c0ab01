/*
 * Describes one market data series: its ids, a set of id-and-value references, the source and
 * destination areas with their country data, the update time, a description, an active flag, an
 * extension string, a default time zone, the UTC value range and validation settings. The
 * parameterized constructor fills only the first seventeen serialized members. The value range,
 * validation strategy and validation object keep their defaults until they are set afterwards.
 */
using System;
using System.Runtime.Serialization;

namespace Brivero.Quarania.DTOs
{
    [DataContract]
    public class MarketDataSeriesMetaDataV1
    {
        /// <summary>
        /// A long here, whereas MarketDataSeriesV1, MarketDataSeriesV2 and ForecastComparisonV1
        /// hold SeriesId as an int.
        /// </summary>
        [DataMember(Order = 1)]
        public long SeriesId { get; set; }
        [DataMember(Order = 2)]
        public string OriginId { get; set; }
        [DataMember(Order = 3)]
        public MarketDataSeriesMetaDataForeignKeyV1 DataSeriesGroup { get; set; }
        [DataMember(Order = 4)]
        public MarketDataSeriesMetaDataForeignKeyV1 DataSeriesType { get; set; }
        [DataMember(Order = 5)]
        public MarketDataSeriesMetaDataForeignKeyV1 DataSeriesUnit { get; set; }
        [DataMember(Order = 6)]
        public MarketDataSeriesMetaDataForeignKeyV1 DataSeriesTimeUnit { get; set; }
        [DataMember(Order = 7)]
        public MarketDataSeriesMetaDataForeignKeyV1 DataSeriesProduct { get; set; }
        /// <summary>
        /// The two area members use MarketDataSeriesMeterDataAreaV1, which also carries country
        /// data. The other references use the plain id-and-value type.
        /// </summary>
        [DataMember(Order = 8)]
        public MarketDataSeriesMeterDataAreaV1 DataSeriesArea { get; set; }
        [DataMember(Order = 9)]
        public MarketDataSeriesMeterDataAreaV1 DataSeriesAreaDestination { get; set; }
        [DataMember(Order = 10)]
        public MarketDataSeriesMetaDataForeignKeyV1 DataSeriesCurrency { get; set; }
        [DataMember(Order = 11)]
        public MarketDataSeriesMetaDataForeignKeyV1 DataSeriesOriginSource { get; set; }
        [DataMember(Order = 12)]
        public MarketDataSeriesMetaDataForeignKeyV1 DataSeriesTimeUnitType { get; set; }
        [DataMember(Order = 13)]
        public DateTime UpdateTimeUtc { get; set; }
        [DataMember(Order = 14)]
        public string Description { get; set; }
        [DataMember(Order = 15)]
        public bool IsActive { get; set; }
        [DataMember(Order = 16)]
        public string MetaDataExt { get; set; }
        /// <summary>
        /// Nullable, so a series may have no default time zone.
        /// </summary>
        [DataMember(Order = 17)]
        public TimeZone? DefaultTimeZone { get; set; }
        /// <summary>
        /// Not set by the parameterized constructor, so both values stay DateTime.MinValue until
        /// assigned.
        /// </summary>
        [DataMember(Order = 18)]
        public DateTime MinValueDateTimeUTC { get; set; }
        [DataMember(Order = 19)]
        public DateTime MaxValueDateTimeUTC { get; set; }
        /// <summary>
        /// Also outside the constructor, so ValidationStrategy and Validation stay null until
        /// assigned.
        /// </summary>
        [DataMember(Order = 20)]
        public string ValidationStrategy { get; set; }
        [DataMember(Order = 21)]
        public Validation Validation { get; set; }

        /// <summary>
        /// Parameter order differs from DataMember order. Currency and origin source come before
        /// the two areas, and the destination area comes before the source area, so arguments must
        /// follow this list and not the serialized order. Passing the two area values swapped
        /// compiles without error, because both share a type.
        /// </summary>
        public MarketDataSeriesMetaDataV1(
            long seriesId, 
            string originId, 
            MarketDataSeriesMetaDataForeignKeyV1 dataSeriesGroup, 
            MarketDataSeriesMetaDataForeignKeyV1 dataSeriesType,
            MarketDataSeriesMetaDataForeignKeyV1 dataSeriesUnit,
            MarketDataSeriesMetaDataForeignKeyV1 dataSeriesTimeUnit,
            MarketDataSeriesMetaDataForeignKeyV1 dataSeriesCurrency,
            MarketDataSeriesMetaDataForeignKeyV1 dataSeriesOriginSource,
            MarketDataSeriesMeterDataAreaV1 dataSeriesAreaDestination,
            MarketDataSeriesMeterDataAreaV1 dataSeriesArea,
            MarketDataSeriesMetaDataForeignKeyV1 dataSeriesProduct,
            MarketDataSeriesMetaDataForeignKeyV1 dataSeriesTimeUnitType,
            DateTime updateTimeUtc,
            string description,
            bool isActive,
            string metaDataExt,
            TimeZone? defaultTimeZone)
        {
            SeriesId = seriesId;
            OriginId = originId;
            DataSeriesGroup = dataSeriesGroup;
            DataSeriesType = dataSeriesType;
            DataSeriesUnit = dataSeriesUnit;
            DataSeriesTimeUnit = dataSeriesTimeUnit;
            DataSeriesCurrency = dataSeriesCurrency;
            DataSeriesOriginSource = dataSeriesOriginSource;
            DataSeriesAreaDestination = dataSeriesAreaDestination;
            DataSeriesArea = dataSeriesArea;
            DataSeriesProduct = dataSeriesProduct;
            DataSeriesTimeUnitType = dataSeriesTimeUnitType;
            UpdateTimeUtc = updateTimeUtc;
            Description = description;
            IsActive = isActive;
            MetaDataExt = metaDataExt;
            DefaultTimeZone = defaultTimeZone;
        }

        public MarketDataSeriesMetaDataV1()
        {

        }
    }
}
