/*
 * Plain data holder pairing one day with an optional usage amount, a heat figure and a force flag.
 */
using System;

namespace Brivero.Planner
{
    public class DayOrder
    {
        public DateTime Day { get; set; }
        public decimal? Usage { get; set; }
        public double Heat { get; set; }
        public bool ForceValue { get; set; }
    }
}
