/*
 * Builds an hour-by-hour heat tank forecast for the site. It walks a UTC cursor from the start
 * hour to an end hour and carries two running levels forward: one based on planned production
 * (tank) and one that also counts bid production (possibel). Each hour adds the previous hour's
 * production plus solar, alternative, planned and expected boiler heat, then subtracts forecast
 * offtake. Expected boiler heat is switched on and off by start/stop thresholds. The run holds
 * _akkTanklocker while it rebuilds the shared AlternativeHeat, BoilerHeat and TankDataEstimate
 * lists and appends to _ødrift, and it toggles DataManager.Instance.IsBusy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.PlanPackage;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.HelperClasses;
using Brivero.Chp.CHPEnums.Utils;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.CustomExceptions;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Forecast;
using Brivero.BidApi;
using Brimetra.MasterDataApi.DTOs;
using MoreLinq;
using HeatPlanningApi.DTOs;
using Brivero.Pbas.CommonApi.Dto;
using Brivero.Planner.PBASServer;

namespace Brivero.Planner.DataAndControllers
{
    public partial class DayPlanPackage  : PlanPackageBase
    {
        /// <summary>
        /// Recomputes TankDataEstimate. all adds bid production to the "possible" level;
        /// showHisProd keeps stored measured rows; the two forced dates override the window;
        /// blockBidProbabilityMargin goes to the plan-only heat and the gas totals but not to the
        /// with-bids heat total.
        /// </summary>
        public void UpdateTankDataEstimate(bool calcGas,bool all,bool expectBoiler =true, bool showHisProd = false, DateTime? forceFromDateUTC = null, DateTime? forceDateToUTC = null, int blockBidProbabilityMargin = -99999, bool updateEffectplan = true, bool calculateEffectPlanNow = true, bool updatingAllPlants = false)
        {
            try
            {
                // The lock serializes runs, because AlternativeHeat, BoilerHeat and
                // TankDataEstimate are cleared and refilled in place and a concurrent run would
                // interleave rows.
                lock (_akkTanklocker)
                {
                    // Snapshot of the previous tank rows, used to find the latest stored hour and,
                    // with showHisProd, to reuse measured rows as the starting point.
                    List<TankDataWrap> oldTankData = TankData;
                    List<Block> blocks = Plans.ToList();
                    DataManager.Instance.IsBusy = true;
                    if (Site.IsLargePlant && updateEffectplan)
                    {
                        if (DataManager.Instance.CalculateEffectPlan || calculateEffectPlanNow)
                        {
                            // Started and not awaited, so the five-minute work runs concurrently
                            // with the tank calculation below and outside the lock.
                            Task.Factory.StartNew(() => Update5MinPlans(Site));
                        }
                        else
                        {
                            Task.Factory.StartNew(() => DoFiveMinChart(Site));
                        }
                    }
                    // Read once and used below as the ceiling for expected boiler output.
                    double boilerOutput = Site.BoilerHeatMaxProductionMw;
                    // Virtual packages, and any package not shown in the main plant control unless
                    // all plants are being updated, stop here after the effect plan task has been
                    // started. IsBusy then stays true.
                    if (_virtual)
                        return;
                    if (!updatingAllPlants && ((GUIHelper.PBASMain == null) || (GUIHelper.PBASMain.MainPlantControl == null) ||(GUIHelper.PBASMain.MainPlantControl.Plant != Site)))
                        return;
                    
                    // Hourly UTC dictionaries running to one day past ToDateUtc, so hours after
                    // the plan end still find entries. Hours missing from a dictionary are read as
                    // 0 below.
                    var productionForecast = PlanCalculator.GetHoursTotalHeatMWh(forceFromDateUTC ?? FromDateUtc, ToDateUtc.AddDays(1),blocks,false,blockBidProbabilityMargin);
                    var productionForecstAndBids = new Dictionary<DateTime, double>();
                    // Without all this dictionary stays empty, so plantpossible and
                    // plantpossibleLastHour are 0 in every hour.
                    if(all)
                        productionForecstAndBids = PlanCalculator.GetHoursTotalHeatMWh(forceFromDateUTC ?? FromDateUtc, ToDateUtc.AddDays(1),blocks,true);
                    var gasUseBid = PlanCalculator.GetHoursTotalGasMWh(forceFromDateUTC ?? FromDateUtc, ToDateUtc.AddDays(1),blocks,true, blockBidProbabilityMargin);

                    var productionForecstAndAlternatives = new Dictionary<DateTime, double>();
                    AlternativeHeat.Clear();
                    // Each unit with UnitType.id 9 adds its hourly heat to AlternativeHeat, tagged
                    // with its unit id. Several such units are summed per hour at the lookup
                    // inside the loop.
                    foreach (var unit in Site.Units.Where(p => p.UnitType.id == 9))
                    {
                        productionForecstAndAlternatives = PlanCalculator.GetHoursTotalHeatMWhFromBoiler(forceFromDateUTC ?? FromDateUtc,
                            ToDateUtc.AddDays(1), blocks, unit.PowerunitID);
                        AlternativeHeat.AddRange(productionForecstAndAlternatives.Select(p => new HeatProductionHelper {AlternativHeatSourceID = unit.PowerunitID, HeatMWh = p.Value, Hour_UTC = p.Key}));
                    }

                    BoilerHeat.Clear();
                    // Same collection for units with UnitType.id 8 into BoilerHeat. It reads a
                    // fresh copy of Plans rather than the blocks snapshot.
                    foreach (var unit in Site.Units.Where(p => p.UnitType.id == 8))
                    {
                        var boilerPlans = new Dictionary<DateTime, double>();
                        boilerPlans = PlanCalculator.GetHoursTotalHeatMWhFromBoiler(forceFromDateUTC ?? FromDateUtc, ToDateUtc.AddDays(1), Plans.ToList(), unit.PowerunitID);
                        var pl = new List<HeatProductionHelper>();
                        pl.AddRange(boilerPlans.Select(p => new HeatProductionHelper { AlternativHeatSourceID = unit.PowerunitID, HeatMWh = p.Value, Hour_UTC = p.Key }));
                        BoilerHeat.AddRange(pl);
                    }
                    
                    Dictionary<DateTime, TankDataWrap> orgTankData = new Dictionary<DateTime, TankDataWrap>();

                    // dtUTC is the loop cursor. When no start is forced it copies FromDateUtc's
                    // ticks with Kind set to Utc.
                    var dtUTC = forceFromDateUTC.HasValue ? forceFromDateUTC.Value : new DateTime(FromDateUtc.Ticks, DateTimeKind.Utc);
                    var datePlComputer = forceFromDateUTC ?? FromDateUtc;

                    // When stored rows reach past the start, datePlComputer moves to the latest
                    // stored whole hour. For example, a last row at 14:35 gives 14:00 of that day.
                    // It decides whether history is kept and whether expected boiler output is
                    // zeroed.
                    if (oldTankData.Count > 0)
                    {
                        var lastLatest = oldTankData.Max(p => p.TimeStampUTC);
                        if(lastLatest > dtUTC)
                        {
                            DateTime newDate = lastLatest.Date; // Day changed so we have to move the old 5min tankdata to this date
                            datePlComputer = newDate.AddHours(lastLatest.Hour);
                        }
                    }
                    
                    double tank = 0;
                    double possibel = 0;
                    var byl = Site.SiteData.TankUpperLimitPlan;
                    // Stored rows with a value inside the window seed orgTankData. The value of
                    // the latest such row becomes the starting level for both running levels.
                    // ToDictionary throws on two rows with the same timestamp, which ends the
                    // update through the outer catch.
                    if (datePlComputer > FromDateUtc && showHisProd)
                    {
                        orgTankData = oldTankData.Where(p => p.TimeStampUTC >= FromDateUtc && p.TimeStampUTC <= ToDateUtc && p.Value.HasValue).ToDictionary(p => p.TimeStampUTC, p => p);
                        tank = orgTankData.Count > 0 ? orgTankData.Values.OrderBy(p => p.TimeStampUTC).Last().Value.Value : 0;
                        possibel = tank;
                        foreach (var orgTank in orgTankData.Values)
                        {
                            orgTank.LowerTankLimit = Site.SiteData.TankLowerLimitPlan;
                            orgTank.UpperTankLimit = Site.SiteData.TankUpperLimitPlan;
                            orgTank.MaxTankLimit = Site.SiteData.MaxTankCapacity;
                            orgTank.MinTankLimit = 0;
                        }
                    }
                    // endTime is the local midnight after the last plan's end day. The later of
                    // that and ToDateUtc is used, and a forced end date replaces both, even when
                    // it is earlier.
                    var endTime = (Plans != null && Plans.Count > 0) ? Plans.Max(p => p.ToUtc).ToLocalTime().Date.AddDays(1) : ToDateUtc;
                    DateTime realEndTime = endTime;
                    if (ToDateUtc > realEndTime)
                        realEndTime = ToDateUtc;
                    if(forceDateToUTC.HasValue)
                        realEndTime = forceDateToUTC.Value;
                    
                    // False when no forecast row starts at or after the start hour. In that case
                    // every hour is later set to half of MaxTankCapacity.
                    AutoHeatUsage = ForecastData.Any(p => p.PeriodStart_UTC >= dtUTC);

                    if(forceFromDateUTC.HasValue)
                        dtUTC = forceFromDateUTC.Value;
                    // Remembers whether boiler top-up was active in the previous hour. This gives
                    // hysteresis: the boiler starts at or below BoilerStartAt and keeps running
                    // while the possible level is below BoilerStopsAt.
                    bool firstBoilerRun = false;
                    // Inclusive of realEndTime, one iteration per hour.
                    while (dtUTC <= realEndTime)
                    {
                        var myforecast = ForecastData.FirstOrDefault(p => p.PeriodStart_UTC == dtUTC);
                        bool expectAbplant = myforecast?.ExpectedAbPlantMWh != null;
                        double plantproduction = productionForecast.ContainsKey(dtUTC) ? productionForecast[dtUTC] : 0;
                        double plantpossible = productionForecstAndBids.ContainsKey(dtUTC) ? productionForecstAndBids[dtUTC] : 0;
                        // The level at hour t adds the production of hour t-1, so plant heat
                        // reaches the tank one hour late, while offtake, solar and alternative
                        // heat use hour t itself.
                        double plantproductionLastHour = productionForecast.ContainsKey(dtUTC.AddHours(-1)) ? productionForecast[dtUTC.AddHours(-1)] : 0;
                        double plantpossibleLastHour = productionForecstAndBids.ContainsKey(dtUTC.AddHours(-1)) ? productionForecstAndBids[dtUTC.AddHours(-1)] : 0;
                        // An hour without a forecast row or value counts as zero offtake.
                        double offtake = myforecast?.ExpectedAbPlantMWh != null ? (double)myforecast.ExpectedAbPlantMWh : 0;
                        double solarproduction = 0;
                        SolarProduction solarProdNew = null;
                        // A failed solar lookup is logged and the hour continues with zero solar
                        // heat.
                        if (IncludeHeatFromSun)
                        {
                            try
                            {
                                if (DataManager.Instance.OnlineCache.SolarPlantProduction.ContainsKey(Site.PowerplantId))
                                {
                                    var solar = DataManager.Instance.OnlineCache.SolarPlantProduction[Site.PowerplantId].FirstOrDefault(p => p.ForecastHour_UTC == dtUTC);
                                    if (solar != null)
                                    {
                                        solarProdNew = solar;
                                        solarproduction = solarProdNew?.SolarProdMWh ?? 0;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
                            }
                        }
                        double gasusage = gasUseBid.ContainsKey(dtUTC) ? gasUseBid[dtUTC] : 0;
                        double altproduction = AlternativeHeat.Where(p => p.Hour_UTC == dtUTC).Sum(p => p.HeatMWh);
                        double boilerProduction = BoilerHeat.Where(p => p.Hour_UTC == dtUTC).Sum(p => p.HeatMWh);
                        // Without BoilerToTank, planned boiler heat cannot exceed the offtake. For
                        // example, 8 MWh of boiler heat against 5 MWh of offtake counts as 5.
                        if (!Site.OptimizeSettingsNew.BoilerToTank)
                        {
                            if (boilerProduction > offtake)
                                boilerProduction = offtake;
                        }

                        // For plant id 136, alternative heat is replaced by the forecast row's
                        // ExpectedAbPlantMWh2, or 0 when the hour has no row.
                        if (Site.PowerplantId == 136)
                        {
                            
                            if(ForecastData.Where(p=>p.PeriodStart_UTC == dtUTC).Count() > 0)
                                altproduction = (double)ForecastData.FirstOrDefault(p => p.PeriodStart_UTC == dtUTC).ExpectedAbPlantMWh2;
                            else
                            {
                                altproduction = 0;
                            }
                        }
                        // First-pass levels without any boiler terms, used only to decide on
                        // boiler need and recomputed further down. Example: tank 40 + last-hour
                        // production 10 + solar 2 - offtake 15 = 37.
                        double tankEstimate = tank + (plantproductionLastHour + solarproduction + altproduction - offtake);
                        double possibleEstimate = possibel + (plantpossibleLastHour + solarproduction + altproduction - offtake);
                        // For past hours before 06:00 local today, or any past hour when
                        // showHisProd is set, the newest measured tank value in PlantData
                        // overwrites both estimates and both running levels. The same reading is
                        // used for each such hour.
                        if (dtUTC < DateTime.UtcNow)
                        {
                            if (dtUTC < DateTime.Today.AddHours(6).ToUniversalTime() || showHisProd)
                            {
                                var realdata = PlantData.Where(p => p.TankValue.HasValue).OrderByDescending(p => p.TimeStampUtc).FirstOrDefault();
                                if (realdata != null && realdata.TankValue.HasValue)
                                {
                                    tankEstimate = possibleEstimate = realdata.TankValue.Value;
                                    possibel = tankEstimate;
                                    tank = tankEstimate;
                                }
                            }
                        }
                        double boilerExpectedOutput = 0;
                        // The start condition tests this hour's first-pass possible level. The
                        // continue condition tests the running level carried from the previous
                        // hour.
                        bool condFirstRun = possibleEstimate <= Site.OptimizeSettingsNew.BoilerStartAt && expectBoiler;
                        bool condSecRun = firstBoilerRun && possibel < Site.OptimizeSettingsNew.BoilerStopsAt;

                        if (condFirstRun || condSecRun)
                        {
                            // Fills exactly up to BoilerStopsAt, never below 0. With a stop level
                            // of 60 and a possible level of 45, the output is 15.
                            if (Site.OptimizeSettingsNew.BoilerOutputEqualsOfftake)
                            {
                                boilerExpectedOutput = Site.OptimizeSettingsNew.BoilerStopsAt - possibleEstimate;
                                if (boilerExpectedOutput < 0)
                                    boilerExpectedOutput = 0;
                            }
                            else if (Site.OptimizeSettingsNew.BoilerToTank)
                            {
                                // The boiler aims just past the stop level (+0.1) if its full
                                // output would overshoot it. In the first hour it otherwise aims
                                // past the start level; failing both, it runs at full output. This
                                // hour's plant production is then deducted. With stop 60, possible
                                // 45 and output 20: 60.1-45 = 15.1, then minus production 5 =
                                // 10.1.
                                if (boilerOutput > 0 && !Site.OptimizeSettingsNew.BoilerOutputEqualsOfftake)
                                {
                                    if (possibleEstimate + boilerOutput > Site.OptimizeSettingsNew.BoilerStopsAt && Site.OptimizeSettingsNew.BoilerStopsAt > 0)
                                        boilerExpectedOutput = Site.OptimizeSettingsNew.BoilerStopsAt + 0.1 - possibleEstimate;
                                    else if (!firstBoilerRun && possibleEstimate + Site.BoilerHeatMaxProductionMw > Site.OptimizeSettingsNew.BoilerStartAt && Site.OptimizeSettingsNew.BoilerStartAt > 0)
                                        boilerExpectedOutput = Site.OptimizeSettingsNew.BoilerStartAt + 0.1 - possibleEstimate;
                                    else
                                        boilerExpectedOutput = boilerOutput;
                                    boilerExpectedOutput = Math.Max(0, boilerExpectedOutput - plantproduction);
                                }
                                else
                                    boilerExpectedOutput = Site.OptimizeSettingsNew.BoilerStopsAt - possibleEstimate;
                            }

                            firstBoilerRun = true;
                            // Except for plant id 380, expected output is capped by the headroom
                            // left after planned boiler heat. For example, with output 20 and
                            // planned 12, it is capped at 8.
                            if(Site.PowerplantId != 380)
                                boilerExpectedOutput = Math.Min(boilerExpectedOutput, boilerOutput - boilerProduction);
                        }
                        else
                            firstBoilerRun = false;

                        // On large plants, an hour with alternative heat gets no expected boiler
                        // heat. When bids exceed the plan and IgnoreAltProdWithBlockBidWhenBelvera
                        // is set, planned boiler heat is dropped.
                        if (Site.IsLargePlant)
                        {
                            // ORC: do not add boiler production for hours where alternative production is expected
                            if (altproduction > 0)
                                boilerExpectedOutput = 0;

                            if (plantpossible - plantproduction > 0)
                            {
                                //planen underdækker
                                //rette mod possible så kedler/forbrug altid er 0
                                if (IgnoreAltProdWithBlockBidWhenBelvera)
                                    boilerProduction = 0;
                            }
                        }

                        #region dårligste a-skønsoverslag

                        // In hours covered by an AccuBalance plan, any offtake not met by possible
                        // production and the other sources is added to boiler heat, capped at
                        // BoilerHeatMaxProductionMw. For example, offtake 30 against 24 of supply
                        // adds 6. The hour's boiler value is appended to _ødrift, which is not
                        // cleared here.
                        bool akkHit = Plans.Any(x => x.MarketType == MarketType.AccuBalance && x.FromUtc <= dtUTC && x.ToUtc > dtUTC);
                        if (akkHit)
                        {
                            if (offtake > plantpossible + solarproduction + boilerProduction + altproduction + boilerExpectedOutput)
                            {
                                boilerProduction += offtake -
                                                    (plantpossible + solarproduction + boilerProduction +
                                                     altproduction + boilerExpectedOutput);

                                if (boilerProduction > Site.BoilerHeatMaxProductionMw)
                                    boilerProduction = Site.BoilerHeatMaxProductionMw;
                            }

                            if(_ødrift==null)
                                _ødrift = new List<Helper>();

                            var heHelp = new Helper();
                            heHelp.Value = boilerProduction;
                            heHelp.HourUTC = dtUTC;
                            _ødrift.Add(heHelp);
                        }

                        #endregion
                        // The same offtake cap as for planned boiler heat, now applied to the
                        // expected output.
                        if (!Site.OptimizeSettingsNew.BoilerToTank)
                        {
                            if (boilerExpectedOutput > offtake)
                                boilerExpectedOutput = offtake;
                        }

                        // Final levels, with both planned and expected boiler heat included.
                        tankEstimate = tank + (plantproductionLastHour + solarproduction + boilerProduction + altproduction + boilerExpectedOutput-offtake);
                        possibleEstimate = possibel + (plantpossibleLastHour + solarproduction + boilerProduction + altproduction + boilerExpectedOutput-offtake);
                        // The levels are already computed, so this only changes the
                        // ExpectedBoilerProd stored on the row.
                        if (dtUTC < datePlComputer && oldTankData.Count == 1)
                            boilerExpectedOutput = 0;

                        if (!AutoHeatUsage)
                        {
                            //dårlig uden køling...
                            possibleEstimate = tankEstimate = (double)Site.SiteData.MaxTankCapacity / 2.0;
                        }

                        // Levels are stored only for future hours, floored at 0; past hours get
                        // null. PlantPossibleProduction holds the bid surplus over the plan when
                        // the plan produces. HeatUsage is negative. Gas fields are filled only
                        // when the forecast has offtake. Minimum boiler gas is expected output
                        // divided by the default boiler's efficiency, or by 1 without a default
                        // boiler.
                        var tankNew = new TankDataWrap
                        {
                            PowerPlantID = Site.PowerplantId,
                            TimeStampUTC = dtUTC,
                            Value = dtUTC > DateTime.UtcNow ? Math.Max(tankEstimate, 0) : (double?)null,
                            PossibleValue = dtUTC > DateTime.UtcNow ? Math.Max(possibleEstimate, 0) : (double?)null,
                            PlantProduction = plantproduction,
                            PlantPossibleProduction = plantproduction > 0 ? plantpossible - plantproduction : plantpossible,
                            SolarProduction = solarproduction,
                            SolarRadiation = solarProdNew?.SolarRadiation ?? 0,
                            HeatUsage = offtake * -1,
                            ExpectedBoilerProd = boilerExpectedOutput,
                            BoilerProd = boilerProduction,
                            AlternativeHeatProd = altproduction,
                            GasUsageEngineMax = expectAbplant ? gasusage : (double?) null,
                            GasUsageBoilerMin = expectAbplant ? boilerExpectedOutput/(Site.DefaultBoiler?.HeatPrice.Totalvirkningsgrad??1) : (double?)null,
                            UpperTankLimit = byl,
                            LowerTankLimit = Site.SiteData.TankLowerLimitPlan,
                            MaxTankLimit = Site.SiteData.MaxTankCapacity,
                            MinTankLimit = 0
                        };
                        // Welnolia sites replace the minimum boiler gas with fixed factors.
                        // Alternative heat takes precedence over expected boiler output, and this
                        // applies even when no offtake was forecast.
                        if (Site.IsWelnolia)
                        {
                            if (altproduction > 0)
                                tankNew.GasUsageBoilerMin = altproduction * 90 * 0.012175; //gas til damp (90°C).....
                            else if (boilerExpectedOutput > 0)
                                tankNew.GasUsageBoilerMin = boilerExpectedOutput * 90 * 0.012175; //gas til fjernvarme (90°C)
                            else
                                tankNew.GasUsageBoilerMin = 0;
                        }

                        // An existing historic row keeps its measured level; only its production,
                        // usage and solar fields are refreshed. Otherwise the new row is added
                        // under its hour.
                        if (showHisProd && orgTankData.ContainsKey(tankNew.TimeStampUTC))
                        {
                            var current = orgTankData[tankNew.TimeStampUTC];
                            current.PlantPossibleProduction = tankNew.PlantPossibleProduction;
                            current.PlantProduction = tankNew.PlantProduction;
                            current.HeatUsage = tankNew.HeatUsage;
                            current.SolarProduction = tankNew.SolarProduction;
                            current.SolarProductionWm2 = tankNew.SolarProductionWm2;
                            current.SolarRadiation = tankNew.SolarRadiation;

                        }
                        else
                            orgTankData.Add(tankNew.TimeStampUTC, tankNew);


                        // Running levels advance only from future hours. For past hours Value and
                        // PossibleValue are null, so the seeded or measured level is carried
                        // instead.
                        if (tankNew.Value.HasValue && dtUTC > DateTime.UtcNow)
                            tank = tankNew.Value.Value;
                        if (tankNew.PossibleValue.HasValue)
                            possibel = tankNew.PossibleValue.Value;

                        // The possible level is never allowed below the plan level, and in past
                        // hours it is reset to it.
                        if (possibel < tank || dtUTC < DateTime.UtcNow)
                            possibel = tank;
                        dtUTC = dtUTC.AddHours(1);
                    }
                    // The estimate list is replaced with every collected row, both historic and
                    // newly computed.
                    TankDataEstimate.Clear();
                    TankDataEstimate.AddRange(orgTankData.Values);


                    DataManager.Instance.IsBusy = false;
                }
            }
            catch (Exception ex)
            {
                // Server and connection exceptions are dropped without logging; all other
                // exceptions are logged with this class and method name.
                if (!(ex is PbasServerException || ex is NoConnectionException))
                    DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
        
    }
}
