using System;
using System.Collections.Generic;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Newtonsoft.Json;

namespace Brivero.Planner.DataAndControllers.Model.GasNomination
{
    /// <summary>
    /// Gas use of a site at one time (a live reading or a planned value), or, as a grid row, the
    /// totals of one gas day with its hour values.
    /// </summary>
    public class GasNominationHelper
    {
        public GasNominationHelper()
        {
            HourValues = new List<GasNominationHelperLight>();
        }

        public GasNominationHelper(Site site) : this()
        {
            Site = site;
        }

        [JsonIgnore]
        public Site Site { get; set; }

        public DateTime TimeUTC { get; set; }

        [JsonIgnore]
        public DateTime TimeLocal => TimeUTC.ToLocalTime();

        /// <summary>
        /// Actual (or planned) gas use in MW.
        /// </summary>
        public double MW { get; set; }

        /// <summary>
        /// Estimated gas use in MW.
        /// </summary>
        public double MWEstimate { get; set; }

        public List<GasNominationHelperLight> HourValues { get; set; }
    }

    /// <summary>
    /// One hour row of a gas-day grid row: the time label, the actual and the estimated value.
    /// </summary>
    public class GasNominationHelperLight
    {
        public string Tid { get; set; }

        public double Actual { get; set; }

        public double Estimeret { get; set; }
    }
}
