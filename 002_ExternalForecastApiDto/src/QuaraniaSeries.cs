/*
 * Identifies one QUARANIA series by its ID and percentile. SubArea is nullable, so a series need
 * not name a sub-area of its parent area.
 */
namespace ExternalForecastApi.Dto
{
    [System.Runtime.Serialization.DataContract]
    public class QuaraniaSeries
    {
        [System.Runtime.Serialization.DataMember(Order = 1)]
        public ETotalAreas? SubArea { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 2)]
        public int SeriesId { get; set; }

        [System.Runtime.Serialization.DataMember(Order = 3)]
        public string Percentile { get; set; }
    }
}
