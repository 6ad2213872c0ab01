/*
 * Rebuilds the wizard's two hourly bid tables for the day chosen in dateEditFNRD1: one for the
 * engines grid and one for the boilers grid. Both recalculations follow the same steps. Each
 * clears its backing list, walks hour by hour from the chosen local midnight expressed in UTC, and
 * fills the spot price from the price cache. It then applies fixed local-hour price bands and
 * refreshes its grid view. Engine rows also record which mapped units have a producing FNR
 * candidate that hour, using the plant-to-number map AlvavelPPIDMap. Boiler rows add unit 90's
 * marginal price and readiness.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet.Utils;
using MoreLinq;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.GrpPlanning;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using PBASTypes;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Brivero.Planner.GUI.UserControls.ALVAVEL
{
    public partial class FNRBidWizard : DevExpress.XtraEditors.XtraUserControl
    {
        #region Methods

        private void ReCalcEngines()
		{
			// Date drops the time part, and ToUniversalTime gives the UTC instant of that
			// midnight. That instant is the loop start and the key for every price and candidate
			// lookup below.
			var bidDate = dateEditFNRD1.DateTime.Date.ToUniversalTime();

			List<FNRBidCandidate> candidates = new List<FNRBidCandidate>();

			foreach (var p in DataManager.Instance.LoadedPlants)
			{
				if (p.IsFnr)
				{
					// GetFnrHours is called with local time, so the UTC date is converted back;
					// the include-prospects checkbox value is passed straight through.
					candidates.AddRange(p.Controller.DayPlan.GetFnrHours(bidDate.ToLocalTime(), checkIncludeProspects.Checked));
				}
			}

			// Rows are rebuilt from scratch on each call, so any earlier rows in the list are
			// replaced.
			priceGridEngines.Clear();
			var d = bidDate;
			// Steps in whole hours from the start up to, but not including, start plus one day,
			// which gives 24 records.
			while (d < bidDate.AddDays(1))
			{
				// After the spot price, nine IsGoodFor flags are set. A flag is true when any
				// candidate for this UTC hour has a producing up unit whose site plant ID maps in
				// AlvavelPPIDMap to that flag's number. A candidate plant ID absent from the map
				// makes the indexer throw. Fixed prices then follow local-hour bands 0-5, 6, 7,
				// 8-21, 22 and 23, which cover each hour exactly once; for example, local hour 7
				// sets 59 for all nine.
				var rec = new FNRBidHourPriceEngine()
				{
					HourUTC = d,
					ActivationPCT = Convert.ToDouble(spinEdit1.EditValue),
				};

				// Takes the first cached spot price for geo ID 2 whose forecast hour equals this
				// UTC hour. With no match, SpotPrice and SpotPriceIsReal keep the record's
				// defaults.
				var price = DataManager.Instance.PriceCache.SpotPrices.ForGeoID(2).FirstOrDefault(p => p.ForecastHour_UTC == d);
				if (price != null)
				{
					// Priority is ActualPrice, then PremPrice, then ForecastPrice; only the
					// forecast fallback is marked as not real.
					if (price.ActualPrice.HasValue)
					{
						rec.SpotPrice = price.ActualPrice.Value;
						rec.SpotPriceIsReal = true;
					}
					else if (price.PremPrice.HasValue)
					{
						rec.SpotPrice = price.PremPrice.Value;
						rec.SpotPriceIsReal = true;
					}
					else if (price.ForecastPrice.HasValue)
					{
						rec.SpotPrice = price.ForecastPrice.Value;
						rec.SpotPriceIsReal = false;
					}
				}

				//==> Up_02
				rec.IsGoodForUp_02 = candidates.Any(p => AlvavelPPIDMap[p.UpPowerUnit.Site.PowerplantId] == 2 && p.HourUTC == d && p.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing);
				//==> Up_26
				rec.IsGoodForUp_26 = candidates.Any(p => AlvavelPPIDMap[p.UpPowerUnit.Site.PowerplantId] == 26 && p.HourUTC == d && p.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing);
				//==> Up_57
				rec.IsGoodForUp_57 = candidates.Any(p => AlvavelPPIDMap[p.UpPowerUnit.Site.PowerplantId] == 57 && p.HourUTC == d && p.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing);
				//==> Up_103
				rec.IsGoodForUp_103 = candidates.Any(p => AlvavelPPIDMap[p.UpPowerUnit.Site.PowerplantId] == 103 && p.HourUTC == d && p.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing);
				//==> Up_104
				rec.IsGoodForUp_104 = candidates.Any(p => AlvavelPPIDMap[p.UpPowerUnit.Site.PowerplantId] == 104 && p.HourUTC == d && p.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing);
				//==> UpDown_63
				rec.IsGoodForUpDonw_63 = candidates.Any(p => AlvavelPPIDMap[p.UpPowerUnit.Site.PowerplantId] == 63 && p.HourUTC == d && p.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing);
				//==> UpDown_65
				rec.IsGoodForUpDonw_65 = candidates.Any(p => AlvavelPPIDMap[p.UpPowerUnit.Site.PowerplantId] == 65 && p.HourUTC == d && p.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing);
				//==> UpDown_90
				rec.IsGoodForUpDonw_90 = candidates.Any(p => AlvavelPPIDMap[p.UpPowerUnit.Site.PowerplantId] == 90 && p.HourUTC == d && p.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing);
				//==> UpDown_111
				rec.IsGoodForUpDonw_111 = candidates.Any(p => AlvavelPPIDMap[p.UpPowerUnit.Site.PowerplantId] == 111 && p.HourUTC == d && p.UpPowerUnit.ProducingConsuming == ProducingConsuming.Producing);

				//== 00-05
				if ((d.ToLocalTime().Hour >= 0 && d.ToLocalTime().Hour <= 5)) rec.SetPrice(128d, 128d, 128d, 128d, 128d, 106d, 107d, 109d, 108d);
				//== 06 = 60
				if ((d.ToLocalTime().Hour == 6)) rec.SetPrice(60d, 60d, 60d, 60d, 60d, 60d, 60d, 60d, 60d);
				//== 07 = 59
				if ((d.ToLocalTime().Hour == 7)) rec.SetPrice(59d, 59d, 59d, 59d, 59d, 59d, 59d, 59d, 59d);
				//== 08-21 = 58
				if ((d.ToLocalTime().Hour >= 8 && d.ToLocalTime().Hour <= 21)) rec.SetPrice(58d, 58d, 58d, 58d, 58d, 58d, 58d, 58d, 58d);
				//== 22 = 69
				if ((d.ToLocalTime().Hour == 22)) rec.SetPrice(69d, 69d, 69d, 69d, 69d, 69d, 69d, 69d, 69d);
				//== 23 = 75
				if ((d.ToLocalTime().Hour == 23)) rec.SetPrice(75d, 75d, 75d, 75d, 75d, 75d, 75d, 75d, 75d);

				priceGridEngines.Add(rec);
				d = d.AddHours(1);
			}


			// Refreshed once, after all 24 records are in the list.
			bandedGridView1.RefreshData();
		}

		/// <summary>
		/// Uses the same hourly walk and spot-price rules as ReCalcEngines, but every boiler record
		/// starts with GoForUse set to true.
		/// </summary>
		private void ReCalcBoilers()
        {
            var bidDate = dateEditFNRD1.DateTime.Date.ToUniversalTime();

            priceGridBoilers.Clear();
            var d = bidDate;
            while (d < bidDate.AddDays(1))
            {
                var rec = new FNRBidHourPriceBoiler()
                {
                    HourUTC = d,
                    ActivationPCT = Convert.ToDouble(spinEdit1.EditValue),
                    GoForUse = true,
                };

                var price = DataManager.Instance.PriceCache.SpotPrices.ForGeoID(2).FirstOrDefault(p => p.ForecastHour_UTC == d);
                if (price != null)
                {
                    if (price.ActualPrice.HasValue)
                    {
                        rec.SpotPrice = price.ActualPrice.Value;
                        rec.SpotPriceIsReal = true;
                    }
                    else if (price.PremPrice.HasValue)
                    {
                        rec.SpotPrice = price.PremPrice.Value;
                        rec.SpotPriceIsReal = true;
                    }
                    else if (price.ForecastPrice.HasValue)
                    {
                        rec.SpotPrice = price.ForecastPrice.Value;
                        rec.SpotPriceIsReal = false;
                    }
                }

                // Unit 90's marginal price for this UTC hour comes from elBoilers and is cast to
                // double; its base load is a fixed 0.130.
                rec.MarginalPrice_90 = (double)elBoilers[90].MarginalPriceForHour(d);
                rec.BaseLoad_90 = 0.130;

                #region Readyflag hent fra ALVAVEL
                // Readiness requires availability code 2 under key 626 at this local hour. It is
                // then cleared if loaded plant 229 has an Accepted FNRD2 plan for unit 90 starting
                // at this hour. Any exception, such as a missing dictionary key, is swallowed, and
                // IsReady_90 keeps whatever value it held when the throw happened.
                try
                {
                    rec.IsReady_90 = DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability[626][d.ToLocalTime()].AvailabilityCode == 2;

                    // Flag not ready when we are in any stage of bidding.
                    var tmp = DataManager.Instance.LoadedPlants.FirstOrDefault(p => p.PowerplantId == 229);
                    // When plant 229 is not loaded, only the availability check decides readiness.
                    if (tmp != null)
                    {
                        if (rec.IsReady_90) rec.IsReady_90 = !tmp.Controller.DayPlan.Plans.Any(p => p.PowerUnit == elBoilers[90] && p.MarketType == MarketType.FNRD2 && p.FromUtc == d && p.Status == Status.Accepted);
                    }
                }
                catch { }
                #endregion

                //== 00-05 = 110
                if ((d.ToLocalTime().Hour >= 0 && d.ToLocalTime().Hour <= 5)) rec.MinPrice_90 = 110d;
                //== 06 = 60
                if ((d.ToLocalTime().Hour == 6)) rec.MinPrice_90 = 60d;
                //== 07 = 59
                if ((d.ToLocalTime().Hour == 7)) rec.MinPrice_90 = 59d;
                //== 08-21 = 58
                if ((d.ToLocalTime().Hour >= 8 && d.ToLocalTime().Hour <= 21)) rec.MinPrice_90 = 58d;
                //== 22 = 69
                if ((d.ToLocalTime().Hour == 22)) rec.MinPrice_90 = 69d;
                //== 23 = 75
                if ((d.ToLocalTime().Hour == 23)) rec.MinPrice_90 = 75d;

                // MinPrice_90 has just been set from the same local-hour bands as the engine
                // prices, except that hours 00-05 use 110.
                priceGridBoilers.Add(rec);
                d = d.AddHours(1);
            }

            // Refreshed once, after all boiler records are added.
            advBandedGridView1.RefreshData();
        }

        /// <summary>
        /// Builds a new map on every call from plant ID to the unit number used by the engine flags
        /// and boiler keys. For example, plant 229 maps to 90, the same plant and unit the boiler
        /// readiness check uses.
        /// </summary>
        private Dictionary<int, int> _getAlvavelPPIdMap()
        {
            Dictionary<int, int> res;
            res = new Dictionary<int, int>
            {
                { 250, 2 },
                { 255, 26 },
                { 225, 57 },
                { 226, 63 },
                { 227, 65 },
                { 229, 90 },
                { 230, 103 },
                { 231, 104 },
                { 232, 111 },
            };
            return res;
        }

		/// <summary>
		/// The designer components container is disposed only on explicit disposal; the base
		/// control then releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods
    }
}
