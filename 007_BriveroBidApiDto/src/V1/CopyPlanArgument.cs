/*
 * Gives the units whose plan is copied from one day to another, with a price option that defaults
 * to Unset.
 */
using System;
using Brivero.BidApi.Dto.V1.Enums;

namespace Brivero.BidApi.Dto.V1
{
    public class CopyPlanArgument
    {
        public Guid[] UnitIds { get; set; }

        public DateTime DayToCopy { get; set; }

        public DateTime DayToCopyTo { get; set; }

        public CopyPriceOption PriceOption { get; set; }
    }
}
