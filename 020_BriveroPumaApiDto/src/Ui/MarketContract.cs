/*
 * One meter point's contract on a market, with market and currency as integer codes, up and down
 * prices, a special-regulation flag, and begin and end dates.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class MarketContract
    {
        public Guid ID { get; set; }
        public Guid MeterPointID { get; set; }
        public int Market { get; set; }
        public int Currency { get; set; }
        public bool IsSpecialRegulation { get; set; }
        public decimal UpPrice { get; set; }
        public decimal DownPrice { get; set; }
        public DateTime BeginDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
