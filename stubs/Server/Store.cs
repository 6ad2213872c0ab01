// Stand-in for the hosts the planner talks to: the in-memory data of the PBAS server, the
// master-data server and the API gateway, seeded from seed.json at start.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Brimetra.MasterDataApi.DTOs.V1;
using Brimetra.MasterDataApi.DTOs.V2;
using Brivero.BidApi.Dto.V1;
using Brivero.Pbas.CommonApi.Dto;
using HeatPlanningApi.DTOs.V1;
using ServiceStack.Text;

namespace Brivero.StandIn.Server
{
    public class SeedUser
    {
        public string LoginID { get; set; }
        public string Password { get; set; }
        public int BrugerID { get; set; }
        public int BrugergrpID { get; set; }
        public string Navn { get; set; }
        public string Email { get; set; }
        public string CrmId { get; set; }
        public List<int> PlantIds { get; set; }
    }

    public class SeedUnit
    {
        public int PowerUnitId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string UnitType { get; set; }
        public bool Active { get; set; } = true;
        public bool ProducesElectricity { get; set; }
        public double CapacityMw { get; set; }
        public double MinCapacityMw { get; set; }
        public decimal PowerEfficiencyFactor { get; set; }
        public decimal TotalEfficiencyFactor { get; set; }
        public bool UsesGas { get; set; }
        /// <summary>Id of the unit's gas tag in the 5-minute data, where it differs from the unit id.</summary>
        public int? GasTagId { get; set; }
        public bool UsesPower { get; set; }
        public bool HeatToTank { get; set; } = true;
        public double MarginalPrice { get; set; }
        public decimal OperationMaintenanceCost { get; set; }
        public int RampUpTime { get; set; }
        public int RampDownTime { get; set; }
        public int WarmUpTime { get; set; }
        public int CoolDownTime { get; set; }
        public double OnlineMw { get; set; }
        public List<string> Markets { get; set; } = new List<string>();
        public Dictionary<string, string> OptimizeSettings { get; set; }
        public Dictionary<string, string> StaticCustomData { get; set; } = new Dictionary<string, string>();
        public List<ContractV3Seed> Contracts { get; set; } = new List<ContractV3Seed>();
    }

    public class ContractV3Seed
    {
        public string ContractName { get; set; }
        public string Type { get; set; }
        public List<string> Products { get; set; } = new List<string>();
    }

    public class SeedTax
    {
        public int PowerPlantId { get; set; }
        public int? PowerUnitId { get; set; }
        public int TypeId { get; set; }
        public decimal Value { get; set; }
        public string Currency { get; set; }
    }

    public class SeedPlant
    {
        public int PowerPlantId { get; set; }
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string BalanceArea { get; set; }
        public int GeoId { get; set; }
        public string Country { get; set; }
        public string Currency { get; set; }
        public bool Active { get; set; } = true;
        public bool BRIVEROPlanning { get; set; } = true;
        public string Address { get; set; }
        public string Zipcode { get; set; }
        public string City { get; set; }
        public int SolarPanelArea { get; set; }
        public double? MaxTankCapacity { get; set; }
        public double? TankLowerLimitPlan { get; set; }
        public double? TankUpperLimitPlan { get; set; }
        public double TankLevelMwh { get; set; }
        public double HeatDemandMw { get; set; }
        public int ProductionGroupId { get; set; }
        /// <summary>ALVAVEL plant type of the plant's ALVAVEL mapping (1 FNR, 2 spot, 4 manual spot); 0 = no mapping.</summary>
        public int AlvavelType { get; set; }
        /// <summary>The plant's name in the 5-minute data (SKV, VKV); its gas tags carry it as ProductionUnit.</summary>
        public string ProductionUnitTag { get; set; }
        /// <summary>Warehouse tags of the plant (GetNjvData): tag name to "kind:id", kind power, heat, plan or sold of a unit id
        /// (or "bids:unit id:bid type[:direction]", the MW of its accepted bids),
        /// tank of a plant id, or spot of a GeoId.</summary>
        public Dictionary<string, string> Tags { get; set; } = new Dictionary<string, string>();
        public Dictionary<int, int> StartCosts { get; set; } = new Dictionary<int, int>();
        public Dictionary<string, string> OptimizeSettings { get; set; } = new Dictionary<string, string>();
        public GasInfoV1 GasInfo { get; set; }
        public List<SeedUnit> Units { get; set; } = new List<SeedUnit>();
        public List<UnitBidPatternsV2> BidPatterns { get; set; } = new List<UnitBidPatternsV2>();
        public List<OperationPointV2> OperationPoints { get; set; } = new List<OperationPointV2>();
        public List<SeedTax> Taxes { get; set; } = new List<SeedTax>();
    }

    public class SeedPrices
    {
        public int DaysBack { get; set; } = 3;
        public int DaysAhead { get; set; } = 3;
        public Dictionary<int, double> SpotBaseEur { get; set; } = new Dictionary<int, double>();
        public double SpotAmplitudeEur { get; set; }
        public double GasBaseEur { get; set; }
        public Dictionary<string, decimal> DkkPerUnit { get; set; } = new Dictionary<string, decimal>();
    }

    /// <summary>A bid (or, for BidType HeatProduction, a heat block) of the seed on the DK local day Day counted from
    /// today (0 today, 1 tomorrow), from FromHour to ToHour local time.</summary>
    public class SeedBid
    {
        public Guid UnitId { get; set; }
        public int Day { get; set; }
        public int FromHour { get; set; }
        public int ToHour { get; set; }
        public string BidType { get; set; }
        public string Direction { get; set; }
        public double Mw { get; set; }
        public double Price { get; set; }
        public string Currency { get; set; } = "EUR";
        public string Status { get; set; } = "Created";
    }

    public class Seed
    {
        public List<SeedUser> Users { get; set; } = new List<SeedUser>();
        public List<SeedPlant> Plants { get; set; } = new List<SeedPlant>();
        public SeedPrices Prices { get; set; } = new SeedPrices();
        public Dictionary<string, string> DefaultUnitOptimizeSettings { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> GlobalSettings { get; set; } = new Dictionary<string, string>();
        public Dictionary<string, string> PowerPlantUserSettings { get; set; } = new Dictionary<string, string>();
        public List<SeedBid> Bids { get; set; } = new List<SeedBid>();
    }

    /// <summary>An hourly spot price of one price area (GeoID), in EUR/MWh.</summary>
    public class SpotRow
    {
        public int GeoId;
        public DateTime HourUtc;
        public double Eur;
    }

    /// <summary>A mail or SMS the planner asked the server to send; kept, not sent.</summary>
    public class SentMessage
    {
        public DateTime Utc;
        public string From, To, Subject, Body, Attachment;
    }

    public class LogEntry
    {
        public DateTime Utc;
        public string Level, User, Text;
    }

    public static class Store
    {
        public static readonly object Lock = new object();
        public static Seed Seed;
        public static List<SpotRow> Spot = new List<SpotRow>();
        /// <summary>Day-ahead gas price per DK local day, EUR/MWh.</summary>
        public static Dictionary<DateTime, double> Gas = new Dictionary<DateTime, double>();
        public static Dictionary<Guid, AssetBidV1> Bids = new Dictionary<Guid, AssetBidV1>();
        public static List<MaintenancePeriodV1> Maintenance = new List<MaintenancePeriodV1>();
        /// <summary>Comments by the site they were saved on.</summary>
        public static List<KeyValuePair<Guid, CommentV1>> Comments = new List<KeyValuePair<Guid, CommentV1>>();
        public static List<HeatBlock> HeatBlocks = new List<HeatBlock>();
        public static List<LogEntry> Logs = new List<LogEntry>();
        public static List<SentMessage> Messages = new List<SentMessage>();
        public static Dictionary<string, string> GlobalSettings = new Dictionary<string, string>();
        /// <summary>Saved effect per unit id and UTC time (MW).</summary>
        public static Dictionary<int, SortedList<DateTime, double>> SavedEffects = new Dictionary<int, SortedList<DateTime, double>>();
        /// <summary>Marginal prices set by users (DKK), per unit id and day.</summary>
        public static Dictionary<Tuple<int, DateTime>, double> MarginalPrices = new Dictionary<Tuple<int, DateTime>, double>();
        public static DateTime FirstDay, LastDay;

        public static void Load(string path)
        {
            Seed = JsonSerializer.DeserializeFromString<Seed>(File.ReadAllText(path));
            foreach (var kv in Seed.GlobalSettings) GlobalSettings[kv.Key] = kv.Value;
            GeneratePrices();
            AddSeedBids();
        }

        static void AddSeedBids()
        {
            var today = ToDkLocal(DateTime.UtcNow).Date;
            foreach (var s in Seed.Bids)
            {
                var from = DkLocalToUtc(today.AddDays(s.Day).AddHours(s.FromHour));
                var to = DkLocalToUtc(today.AddDays(s.Day).AddHours(s.ToHour));
                if (s.BidType == "HeatProduction")
                {
                    HeatBlocks.Add(new HeatBlock { Id = Guid.NewGuid(), UnitId = s.UnitId, FromUtc = from, ToUtc = to, BlockType = HeatPlanningApi.DTOs.V1.Enums.HeatBlockType.HeatProduction, Mw = (decimal)s.Mw, InsertedBy = "seed", InsertedUtc = DateTime.UtcNow });
                    continue;
                }
                var type = Gateway.E<Brivero.Chp.CHPEnums.BidType>(s.BidType);
                var bid = new AssetBidV1
                {
                    Id = Guid.NewGuid(),
                    Assets = new[] { new Asset { Id = s.UnitId, AssetType = Brivero.BidApi.Dto.V1.Enums.AssetType.PowerUnit, QuantityMw = s.Mw } },
                    BidType = new BidTypeV1 { Id = (int)type, Name = type },
                    MarketDirection = Gateway.E<Brivero.Chp.CHPEnums.MarketDirection>(s.Direction),
                    Status = Gateway.E<Brivero.BidApi.Dto.V1.Enums.Status>(s.Status),
                    Currency = Gateway.E<Brivero.Chp.CHPEnums.Currency>(s.Currency),
                    TotalQuantityMw = s.Mw,
                    Price = s.Price,
                    FromUtc = from,
                    ToUtc = to,
                    CreatedBy = "seed",
                    CreatedUtc = DateTime.UtcNow,
                    SourceSystem = "Planner",
                };
                Bids[bid.Id] = bid;
            }
        }

        public static TimeZoneInfo DkZone = FindZone();

        static TimeZoneInfo FindZone()
        {
            foreach (var id in new[] { "Europe/Copenhagen", "Romance Standard Time" })
            {
                try { return TimeZoneInfo.FindSystemTimeZoneById(id); } catch { }
            }
            return TimeZoneInfo.Utc;
        }

        public static DateTime ToDkLocal(DateTime utc) => TimeZoneInfo.ConvertTimeFromUtc(DateTime.SpecifyKind(utc, DateTimeKind.Utc), DkZone);

        public static DateTime DkLocalToUtc(DateTime local) => TimeZoneInfo.ConvertTimeToUtc(DateTime.SpecifyKind(local, DateTimeKind.Unspecified), DkZone);

        /// <summary>Spot prices per hour for the DK local days today-DaysBack .. today+DaysAhead, from the seed's base
        /// price per area, a daily shape and a day-to-day offset; gas prices per day likewise.</summary>
        static void GeneratePrices()
        {
            var p = Seed.Prices;
            var today = ToDkLocal(DateTime.UtcNow).Date;
            FirstDay = today.AddDays(-p.DaysBack);
            LastDay = today.AddDays(p.DaysAhead);
            for (var day = FirstDay; day <= LastDay; day = day.AddDays(1))
            {
                var dayOffset = (day.DayOfYear * 37 % 11 - 5) * 3.0;
                Gas[day] = Math.Round(p.GasBaseEur + (day.DayOfYear * 13 % 7 - 3) * 0.8, 2);
                for (var utc = DkLocalToUtc(day); utc < DkLocalToUtc(day.AddDays(1)); utc = utc.AddHours(1))
                {
                    var h = ToDkLocal(utc).Hour;
                    var shape = 0.6 * Math.Sin((h - 4) / 24.0 * 2 * Math.PI) + 0.4 * Math.Sin((h - 2) / 12.0 * 2 * Math.PI);
                    foreach (var area in p.SpotBaseEur)
                        Spot.Add(new SpotRow { GeoId = area.Key, HourUtc = utc, Eur = Math.Round(area.Value + dayOffset + p.SpotAmplitudeEur * shape + area.Key, 2) });
                }
            }
        }

        /// <summary>DKK per one unit of the currency (DKK itself is 1).</summary>
        public static decimal DkkPer(string currency)
        {
            if (string.IsNullOrEmpty(currency) || currency.Equals("DKK", StringComparison.OrdinalIgnoreCase)) return 1m;
            foreach (var kv in Seed.Prices.DkkPerUnit)
                if (kv.Key.Equals(currency, StringComparison.OrdinalIgnoreCase)) return kv.Value;
            return 1m;
        }

        public static double SpotEur(int geoId, DateTime utc)
        {
            var hour = new DateTime(utc.Year, utc.Month, utc.Day, utc.Hour, 0, 0, DateTimeKind.Utc);
            var row = Spot.FirstOrDefault(s => s.GeoId == geoId && s.HourUtc == hour);
            return row?.Eur ?? 0;
        }

        public static double GasEur(DateTime utc)
        {
            var day = ToDkLocal(utc).Date;
            return Gas.TryGetValue(day, out var v) ? v : (Gas.Count > 0 ? Gas.Values.Average() : 0);
        }

        public static SeedUser FindUser(string login) =>
            Seed.Users.FirstOrDefault(u => string.Equals(u.LoginID, login, StringComparison.OrdinalIgnoreCase));

        public static SeedPlant Plant(int id) => Seed.Plants.FirstOrDefault(p => p.PowerPlantId == id);
        public static SeedPlant Plant(Guid id) => Seed.Plants.FirstOrDefault(p => p.Id == id);
        public static IEnumerable<SeedUnit> AllUnits => Seed.Plants.SelectMany(p => p.Units);
        public static SeedUnit Unit(Guid id) => AllUnits.FirstOrDefault(u => u.Id == id);
        public static SeedUnit Unit(int id) => AllUnits.FirstOrDefault(u => u.PowerUnitId == id);
        /// <summary>The currency the planner takes a plant's prices in (Site.PlantCurrency): EUR in DK1 and DK2 but for plant 427 (Nordjyllandsværket), SEK in SE1-SE4, else DKK.</summary>
        public static string PriceCurrency(SeedPlant p) => (p.GeoId == 1 || p.GeoId == 2) && p.PowerPlantId != 427 ? "EUR" : p.GeoId >= 3 && p.GeoId <= 6 ? "SEK" : "DKK";

        /// <summary>DKK per one unit of the currency the planner takes the unit's plant's prices in.</summary>
        public static decimal DkkPerPriceUnit(SeedUnit unit) => DkkPer(PriceCurrency(PlantOf(unit)));

        public static SeedPlant PlantOf(SeedUnit unit) => Seed.Plants.First(p => p.Units.Contains(unit));

        /// <summary>The unit optimize settings: the seed's defaults with the unit's own values over them.</summary>
        public static Dictionary<string, string> UnitOptimizeSettings(SeedUnit u)
        {
            var d = new Dictionary<string, string>(Seed.DefaultUnitOptimizeSettings);
            if (u.OptimizeSettings != null) foreach (var kv in u.OptimizeSettings) d[kv.Key] = kv.Value;
            return d;
        }

        /// <summary>Effect of a unit (MW) at a UTC time: the saved effect plan where there is one, else the sum of the
        /// unit's stored bids covering that time, else the seed's online value.</summary>
        public static double UnitEffect(SeedUnit u, DateTime utc, bool fallbackToOnline)
        {
            if (SavedEffects.TryGetValue(u.PowerUnitId, out var effects) && effects.Count > 0)
            {
                // The last saved step at or before the time, if it is less than an hour old.
                var keys = effects.Keys;
                int lo = 0, hi = keys.Count - 1, at = -1;
                while (lo <= hi)
                {
                    var mid = (lo + hi) / 2;
                    if (keys[mid] <= utc) { at = mid; lo = mid + 1; } else hi = mid - 1;
                }
                if (at >= 0 && utc - keys[at] < TimeSpan.FromHours(1)) return effects.Values[at];
            }
            var covering = Bids.Values.Where(b => b.DeletedUtc == null && b.FromUtc <= utc && b.ToUtc > utc && b.Assets != null && b.Assets.Any(a => a.Id == u.Id)).ToList();
            if (covering.Count > 0)
                return covering.Sum(b => b.Assets.Where(a => a.Id == u.Id).Sum(a => a.QuantityMw != 0 ? a.QuantityMw : b.TotalQuantityMw)
                                         * (u.ProducesElectricity && b.MarketDirection == Brivero.Chp.CHPEnums.MarketDirection.Down ? -1 : 1));
            return fallbackToOnline ? u.OnlineMw : 0;
        }

        /// <summary>Heat demand of a plant (MW) at a UTC time: the seed's mean demand with a daily shape.</summary>
        public static double HeatDemand(SeedPlant p, DateTime utc)
        {
            var h = ToDkLocal(utc).Hour + ToDkLocal(utc).Minute / 60.0;
            return Math.Round(p.HeatDemandMw * (1 + 0.25 * Math.Sin((h - 3) / 24.0 * 2 * Math.PI)), 3);
        }

        /// <summary>Tank content (MWh) at the given UTC times: the seed's level at the start of the price window plus the heat
        /// made above demand since, in 15-minute steps, where the heat-only units start when the tank falls below its lower
        /// plan limit and stop above its upper one.</summary>
        public static Dictionary<DateTime, double> TankLevels(SeedPlant p, IEnumerable<DateTime> times, Dictionary<DateTime, double> heatMade = null)
        {
            var made = 0.0;
            var wanted = times.OrderBy(t => t).ToList();
            var result = new Dictionary<DateTime, double>();
            var level = p.TankLevelMwh;
            var max = p.MaxTankCapacity ?? double.MaxValue;
            var low = p.TankLowerLimitPlan ?? 0;
            var high = p.TankUpperLimitPlan ?? max;
            var boilers = p.Units.Where(u => !u.ProducesElectricity && u.UnitType != "AccumulationTank").ToList();
            var boilersOn = false;
            var t = DkLocalToUtc(FirstDay);
            foreach (var w in wanted)
            {
                for (; t.AddMinutes(15) <= w; t = t.AddMinutes(15))
                {
                    boilersOn = level < low || (boilersOn && level < high);
                    made = p.Units.Where(u => u.ProducesElectricity).Sum(u => HeatOf(u, UnitEffect(u, t, true)))
                           + boilers.Sum(u => boilersOn ? u.CapacityMw : UnitEffect(u, t, false));
                    var heat = made + SolarHeat(p, t, out _);
                    level = Math.Max(0, Math.Min(max, level + (heat - HeatDemand(p, t)) / 4.0));
                }
                result[w] = Math.Round(level, 3);
                if (heatMade != null) heatMade[w] = Math.Round(made, 3);
            }
            return result;
        }

        public static double TankLevel(SeedPlant p, DateTime utc) => TankLevels(p, new[] { utc })[utc];

        /// <summary>Heat (MW) a unit makes at the given electric effect (or, for heat-only units, its effect).</summary>
        public static double HeatOf(SeedUnit u, double mw)
        {
            if (u.PowerEfficiencyFactor > 0 && u.ProducesElectricity)
                return mw * (double)(u.TotalEfficiencyFactor - u.PowerEfficiencyFactor) / (double)u.PowerEfficiencyFactor;
            return Math.Abs(mw);
        }

        /// <summary>Air temperature (°C) by season and hour of the DK day.</summary>
        public static double Temperature(DateTime utc)
        {
            var local = ToDkLocal(utc);
            return Math.Round(4 + 6 * Math.Sin((local.DayOfYear - 110) / 365.0 * 2 * Math.PI) + 3 * Math.Sin((local.Hour - 9) / 24.0 * 2 * Math.PI), 1);
        }

        /// <summary>Solar heat (MW) from the panel area and the sun's height over the DK day.</summary>
        public static double SolarHeat(SeedPlant p, DateTime utc, out double radiation)
        {
            var local = ToDkLocal(utc);
            var h = local.Hour + local.Minute / 60.0;
            var season = 0.55 + 0.45 * Math.Sin((local.DayOfYear - 80) / 365.0 * 2 * Math.PI);
            radiation = Math.Round(Math.Max(0, Math.Sin((h - 5) / 15.0 * Math.PI)) * 800 * season, 1);
            return Math.Round(p.SolarPanelArea * radiation * 0.45 / 1e6, 3);
        }
    }
}
