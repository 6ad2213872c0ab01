// Stand-in for the hosts the planner talks to: the PBAS operations of the planner's screens (intraday settings,
// intraday report, ALVAVEL standard availability, data warehouse series, the duty person's picture), computed from
// the stored data and keeping what the screens save.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using Brivero.Planner.PBASServer;
using Newtonsoft.Json;
using PBASTypes;

namespace Brivero.StandIn.Server
{
    /// <summary>A unit's intraday limits for a day (the service's contract of that name).</summary>
    [DataContract(Name = "PowerunitIntraday", Namespace = "http://schemas.datacontract.org/2004/07/PBAS.Bll")]
    public class PowerunitIntraday
    {
        [DataMember] public int PowerunitID { get; set; }
        [DataMember] public DateTime Date { get; set; }
        [DataMember] public int MaxHours { get; set; }
        [DataMember] public int MaxStarts { get; set; }
        [DataMember] public int MinConsHours { get; set; }
        [DataMember] public bool CreateReverseBids { get; set; }
    }

    public partial class PbasService
    {
        /// <summary>Saved intraday settings per unit id and day.</summary>
        static readonly Dictionary<Tuple<int, DateTime>, PowerunitIntraday> IntradaySettings = new Dictionary<Tuple<int, DateTime>, PowerunitIntraday>();

        /// <summary>Saved standard availability codes of the ALVAVEL units, by unit id.</summary>
        static readonly Dictionary<int, T_ALVAVEL_PowerUnitAvbSetting> AvbSettings = new Dictionary<int, T_ALVAVEL_PowerUnitAvbSetting>();
        /// <summary>When each unit's standard code was saved (UTC), the revision date of its availability rows.</summary>
        static readonly Dictionary<int, DateTime> AvbSaved = new Dictionary<int, DateTime>();

        /// <summary>The unit whose gas tag has this id (its GasTagId, else its unit id).</summary>
        static SeedUnit GasTagUnit(int tag) => Store.AllUnits.FirstOrDefault(u => (u.GasTagId ?? u.PowerUnitId) == tag);

        static SeedUnit UnitOrFault(int id) => Store.Unit(id) ?? throw new FaultException("Unknown power unit " + id);

        // ------------------------------------------------------------ intraday settings

        /// <summary>The unit's settings saved for the day; with pGetGeneral the latest saved before it; else the unit's
        /// limits from its master data: all day, a start per minimum run, a minimum run of its warm-up and cool-down.</summary>
        public string GetPowerunitIntradaySettingsJSON(int pPowerunitId, DateTime pDate, bool pGetGeneral) => Locked(() =>
        {
            var u = UnitOrFault(pPowerunitId);
            IntradaySettings.TryGetValue(Tuple.Create(pPowerunitId, pDate.Date), out var s);
            if (s == null && pGetGeneral)
                s = IntradaySettings.Where(kv => kv.Key.Item1 == pPowerunitId && kv.Key.Item2 <= pDate.Date).OrderBy(kv => kv.Key.Item2).Select(kv => kv.Value).LastOrDefault();
            if (s == null)
            {
                var minHours = Math.Max(1, (int)Math.Ceiling((u.WarmUpTime + u.CoolDownTime) / 60.0));
                s = new PowerunitIntraday { PowerunitID = pPowerunitId, Date = pDate.Date, MaxHours = 24, MinConsHours = minHours, MaxStarts = 24 / minHours };
            }
            return JsonConvert.SerializeObject(s);
        });

        public string SaveIntradaySettings(PowerunitIntraday pIntradaySetting) => Locked(() =>
        {
            UnitOrFault(pIntradaySetting.PowerunitID);
            IntradaySettings[Tuple.Create(pIntradaySetting.PowerunitID, pIntradaySetting.Date.Date)] = pIntradaySetting;
            return Ok;
        });

        // ------------------------------------------------------------ plant report

        static bool Has(string name, string part) => name.IndexOf(part, StringComparison.OrdinalIgnoreCase) >= 0;

        /// <summary>Report rows of the plant for the local days pStartDay..pEndDay, per hour or per day: the spot plan and
        /// intraday trades from the stored bids (MWh, sell/up positive), the spot price in the plant's currency, the
        /// effect plan and, for past hours, the measured production.</summary>
        public string GetPlantReportDataJSON(int pPlantId, ProducingConsuming pProduction, DateTime pStartDay, DateTime pEndDay, ReportTypes pReportType) => Locked(() =>
        {
            var p = PlantOrFault(pPlantId);
            var units = p.Units.Where(x => !IsTank(x)).ToList();
            var ids = new HashSet<Guid>(units.Select(x => x.Id));
            var from = Store.DkLocalToUtc(pStartDay.Date);
            var to = Store.DkLocalToUtc(pEndDay.Date.AddDays(1));
            var bids = Store.Bids.Values.Where(b => b.DeletedUtc == null && b.FromUtc < to && b.ToUtc > from && b.Assets != null && b.Assets.Any(a => ids.Contains(a.Id))).ToList();
            var rate = Store.DkkPer("EUR") / Store.DkkPer(p.Currency);
            var now = DateTime.UtcNow;
            var rows = new List<PlantReportData>();
            foreach (var t in Steps(from, to, TimeSpan.FromHours(1)))
            {
                decimal spot = 0, upMwh = 0, upValue = 0, downMwh = 0, downValue = 0;
                foreach (var b in bids.Where(b => b.FromUtc < t.AddHours(1) && b.ToUtc > t))
                {
                    var hours = (decimal)((b.ToUtc < t.AddHours(1) ? b.ToUtc : t.AddHours(1)) - (b.FromUtc > t ? b.FromUtc : t)).TotalHours;
                    var mwh = (decimal)b.Assets.Where(a => ids.Contains(a.Id)).Sum(a => a.QuantityMw != 0 ? a.QuantityMw : b.TotalQuantityMw) * hours;
                    var dir = b.MarketDirection;
                    var name = b.BidType?.Name.ToString() ?? "";
                    if (Has(name, "Spot") || Has(name, "Block")) spot += dir == Brivero.Chp.CHPEnums.MarketDirection.Down ? -mwh : mwh;
                    else if (Has(name, "Intraday") && dir == Brivero.Chp.CHPEnums.MarketDirection.Up) { upMwh += mwh; upValue += mwh * (decimal)b.Price; }
                    else if (Has(name, "Intraday")) { downMwh += mwh; downValue += mwh * (decimal)b.Price; }
                }
                var row = new PlantReportData(p.Name, pProduction != ProducingConsuming.Forbrug, SmartDate.CreateUtc0(t), ReportPeriodEnm.Hour, Languages2.DK)
                {
                    PowerPlantID = p.PowerPlantId,
                    Spotplan = Math.Round(spot, 3),
                    SpotPrice = Math.Round((decimal)Store.SpotEur(p.GeoId, t) * rate, 2),
                    IntraDayTradeUpMWH = Math.Round(upMwh, 3),
                    IntraDayTradeUpPrice = upMwh != 0 ? Math.Round(upValue / upMwh, 2) : (decimal?)null,
                    IntraDayTradeDownMWH = Math.Round(downMwh, 3),
                    IntraDayTradeDownPrice = downMwh != 0 ? Math.Round(downValue / downMwh, 2) : (decimal?)null,
                    EffectPlan = Math.Round((decimal)units.Sum(u => Store.UnitEffect(u, t, false)), 3),
                    MeteredSRO = t < now ? Math.Round((decimal)units.Sum(u => Store.UnitEffect(u, t, true)), 3) : (decimal?)null,
                };
                rows.Add(row);
            }
            if (pReportType == ReportTypes.Daily)
                rows = rows.GroupBy(r => Store.ToDkLocal(r.HourUTC).Date).Select(g => new PlantReportData(p.Name, pProduction != ProducingConsuming.Forbrug, SmartDate.CreateUtc0(g.First().HourUTC), ReportPeriodEnm.Day, Languages2.DK)
                {
                    PowerPlantID = p.PowerPlantId,
                    Spotplan = g.Sum(r => r.Spotplan),
                    SpotPrice = Math.Round(g.Average(r => r.SpotPrice ?? 0), 2),
                    IntraDayTradeUpMWH = g.Sum(r => r.IntraDayTradeUpMWH),
                    IntraDayTradeUpPrice = g.Sum(r => r.IntraDayTradeUpMWH) != 0 ? Math.Round(g.Sum(r => r.IntraDayTradeUpMWH * (r.IntraDayTradeUpPrice ?? 0)).Value / g.Sum(r => r.IntraDayTradeUpMWH).Value, 2) : (decimal?)null,
                    IntraDayTradeDownMWH = g.Sum(r => r.IntraDayTradeDownMWH),
                    IntraDayTradeDownPrice = g.Sum(r => r.IntraDayTradeDownMWH) != 0 ? Math.Round(g.Sum(r => r.IntraDayTradeDownMWH * (r.IntraDayTradeDownPrice ?? 0)).Value / g.Sum(r => r.IntraDayTradeDownMWH).Value, 2) : (decimal?)null,
                    EffectPlan = g.Sum(r => r.EffectPlan),
                    MeteredSRO = g.All(r => r.MeteredSRO == null) ? null : g.Sum(r => r.MeteredSRO),
                }).ToList();
            return JsonConvert.SerializeObject(rows);
        });

        // ------------------------------------------------------------ ALVAVEL standard availability

        /// <summary>Every turbine of the ALVAVEL plants with its saved standard code, or Available (1) when none is saved.</summary>
        public T_ALVAVEL_PowerUnitAvbSetting[] GetALVAVELTurbineAvailabilityStandardSetting() => Locked(() =>
            Store.Seed.Plants.Where(IsAlvavel).SelectMany(p => p.Units).Where(u => u.ProducesElectricity)
                .Select(u => AvbSettings.TryGetValue(u.PowerUnitId, out var s) ? s : new T_ALVAVEL_PowerUnitAvbSetting { Id = u.PowerUnitId, PowerunitId = u.PowerUnitId, StandardAvbSetting = 1 })
                .ToArray());

        public string CreateUpdateALVAVELTurbineAvailabilityDefaultSetting(T_ALVAVEL_PowerUnitAvbSetting pPUAvbSetting) => Locked(() =>
        {
            UnitOrFault(pPUAvbSetting.PowerunitId);
            if (pPUAvbSetting.Id == 0) pPUAvbSetting.Id = pPUAvbSetting.PowerunitId;
            AvbSettings[pPUAvbSetting.PowerunitId] = pPUAvbSetting;
            AvbSaved[pPUAvbSetting.PowerunitId] = DateTime.UtcNow;
            return Ok;
        });

        /// <summary>Availability rows of the units whose saved standard code is not Available, for the hours no row
        /// (maintenance) covers yet.</summary>
        static IEnumerable<Dictionary<string, object>> StandardAvailabilityRows(DateTime fromUtc, DateTime toUtc, List<Dictionary<string, object>> rows)
        {
            foreach (var s in AvbSettings.Values.Where(x => !x.IsDeleted && x.StandardAvbSetting != 1))
            {
                var u = Store.Unit(s.PowerunitId);
                if (u == null) continue;
                foreach (var t in Steps(fromUtc, toUtc, TimeSpan.FromHours(1)))
                {
                    var local = Store.ToDkLocal(t);
                    if (rows.Any(r => (int)r["PowerUnitID"] == u.PowerUnitId && (DateTime)r["HourLocal"] == local)) continue;
                    yield return new Dictionary<string, object>
                    {
                        { "PowerUnitID", u.PowerUnitId }, { "PowerPlantID", Store.PlantOf(u).PowerPlantId }, { "HourLocal", local },
                        { "AvailabilityCode", s.StandardAvbSetting }, { "RevisionDate", AvbSaved[u.PowerUnitId] },
                    };
                }
            }
        }

        // ------------------------------------------------------------ data warehouse, duty person

        /// <summary>The 5-minute values of GetWELNOLIAData, as JSON.</summary>
        public string GetWELNOLIADataJSON(int[] pTagIDs, DateTime pFromUTC, DateTime pToUTC) =>
            JsonConvert.SerializeObject(GetWELNOLIAData(pTagIDs, pFromUTC, pToUTC));

        /// <summary>One warehouse tag's hourly values, as GetNjvData computes them.</summary>
        public ZALTAZATimeSeries[] GetDWHTimeSeries(string pTagName, DateTime pFromUTC, DateTime pToUTC, Interval pInterval) =>
            GetNjvData(new[] { pTagName }, pFromUTC, pToUTC).Select(v => new ZALTAZATimeSeries { DateTimeUTC = v.DateTimeUTC, Value = v.Value }).ToArray();

        /// <summary>The duty person's picture: a PNG badge with the initials of the person GetActiveVagtName names, base64.</summary>
        public string GetActiveVagtPic()
        {
            var name = GetActiveVagtName();
            if (string.IsNullOrEmpty(name)) return "";
            var initials = string.Concat(name.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries).Select(w => char.ToUpper(w[0])));
            using (var bmp = new Bitmap(96, 96))
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font(FontFamily.GenericSansSerif, 28, FontStyle.Bold))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.FromArgb(255, 60 + name.Length * 13 % 120, 90 + name.Length * 7 % 100, 150));
                var size = g.MeasureString(initials, font);
                g.DrawString(initials, font, Brushes.White, (96 - size.Width) / 2, (96 - size.Height) / 2);
                bmp.Save(ms, ImageFormat.Png);
                return Convert.ToBase64String(ms.ToArray());
            }
        }
    }
}
