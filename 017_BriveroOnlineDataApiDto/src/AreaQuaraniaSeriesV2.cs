/*
 * Plain containers with no serialization attributes: an area name owns a list of series, each with
 * an id, sub-area, type and flag.
 */
using System.Collections.Generic;

namespace Brivero.OnlineDataApi.Dto
{
    public class AreaQuaraniaSeriesV2
    {
        public string Area { get; set; }
        /// <summary>
        /// Stays null unless a caller assigns a list; nothing here creates one.
        /// </summary>
        public List<QuaraniaSeries> QuaraniaSeries { get; set; }
    }

    public class QuaraniaSeries
    {
        public int SeriesId { get; set; }
        public string SubArea { get; set; }
        public string SeriesType { get; set; }
        public bool IncludeNonAggregated { get; set; }
    }
}
