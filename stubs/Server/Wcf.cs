// Stand-in for the hosts the planner talks to: the PBAS and master-data WCF services (wsHttpBinding,
// security None) over the in-memory store.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Text.RegularExpressions;
using Brivero.Planner.PBASServer;
using Newtonsoft.Json;
using PBASTypes;

namespace Brivero.StandIn.Server
{
    public static class Wcf
    {
        public static List<SeedTax> Taxes;

        public static IEnumerable<SeedTax> TaxesOf(int plantId) => Taxes.Where(t => t.PowerPlantId == plantId);

        public static void Start(string baseAddress)
        {
            Taxes = Store.Seed.Plants.SelectMany(p => p.Taxes.Select(t => { t.PowerPlantId = p.PowerPlantId; return t; })).ToList();
            Host(new PbasService(), typeof(IPBASServer), baseAddress + "PBASServer");
            Host(new MasterDataService(), typeof(IPbasServerMasterData), baseAddress + "PbasServerMasterData");
        }

        static void Host(object service, Type contract, string address)
        {
            var binding = new WSHttpBinding(SecurityMode.None)
            {
                MaxReceivedMessageSize = int.MaxValue,
                MaxBufferPoolSize = int.MaxValue,
                ReaderQuotas = System.Xml.XmlDictionaryReaderQuotas.Max,
                SendTimeout = TimeSpan.FromMinutes(10),
                ReceiveTimeout = TimeSpan.FromMinutes(10),
            };
            var host = new ServiceHost(service, new Uri(address));
            host.AddServiceEndpoint(contract, binding, "");
            host.Open();
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple,
        IncludeExceptionDetailInFaults = true, MaxItemsInObjectGraph = int.MaxValue)]
    public class MasterDataService : IPbasServerMasterData
    {
        public string TestConnection() => "OK";

        public Dictionary<Guid, int> GetUnitIntIdsFromUnitGuids(Guid[] unitGuids)
        {
            lock (Store.Lock)
                return unitGuids.Distinct().Select(Store.Unit).Where(u => u != null).ToDictionary(u => u.Id, u => u.PowerUnitId);
        }

        public Dictionary<Guid, int> GetPlantIntIdsFromSiteGuids(Guid[] siteGuids)
        {
            lock (Store.Lock)
                // No site ids asks for all plants (the balance-only start of groups 1 and 7).
                return (siteGuids?.Length > 0 ? siteGuids.Distinct().Select(Store.Plant).Where(p => p != null) : Store.Seed.Plants).ToDictionary(p => p.Id, p => p.PowerPlantId);
        }
    }

    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple,
        IncludeExceptionDetailInFaults = true, MaxItemsInObjectGraph = int.MaxValue)]
    public partial class PbasService : IPBASServer
    {
        const string Ok = "OK";

        static T Locked<T>(Func<T> f) { lock (Store.Lock) return f(); }
        static void Locked(Action f) { lock (Store.Lock) f(); }

        static SeedPlant PlantOrFault(int id) => Store.Plant(id) ?? throw new FaultException("Unknown power plant " + id);

        static IEnumerable<DateTime> Steps(DateTime from, DateTime to, TimeSpan step)
        {
            from = DateTime.SpecifyKind(from, DateTimeKind.Utc);
            for (var t = new DateTime(from.Ticks - from.Ticks % step.Ticks, DateTimeKind.Utc); t < to; t += step) yield return t;
        }

        static bool IsAlvavel(SeedPlant p) => p.Name.StartsWith("ALVAVEL", StringComparison.OrdinalIgnoreCase);

        static bool IsTank(SeedUnit u) => u.UnitType == "AccumulationTank";

        // ------------------------------------------------------------ users, logs, settings

        static User ToUser(SeedUser u) => new User
        {
            LoginID = u.LoginID,
            Password = u.Password,
            BrugerID = u.BrugerID,
            BrugergrpID = u.BrugergrpID,
            Navn = u.Navn,
            Email = u.Email,
            LoginToShow = u.Navn,
        };

        public User Login(string pUsername, string pPassword) => Locked(() =>
        {
            var user = Store.FindUser(pUsername);
            if (user == null || user.Password != pPassword)
                throw new FaultException("The user name or password is incorrect.");
            return ToUser(user);
        });

        /// <summary>The ALVAVEL mappings of one plant type: the seed's plants with that AlvavelType.</summary>
        public T_ALVAVEL_PlantMapping[] GetPlantMappin(int plantType) => Locked(() =>
            Store.Seed.Plants.Where(p => p.AlvavelType != 0 && p.AlvavelType == plantType)
                .Select(p => new T_ALVAVEL_PlantMapping { BVE_Name = p.Name, AlvavelID = p.PowerPlantId, AlvavelType = p.AlvavelType, PBASID = p.PowerPlantId }).ToArray());

        public void InsertLog(T_Log log) => Locked(() =>
        {
            Store.Logs.Add(new LogEntry { Utc = log.TimeStamp_UTC == default(DateTime) ? DateTime.UtcNow : log.TimeStamp_UTC, Level = "Info", User = log.UserName, Text = log.Text + " (" + log.Version + ")" });
            Console.WriteLine($"log {log.UserName}: {log.Text}");
        });

        public PowerPlantUserSettingItem[] GetPowerPlantUserSettings(User pUser) => Locked(() =>
            Store.Seed.PowerPlantUserSettings.Select(kv => new PowerPlantUserSettingItem { Name = kv.Key, Value = kv.Value }).ToArray());

        public User[] GetPlantSubscribers(int plantid) => Locked(() =>
            Store.Seed.Users.Where(u => u.PlantIds == null || u.PlantIds.Contains(plantid)).Select(ToUser).ToArray());

        /// <summary>The person on duty: the first seed user of the duty group (7).</summary>
        public string GetActiveVagtName() => Locked(() => Store.Seed.Users.FirstOrDefault(u => u.BrugergrpID == 7)?.Navn ?? "");

        public string GetGlobalSetting(string key) => Locked(() => Store.GlobalSettings.TryGetValue(key, out var v) ? v : null);

        public bool SetGlobalSetting(string key, string value) => Locked(() => { Store.GlobalSettings[key] = value; return true; });

        public bool SetPlantComment(int pPowerPlantId, string pComment) => Locked(() =>
        {
            var p = PlantOrFault(pPowerPlantId);
            if (Gateway.Sites.TryGetValue(p.Id, out var site)) site.Comments = pComment;
            return true;
        });

        // ------------------------------------------------------------ mail and SMS (kept, not sent)

        static string Keep(string from, string to, string subject, string body, string attachment = null)
        {
            Locked(() => Store.Messages.Add(new SentMessage { Utc = DateTime.UtcNow, From = from, To = to, Subject = subject, Body = body, Attachment = attachment }));
            Console.WriteLine($"message to {to}: {subject}");
            return Ok;
        }

        public string SendEmail(Mail pMail, string pSender) => Keep(pSender, pMail.ToAddress, pMail.Subject, pMail.Message);

        public string SendMultipleEmailsWithAttachment2(string from, string subject, string body, byte[] pAttachment, string[] pRecievers, string fullfilename) =>
            Keep(from, string.Join(";", pRecievers ?? new string[0]), subject, body, fullfilename + " (" + (pAttachment?.Length ?? 0) + " bytes)");

        public string SendMultipleEmailsWithAttachment(string from, string subject, string body, byte[] pAttachment, string[] pRecievers) =>
            Keep(from, string.Join(";", pRecievers ?? new string[0]), subject, body, (pAttachment?.Length ?? 0) + " bytes");

        public void SendSMSMessage(string pNumber, string pMessage) => Keep("SMS", pNumber, "SMS", pMessage);

        // ------------------------------------------------------------ plants

        public byte[][] GetPlantData_CompressedJSONArray(int[] pPowerPlantIDs, bool pBriveroPlanningOnly) => Locked(() =>
            pPowerPlantIDs.Select(Store.Plant).Where(p => p != null && (!pBriveroPlanningOnly || p.BRIVEROPlanning))
                .Select(p => Zip(JsonConvert.SerializeObject(MasterData(p)))).ToArray());

        static byte[] Zip(string text)
        {
            using (var output = new MemoryStream())
            {
                using (var zip = new GZipStream(output, CompressionMode.Compress))
                {
                    var bytes = Encoding.UTF8.GetBytes(text);
                    zip.Write(bytes, 0, bytes.Length);
                }
                return output.ToArray();
            }
        }

        static T_PowerPlantMasterData MasterData(SeedPlant p)
        {
            var site = Gateway.Sites[p.Id];
            return new T_PowerPlantMasterData
            {
                PowerPlantID = p.PowerPlantId,
                Name = p.Name,
                DisplayName = site.DisplayName,
                Active = p.Active,
                Address = site.Address,
                City = site.City,
                ZipCode = site.Zipcode,
                Country = site.Country,
                BRIVEROPlanning = p.BRIVEROPlanning,
                SolarPanelArea = p.SolarPanelArea,
                MaxTankCapacity = p.MaxTankCapacity,
                TankLowerLimitPlan = p.TankLowerLimitPlan,
                TankUpperLimitPlan = p.TankUpperLimitPlan,
                BoilerUsesGas = p.Units.Any(u => !u.ProducesElectricity && u.UsesGas),
                T_PowerUnitMasterDatas = p.Units.Select(u => new T_PowerUnitMasterData
                {
                    PowerUnitID = u.PowerUnitId,
                    PowerPlantID = p.PowerPlantId,
                    Name = u.Name,
                    UsesGas = u.UsesGas,
                    HeatToTank = u.HeatToTank,
                    PowerEfficiencyFactor = (double)u.PowerEfficiencyFactor / 100,
                    TotalEfficiencyFactor = (double)u.TotalEfficiencyFactor / 100,
                    OMCostPower = (double)u.OperationMaintenanceCost,
                    DistributionEl = (double)TaxesOf(p, u, 11),
                    SystemTariff = (double)TaxesOf(p, u, 14),
                    TradeAppendix = 0,
                }).ToArray(),
            };
        }

        static decimal TaxesOf(SeedPlant p, SeedUnit u, int type) =>
            Wcf.TaxesOf(p.PowerPlantId).Where(t => t.TypeId == type && (t.PowerUnitId == null || t.PowerUnitId == u.PowerUnitId)).Select(t => t.Value).FirstOrDefault();

        // ------------------------------------------------------------ taxes

        static Tax ToTax(SeedTax t) => new Tax { PowerPlantId = t.PowerPlantId, PowerunitId = t.PowerUnitId, TypeId = t.TypeId, Value = t.Value };

        /// <summary>The plant's and its units' own taxes, and a default (no plant id, value 0) for each plant tax type the
        /// marginal-price settings read and set (1-8, 10-12) that the plant has none of.</summary>
        static Tax[] TaxesWithDefaults(int plantId)
        {
            var own = Wcf.TaxesOf(plantId).ToList();
            return own.Select(ToTax)
                .Concat(new[] { 1, 2, 3, 4, 5, 6, 7, 8, 10, 11, 12 }.Where(type => !own.Any(t => t.PowerUnitId == null && t.TypeId == type))
                    .Select(type => new Tax { TypeId = type, Value = 0 })).ToArray();
        }

        public Tax[] GetPlantAndUnitTaxes(int pPowerPlantId) => Locked(() => TaxesWithDefaults(pPowerPlantId));

        public Dictionary<int, Tax[]> GetMultiplePlantsUnitTaxes(int[] pPlantIds) => Locked(() =>
            pPlantIds.Distinct().ToDictionary(id => id, TaxesWithDefaults));

        public string UpsertTax(int pPowerPlantId, int? pPowerUnitId, int pTypeId, decimal pValue, string currency) => Locked(() =>
        {
            PlantOrFault(pPowerPlantId);
            var tax = Wcf.Taxes.FirstOrDefault(t => t.PowerPlantId == pPowerPlantId && t.PowerUnitId == pPowerUnitId && t.TypeId == pTypeId);
            if (tax == null) Wcf.Taxes.Add(tax = new SeedTax { PowerPlantId = pPowerPlantId, PowerUnitId = pPowerUnitId, TypeId = pTypeId });
            tax.Value = pValue;
            tax.Currency = currency;
            return Ok;
        });

        public string DeleteTax(int pPowerPlantId, int? pPowerUnitId, int pTypeId) => Locked(() =>
        {
            Wcf.Taxes.RemoveAll(t => t.PowerPlantId == pPowerPlantId && t.PowerUnitId == pPowerUnitId && t.TypeId == pTypeId);
            return Ok;
        });

        // ------------------------------------------------------------ prices

        /// <summary>Whether the day-ahead auction of a DK local day has closed (days up to today, tomorrow after 13:00).</summary>
        static bool Settled(DateTime utc)
        {
            var now = Store.ToDkLocal(DateTime.UtcNow);
            var day = Store.ToDkLocal(utc).Date;
            return day <= now.Date || (day == now.Date.AddDays(1) && now.Hour >= 13);
        }

        /// <summary>The forecast made before the auction: the price with a deviation that depends on the hour.</summary>
        static double Forecast(SpotRow r) => Math.Round(r.Eur * (1 + 0.06 * Math.Sin(r.HourUtc.Hour * 1.7 + r.GeoId)), 2);

        static IEnumerable<SpotRow> SpotRows(DateTime from, DateTime to, int? geo = null) =>
            Store.Spot.Where(r => r.HourUtc >= from && r.HourUtc < to && (geo == null || r.GeoId == geo));

        /// <summary>When the auction's price was published (UTC, as the planner reads the update times).</summary>
        static DateTime Published(SpotRow r) => Store.DkLocalToUtc(Store.ToDkLocal(r.HourUtc).Date.AddDays(-1).AddHours(13));

        /// <summary>When the forecast was made (UTC): a day before the auction, but not later than the last daily run at 13:00.</summary>
        static DateTime Forecasted(SpotRow r)
        {
            var made = Published(r).AddDays(-1);
            var now = Store.ToDkLocal(DateTime.UtcNow);
            var run = Store.DkLocalToUtc(now.Date.AddHours(now.Hour >= 13 ? 13 : -11));
            return made < run ? made : run;
        }

        public V_SpotPriceData[] GetSpotPriceData(DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var dkk = Store.DkkPer("EUR");
            var rows = new List<V_SpotPriceData>();
            foreach (var r in SpotRows(pFromUTC, pToUTC))
            {
                rows.Add(new V_SpotPriceData { GeoSystemID = r.GeoId, ForecastHourUTC = r.HourUtc, PriceType = "Forecast", PriceDKK = (decimal)Forecast(r) * dkk, ModifiedDateLocal = Forecasted(r) });
                if (!Settled(r.HourUtc)) continue;
                rows.Add(new V_SpotPriceData { GeoSystemID = r.GeoId, ForecastHourUTC = r.HourUtc, PriceType = "PreliminarySpot", PriceDKK = (decimal)r.Eur * dkk, ModifiedDateLocal = Published(r) });
                rows.Add(new V_SpotPriceData { GeoSystemID = r.GeoId, ForecastHourUTC = r.HourUtc, PriceType = "SpotPrice", PriceDKK = (decimal)r.Eur * dkk, ModifiedDateLocal = Published(r) });
            }
            return rows.ToArray();
        });

        public PriceData[] GetPriceData(int pGeoID, DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
            GetSpotPriceData(pFromUTC, pToUTC).Where(v => v.GeoSystemID == pGeoID).Select(v => new PriceData
            {
                GeoSystemID = v.GeoSystemID,
                ForecastHourUTC = v.ForecastHourUTC,
                PriceType = v.PriceType,
                PriceDKK = v.PriceDKK ?? 0,
                ModifiedDateLocal = v.ModifiedDateLocal ?? DateTime.Now,
                ActualPrice = v.PriceType == "SpotPrice" ? (double?)v.PriceDKK : null,
                PremPrice = v.PriceType == "PreliminarySpot" ? (double?)v.PriceDKK : null,
                ForecastPrice = v.PriceType == "Forecast" ? (double?)v.PriceDKK : null,
            }).ToArray());

        public PriceDTO[] GetQuaraniaSpotPrices(DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var dkk = Store.DkkPer("EUR");
            var rows = new List<PriceDTO>();
            foreach (var r in SpotRows(pFromUTC, pToUTC))
            {
                rows.Add(new PriceDTO { GeoId = r.GeoId, PriceArea = r.GeoId, TimeUTC = r.HourUtc, PriceType = 1, Price = Forecast(r) * (double)dkk, SamplingUTC = Forecasted(r) });
                if (Settled(r.HourUtc))
                    rows.Add(new PriceDTO { GeoId = r.GeoId, PriceArea = r.GeoId, TimeUTC = r.HourUtc, PriceType = 0, Price = r.Eur * (double)dkk, SamplingUTC = Published(r) });
            }
            return rows.ToArray();
        });

        public GasSpotPrice[] GetGasSpotPriceData(DateTime pFromLocal, DateTime pToLocal) => Locked(() =>
        {
            var eur = Store.DkkPer("EUR");
            var markets = new Dictionary<string, double> { { "TTF", 0 }, { "NCG", 0.6 }, { "NPG", -0.4 } };
            return Store.Gas.Where(g => g.Key >= pFromLocal.Date && g.Key <= pToLocal)
                .SelectMany(g => markets.Select(m => new GasSpotPrice
                {
                    gasMarket = m.Key,
                    day = SmartDate.CreateLocal(g.Key),
                    dkk = Math.Round((g.Value + m.Value) * (double)eur * 0.011, 3), // kr per m³ (0.011 MWh, HeatCostCalculation.NedreBrand)
                    exchangeRate = (double)eur,
                })).ToArray();
        });

        public ExchangeRate GetExchangeRateForDate(DateTime pDate) => new ExchangeRate { value = (double)Locked(() => Store.DkkPer("EUR")) };

        public ExchangeRateDTO[] GetExchangeRates(DateTime from, DateTime to, PBASTypes.Currency[] currencies) => Locked(() =>
        {
            var rows = new List<ExchangeRateDTO>();
            for (var day = from.Date; day <= to.Date && rows.Count < 10000; day = day.AddDays(1))
                foreach (var c in currencies ?? new PBASTypes.Currency[0])
                    rows.Add(new ExchangeRateDTO { Currency = c.ToString(), Value = Store.DkkPer(c.ToString()), DayUTC = DateTime.SpecifyKind(day, DateTimeKind.Utc) });
            return rows.ToArray();
        });

        public MarginalCost[] GetMarginalPrices(User pUser, DateTime pDay, int[] pUnitIds) => Locked(() =>
            pUnitIds.Select(Store.Unit).Where(u => u != null).Select(u => new MarginalCost
            {
                PowerUnitdID = u.PowerUnitId,
                Dkk = (double)MarginalOn(u, pDay),
            }).ToArray());

        // In the plant's price currency, as the planner sets them and holds them against its spot prices unconverted. A unit
        // that makes no power and takes none (a gas boiler) has no marginal power price: the planner holds 0 for it.
        static decimal MarginalOn(SeedUnit u, DateTime day) => Math.Round((
            Store.MarginalPrices.TryGetValue(Tuple.Create(u.PowerUnitId, day.Date), out var set) ? (decimal)set
            : u.ProducesElectricity || u.UsesPower ? Gateway.ComputeMarginalPrice(u, null) : 0) / Store.DkkPerPriceUnit(u), 2);

        public string SetMarginalPrice(User pUser, DateTime pDay, int pUnitId, double amount) => Locked(() =>
        {
            if (Store.Unit(pUnitId) == null) throw new FaultException("Unknown power unit " + pUnitId);
            Store.MarginalPrices[Tuple.Create(pUnitId, pDay.Date)] = amount * (double)Store.DkkPerPriceUnit(Store.Unit(pUnitId));
            return Ok;
        });

        public T_ALVAVEL_MarginalPrice[] GetALVAVELMarginalPrice(DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var rows = new List<T_ALVAVEL_MarginalPrice>();
            var from = pFromUTC < Store.DkLocalToUtc(Store.FirstDay) ? Store.DkLocalToUtc(Store.FirstDay) : pFromUTC;
            var to = pToUTC > Store.DkLocalToUtc(Store.LastDay.AddDays(1)) ? Store.DkLocalToUtc(Store.LastDay.AddDays(1)) : pToUTC;
            foreach (var u in Store.Seed.Plants.Where(IsAlvavel).SelectMany(p => p.Units).Where(u => u.ProducesElectricity))
                foreach (var day in Steps(from, to, TimeSpan.FromHours(1)).Select(t => Store.ToDkLocal(t).Date).Distinct())
                {
                    var price = MarginalOn(u, day);
                    for (var h = 0; h < 24; h++)
                        rows.Add(new T_ALVAVEL_MarginalPrice { PowerUnitID = u.PowerUnitId, HourLocal = day.AddHours(h), MarginalPrice = (double)price, RevisionDateLocal = Store.ToDkLocal(DateTime.UtcNow) });
                }
            return rows.ToArray();
        });

        // ------------------------------------------------------------ availability

        /// <summary>Hours in which a maintenance period leaves an ALVAVEL unit no capacity (code 0 = not available);
        /// hours without a row are available.</summary>
        public string GetALVAVELAvailabilityJSON(DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var rows = new List<Dictionary<string, object>>();
            foreach (var p in Store.Seed.Plants.Where(IsAlvavel))
                foreach (var u in p.Units.Where(x => !IsTank(x)))
                    foreach (var m in Store.Maintenance.Where(m => m.UnitId == u.Id && m.DeletedUtc == null && m.AvailableCapacityMw <= 0 && m.FromUtc < pToUTC && m.ToUtc > pFromUTC))
                        foreach (var t in Steps(m.FromUtc > pFromUTC ? m.FromUtc : pFromUTC, m.ToUtc < pToUTC ? m.ToUtc : pToUTC, TimeSpan.FromHours(1)))
                            rows.Add(new Dictionary<string, object>
                            {
                                { "PowerUnitID", u.PowerUnitId }, { "PowerPlantID", p.PowerPlantId }, { "HourLocal", Store.ToDkLocal(t) },
                                { "AvailabilityCode", 0 }, { "RevisionDate", m.CreatedUtc },
                            });
            rows.AddRange(StandardAvailabilityRows(pFromUTC, pToUTC, rows).ToList());
            return JsonConvert.SerializeObject(rows);
        });

        // ------------------------------------------------------------ effect plans

        /// <summary>The real UTC start and stop of a plan block (the block carries them one hour ahead).</summary>
        static DateTime BlockStart(PlanBlock b) => DateTime.SpecifyKind(b.StartTimeUtc1.AddHours(-1), DateTimeKind.Utc);
        static DateTime BlockStop(PlanBlock b) => DateTime.SpecifyKind(b.StopTimeUtc1.AddHours(-1), DateTimeKind.Utc);

        static double SignedMw(PlanBlock b) =>
            ((UpDownMarketEnm)b.UpDownMarketInt).ToString() == "Down" ? -(double)b.MW : (double)b.MW;

        /// <summary>5-minute effect of each unit of the plant: the sum of the unit's live blocks covering each step.</summary>
        static EffectPlan FromBlocks(SeedPlant p, DateTime from, DateTime to, IEnumerable<PlanBlock> blocks)
        {
            var live = (blocks ?? new PlanBlock[0]).Where(b => b != null && !b.Deleted).ToList();
            var plan = new EffectPlan { UnitEffects = new Dictionary<int, Effect[]>() };
            foreach (var u in p.Units.Where(x => !IsTank(x)))
            {
                var own = live.Where(b => b.PowerUnitId == u.PowerUnitId).ToList();
                plan.UnitEffects[u.PowerUnitId] = Steps(from, to, TimeSpan.FromMinutes(5))
                    .Select(t => new Effect { TimeUTC = t, MW = own.Where(b => BlockStart(b) <= t && BlockStop(b) > t).Sum(SignedMw) }).ToArray();
            }
            return plan;
        }

        public EffectPlan CalculateEffectPlan(int pPlantID, DateTime pFromUTC, DateTime pToUTC, PlanBlock[] plan) =>
            Locked(() => FromBlocks(PlantOrFault(pPlantID), pFromUTC, pToUTC, plan));

        /// <summary>The saved effect plan where there is one, else the effect of the plant's stored bids.</summary>
        public EffectPlan GetEffectPlan(int pPlantID, DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var p = PlantOrFault(pPlantID);
            var plan = new EffectPlan { UnitEffects = new Dictionary<int, Effect[]>() };
            foreach (var u in p.Units.Where(x => !IsTank(x)))
                plan.UnitEffects[u.PowerUnitId] = Steps(pFromUTC, pToUTC, TimeSpan.FromMinutes(5))
                    .Select(t => new Effect { TimeUTC = t, MW = Store.UnitEffect(u, t, false) }).ToArray();
            return plan;
        });

        public string SaveEffectPlan(int pPlantID, EffectPlan pEffectPlan, PlanBlock[] pPlans, DateTime pFromUTC, DateTime pToUTC, bool pSaveBlocks) => Locked(() =>
        {
            var p = PlantOrFault(pPlantID);
            var plan = pEffectPlan?.UnitEffects != null && pEffectPlan.UnitEffects.Count > 0 ? pEffectPlan : FromBlocks(p, pFromUTC, pToUTC, pPlans);
            foreach (var kv in plan.UnitEffects)
            {
                if (!Store.SavedEffects.TryGetValue(kv.Key, out var effects)) Store.SavedEffects[kv.Key] = effects = new SortedList<DateTime, double>();
                foreach (var old in effects.Keys.Where(t => t >= pFromUTC && t < pToUTC).ToList()) effects.Remove(old);
                foreach (var e in kv.Value ?? new Effect[0])
                    if (e.TimeUTC >= pFromUTC && e.TimeUTC < pToUTC) effects[DateTime.SpecifyKind(e.TimeUTC, DateTimeKind.Utc)] = e.MW;
            }
            return Ok;
        });

        /// <summary>The signal a unit gets for a bid: its effect starts at the first step of the bid's time with effect in the
        /// plan, or at the bid's start.</summary>
        public PowerUnitSignalContainer GetPowerUnitSignalsContainer(EffectPlan pEffectPlan, PlanBlock[] pPlan, PlanBlock pBid, double pMw, string pIdentity) => Locked(() =>
        {
            var start = BlockStart(pBid);
            Effect[] effects = null;
            pEffectPlan?.UnitEffects?.TryGetValue(pBid.PowerUnitId, out effects);
            var running = (effects ?? new Effect[0]).Where(e => e.TimeUTC >= start && e.TimeUTC < BlockStop(pBid) && e.MW != 0).ToList();
            var effectStart = running.Count > 0 ? running.Min(e => e.TimeUTC) : start;
            return new PowerUnitSignalContainer { EffectStart = new Signal2 { StartTime = SmartDate.CreateUtc0(effectStart) } };
        });

        /// <summary>The ends of the unit's runs in [from, to): where the unit's blocks stop with no block going on.</summary>
        public DateTime[] GetLastUnitRun(DateTime fromUtc, DateTime toUtc, int unitId, PlanBlock[] plan) => Locked(() =>
        {
            var own = (plan ?? new PlanBlock[0]).Where(b => b != null && !b.Deleted && b.PowerUnitId == unitId && b.MW > 0).ToList();
            return own.Select(BlockStop).Where(t => t >= fromUtc && t < toUtc && !own.Any(b => BlockStart(b) <= t && BlockStop(b) > t))
                .Distinct().OrderByDescending(t => t).ToArray();
        });

        // ------------------------------------------------------------ tanks, heat, solar

        static IEnumerable<SeedUnit> TankUnits(SeedPlant p) => p.Units.Where(u => u.UnitType == "AccumulationTank");

        public TankUnit GetWaterTankWithLiveData(int pPowerplantId, DateTime pDateFromUtc, DateTime pDateToUtc) => Locked(() =>
        {
            var p = PlantOrFault(pPowerplantId);
            var now = DateTime.UtcNow;
            var live = Store.TankLevels(p, Steps(pDateFromUtc, pDateToUtc < now ? pDateToUtc : now, TimeSpan.FromMinutes(15)));
            return new TankUnit
            {
                PlantId = p.PowerPlantId,
                TankLiveValues = live,
                TankPrognoses = new Dictionary<DateTime, double>(),
                TankChargeValue = Store.TankLevel(p, now),
                TankLowerLimit = p.TankLowerLimitPlan ?? 0,
                TankUpperLimit = p.TankUpperLimitPlan ?? p.MaxTankCapacity ?? 0,
                TankMinExpected = live.Count > 0 ? live.Values.Min() : 0,
                ConsumptionUnitIds = p.Units.Where(u => !IsTank(u)).Select(u => u.PowerUnitId).ToArray(),
            };
        });

        /// <summary>The tank's content from its charge now to the given time: heat from the planned production less demand.</summary>
        public Dictionary<DateTime, double> GetTankPrognosis(DateTime dateToUtc, TankUnit tank, PlanBlock[] production) => Locked(() =>
        {
            var p = PlantOrFault(tank.PlantId);
            var blocks = (production ?? new PlanBlock[0]).Where(b => b != null && !b.Deleted).ToList();
            var result = new Dictionary<DateTime, double>();
            var now = DateTime.UtcNow;
            // A per-tank chart's tank carries its live readings and no charge: it starts from the last reading.
            var live = tank.TankLiveValues ?? new Dictionary<DateTime, double>();
            var level = tank.TankChargeValue == 0 && live.Count > 0 ? live.OrderBy(kv => kv.Key).Last().Value : tank.TankChargeValue;
            var max = p.MaxTankCapacity ?? double.MaxValue;
            foreach (var t in Steps(now, dateToUtc, TimeSpan.FromMinutes(15)))
            {
                var heat = p.Units.Where(u => !IsTank(u))
                    .Sum(u => Store.HeatOf(u, blocks.Where(b => b.PowerUnitId == u.PowerUnitId && BlockStart(b) <= t && BlockStop(b) > t).Sum(SignedMw)))
                    + Store.SolarHeat(p, t, out _);
                level = Math.Max(0, Math.Min(max, level + (heat - Store.HeatDemand(p, t)) / 4.0));
                result[t] = Math.Round(level, 3);
            }
            return result;
        });

        public T_PowerPlantDataLog[] GetPlantDataLog(int pPowerPlantID, DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var p = PlantOrFault(pPowerPlantID);
            var now = DateTime.UtcNow;
            var steps = Steps(pFromUTC, pToUTC < now ? pToUTC : now, TimeSpan.FromMinutes(5)).ToList();
            // With a tank, the heat made is the one that fills it (heat-only units run by the tank's limits).
            var made = new Dictionary<DateTime, double>();
            var tank = TankUnits(p).Any() ? Store.TankLevels(p, steps, made) : null;
            return steps.Select(t => new T_PowerPlantDataLog
            {
                PowerPlantID = p.PowerPlantId,
                TimeStampUTC = t,
                HeatProdValue = tank != null ? made[t] : Math.Round(p.Units.Where(u => !IsTank(u)).Sum(u => Store.HeatOf(u, Store.UnitEffect(u, t, true))), 3),
                TankValue = tank?[t],
                WaterTankValue = null,
                IsHisValue = true,
                IsForecast = false,
            }).ToArray();
        });

        public int[] GetSolarPlantIds() => Locked(() => Store.Seed.Plants.Where(p => p.SolarPanelArea > 0).Select(p => p.PowerPlantId).ToArray());

        public T_SolarHeatForecast[] GetSolarHeatForecast(int pPowerPlantID, DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var p = PlantOrFault(pPowerPlantID);
            if (p.SolarPanelArea <= 0) return new T_SolarHeatForecast[0];
            var now = DateTime.UtcNow;
            return Steps(pFromUTC, pToUTC, TimeSpan.FromHours(1)).Select(t =>
            {
                var mw = Store.SolarHeat(p, t.AddMinutes(30), out var radiation);
                return new T_SolarHeatForecast
                {
                    PowerPlantID = p.PowerPlantId,
                    Hour_UTC = t,
                    SolarHeatProductionForecast_MWh = mw,
                    SolarRadiationForecast = radiation,
                    Temperature = Store.Temperature(t),
                    ActualProduction = t < now ? Math.Round(mw * 0.95, 3) : (double?)null,
                    ActualRadiation = t < now ? Math.Round(radiation * 0.95, 1) : (double?)null,
                    SolarPanelArea = p.SolarPanelArea,
                    LastUpdateUTC = now,
                };
            }).ToArray();
        });

        // ------------------------------------------------------------ FNR generation settings (EON)

        static readonly Dictionary<int, EONFNRGeneratorHelper[]> EonData = new Dictionary<int, EONFNRGeneratorHelper[]>();

        public EONFNRGeneratorHelper[] GetEONFNRGenerationData(User u, int plantId) => Locked(() =>
        {
            var p = PlantOrFault(plantId);
            if (EonData.TryGetValue(plantId, out var saved)) return saved;
            return p.Units.Where(x => x.ProducesElectricity).Select(x => new EONFNRGeneratorHelper
            {
                PowerUnitId = x.PowerUnitId,
                PowerUnitName = x.Name,
                HourUtc = DateTime.UtcNow.Date,
                Market = MarketEnm.Spot,
                MaxTankValue = (decimal)(p.MaxTankCapacity ?? 0),
            }).ToArray();
        });

        public void SaveEONFNRGenerationData(EONFNRGeneratorHelper[] dataToSave) => Locked(() =>
        {
            foreach (var g in (dataToSave ?? new EONFNRGeneratorHelper[0]).GroupBy(d => Store.Unit(d.PowerUnitId)).Where(g => g.Key != null))
                EonData[Store.PlantOf(g.Key).PowerPlantId] = g.ToArray();
        });

        // ------------------------------------------------------------ balance monitor

        /// <summary>The latest regulation order of a DK local day: the highest message id of the accepted activations
        /// stored for units in the area; null when there is none.</summary>
        public RegulationOrderMsg1 GetLatestRegulationOrderMsgOnDate(User pUser, DateTime pDay, int pGeoID) => Locked(() =>
        {
            var units = new HashSet<Guid>(Store.Seed.Plants.Where(p => p.GeoId == pGeoID).SelectMany(p => p.Units).Select(u => u.Id));
            var dayStart = Store.DkLocalToUtc(pDay.Date);
            var activations = Store.Bids.Values.Where(b => b.DeletedUtc == null && b.MessageId > 0 && b.FromUtc >= dayStart && b.FromUtc < dayStart.AddDays(1)
                                                           && b.Assets != null && b.Assets.Any(a => units.Contains(a.Id))).ToList();
            if (activations.Count == 0) return null;
            var latest = activations.OrderBy(b => b.MessageId).Last();
            return new RegulationOrderMsg1
            {
                RegulationOrderMsgId = latest.MessageId,
                GeoId = (GeoID)pGeoID,
                MsgTimeStampUTC1 = latest.CreatedUtc.AddHours(1),
                ScheduleTimeFromUTC1 = dayStart.AddHours(1),
                ScheduleTimeToUTC1 = dayStart.AddDays(1).AddHours(1),
                InsDate = latest.CreatedUtc,
                LastHandled = latest.CreatedUtc,
            };
        });

        /// <summary>Hourly values of the warehouse tags; the tags this server knows are the units' power ("P_" + unit id,
        /// see GetAvailableZaltazaTags), from their online effect, and the plants' seed tags (SeedPlant.Tags): measured
        /// power, heat and tank content up to now, the planned effect (sold: negative) and the spot price (DKK) over the whole range.</summary>
        public DWHTimeSeries[] GetNjvData(string[] tags, DateTime fromUtc, DateTime toUtc) => Locked(() =>
        {
            var now = DateTime.UtcNow;
            var rows = new List<DWHTimeSeries>();
            foreach (var tag in tags ?? new string[0])
            {
                var source = tag.StartsWith("P_") ? "power:" + tag.Substring(2) : Store.Seed.Plants.Select(p => p.Tags.TryGetValue(tag, out var s) ? s : null).FirstOrDefault(s => s != null);
                var kind = source?.Split(':')[0];
                if (source == null || !int.TryParse(source.Split(':')[1], out var id)) continue;
                var unit = Store.Unit(id);
                var measured = kind == "power" || kind == "heat" || kind == "tank";
                var times = Steps(fromUtc, measured && toUtc > now ? now : toUtc, TimeSpan.FromHours(1)).ToList();
                var tank = kind == "tank" && Store.Plant(id) != null ? Store.TankLevels(Store.Plant(id), times) : null;
                foreach (var t in times)
                {
                    double? v = kind == "power" && unit != null ? Store.UnitEffect(unit, t, true)
                        : kind == "heat" && unit != null ? Store.HeatOf(unit, Store.UnitEffect(unit, t, true))
                        : kind == "plan" && unit != null ? Store.UnitEffect(unit, t, false)
                        : kind == "sold" && unit != null ? -Store.UnitEffect(unit, t, false)
                        : kind == "bids" && unit != null ? AcceptedMw(unit, t, source.Split(':'))
                        : kind == "spot" ? Store.SpotEur(id, t) * (double)Store.DkkPer("EUR")
                        : tank?[t];
                    if (v != null) rows.Add(new DWHTimeSeries { TagName = tag, DateTimeUTC = t, Value = Math.Round(v.Value, 3), SourceDateTimeUTC = t });
                }
            }
            return rows.ToArray();
        });

        /// <summary>MW of the unit's accepted bids of a bid type ("bids:unit:type[:direction]") covering the time.</summary>
        static double AcceptedMw(SeedUnit unit, DateTime t, string[] source) =>
            Store.Bids.Values.Where(b => b.DeletedUtc == null && b.FromUtc <= t && b.ToUtc > t && b.Status == Brivero.BidApi.Dto.V1.Enums.Status.Accepted
                    && b.BidType?.Name.ToString() == source[2] && (source.Length < 4 || b.MarketDirection == Gateway.E<Brivero.Chp.CHPEnums.MarketDirection>(source[3])) && b.Assets != null && b.Assets.Any(a => a.Id == unit.Id))
                .Sum(b => b.TotalQuantityMw);

        // ------------------------------------------------------------ gas (ALVAVEL) and WELNOLIA

        static readonly List<BRIVEROGasNomination> Nominations = new List<BRIVEROGasNomination>();

        public string GetALVAVELGasNominationJSON(DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
            JsonConvert.SerializeObject(Nominations.Where(n => n.HourLocal >= Store.ToDkLocal(pFromUTC) && n.HourLocal < Store.ToDkLocal(pToUTC)).ToList()));

        /// <summary>Stores the nominations by plant: the unit id the planner sends is the start of the ALVAVEL plant's name
        /// less "ALVAVEL" and its two-digit prefix (as the planner shortens it). Answers "" (no error) as the planner reads it.</summary>
        public string UpdateALVAVELGasNomination(BRIVEROGasNomination[] pNominatuions) => Locked(() =>
        {
            foreach (var n in pNominatuions ?? new BRIVEROGasNomination[0])
            {
                n.PowerplantID = Store.Seed.Plants.Where(IsAlvavel).FirstOrDefault(p => n.UnitID != null && Regex.Replace(p.Name, @"^ALVAVEL\s[12]{2}", "").StartsWith(n.UnitID))?.PowerPlantId ?? 0;
                Nominations.RemoveAll(x => x.PowerplantID == n.PowerplantID && x.HourLocal == n.HourLocal);
                n.LastUpdate = DateTime.Now;
                Nominations.Add(n);
            }
            return "";
        });

        /// <summary>Expected gas use per gas unit and DK local hour: the hour's planned effect over the power efficiency
        /// (engines) or the effect over the total efficiency (boilers).</summary>
        static double GasMwh(SeedUnit u, DateTime hourUtc, bool online)
        {
            var mw = Enumerable.Range(0, 12).Average(i => Store.UnitEffect(u, hourUtc.AddMinutes(5 * i), online));
            var eff = (double)(u.ProducesElectricity ? u.PowerEfficiencyFactor : u.TotalEfficiencyFactor) / 100;
            return eff > 0 ? Math.Round(Math.Abs(mw) / eff, 3) : 0;
        }

        public string GetGasNominationJSON(DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var now = DateTime.UtcNow;
            var rows = new List<T_GasNomination>();
            var id = 1;
            foreach (var u in Store.AllUnits.Where(x => x.UsesGas))
                foreach (var t in Steps(pFromUTC, pToUTC, TimeSpan.FromHours(1)))
                    rows.Add(new T_GasNomination
                    {
                        Id = id++,
                        PowerunitId = u.PowerUnitId,
                        HourLocal = Store.ToDkLocal(t),
                        DeliveryDay = Store.ToDkLocal(t.AddHours(-6)).Date,
                        ExpectedGasUsageMWh = GasMwh(u, t, false),
                        ActualGasUsageMWh = t < now ? GasMwh(u, t, true) : (double?)null,
                        LastUpdate = DateTime.Now,
                    });
            return JsonConvert.SerializeObject(rows);
        });

        public string GetALVAVELHeatAndGasLogJSON(DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var now = DateTime.UtcNow;
            var rows = new List<V_ALVAVEL_HeatAndGasLog>();
            foreach (var p in Store.Seed.Plants.Where(IsAlvavel))
                foreach (var t in Steps(pFromUTC, pToUTC < now ? pToUTC : now, TimeSpan.FromHours(1)))
                {
                    var engines = p.Units.Where(u => u.ProducesElectricity).ToList();
                    var boilers = p.Units.Where(u => !u.ProducesElectricity && u.UsesGas).ToList();
                    rows.Add(new V_ALVAVEL_HeatAndGasLog
                    {
                        PowerPlantID = p.PowerPlantId,
                        ALVAVELId = p.PowerPlantId,
                        HourLocal = Store.ToDkLocal(t),
                        PowerProductionMWh = (decimal)engines.Sum(u => Store.UnitEffect(u, t, true)),
                        HeatProductionEngineMWh = engines.Sum(u => Store.HeatOf(u, Store.UnitEffect(u, t, true))),
                        HeatProductionBoilerMWh = boilers.Sum(u => Store.UnitEffect(u, t, true)),
                        GasUsageEngine = (decimal)engines.Sum(u => GasMwh(u, t, true)),
                        GasUsageBoiler = (decimal)boilers.Sum(u => GasMwh(u, t, true)),
                    });
                }
            return JsonConvert.SerializeObject(rows);
        });

        public string GetALVAVELMeteredGasJSON(DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var now = DateTime.UtcNow;
            var gasUnits = Store.Seed.Plants.Where(IsAlvavel).SelectMany(p => p.Units).Where(u => u.UsesGas).ToList();
            return JsonConvert.SerializeObject(Steps(pFromUTC, pToUTC < now ? pToUTC : now, TimeSpan.FromHours(1))
                .Select(t => new V_ALVAVEL_MeteredGasConsumption { HourLocal = Store.ToDkLocal(t), GasConsumptionMWh = Math.Round(gasUnits.Sum(u => GasMwh(u, t, true)), 3) }).ToList());
        });

        /// <summary>Per plant and hour: the gas estimated from the planned effect, the gas nominated to ALVAVEL and the gas
        /// measured from the online effect, split on engines and heat-only units.</summary>
        public string GetGasNominationPlansJSON(int[] plantIds, DateTime fromUTC, DateTime toUTC) => Locked(() =>
        {
            var now = DateTime.UtcNow;
            var plans = (plantIds ?? new int[0]).Select(Store.Plant).Where(p => p != null).Select(p =>
            {
                var engines = p.Units.Where(u => u.UsesGas && u.ProducesElectricity).ToList();
                var heat = p.Units.Where(u => u.UsesGas && !u.ProducesElectricity).ToList();
                return new GasNominationPlan
                {
                    PlantId = p.PowerPlantId,
                    Nominations = Steps(fromUTC, toUTC, TimeSpan.FromHours(1)).Select(t =>
                    {
                        var nominated = Nominations.FirstOrDefault(n => n.PowerplantID == p.PowerPlantId && n.HourLocal == Store.ToDkLocal(t));
                        return new GasNomination
                        {
                            TimeUTC = t,
                            EstimatedMwhEngine = engines.Sum(u => GasMwh(u, t, false)),
                            EsitmatedMwhHeatSource = heat.Sum(u => GasMwh(u, t, false)),
                            NominatedMwhEngine = nominated?.ExpectedGasUsageEnginesMWh,
                            NominatedMwhHeatSource = nominated?.ExpectedGasUsageBoilerMWh,
                            MeasuredMwhEngine = t < now ? engines.Sum(u => GasMwh(u, t, true)) : (double?)null,
                            MeasuredMwhHeatSource = t < now ? heat.Sum(u => GasMwh(u, t, true)) : (double?)null,
                            LastNominated = nominated?.LastUpdate.ToUniversalTime(),
                        };
                    }).ToArray(),
                };
            }).ToList();
            return JsonConvert.SerializeObject(plans);
        });

        /// <summary>The gas plan of the plant sent as JSON: per DK local hour the gas (MW) of its units' planned effect,
        /// corrected by the spin factors, boilers only when asked for.</summary>
        public string CalculateGasPlanJSON(string json, DateTime fromDate, DateTime toDate, double spinCorrectionTurbines, double spinCorrectionBoilers, bool includeBoilers) => Locked(() =>
        {
            var sent = Newtonsoft.Json.Linq.JObject.Parse(json);
            var p = PlantOrFault((int)sent["PowerplantId"]);
            var rows = Steps(fromDate, toDate, TimeSpan.FromHours(1)).Select(t =>
            {
                var turbines = p.Units.Where(u => u.ProducesElectricity && u.UsesGas).Sum(u => GasMwh(u, t, false)) * (1 + spinCorrectionTurbines / 100);
                var boilers = includeBoilers ? p.Units.Where(u => !u.ProducesElectricity && u.UsesGas).Sum(u => GasMwh(u, t, false)) * (1 + spinCorrectionBoilers / 100) : 0;
                return new Dictionary<string, object> { { "TimeUTC", t }, { "TimeLocal", Store.ToDkLocal(t) }, { "MW", Math.Round(turbines + boilers, 3) }, { "MWEstimate", Math.Round(turbines + boilers, 3) } };
            }).ToList();
            return JsonConvert.SerializeObject(rows);
        });

        /// <summary>The WELNOLIA tags: one per gas unit, its gas flow (calculated value) from the unit's online effect.</summary>
        public T_Skv5minDataDefinition2[] GetWELNOLIADataDefinitaions() => Locked(() =>
            Store.AllUnits.Where(u => u.UsesGas).Select(u => new T_Skv5minDataDefinition2
            {
                Id = u.GasTagId ?? u.PowerUnitId,
                TagName = "GAS_" + u.PowerUnitId,
                ShortDescription = u.Name + " gas",
                LongDescription = Store.PlantOf(u).Name + " " + u.Name + " gas flow",
                Unit = "Nm3/h",
                Source = "Online",
                ProductionUnit = Store.PlantOf(u).ProductionUnitTag ?? u.Name,
            }).ToArray());

        public T_Skv5minData2[] GetWELNOLIAData(int[] pTagIDs, DateTime pFromUTC, DateTime pToUTC) => Locked(() =>
        {
            var now = DateTime.UtcNow;
            var rows = new List<T_Skv5minData2>();
            foreach (var u in (pTagIDs ?? new int[0]).Select(GasTagUnit).Where(u => u != null && u.UsesGas))
                foreach (var t in Steps(pFromUTC, pToUTC < now ? pToUTC : now, TimeSpan.FromMinutes(5)))
                {
                    var eff = (double)(u.ProducesElectricity ? u.PowerEfficiencyFactor : u.TotalEfficiencyFactor) / 100;
                    // Gas flow in Nm3/h: MW of gas over 0.012157 MW per Nm3/h.
                    var flow = eff > 0 ? Math.Abs(Store.UnitEffect(u, t, true)) / eff / 0.012157 : 0;
                    rows.Add(new T_Skv5minData2 { TagId = u.GasTagId ?? u.PowerUnitId, SkvTimestamp = t, CalcValue = Math.Round(flow, 1) });
                }
            var times = Steps(pFromUTC, pToUTC, TimeSpan.FromMinutes(5)).ToList();
            foreach (var id in (pTagIDs ?? new int[0]).Where(id => id < 0))
                foreach (var v in CalculatedTag(id, times))
                    rows.Add(new T_Skv5minData2 { TagId = id, SkvTimestamp = v.Key, CalcValue = Math.Round(v.Value, 2) });
            return rows.ToArray();
        });

        /// <summary>The calculated tags that the planner's TagSelector adds for plant 345 (ids -99 to -115): tank content,
        /// spot price forecast and price (DKK), the spot plan, the effect plans of the plant's power units in id order and
        /// its heat forecast. The regulation and PRI prices and the heat forecasts of the sub-areas have no data here.</summary>
        static Dictionary<DateTime, double> CalculatedTag(int id, List<DateTime> times)
        {
            var p = Store.Plant(345);
            var none = new Dictionary<DateTime, double>();
            if (p == null) return none;
            var dkk = (double)Store.DkkPer("EUR");
            var engines = p.Units.Where(u => u.ProducesElectricity).OrderBy(u => u.PowerUnitId).ToList();
            Func<DateTime, SpotRow> spot = t => SpotRows(t.AddTicks(-(t.Ticks % TimeSpan.TicksPerHour)), t.AddTicks(1), p.GeoId).FirstOrDefault();
            switch (id)
            {
                case -99: return Store.TankLevels(p, times);
                case -100: return times.Where(t => spot(t) != null).ToDictionary(t => t, t => Forecast(spot(t)) * dkk);
                case -101: return times.Where(t => spot(t) != null && Settled(t)).ToDictionary(t => t, t => spot(t).Eur * dkk);
                case -102: return times.ToDictionary(t => t, t => engines.Sum(u => Store.UnitEffect(u, t, false)));
                case -107: case -108: case -109:
                    var unit = engines.Skip(-107 - id).FirstOrDefault();
                    return unit == null ? none : times.ToDictionary(t => t, t => Store.UnitEffect(unit, t, false));
                case -110: return times.ToDictionary(t => t, t => Store.HeatDemand(p, t));
                default: return none;
            }
        }

        public ZALTAZATag[] GetAvailableZaltazaTags() => Locked(() =>
            Store.AllUnits.Where(u => u.ProducesElectricity).Select(u => new ZALTAZATag { TagName = "P_" + u.PowerUnitId }).ToArray());
    }
}
