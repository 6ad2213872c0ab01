/*
 * Converts site master data between the API DTOs (SiteV1, SiteSummaryV1, GasInfoV1,
 * SiteOptimizeSettingsV1) and the planner's own Site, SiteData, Powerplant and SiteLightV1 models,
 * in both directions. Map(SiteV1) builds a Site in several steps. It maps units through
 * UnitMapping and links each unit back to the site and to its meter point's production group. It
 * then moves units of type id 16 out of Units into TankUnits. Map(SiteV1) and MapPlantData both
 * copy start costs into four fixed slots through MapPlantStartCost. Site and Powerplant convert
 * into each other, and MapSiteToSiteV1 goes back to the DTO. GeoID and BalanceArea translate
 * through two mirrored switches that fall back to Unknown.
 */
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using Brimetra.MasterDataApi.DTOs.V1;
using PBASTypes;
using ServiceStack;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnitV1 = Brimetra.MasterDataApi.DTOs.V1.UnitV1;
using SiteLightV1 = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.SiteLightV1;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public static class SiteMapping
    {
        /// <summary>
        /// Step order matters here. Each unit gets its Site back-reference and production group
        /// before the tank split, so units moved into TankUnits carry them too. Active is looked up
        /// by matching the site Id against PumaId in DataManager.Instance.AvailablePlantsV1; when
        /// no plant matches, FirstOrDefault yields the default value of Active.
        /// </summary>
        public static Site Map(SiteV1 siteV1)
        {
            var site = new Site()
            {
                Id = siteV1.Id,
                Name = siteV1.DisplayName,
                Comments = siteV1.Comments,
                Units = UnitMapping.Map(siteV1.Units.ToList())
            };

            site.Units.ForEach(unit =>
            {
                // The first meter point whose UnitIds contain this unit wins. A unit with no meter
                // point gets ProductionGroupId 0.
                var meterPoint = siteV1.MeterPoints.FirstOrDefault(mp => mp.UnitIds.Contains(unit.Id));
                unit.Site = site;
                unit.PowerPlantName = siteV1.DisplayName;
                unit.ProductionGroupId = meterPoint?.ProductionGroupId ?? 0;
            });
            site.BalanceArea = siteV1.BalanceArea;
            // Units are split by UnitType.id 16: matching units become the TankUnits array and the
            // rest stay in Units, so no unit is in both.
            site.TankUnits = site.Units.Where(x => x.UnitType.id == 16).ToArray();
            site.Units = site.Units.Where(x => x.UnitType.id != 16).ToList();
            site.GeoIdInt = (int)site.GeoId;
            // BalanceArea is an enum, so GeoIdName holds the member name, for example "Denmark".
            site.GeoIdName = siteV1.BalanceArea.ToString();
            site.Active = DataManager.Instance.AvailablePlantsV1.Where(p => p.PumaId == site.Id).Select(p => p.Active).FirstOrDefault();

            // This field list is the same as the one in MapPlantData, so a field added to one must
            // be added to the other.
            site.SiteData = new SiteData()
            {
                Address = siteV1.Address,
                City = siteV1.City,
                Zipcode = siteV1.Zipcode,
                Country = siteV1.Country,
                DisplayName = siteV1.DisplayName,
                BriveroPlanning = siteV1.BRIVEROPlanning,
                SolarPanelArea = siteV1.SolarPanelArea,
                HeatUsagePath = siteV1.HeatUsagePath,
                TankPath = siteV1.TankPath,
                NearestDmiPoint = siteV1.NearestDMIPoint,
                AnalogMesValuesOk = siteV1.AnalogMesValuesOK,
                Latitude = siteV1.Latitude,
                Longitude = siteV1.Longitude,
                PowerCcPath = siteV1.PowerCCPath,
                StartCosts = siteV1.StartCosts,
                MaxTankCapacity = siteV1.MaxTankCapacity,
                TankLowerLimitPlan = siteV1.TankLowerLimitPlan,
                TankUpperLimitPlan = siteV1.TankUpperLimitPlan
                
            };
            // When StartCosts has three or fewer entries, StartCost1 to StartCost4 are left at
            // their defaults.
            MapPlantStartCost(site.SiteData, siteV1.StartCosts);

            // Without gas data, site.GasInfo keeps whatever Site gives it. MapSiteToSiteV1 later
            // reads its fields directly.
            if(siteV1.GasInfo != null)
            {
                site.GasInfo = SiteMapping.Map(siteV1.GasInfo);
            }
            return site;
        }

        /// <summary>
        /// Keeps input order, one Site per SiteV1. Each item runs the full single-site mapping,
        /// including its DataManager lookup.
        /// </summary>
        public static List<Site> Map(List<SiteV1> siteV1s)
        {
            var sites = new List<Site>();
            foreach (var item in siteV1s)
            {
                sites.Add(Map(item));
            }
            return sites;
        }

        /// <summary>
        /// An empty settings dictionary gives a default SiteOptimizeSettings with SiteId not set.
        /// Otherwise all seven keys must be present, or the indexer throws KeyNotFoundException,
        /// and malformed text makes Parse throw FormatException. bool.Parse ignores case, so "true"
        /// and "True" both work. The doubles are parsed with the invariant culture, so "12.5"
        /// becomes 12.5 on any machine.
        /// </summary>
        public static SiteOptimizeSettings Map(SiteOptimizeSettingsV1 optimizeSettings)
        {
            if(optimizeSettings.OptimizeSettings.Count == 0)
            {
                return new SiteOptimizeSettings();
            }
            var settings = new SiteOptimizeSettings()
            {
                BoilerOutputEqualsOfftake = bool.Parse(optimizeSettings.OptimizeSettings["BoilerOutputEqualsOfftake"]),
                BoilerStartAt = double.Parse(optimizeSettings.OptimizeSettings["BoilerStartAt"], System.Globalization.CultureInfo.InvariantCulture.NumberFormat),
                BoilerStopsAt = double.Parse(optimizeSettings.OptimizeSettings["BoilerStopsAt"], System.Globalization.CultureInfo.InvariantCulture.NumberFormat),
                BoilerToTank = bool.Parse(optimizeSettings.OptimizeSettings["BoilerToTank"]),
                ExpectBoiler = bool.Parse(optimizeSettings.OptimizeSettings["ExpectBoiler"]),
                SiteId = optimizeSettings.SiteId,
                SplitBlockBids = bool.Parse(optimizeSettings.OptimizeSettings["SplitBlockBids"]),
                SplitHourBids = bool.Parse(optimizeSettings.OptimizeSettings["SplitHourBids"]),
            };
            return settings;
        }

        /// <summary>
        /// A plain field-for-field copy with no null check; the single-site Map only calls it when
        /// GasInfo is not null.
        /// </summary>
        public static GasInfo Map(GasInfoV1 info)
        {
            var gasInfo = new GasInfo
            {
                BrokerFee = info.BrokerFee,
                CO2AllowanceCost = info.CO2AllowanceCost,
                CorrectionPercentage = info.CorrectionPercentage,
                GasCost = info.GasCost,
                GasFlowMax = info.GasFlowMax,
                GasPriceSource = info.GasPriceSource,
                GasUnitToUse = info.GasUnitToUse,
                TransportCost = info.TransportCost
            };

            return gasInfo;
        }

        /// <summary>
        /// A summary with empty Customdata gets false flags, PowerPlantId 0 and Country "". A
        /// non-empty one must contain all four keys. The &amp;&amp; short-circuit means bool.Parse
        /// runs only when there is data.
        /// </summary>
        internal static List<SiteLightV1> MapSiteSummariesToSiteLightV1(List<SiteSummaryV1> siteSummaries)
        {
            List<SiteLightV1> result = siteSummaries
                .Select(site => new SiteLightV1
                {
                    PumaId = site.Id,
                    Name = site.DisplayName,
                    BriveroPlanning = site.Customdata.Any() && bool.Parse(site.Customdata["BRIVEROPlanning"]),
                    Active = site.Customdata.Any() && bool.Parse(site.Customdata["Active"]),
                    PowerPlantId = site.Customdata.Any() ? int.Parse(site.Customdata["PowerPlantId"]) : 0,
                    Country = site.Customdata.Any() ? site.Customdata["Country"] : ""
                })
                .ToList();
            // Only active sites are returned. A summary with no custom data has Active false, so
            // it is always dropped.
            return result.Where(x => x.Active).ToList();
        }

        /// <summary>
        /// Builds only the SiteData part of a site, using the same field copy and start-cost slots
        /// as the single-site Map.
        /// </summary>
        public static SiteData MapPlantData(SiteV1 site)
        {
            var plantData = new SiteData()
            {
                Address = site.Address,
                City = site.City,
                Zipcode = site.Zipcode,
                Country = site.Country,
                DisplayName = site.DisplayName,
                BriveroPlanning = site.BRIVEROPlanning,
                SolarPanelArea = site.SolarPanelArea,
                HeatUsagePath = site.HeatUsagePath,
                TankPath = site.TankPath,
                NearestDmiPoint = site.NearestDMIPoint,
                AnalogMesValuesOk = site.AnalogMesValuesOK,
                Latitude = site.Latitude,
                Longitude = site.Longitude,
                PowerCcPath = site.PowerCCPath,
                StartCosts = site.StartCosts,
                MaxTankCapacity = site.MaxTankCapacity,
                TankLowerLimitPlan = site.TankLowerLimitPlan,
                TankUpperLimitPlan = site.TankUpperLimitPlan,

            };
            MapPlantStartCost(plantData, site.StartCosts);
            return plantData;
        }

        /// <summary>
        /// Fills the four start-cost slots only when there are more than three entries; entries
        /// past the fourth are ignored. Values are taken in the dictionary's enumeration order, not
        /// sorted by key. For example, {1:100, 2:200, 3:300, 4:400, 5:500} filled in that order
        /// gives 100, 200, 300 and 400.
        /// </summary>
        private static void MapPlantStartCost(SiteData plantData, Dictionary<int, int> siteStartCosts)
        {
            if (siteStartCosts.Count > 3)
            {
                var list = new List<int>();
                // Looking up each key in turn gives the values in the same order as the key
                // enumeration.
                list.AddRange(siteStartCosts.Keys.Select(key => siteStartCosts[key]));

                plantData.StartCost1 = list[0];
                plantData.StartCost2 = list[1];
                plantData.StartCost3 = list[2];
                plantData.StartCost4 = list[3];
            }
        }

        /// <summary>
        /// Extension that converts each server-side light site with the Map overload below, keeping
        /// list order.
        /// </summary>
        public static List<SiteLightV1> MapSiteLightV1(this List<Brivero.Planner.PbasServerMasterData.SiteLightV1> list)
        {
            return list.Select(Map).ToList();
        }

        /// <summary>
        /// PumaId must have a value: reading .Value on an empty nullable throws
        /// InvalidOperationException.
        /// </summary>
        public static SiteLightV1 Map(PbasServerMasterData.SiteLightV1 siteLightV1)
        {
            var result = new SiteLightV1()
            {
                Name = siteLightV1.Name,
                BriveroPlanning = siteLightV1.BriveroPlanning,
                PumaId = siteLightV1.PumaId.Value,
                Country = siteLightV1.Country,
                PowerPlantId = siteLightV1.PowerPlantID,
                Active = siteLightV1.Active,
                Address = siteLightV1.Address,
                City = siteLightV1.City,
                ZipCode = siteLightV1.ZipCode,
                BriveroPlanningProspect = siteLightV1.BRIVEROPlanningProspect,
                AnalogMesValuesOk = siteLightV1.AnalogMesValuesOK
            };
            return result;
        }

        /// <summary>
        /// A null site maps to null. Site.Id becomes PumaId, and OptimizeSettingsNew becomes
        /// OptimizeSettings. Both unit lists are converted with the new plant passed in, so each
        /// resulting power unit can refer to this plant.
        /// </summary>
        public static Powerplant MapSiteToPowerplant(this Site site)
        {
            if (site == null)
                return null;
            var plant = new Powerplant()
            {
                Active = site.Active,
                Comments = site.Comments,
                ConsumptionPlantTypeValue = site.ConsumptionPlantTypeValue,
                Controller = site.Controller,
                ExtensionData = site.ExtensionData,
                GeoId = site.GeoId,
                GeoIdInt = site.GeoIdInt,
                GeoIdName = site.GeoIdName,
                Name = site.Name,
                OptimizeSettings = site.OptimizeSettingsNew,
                SiteDataV1 = site.SiteData,
                PowerCCPathTemp = site.PowerCCPathTemp,
                PowerplantId = site.PowerplantId,
                ProductionPlantTypeValue = site.ProductionPlantTypeValue,
                PumaId = site.Id,
                TankCapacityTemp = site.TankCapacityTemp
            };
            plant.PowerUnits = UnitMapping.MapUnitsToPowerunits(site.Units, plant).ToArray();
            plant.TankUnits = UnitMapping.MapUnitsToPowerunits(site.TankUnits, plant).ToArray();
            return plant;
        }

        /// <summary>
        /// Reverse of MapSiteToPowerplant: PumaId becomes Id, and PowerUnits and TankUnits go back
        /// into Units and TankUnits. BalanceArea is set to Unknown because nothing from the
        /// Powerplant is mapped into it. A Site to Powerplant to Site round trip therefore loses
        /// the balance area, while GeoId survives.
        /// </summary>
        public static Site MapPowerplantToSite(this Powerplant powerplant)
        {
            if (powerplant == null)
                return null;

            var site = new Site()
            {
                Active = powerplant.Active,
                BalanceArea = BalanceArea.Unknown,
                Comments = powerplant.Comments,
                Controller = powerplant.Controller,
                ConsumptionPlantTypeValue = powerplant.ConsumptionPlantTypeValue,
                ExtensionData = powerplant.ExtensionData,
                GeoId = powerplant.GeoId,
                GeoIdInt = powerplant.GeoIdInt,
                GeoIdName = powerplant.GeoIdName,
                Name = powerplant.Name,
                OptimizeSettingsNew = powerplant.OptimizeSettings,
                SiteData = powerplant.SiteDataV1,
                PowerCCPathTemp = powerplant.PowerCCPathTemp,
                PowerplantId = powerplant.PowerplantId,
                Units = UnitMapping.MapPowerunitsToUnits(powerplant.PowerUnits),
                ProductionPlantTypeValue = powerplant.ProductionPlantTypeValue,
                Id = powerplant.PumaId,
                TankCapacityTemp = powerplant.TankCapacityTemp,
                TankUnits = UnitMapping.MapPowerunitsToUnits(powerplant.TankUnits).ToArray()
            };
            return site;
        }

        /// <summary>
        /// Names differ on some pairs, for example NorthernNo maps to Norway and NorthernJp to
        /// Japan. Any GeoID not listed falls through to Unknown.
        /// </summary>
        public static BalanceArea MapGeoIDToBalanceArea(GeoID geoId)
        {
            switch (geoId)
            {
                case GeoID.Denmark:
                    return BalanceArea.Denmark;
                case GeoID.FinlandOmx:
                    return BalanceArea.FinlandOmx;
                case GeoID.France:
                    return BalanceArea.France;
                case GeoID.Germany:
                    return BalanceArea.Germany;
                case GeoID.NorthernNo:
                    return BalanceArea.Norway;
                case GeoID.Sweden:
                    return BalanceArea.Sweden;
                case GeoID.Unknown:
                    return BalanceArea.Unknown;
                case GeoID.EveningBalance:
                    return BalanceArea.EveningBalance;
                case GeoID.SweSett:
                    return BalanceArea.SweSett;
                case GeoID.SouthernNo:
                    return BalanceArea.SouthernNorway;
                case GeoID.NorthernJp:
                    return BalanceArea.Japan;
                case GeoID.DK1:
                    return BalanceArea.DK1;
                case GeoID.DK2:
                    return BalanceArea.DK2;
                default:
                    break;
            }
            return BalanceArea.Unknown;
        }

        /// <summary>
        /// Exact inverse of MapGeoIDToBalanceArea for the listed members, so both switches must
        /// change together. Unlisted values return GeoID.Unknown.
        /// </summary>
        public static GeoID MapBalanceAreaToGeoID(BalanceArea balanceArea)
        {
            switch (balanceArea)
            {
                case BalanceArea.Denmark:
                    return GeoID.Denmark;
                case BalanceArea.FinlandOmx:
                    return GeoID.FinlandOmx;
                case BalanceArea.France:
                    return GeoID.France;
                case BalanceArea.Germany:
                    return GeoID.Germany;
                case BalanceArea.Norway:
                    return GeoID.NorthernNo;
                case BalanceArea.Sweden:
                    return GeoID.Sweden;
                case BalanceArea.Unknown:
                    return GeoID.Unknown;
                case BalanceArea.EveningBalance:
                    return GeoID.EveningBalance;
                case BalanceArea.SweSett:
                    return GeoID.SweSett;
                case BalanceArea.SouthernNorway:
                    return GeoID.SouthernNo;
                case BalanceArea.Japan:
                    return GeoID.NorthernJp;
                case BalanceArea.DK1:
                    return GeoID.DK1;
                case BalanceArea.DK2:
                    return GeoID.DK2;
                default:
                    break;
            }
            return GeoID.Unknown;
        }
        /// <summary>
        /// A null site returns null. Otherwise SiteData, OptimizeSettingsNew and GasInfo must all
        /// be non-null, because they are dereferenced without checks. A null BriveroPlanning
        /// becomes false.
        /// </summary>
        public static SiteV1 MapSiteToSiteV1(Site site)
        {
            if (site == null)
                return null;
            // Customdata is built by reflection: every public instance property of
            // OptimizeSettingsNew becomes a name-to-text pair. A property whose value is null
            // makes ToString throw NullReferenceException. Numeric values are formatted with the
            // current culture.
            SiteV1 siteV1 = new SiteV1
            {
                Id = site.Id,
                DisplayName = site.Name,
                Address = site.SiteData.Address,
                BalanceArea = site.BalanceArea,
                City = site.SiteData.City,
                Country = site.SiteData.Country,
                AnalogMesValuesOK = site.SiteData.AnalogMesValuesOk,
                Comments = site.Comments,
                DisplayCurrency = site.PlantCurrency,
                HeatUsagePath = site.SiteData.HeatUsagePath,
                Units = UnitMapping.Map(site.Units),
                Latitude = site.SiteData.Latitude,
                Longitude = site.SiteData.Longitude,
                MaxTankCapacity = site.SiteData.MaxTankCapacity,
                BRIVEROPlanning = site.SiteData.BriveroPlanning ?? false,
                StartCosts = site.SiteData.StartCosts,
                TankLowerLimitPlan = site.SiteData.TankLowerLimitPlan,
                TankPath = site.SiteData.TankPath,
                TankUpperLimitPlan = site.SiteData.TankUpperLimitPlan,
                Zipcode = site.SiteData.Zipcode,
                NearestDMIPoint = site.SiteData.NearestDmiPoint,
                GasInfo = new GasInfoV1(),
                IsGasCustomer = site.HasGasNomination,
                Customdata = site.OptimizeSettingsNew.GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public).ToDictionary(p => p.Name, p => p.GetValue(site.OptimizeSettingsNew, null).ToString()),
                PowerCCPath = site.SiteData.PowerCcPath,
            };
            // Without a value, SolarPanelArea keeps the SiteV1 default. With one, the cast drops
            // any fraction, so 12.9 becomes 12.
            if (site.SiteData.SolarPanelArea.HasValue)
                siteV1.SolarPanelArea = (int)site.SiteData.SolarPanelArea.Value;

            // GasInfo is always sent as a new GasInfoV1 filled from site.GasInfo, even when
            // HasGasNomination, which sets IsGasCustomer, is false.
            siteV1.GasInfo.GasUnitToUse = site.GasInfo.GasUnitToUse;
            siteV1.GasInfo.BrokerFee = site.GasInfo.BrokerFee;
            siteV1.GasInfo.CO2AllowanceCost = site.GasInfo.CO2AllowanceCost;
            siteV1.GasInfo.GasFlowMax = site.GasInfo.GasFlowMax;
            siteV1.GasInfo.GasCost = site.GasInfo.GasCost;
            siteV1.GasInfo.CorrectionPercentage = site.GasInfo.CorrectionPercentage;
            siteV1.GasInfo.TransportCost = site.GasInfo.TransportCost;
            siteV1.GasInfo.GasPriceSource = site.GasInfo.GasPriceSource;

            return siteV1;
        }
    }
}
