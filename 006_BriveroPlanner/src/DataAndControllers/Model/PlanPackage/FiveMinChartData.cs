/*
 * Holds one five-minute point of plan, database and real values for two GT units, a DT unit and an
 * EK unit. EK values are stored as given and read back negated. Because the totals add the values
 * as read, EK counts against the other three.
 */
using System;

namespace Brivero.Planner.DataAndControllers.Model.PlanPackage
{
    public class FiveMinChartData
    {
        #region fields

        private double? _ekPlan;
        private double? _ekDB;
        private double? _ekReal;

        #endregion

        #region properties

        public DateTime TimestampLocal { get; set; }

        public double? GT1Plan { get; set; }
        public double? GT2Plan { get; set; }
        public double? DTPlan { get; set; }
        public double? EKPlan { get { return _ekPlan * (-1); } set { _ekPlan = value; } }

        public double? GT1DB { get; set; }
        public double? GT2DB { get; set; }
        public double? DTDB { get; set; }
        public double? EKDB { get { return _ekDB * (-1); } set { _ekDB = value; } }

        public double? GT1Real { get; set; }
        public double? GT2Real { get; set; }
        public double? DTReal { get; set; }
        public double? EKReal { get { return _ekReal * (-1); } set { _ekReal = value; } }

        public double? TotalPlan
        {
            get
            {
                // Missing parts count as zero here: GT1Plan 10 with EKPlan set to 4 gives 10 - 4 =
                // 6.
                return (GT1Plan ?? 0) + (GT2Plan ?? 0) + (DTPlan ?? 0) + (EKPlan ?? 0);
            }
        }

        public double? TotalDB
        {
            get
            {
                return (GT1DB ?? 0) + (GT2DB ?? 0) + (DTDB ?? 0) + (EKDB ?? 0);
            }
        }

        public double? TotalReal
        {
            get
            {
                // There is no zero default here, so a single null part makes the real total null.
                return GT1Real + GT2Real + DTReal + EKReal;
            }
        }

        #endregion properties

    }
}
