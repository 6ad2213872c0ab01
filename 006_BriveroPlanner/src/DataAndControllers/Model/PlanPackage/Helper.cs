/*
 * Holds one value for an hour kept in UTC; the local hour is derived on each read.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.PlanPackage
{
    public class Helper
    {
        public double Value { get; set; }
        public DateTime HourUTC{get; set; }
        public DateTime HourLocal { get { return HourUTC.ToLocalTime(); } }
    }
}
