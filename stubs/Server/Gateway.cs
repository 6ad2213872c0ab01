// Stand-in for the hosts the planner talks to: the API gateway (REST/JSON on HttpListener) with its
// auth server (POST /auth/token, a password grant that answers with a JWT-shaped token it does not sign).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Brimetra.MasterDataApi.DTOs.V1;
using Brimetra.MasterDataApi.DTOs.V2;
using Brivero.BidApi.Dto.V1;
using Brivero.Chp.CHPEnums;
using Brivero.Chp.PriceCalculatorApi.Dto;
using Brivero.LogApi.Dtos;
using Brivero.Pbas.CommonApi.Dto;
using CRMApi.Dto.V3;
using CRMApi.Dto.V3.Enums;
using HeatPlanningApi.DTOs.V1;

namespace Brivero.StandIn.Server
{
    /// <summary>The online-data series as the gateway writes it; the measurement type is echoed by name.</summary>
    public class OnlineSeries
    {
        public string AssetLevel { get; set; }
        public string[] AssetIds { get; set; }
        public string MeasurementType { get; set; }
        public string MeasurementUnit { get; set; }
        public List<OnlineInterval> Intervals { get; set; }
    }

    public class OnlineInterval
    {
        public DateTime StartTime { get; set; }
        public DateTime EndTime { get; set; }
        public double CollectedPercentage { get; set; }
        public double Value { get; set; }
    }

    public static class Gateway
    {
        static readonly Dictionary<string, string> RefreshTokens = new Dictionary<string, string>();
        public static Dictionary<Guid, SiteV1> Sites = new Dictionary<Guid, SiteV1>();

        public static void Start(string prefix)
        {
            foreach (var p in Store.Seed.Plants) Sites[p.Id] = BuildSite(p);
            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var ctx = listener.GetContext();
                    ThreadPool.QueueUserWorkItem(_ => Handle(ctx));
                }
            }) { IsBackground = true }.Start();
        }

        static void Handle(HttpListenerContext ctx)
        {
            int status = 200;
            string body;
            try
            {
                var req = new Request(ctx);
                object result;
                lock (Store.Lock) result = Route(req);
                body = result as string ?? Json.Write(result);
            }
            catch (HttpError e) { status = e.Status; body = Json.Write(new Dictionary<string, string> { { "error", e.Message } }); }
            catch (Exception e) { status = 500; body = Json.Write(new Dictionary<string, string> { { "error", e.Message } }); Console.WriteLine(e); }
            Console.WriteLine($"{DateTime.Now:HH:mm:ss} {ctx.Request.HttpMethod} {ctx.Request.RawUrl} -> {status}");
            try
            {
                var bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = bytes.Length;
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.OutputStream.Close();
            }
            catch (Exception e) { Console.WriteLine("response failed: " + e.Message); }
        }

        static object Route(Request r)
        {
            var s = r.Segments;
            if (r.Is("POST", "auth", "token")) return Token(r);
            r.User = Authenticate(r);

            if (s.Length >= 3 && s[0] == "v1" && s[1] == "pbasmasterdata") return MasterData(r, s.Skip(2).ToArray());
            if (r.Is("GET", "v2", "pbasmasterdata", "sites", "bidpatterns")) return BidPatterns(r, Store.Plant(r.QGuids("siteIds").FirstOrDefault()) is SeedPlant p ? p.Units.Select(u => u.Id).ToList() : new List<Guid>(), r.QGuids("siteIds"));
            if (r.Is("GET", "v2", "pbasmasterdata", "units", "bidpatterns")) return BidPatterns(r, r.QGuids("unitIds"), null);
            if (r.Is("GET", "v2", "direct", "masterdata", "operationpoints"))
            {
                var ids = r.QGuids("unitIds");
                return Store.Seed.Plants.SelectMany(p => p.OperationPoints).Where(o => ids.Contains(o.UnitId)).ToArray();
            }
            if (s.Length >= 2 && s[0] == "bidapi" && s[1] == "v3") return BidApi(r, s.Skip(2).ToArray());
            if (r.Is("GET", "v3", "bids", "dayahead", "hourlypricesteps")) return PriceSteps(r);
            if (r.Is("PUT", "v1", "pbascommon", "sites", "*", "comments")) return PutComments(r);
            if (r.Is("GET", "v1", "pbascommon", "sites", "*", "comments")) return GetComments(r);
            if (r.Is("GET", "v1", "heatplanning")) return GetHeatPlan(r);
            if (r.Is("PUT", "v1", "heatplanning")) return PutHeatPlan(r);
            if (r.Is("GET", "v1", "pricecalculator", "unit", "heatprice")) return HeatPrice(r);
            if (r.Is("GET", "v1", "pricecalculator", "unit", "marginalprice")) return MarginalPrice(r);
            if (r.Is("GET", "v3", "units", "*", "onlinedata")) return OnlineData(r, "Unit");
            if (r.Is("GET", "v3", "sites", "*", "onlinedata")) return OnlineData(r, "Site");
            if (r.Is("GET", "v2", "sites", "externalpowerforecasts")) return SiteForecasts(r);
            if (r.Is("POST", "v1", "logs", "*"))
            {
                var log = r.Read<LogData>() ?? new LogData();
                Store.Logs.Add(new LogEntry { Utc = DateTime.UtcNow, Level = r.RawSegments[2], User = log.UserName, Text = log.MessageTemplate });
                Console.WriteLine($"log {r.RawSegments[2]} {log.UserName}: {log.MessageTemplate}");
                return "{}";
            }
            if (r.Is("GET", "v1", "chp", "*"))
            {
                // A report request: the report is "mailed" to the recipients, i.e. kept with the sent messages.
                Store.Messages.Add(new SentMessage { Utc = DateTime.UtcNow, To = r.Q("mailRecipients"), Subject = r.RawSegments[2], Body = r.Context.Request.RawUrl });
                return "{}";
            }
            throw new HttpError(404, "No route for " + r.Method + " /" + string.Join("/", r.RawSegments));
        }

        // ---------------------------------------------------------------- auth

        static object Token(Request r)
        {
            var form = r.Body.Split('&').Where(p => p.Contains('=')).ToDictionary(
                p => Uri.UnescapeDataString(p.Substring(0, p.IndexOf('=')).Replace('+', ' ')),
                p => Uri.UnescapeDataString(p.Substring(p.IndexOf('=') + 1).Replace('+', ' ')));
            form.TryGetValue("grant_type", out var grant);
            SeedUser user = null;
            if (grant == "password")
            {
                form.TryGetValue("username", out var name);
                form.TryGetValue("password", out var password);
                user = Store.FindUser(name);
                // A wrong name or password, an unknown refresh token or another grant type all
                // answer 400 with one "error" field that holds the code and its text together,
                // such as "invalid_grant: unknown refresh token". The OAuth 2.0 token endpoint
                // instead puts only the bare code in "error" and any text in "error_description".
                if (user == null || user.Password != password)
                    throw new HttpError(400, "invalid_grant: The user name or password is incorrect.");
            }
            else if (grant == "refresh_token")
            {
                form.TryGetValue("refresh_token", out var refresh);
                if (refresh == null || !RefreshTokens.TryGetValue(refresh, out var login))
                    throw new HttpError(400, "invalid_grant: unknown refresh token");
                RefreshTokens.Remove(refresh);
                user = Store.FindUser(login);
            }
            else throw new HttpError(400, "unsupported_grant_type");

            var issued = DateTime.UtcNow;
            var expires = issued.AddHours(12);
            long Epoch(DateTime t) => (long)(t - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
            var payload = new Dictionary<string, object>
            {
                { "nameid", user.BrugerID.ToString(CultureInfo.InvariantCulture) },
                { "unique_name", user.LoginID },
                { "email", user.Email ?? "" },
                { "CrmId", user.CrmId ?? "" },
                { "usergroup", user.BrugergrpID.ToString(CultureInfo.InvariantCulture) },
                { "iat", Epoch(issued) },
                { "exp", Epoch(expires) },
            };
            // Header and payload are base64url JSON; the signature part is a fixed placeholder: nothing is signed.
            var token = Json.Base64Url("{\"alg\":\"none\",\"typ\":\"JWT\"}") + "." + Json.Base64Url(Json.Write(payload)) + ".unsigned";
            var refreshToken = Guid.NewGuid().ToString("N");
            RefreshTokens[refreshToken] = user.LoginID;
            return new Dictionary<string, object>
            {
                { "access_token", token },
                { "token_type", "bearer" },
                { "expires_in", (long)(expires - issued).TotalSeconds },
                { "refresh_token", refreshToken },
                { "userName", user.LoginID },
                { ".issued", issued.ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture) },
                { ".expires", issued.AddDays(14).ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture) },
            };
        }

        /// <summary>Reads the bearer token: its payload must name a seed user and not be expired.</summary>
        static SeedUser Authenticate(Request r)
        {
            var header = r.Context.Request.Headers["Authorization"] ?? "";
            var token = header.StartsWith("bearer ", StringComparison.OrdinalIgnoreCase) ? header.Substring(7).Trim() : null;
            var parts = token?.Split('.');
            if (parts == null || parts.Length < 2) throw new HttpError(401, "Missing bearer token");
            try
            {
                // Only the payload part is decoded, for its unique_name and exp claims. The header
                // and third part are never looked at, so any token whose payload names a seed user
                // and a future exp passes. A usual JWT bearer check also verifies the signature.
                var claims = ServiceStack.Text.JsonObject.Parse(Json.FromBase64Url(parts[1]));
                var user = Store.FindUser(claims["unique_name"]);
                var exp = long.Parse(claims["exp"], CultureInfo.InvariantCulture);
                if (user != null && exp > (long)(DateTime.UtcNow - new DateTime(1970, 1, 1)).TotalSeconds) return user;
            }
            catch { }
            throw new HttpError(401, "Invalid or expired token");
        }

        // ---------------------------------------------------------------- master data

        public static T E<T>(string name) where T : struct => Enum.TryParse<T>(name ?? "", true, out var v) ? v : default(T);

        static SiteV1 BuildSite(SeedPlant p)
        {
            return new SiteV1
            {
                Id = p.Id,
                DisplayName = p.Name,
                BalanceArea = E<BalanceArea>(p.BalanceArea),
                Address = p.Address,
                Zipcode = p.Zipcode,
                City = p.City,
                Country = p.Country,
                DisplayCurrency = E<Currency>(p.Currency),
                GasInfo = p.GasInfo ?? new GasInfoV1 { SiteId = p.Id },
                IsGasCustomer = p.Units.Any(u => u.UsesGas),
                SolarPanelArea = p.SolarPanelArea,
                BRIVEROPlanning = p.BRIVEROPlanning,
                AnalogMesValuesOK = true,
                StartCosts = p.StartCosts,
                MaxTankCapacity = p.MaxTankCapacity,
                TankLowerLimitPlan = p.TankLowerLimitPlan,
                TankUpperLimitPlan = p.TankUpperLimitPlan,
                Comments = "",
                Customdata = new Dictionary<string, string>(),
                MeterPoints = new[]
                {
                    new MeterPointV1
                    {
                        Id = Guid.NewGuid(),
                        ProductionGroupId = p.ProductionGroupId,
                        UnitIds = p.Units.Select(u => u.Id).ToArray(),
                        Components = new ComponentV1[0],
                        ExternalId = p.ProductionGroupId.ToString(CultureInfo.InvariantCulture),
                    }
                },
                Units = p.Units.Select(u => BuildUnit(p, u)).ToArray(),
            };
        }

        static UnitV1 BuildUnit(SeedPlant p, SeedUnit u)
        {
            var staticData = new Dictionary<string, string>(u.StaticCustomData ?? new Dictionary<string, string>());
            return new UnitV1
            {
                Id = u.Id,
                IsActive = u.Active,
                IsAnalog = false,
                DisplayName = u.Name,
                UnitType = E<Brivero.Puma.Api.Dto.V4.UnitType>(u.UnitType),
                PowerEfficiencyFactor = u.PowerEfficiencyFactor,
                TotalEfficiencyFactor = u.TotalEfficiencyFactor,
                UnitData = new UnitDataV1
                {
                    MarginalPrice = u.MarginalPrice,
                    UsesGas = u.UsesGas,
                    HeatToTank = u.HeatToTank,
                    OperationMaintenanceCost = u.OperationMaintenanceCost,
                    StartCosts = p.StartCosts,
                },
                Components = new[] { new ComponentV1 { Id = u.Id, CapacityMw = u.CapacityMw, MinCapacityMw = u.MinCapacityMw } },
                Markets = u.Markets.Select(m => new UnitMarketV1 { BidType = E<BidType>(m), UnitId = u.Id }).ToArray(),
                MaintenancePeriods = new MaintenancePeriodV1[0],
                MarginalPrice = new MarginalPriceV1 { UnitId = u.Id, MarginalPrice = (decimal)u.MarginalPrice },
                RampUpTime = u.RampUpTime,
                RampDownTime = u.RampDownTime,
                WarmUpTime = u.WarmUpTime,
                CoolDownTime = u.CoolDownTime,
                ExternalId = u.PowerUnitId.ToString(CultureInfo.InvariantCulture),
                StaticCustomData = staticData,
                CustomData = new Dictionary<string, IEnumerable<string>>(),
            };
        }

        static UnitV1 UnitWithPeriods(UnitV1 u)
        {
            u.MaintenancePeriods = Store.Maintenance.Where(m => m.UnitId == u.Id && m.DeletedUtc == null).ToArray();
            return u;
        }

        static SiteV1 SiteWithPeriods(SiteV1 s)
        {
            foreach (var u in s.Units ?? new UnitV1[0]) UnitWithPeriods(u);
            return s;
        }

        /// <summary>An update keeps what it doesn't carry: stored values stand where it sends none, stored keys where it sends others.</summary>
        static void Keep(object now, object old)
        {
            foreach (var p in now.GetType().GetProperties().Where(p => p.CanWrite))
                if (p.GetValue(now) == null) p.SetValue(now, p.GetValue(old));
                else if (p.GetValue(now) is IDictionary<string, string> d && p.GetValue(old) is IDictionary<string, string> kept)
                    foreach (var kv in kept.Where(kv => !d.ContainsKey(kv.Key)).ToList()) d[kv.Key] = kv.Value;
        }

        static SiteV1 Site(Guid id) => Sites.TryGetValue(id, out var s) ? SiteWithPeriods(s) : throw new HttpError(404, "Unknown site " + id);

        static UnitV1 UnitV(Guid id) => Sites.Values.SelectMany(s => s.Units).FirstOrDefault(u => u.Id == id) is UnitV1 u ? UnitWithPeriods(u) : throw new HttpError(404, "Unknown unit " + id);

        static object MasterData(Request r, string[] s)
        {
            if (r.Method == "GET" && s.Length == 1 && s[0] == "sitesummaries")
                return Store.Seed.Plants.Where(p => r.User.PlantIds == null || r.User.PlantIds.Contains(p.PowerPlantId)).Select(p => new SiteSummaryV1
                {
                    Id = p.Id,
                    DisplayName = p.Name,
                    BalanceArea = E<BalanceArea>(p.BalanceArea),
                    DisplayCurrency = E<Currency>(p.Currency),
                    Customdata = new Dictionary<string, string>
                    {
                        { "BRIVEROPlanning", p.BRIVEROPlanning.ToString() },
                        { "Active", p.Active.ToString() },
                        { "PowerPlantId", p.PowerPlantId.ToString(CultureInfo.InvariantCulture) },
                        { "Country", p.Country ?? "" },
                    }
                }).ToArray();
            if (r.Method == "GET" && s.Length == 1 && s[0] == "sites")
                return (r.QGuids("ids") is var ids && ids.Count > 0 ? ids : Sites.Keys.ToList()).Where(Sites.ContainsKey).Select(Site).ToArray(); // no ids: all sites
            if (r.Method == "PUT" && s.Length == 1 && s[0] == "sites")
            {
                var sites = r.Read<List<SiteV1>>() ?? new List<SiteV1>();
                foreach (var site in sites)
                {
                    if (!Sites.TryGetValue(site.Id, out var old)) continue;
                    Keep(site, old);
                    foreach (var u in site.Units) if (old.Units.FirstOrDefault(o => o.Id == u.Id) is UnitV1 o) Keep(u, o);
                    site.Units = site.Units.Concat(old.Units.Where(o => site.Units.All(u => u.Id != o.Id))).ToArray(); // units it doesn't carry (the planner sends no tanks) stay
                    Sites[site.Id] = site;
                    // The seed that prices, heat and gas are reckoned from follows the saved master data.
                    var plant = Store.Plant(site.Id);
                    plant.GasInfo = site.GasInfo;
                    foreach (var v in site.Units) if (plant.Units.FirstOrDefault(x => x.Id == v.Id) is SeedUnit u)
                        { u.PowerEfficiencyFactor = v.PowerEfficiencyFactor; u.TotalEfficiencyFactor = v.TotalEfficiencyFactor; u.OperationMaintenanceCost = v.UnitData.OperationMaintenanceCost; }
                }
                return sites;
            }
            if (r.Method == "GET" && s.Length == 2 && s[0] == "sites") return new[] { Site(Guid.Parse(s[1])) };
            if (r.Method == "GET" && s.Length == 3 && s[0] == "sites" && s[2] == "optimizesettings")
            {
                var p = Store.Plant(Guid.Parse(s[1])) ?? throw new HttpError(404, "Unknown site");
                return new[] { new SiteOptimizeSettingsV1 { SiteId = p.Id, OptimizeSettings = p.OptimizeSettings } };
            }
            if (r.Method == "GET" && s.Length == 2 && s[0] == "units") return new[] { UnitV(Guid.Parse(s[1])) };
            if (r.Method == "GET" && s.Length == 3 && s[0] == "units" && s[2] == "optimizesettings")
            {
                var u = Store.Unit(Guid.Parse(s[1])) ?? throw new HttpError(404, "Unknown unit");
                // The settings saved with the unit's master data (its StaticCustomData) over the seed's.
                var settings = Store.UnitOptimizeSettings(u);
                foreach (var kv in UnitV(u.Id).StaticCustomData.Where(kv => settings.ContainsKey(kv.Key)).ToList()) settings[kv.Key] = kv.Value;
                return new[] { new UnitOptimizeSettingsV1 { UnitId = u.Id, OptimizeSettings = settings } };
            }
            if (r.Method == "GET" && s.Length == 3 && s[0] == "units" && s[2] == "contractlist")
            {
                var u = Store.Unit(Guid.Parse(s[1])) ?? throw new HttpError(404, "Unknown unit");
                var today = DateTime.UtcNow.Date;
                return u.Contracts.Select(c => new ContractV3
                {
                    ContractName = c.ContractName,
                    Type = E<EContractTypeV3>(c.Type),
                    Start = today.AddYears(-1),
                    End = today.AddYears(1),
                    Products = c.Products.Select(n => new ProductV3 { Id = Guid.NewGuid(), ProductName = E<EProductName>(n), PeriodFrom = today.AddYears(-1), PeriodTo = today.AddYears(1) }).ToList(),
                }).ToArray();
            }
            if (r.Method == "POST" && s.Length == 2 && s[0] == "units" && s[1] == "maintenanceperiods")
            {
                var from = r.QDate("start", DateTime.MinValue);
                var to = r.QDate("end", DateTime.MaxValue);
                var unitIds = r.QGuids("unitids");
                var posted = r.Read<List<MaintenancePeriodV1>>() ?? new List<MaintenancePeriodV1>();
                Store.Maintenance.RemoveAll(m => unitIds.Contains(m.UnitId) && m.FromUtc < to && m.ToUtc > from);
                foreach (var m in posted)
                {
                    if (m.Id == Guid.Empty) m.Id = Guid.NewGuid();
                    if (string.IsNullOrEmpty(m.CreatedBy)) m.CreatedBy = r.Q("user") ?? r.User.LoginID;
                    if (m.CreatedUtc == default(DateTime)) m.CreatedUtc = DateTime.UtcNow;
                    Store.Maintenance.Add(m);
                }
                return new string[0];
            }
            if (r.Method == "GET" && s.Length == 3 && s[0] == "site" && s[2] == "maintenanceperiods")
            {
                var site = Site(Guid.Parse(s[1]));
                var from = r.QDate("fromUtc", DateTime.MinValue);
                var to = r.QDate("toUtc", DateTime.MaxValue);
                var unitIds = site.Units.Select(u => u.Id).ToList();
                return Store.Maintenance.Where(m => unitIds.Contains(m.UnitId) && m.DeletedUtc == null && m.FromUtc < to && m.ToUtc > from).ToArray();
            }
            if (r.Method == "GET" && s.Length == 3 && s[0] == "balanceareas" && s[2] == "sites")
            {
                var areas = Areas(r.RawSegments[3]);
                return Sites.Values.Where(x => areas.Contains(x.BalanceArea)).Select(SiteWithPeriods).ToArray();
            }
            if (r.Method == "POST" && s.Length == 1 && s[0] == "unit")
            {
                var unit = r.Read<UnitV1>() ?? throw new HttpError(400, "No unit");
                var site = Sites.Values.FirstOrDefault(x => x.Units.Any(u => u.Id == unit.Id)) ?? throw new HttpError(404, "Unknown unit");
                site.Units = site.Units.Select(u => u.Id == unit.Id ? unit : u).ToArray();
                return unit;
            }
            throw new HttpError(404, "No master-data route for " + r.Method + " " + string.Join("/", s));
        }

        static List<BalanceArea> Areas(string list) =>
            (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(a => FrrArea(E<BalanceArea>(a.Trim()))).ToList();

        /// <summary>The FRR-A wizard's areas as the planner's FrrService holds them: Jutland is the area of the DK1 master
        /// unit, Solution that of the DK2 one (009's DK1 and DK2).</summary>
        static BalanceArea FrrArea(BalanceArea a) => a == BalanceArea.Jutland ? BalanceArea.DK1 : a == BalanceArea.Solution ? BalanceArea.DK2 : a;

        static bool Matches(string filter, string value, params string[] all) =>
            string.IsNullOrEmpty(filter) || all.Any(a => a.Equals(filter, StringComparison.OrdinalIgnoreCase)) ||
            filter.Equals(value, StringComparison.OrdinalIgnoreCase);

        static object BidPatterns(Request r, List<Guid> unitIds, List<Guid> siteIds)
        {
            if (siteIds != null)
                unitIds = Store.Seed.Plants.Where(p => siteIds.Contains(p.Id)).SelectMany(p => p.Units).Select(u => u.Id).ToList();
            return Store.Seed.Plants.SelectMany(p => p.BidPatterns)
                .Where(b => unitIds.Contains(b.UnitId)
                            && Matches(r.Q("bidType"), b.BidType.ToString(), "None", "Undefined", "Bid")
                            && (Matches(r.Q("marketDirection"), null, "None", "Unspecified", "Empty", "Bid") || E<MarketDirection>(r.Q("marketDirection")) == b.Direction))
                .ToArray();
        }

        // ---------------------------------------------------------------- bids

        static IEnumerable<AssetBidV1> LiveBids => Store.Bids.Values.Where(b => b.DeletedUtc == null);

        static IEnumerable<AssetBidV1> BidsOfUnits(IEnumerable<Guid> unitIds, DateTime from, DateTime to, string bidTypes)
        {
            var ids = new HashSet<Guid>(unitIds);
            var types = (bidTypes ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
            return LiveBids.Where(b => b.Assets != null && b.Assets.Any(a => ids.Contains(a.Id)) && b.FromUtc < to && b.ToUtc > from
                                       && (types.Count == 0 || types.Any(t => Matches(t, b.BidType?.Name.ToString(), "None", "Undefined"))))
                .OrderBy(b => b.FromUtc);
        }

        static void AddBid(AssetBidV1 b, string user)
        {
            if (b.Id == Guid.Empty) b.Id = Guid.NewGuid();
            if (string.IsNullOrEmpty(b.CreatedBy)) b.CreatedBy = user;
            if (b.CreatedUtc == default(DateTime)) b.CreatedUtc = DateTime.UtcNow;
            b.DeletedUtc = null;
            b.DeletedBy = null;
            foreach (var a in b.Activations ?? new List<AssetActivationV1>())
            {
                if (a.ID == Guid.Empty) a.ID = Guid.NewGuid();
                a.AssetBidId = b.Id;
            }
            Store.Bids[b.Id] = b;
        }

        static void DeleteBid(AssetBidV1 b, string user)
        {
            b.DeletedUtc = DateTime.UtcNow;
            b.DeletedBy = user;
        }

        static object BidApi(Request r, string[] s)
        {
            var from = r.QDate("start", DateTime.MinValue);
            var to = r.QDate("end", DateTime.MaxValue);
            if (r.Method == "POST" && string.Join("/", s) == "assets/units/bids/dayplan")
            {
                // The day plan replaces the bids that start inside [start, end) of the listed units and of
                // the units it carries bids for (the planner lists only producing units but posts all).
                var unitIds = new HashSet<Guid>(r.QGuids("unitIds"));
                // Start and end are wall-clock times of the zone that timeZone names: Danish local
                // times for CET and CEST, UTC otherwise.
                if (r.Q("timeZone") == "CET" || r.Q("timeZone") == "CEST") { from = Store.DkLocalToUtc(from); to = Store.DkLocalToUtc(to); }
                var series = r.Read<AssetBidSeriesV1>() ?? new AssetBidSeriesV1();
                var posted = (series.AssetBids ?? new AssetBidV1[0]).ToList();
                unitIds.UnionWith(posted.SelectMany(b => b.Assets ?? new Asset[0]).Select(a => a.Id));
                var postedIds = new HashSet<Guid>(posted.Select(b => b.Id));
                foreach (var old in LiveBids.Where(b => b.Assets.Any(a => unitIds.Contains(a.Id)) && b.FromUtc >= from && b.FromUtc < to && !postedIds.Contains(b.Id)).ToList())
                    DeleteBid(old, r.User.LoginID);
                foreach (var b in posted) AddBid(b, r.User.LoginID);
                return new List<string>();
            }
            if (r.Method == "POST" && string.Join("/", s) == "bids")
            {
                var series = r.Read<AssetBidSeriesV1>() ?? new AssetBidSeriesV1();
                foreach (var b in series.AssetBids ?? new AssetBidV1[0]) AddBid(b, r.User.LoginID);
                return new List<string>();
            }
            if (r.Method == "DELETE" && string.Join("/", s) == "bids")
            {
                var messages = new List<string>();
                foreach (var id in r.QGuids("ids"))
                {
                    if (Store.Bids.TryGetValue(id, out var b) && b.DeletedUtc == null) DeleteBid(b, r.User.LoginID);
                    else messages.Add("Bid " + id + " not found");
                }
                return messages;
            }
            if (r.Method == "GET" && string.Join("/", s) == "assets/units/bids")
                return BidsOfUnits(r.QGuids("ids"), from, to, r.Q("bidTypes")).ToArray();
            if (r.Method == "GET" && string.Join("/", s) == "balanceareas/bids")
            {
                var areas = Areas(r.Q("ids"));
                var unitIds = Sites.Values.Where(x => areas.Contains(x.BalanceArea)).SelectMany(x => x.Units).Select(u => u.Id);
                return BidsOfUnits(unitIds, from, to, r.Q("bidTypes")).ToArray();
            }
            throw new HttpError(404, "No bid route for " + r.Method + " " + string.Join("/", s));
        }

        /// <summary>The price steps of a production group's day: the day's distinct hourly spot prices of its area, ascending.</summary>
        static object PriceSteps(Request r)
        {
            var group = int.Parse(r.Q("productionGroupId") ?? "0", CultureInfo.InvariantCulture);
            var plant = Store.Seed.Plants.FirstOrDefault(p => p.ProductionGroupId == group) ?? throw new HttpError(404, "Unknown production group");
            var day = Store.ToDkLocal(r.QDate("forDay", DateTime.UtcNow)).Date;
            var currency = r.Q("currency") ?? "EUR";
            var rate = Store.DkkPer("EUR") / Store.DkkPer(currency);
            return Store.Spot.Where(x => x.GeoId == plant.GeoId && Store.ToDkLocal(x.HourUtc).Date == day)
                .Select(x => Math.Round((decimal)x.Eur * rate, 2)).Distinct().OrderBy(x => x)
                .Select(x => new HourPriceStepV1 { Price = x, Currency = E<Currency>(currency) }).ToArray();
        }

        // ---------------------------------------------------------------- comments, heat plans

        static List<Guid> AssetsOfSites(IEnumerable<Guid> siteIds) =>
            siteIds.Concat(Store.Seed.Plants.Where(p => siteIds.Contains(p.Id)).SelectMany(p => p.Units).Select(u => u.Id)).ToList();

        static object PutComments(Request r)
        {
            var siteIds = Json.Guids(r.RawSegments[3]);
            var from = r.QDate("start", DateTime.MinValue);
            var to = r.QDate("end", DateTime.MaxValue);
            var assets = AssetsOfSites(siteIds);
            Store.Comments.RemoveAll(c => siteIds.Contains(c.Key) && assets.Contains(c.Value.AssetId) && c.Value.FromUtc >= from && c.Value.FromUtc < to);
            foreach (var c in r.Read<List<CommentV1>>() ?? new List<CommentV1>())
            {
                if (c.Id == Guid.Empty) c.Id = Guid.NewGuid();
                if (string.IsNullOrEmpty(c.CreatedBy)) c.CreatedBy = r.Q("user") ?? r.User.LoginID;
                if (c.CreatedUtc == default(DateTime)) c.CreatedUtc = DateTime.UtcNow;
                var site = Store.Seed.Plants.FirstOrDefault(p => siteIds.Contains(p.Id) && (p.Id == c.AssetId || p.Units.Any(u => u.Id == c.AssetId)));
                Store.Comments.Add(new KeyValuePair<Guid, CommentV1>(site?.Id ?? siteIds.First(), c));
            }
            return new string[0];
        }

        static object GetComments(Request r)
        {
            var siteId = Guid.Parse(r.RawSegments[3]);
            var from = r.QDate("fromUtc", DateTime.MinValue);
            var to = r.QDate("toUtc", DateTime.MaxValue);
            return Store.Comments.Where(c => c.Key == siteId && c.Value.FromUtc < to && c.Value.ToUtc > from).Select(c => c.Value).ToArray();
        }

        static object GetHeatPlan(Request r)
        {
            var ids = r.QGuids("unitIds");
            var from = r.QDate("from", DateTime.MinValue);
            var to = r.QDate("to", DateTime.MaxValue);
            return new HeatBlockCollection { HeatBlocks = Store.HeatBlocks.Where(b => ids.Contains(b.UnitId) && b.FromUtc < to && b.ToUtc > from).ToList() };
        }

        static object PutHeatPlan(Request r)
        {
            var ids = r.QGuids("unitIds");
            var from = r.QDate("from", DateTime.MinValue);
            var to = r.QDate("to", DateTime.MaxValue);
            Store.HeatBlocks.RemoveAll(b => ids.Contains(b.UnitId) && b.FromUtc >= from && b.FromUtc < to);
            var collection = r.Read<HeatBlockCollection>();
            foreach (var b in collection?.HeatBlocks ?? new HeatBlock[0])
            {
                if (b.Id == null || b.Id == Guid.Empty) b.Id = Guid.NewGuid();
                if (string.IsNullOrEmpty(b.InsertedBy)) b.InsertedBy = r.User.LoginID;
                if (b.InsertedUtc == default(DateTime)) b.InsertedUtc = DateTime.UtcNow;
                Store.HeatBlocks.Add(b);
            }
            return new string[0];
        }

        // ---------------------------------------------------------------- price calculator

        /// <summary>Today's mean spot price of the plant's area, DKK/MWh.</summary>
        static double MeanSpotDkk(SeedPlant p)
        {
            var today = Store.ToDkLocal(DateTime.UtcNow).Date;
            var rows = Store.Spot.Where(x => x.GeoId == p.GeoId && Store.ToDkLocal(x.HourUtc).Date == today).ToList();
            return rows.Count == 0 ? 0 : rows.Average(x => x.Eur) * (double)Store.DkkPer("EUR");
        }

        /// <summary>Fuel price and taxes per MWh of fuel (DKK) for a unit today.</summary>
        static void FuelCost(SeedPlant p, SeedUnit u, out double fuel, out double taxes)
        {
            var eur = (double)Store.DkkPer("EUR");
            fuel = 0;
            if (u.UsesGas)
            {
                fuel = Store.GasEur(DateTime.UtcNow) * eur;
                if (p.GasInfo != null) fuel += (double)(p.GasInfo.TransportCost + p.GasInfo.BrokerFee + p.GasInfo.CO2AllowanceCost);
            }
            else if (u.UsesPower) fuel = MeanSpotDkk(p);
            // The fuel taxes (types 1-8); distribution and grid tariffs (10-14) fall on power, not on fuel. As the planner's
            // TaxManager.GetUnitTax reads them: none without plant taxes, else a unit's own taxes in place of the plant's.
            var all = Wcf.TaxesOf(p.PowerPlantId).ToList();
            var owner = all.Any(t => t.PowerUnitId == u.PowerUnitId) ? u.PowerUnitId : (int?)null;
            taxes = !all.Any(t => t.PowerUnitId == null) ? 0 : all.Where(t => t.TypeId <= 8 && t.PowerUnitId == owner)
                .Sum(t => (double)(t.Value * Store.DkkPer(t.Currency)));
        }

        /// <summary>Heat price (DKK/MWh heat): fuel and taxes over the heat efficiency, plus O&amp;M, less the power sold with the heat.</summary>
        public static HeatPriceV1 ComputeHeatPrice(SeedUnit u)
        {
            var p = Store.PlantOf(u);
            FuelCost(p, u, out var fuel, out var taxes);
            var power = (double)u.PowerEfficiencyFactor / 100;
            var heatEff = Math.Max(0.01, (double)u.TotalEfficiencyFactor / 100 - power);
            var parts = new Dictionary<string, double>
            {
                { "Fuel", Math.Round(fuel / heatEff, 2) },
                { "Taxes", Math.Round(taxes / heatEff, 2) },
                { "OperationMaintenance", (double)u.OperationMaintenanceCost },
                { "PowerSale", -Math.Round(MeanSpotDkk(p) * power / heatEff, 2) },
            };
            return new HeatPriceV1 { UnitId = u.Id, HeatPrice = Math.Round(parts.Values.Sum(), 2), Parts = parts };
        }

        /// <summary>Marginal power price (DKK/MWh el): fuel, taxes and O&amp;M per MWh power, less the heat made with it valued
        /// at the compare unit's heat price, by default the plant's cheapest heat-only unit.</summary>
        public static decimal ComputeMarginalPrice(SeedUnit u, SeedUnit compare)
        {
            var day = Store.ToDkLocal(DateTime.UtcNow).Date;
            if (Store.MarginalPrices.TryGetValue(Tuple.Create(u.PowerUnitId, day), out var set)) return (decimal)set;
            var p = Store.PlantOf(u);
            FuelCost(p, u, out var fuel, out var taxes);
            var power = (double)u.PowerEfficiencyFactor / 100;
            if (power <= 0) return (decimal)Math.Round(ComputeHeatPrice(u).HeatPrice, 2);
            var heatEff = Math.Max(0, (double)u.TotalEfficiencyFactor / 100 - power);
            compare = compare ?? p.Units.Where(x => !x.ProducesElectricity && x.TotalEfficiencyFactor > 0)
                .OrderBy(x => ComputeHeatPrice(x).HeatPrice).FirstOrDefault();
            var heatValue = compare != null ? ComputeHeatPrice(compare).HeatPrice : 0;
            return (decimal)Math.Round((fuel + taxes) / power + (double)u.OperationMaintenanceCost - heatValue * heatEff / power, 2);
        }

        static object HeatPrice(Request r)
        {
            var u = Store.Unit(Guid.Parse(r.Q("unitId") ?? "")) ?? throw new HttpError(404, "Unknown unit");
            // The calculator answers in the site's currency.
            var rate = (double)Store.DkkPerPriceUnit(u);
            var price = ComputeHeatPrice(u);
            return new HeatPriceV1 { UnitId = u.Id, HeatPrice = Math.Round(price.HeatPrice / rate, 2), Parts = price.Parts.ToDictionary(kv => kv.Key, kv => Math.Round(kv.Value / rate, 2)) };
        }

        static object MarginalPrice(Request r)
        {
            var compare = r.Q("compareUnitId") is string c ? Store.Unit(Guid.Parse(c)) : null;
            var result = new Dictionary<Guid, decimal>();
            foreach (var id in r.QGuids("unitIds"))
            {
                var u = Store.Unit(id) ?? throw new HttpError(404, "Unknown unit " + id);
                result[id] = Math.Round(ComputeMarginalPrice(u, compare) / Store.DkkPerPriceUnit(u), 2);
            }
            return result;
        }

        // ---------------------------------------------------------------- forecasts

        /// <summary>Hourly forecasts per site and asked model: the heat offtake (OperationalExpectancy, MWh per hour) from the
        /// plant's demand, solar radiation, temperature and wind speed from the store's weather.</summary>
        static object SiteForecasts(Request r)
        {
            var from = r.QDate("start", DateTime.UtcNow.Date);
            var to = r.QDate("end", from.AddDays(2));
            var models = (r.Q("calculationModel") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(m => E<ExternalForecastApi.Dto.ECalculationModel>(m.Trim())).ToList();
            var result = new List<ExternalForecastApi.Dto.SiteForecastV2>();
            foreach (var p in r.QGuids("siteIds").Select(Store.Plant).Where(p => p != null))
                foreach (var model in models)
                {
                    var points = new List<ExternalForecastApi.Dto.DataPointV1>();
                    for (var t = new DateTime(from.Ticks - from.Ticks % TimeSpan.TicksPerHour, DateTimeKind.Utc); t < to; t = t.AddHours(1))
                    {
                        Store.SolarHeat(p, t.AddMinutes(30), out var radiation);
                        var value = model == ExternalForecastApi.Dto.ECalculationModel.OperationalExpectancy ? Store.HeatDemand(p, t.AddMinutes(30))
                            : model == ExternalForecastApi.Dto.ECalculationModel.SolarRadiaiton ? radiation
                            : model == ExternalForecastApi.Dto.ECalculationModel.Temperature ? Store.Temperature(t)
                            : Math.Round(6 + 3 * Math.Sin(Store.ToDkLocal(t).DayOfYear * 0.7 + t.Hour / 24.0 * 2 * Math.PI), 1);
                        points.Add(new ExternalForecastApi.Dto.DataPointV1(t, t.AddHours(1), "P50", value));
                    }
                    result.Add(new ExternalForecastApi.Dto.SiteForecastV2 { Provider = "Brivero", CalculationModel = model, SiteId = p.Id, CalculationTimeUTC = DateTime.UtcNow.Date, DataPoints = points });
                }
            return result;
        }

        // ---------------------------------------------------------------- online data

        static object OnlineData(Request r, string level)
        {
            var ids = Json.Guids(r.RawSegments[2]);
            var from = r.QDate("start", DateTime.UtcNow.AddHours(-1));
            var to = r.QDate("end", DateTime.UtcNow);
            if (to > DateTime.UtcNow) to = DateTime.UtcNow;
            var step = to - from > TimeSpan.FromDays(2) ? TimeSpan.FromHours(1) : TimeSpan.FromMinutes(5);
            var start = new DateTime(from.Ticks - from.Ticks % step.Ticks, DateTimeKind.Utc);
            var result = new List<OnlineSeries>();
            foreach (var type in (r.Q("measurementTypes") ?? "UnitEffect").Split(',').Select(t => t.Trim()))
                foreach (var id in ids)
                {
                    var unit = level == "Unit" ? Store.Unit(id) : null;
                    var plant = level == "Site" ? Store.Plant(id) : null;
                    if (unit == null && plant == null) continue;
                    var heat = type.IndexOf("heat", StringComparison.OrdinalIgnoreCase) >= 0;
                    var times = new List<DateTime>();
                    for (var t = start; t < to; t += step) times.Add(t);
                    // A tank unit's readings (heat, StoragePct) are its plant's tank content in MWh, as the planner reads them.
                    var tankPlant = unit == null ? (heat ? plant : null) : unit.UnitType == "AccumulationTank" ? Store.PlantOf(unit) : null;
                    var tank = tankPlant != null ? Store.TankLevels(tankPlant, times) : null;
                    Func<DateTime, double> value;
                    if (tank != null) value = t => tank[t];
                    else if (unit != null) value = t => heat ? Store.HeatOf(unit, Store.UnitEffect(unit, t, true)) : Store.UnitEffect(unit, t, true);
                    else value = t => plant.Units.Where(u => u.ProducesElectricity).Sum(u => Store.UnitEffect(u, t, true));
                    var intervals = times.Select(t => new OnlineInterval { StartTime = t, EndTime = t + step, CollectedPercentage = 100, Value = Math.Round(value(t), 3) }).ToList();
                    result.Add(new OnlineSeries
                    {
                        AssetLevel = level,
                        AssetIds = new[] { id.ToString("D") },
                        MeasurementType = type,
                        MeasurementUnit = tank != null ? "MegaWattHour" : "MegaWatt",
                        Intervals = intervals,
                    });
                }
            return result;
        }
    }
}
