/*
 * Maps a plant's raw tag names to tag types, display names, load flags and owning unit, and builds
 * a deferred fetch of the tags' time-series values. The constructor fills the lookup tables only
 * for plant id 427. For any other plant they stay null, and the query methods fall back to
 * defaults: every tag loads and is visible, its type is Unknown and its GUI name is the tag name
 * itself. GetDataFetcherFunc returns a closure over the loaded tags. Invoking it runs GetNjvData,
 * which reads values through BalanceMonitorDao, maps the EUR-listed tags with a DKK-to-EUR rate
 * and appends tags that received no data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;
using Brivero.Planner.PBASServer;
using Site = Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData.Site;
using Tag = Brivero.Planner.DataAndControllers.Model.BalanceMonitor.Tag;

namespace Brivero.Planner.DataAndControllers.Services.BalanceMonitor
{
    public class TagService
    {
        /// <summary>
        /// Every tag name handed to the constructor. It is the source list that
        /// GetDefaultTagsToLoad filters.
        /// </summary>
        private readonly List<String> _totalTags;
        /// <summary>
        /// Subset of _totalTags that has a known tag type. Null for unsupported plants, which makes
        /// IsLoad return true for every name.
        /// </summary>
        private readonly List<String> _tagsToLoad;
        /// <summary>
        /// Tag name to display name. A tag is visible only if it is a key here, unless the
        /// dictionary is null.
        /// </summary>
        private readonly Dictionary<String, String> _visibletags;
        private readonly List<String> _tagsInEur;
        /// <summary>
        /// Units matched against tag-name segments in GetBlocksFromTag.
        /// </summary>
        private readonly List<Unit> _unitsOnSite;
        /// <summary>
        /// A list per tag because one tag can carry several types, for example a regulation tag
        /// that is both RegUp and RegDown.
        /// </summary>
        private readonly Dictionary<String, List<TagType>> _tagTypes;

        public TagService(Site plant, IEnumerable<String> tags)
        {
            _totalTags = tags.ToList();

            // Only case 427 is handled. Any other id leaves every lookup field null.
            switch (plant.PowerplantId)
            {
                case 427:
                    _tagTypes = GetNjvTagTypes();
                    _unitsOnSite = GetNjvUnitBlocks(plant);
                    // Must run after _tagTypes is assigned, because GetDefaultTagsToLoad reads it
                    // and would throw on null.
                    _tagsToLoad = GetDefaultTagsToLoad();
                    _visibletags = GetNjvVisibleTags();
                    _tagsInEur = GetNjvTagTypesInEur();
                    break;
            }

            // The null-conditional keeps the field null for unsupported plants. ToDictionary
            // throws on a duplicate key, so a plant's visible tags must not reuse any of the four
            // total-type names added here.
            _visibletags = _visibletags?.Concat(GetTotalStringGuiNames())
                .ToDictionary(t => t.Key, t => t.Value);
        }

        public Func<IEnumerable<Tag>> GetDataFetcherFunc(Int32 plantId, IList<Tag> tags, DateTime fromutc,
            DateTime toUtc, Currency currency)
        {
            // The default throws only when the returned function is invoked, not when it is built.
            Func<IEnumerable<Tag>> fetcherFunc = () => throw new NotSupportedException();

            // Reassigning the parameter before the lambda is created means the closure captures
            // only the tags whose Load flag is set.
            tags = tags.Where(t => t.Load).ToList();

            // No data is read here. The query happens each time the caller invokes the returned
            // function.
            if (plantId == 427)
                fetcherFunc = () => GetNjvData(tags, fromutc, toUtc, currency);


            return fetcherFunc;
        }


        /// <summary>
        /// Returns the internal list itself, so changes made by callers are visible to this
        /// service.
        /// </summary>
        public List<String> GetTotalTagNames()
        {
            return _totalTags;
        }

        /// <summary>
        /// The name is upper-cased before lookup, so "njv3_effektplan.el" matches a stored
        /// "NJV3_EFFEKTPLAN.EL". Stored entries are compared as given.
        /// </summary>
        public Boolean IsLoad(String tagName)
        {
            var isLoad = true;

            if (_tagsToLoad != null)
                isLoad = _tagsToLoad.Contains(tagName.ToUpper());

            return isLoad;
        }

        /// <summary>
        /// Unknown is returned when no table exists or the tag is absent. Otherwise the list stored
        /// in the dictionary is returned, so callers should not modify it.
        /// </summary>
        public List<TagType> GetTagType(String tag)
        {
            var types = new List<TagType> {TagType.Unknown};

            if (_tagTypes != null && _tagTypes.Keys.Contains(tag))
                types = _tagTypes[tag];

            return types;
        }

        public List<String> GetTagTypesInEur()
        {
            return _tagsInEur;
        }

        /// <summary>
        /// Lower-cases the tag name, splits it on '-', '_' and '.', and looks for a segment equal
        /// to a unit name. For "NJV3-CJE00CE001XJ01" the segments are "njv3" and "cje00ce001xj01",
        /// so a unit named "NJV3" matches. The first matching unit in list order wins. With no
        /// match, both the key and the value of the result are null.
        /// </summary>
        public KeyValuePair<Unit, Tag> GetBlocksFromTag(Tag tag, Int32 siteId)
        {
            var result = new KeyValuePair<Unit, Tag>(null, null);

            var tagsplit = tag.Name.ToLower().Split('-', '_', '.');
            // Needs a site whose units were loaded in the constructor, because _unitsOnSite is
            // enumerated without a null check.
            foreach (var unit in _unitsOnSite)
                if (tagsplit.Contains(unit.Name.ToLower()))
                {
                    result = new KeyValuePair<Unit, Tag>(unit, tag);
                    break;
                }

            return result;
        }

        /// <summary>
        /// Returns an empty list instead of null for plants the constructor does not handle.
        /// </summary>
        public List<Unit> GetUnitBlocks()
        {
            return _unitsOnSite ?? new List<Unit>();
        }

        /// <summary>
        /// With no table every tag counts as visible. With a table the lookup is case-sensitive.
        /// </summary>
        public Boolean IsTagVisible(String tagName)
        {
            var isVisible = true;

            if (_visibletags != null)
                isVisible = _visibletags.ContainsKey(tagName);

            return isVisible;
        }

        /// <summary>
        /// Falls back to the raw tag name when the tag has no display name.
        /// </summary>
        public String GetTagGuiName(String tagName)
        {
            var guiName = tagName;

            if (_visibletags != null && _visibletags.ContainsKey(tagName))
                guiName = _visibletags[tagName];

            return guiName;
        }

        /// <summary>
        /// Keeps the order of _totalTags and drops names that have no tag-type entry. The match is
        /// exact and case-sensitive.
        /// </summary>
        private List<String> GetDefaultTagsToLoad()
        {
            return _totalTags.Where(t => _tagTypes.ContainsKey(t)).ToList();
        }

        /// <summary>
        /// Keys are the enum names of aggregate types rather than real tag names, so calculated
        /// totals can be shown with a display name.
        /// </summary>
        private Dictionary<String, String> GetTotalStringGuiNames()
        {
            var totalTagNames = new Dictionary<String, String>
            {
                {TagType.DrivingPlanTotalBrivero.ToString(), "Total Brivero plan"},
                {TagType.TotalImbalanceUp.ToString(), "Total ubalance op"},
                {TagType.TotalImbalanceDown.ToString(), "Total ubalance ned"},
                {TagType.OnlinePowerReadingTotal.ToString(), "Total måling el"}
            };

            return totalTagNames;
        }

        private Dictionary<String, List<TagType>> GetAmvTagTypes()
        {
            var amvTagTypes = new Dictionary<String, List<TagType>>
            {
                {"NP_DK2_SALG_MWH", new List<TagType> {TagType.SpotPlan}},
                {"DK2_ELBAS_SOLGT_MWH", new List<TagType> {TagType.IntradayUp}},
                {"DK2_ELBAS_KOBT_MWH", new List<TagType> {TagType.IntradayDown}},
                {"DK2_PRREG_MAKT_MW", new List<TagType> {TagType.RegUp, TagType.RegDown}},
                {"DK2_PRREG_FDR_D_1_MW", new List<TagType> {TagType.FdrD1}},
                {"DK2_PRREG_FDR_D_2_MW", new List<TagType> {TagType.Fdrd2}},
                {"DK2_PRREG_FNR_D_1_MW", new List<TagType> {TagType.FnrD1}},
                {"DK2_PRREG_FNR_D_2_MW", new List<TagType> {TagType.FnrD2}},
                {"DK2_AKTORPLAN", new List<TagType> {TagType.AktorPlan}},
                {"NS_ELSPOT_PROGNOSE_DK2_EUR", new List<TagType> {TagType.PricePrognoses}},
                {"NS_ELSPOT_FILE_PR_SO_DK2_EUR", new List<TagType> {TagType.SpotPrice}},
                {"AMV1-CJE00FE001XJ01", new List<TagType> {TagType.OnlinePowerReading}},
                {"AMV1-NDA50CN001XQ01", new List<TagType> {TagType.OnlineHeatReading}},
                {"AMV3-CJE00FE001XJ01", new List<TagType> {TagType.OnlinePowerReading}},
                {"AMV3-CJE00FE004XJ01", new List<TagType> {TagType.OnlineHeatReading}},
                {"AMV1_KOREPLAN.EL", new List<TagType> {TagType.DrivingPlanUnitBrivero}},
                {"AMV3_KOREPLAN.EL", new List<TagType> {TagType.DrivingPlanUnitBrivero}},
                {"AMV1_LOPSY_KOREPLAN.EL", new List<TagType> {TagType.DrivingPlanUnitDwh}},
                {"AMV3_LOPSY_KOREPLAN.EL", new List<TagType> {TagType.DrivingPlanUnitDwh}},
                {"AMV3_KOREPLAN.FNR_NED", new List<TagType> {TagType.DrivingPlanFnrOp}},
                {"AMV3_KOREPLAN.FNR_OP", new List<TagType> {TagType.DrivingPlanFnrDown}}
            };

            return amvTagTypes;
        }

        private static List<String> GetAmvTagTypesInEur()
        {
            var tagslist = new List<String>
            {
                "NS_ELSPOT_PROGNOSE_DK2_EUR",
                "NS_ELSPOT_FILE_PR_SO_DK2_EUR"
            };

            return tagslist;
        }

        private static List<String> GetAmvTagsToLoad()
        {
            var tagslist = new List<String>
            {
                "NP_DK2_SALG_MWH",
                "DK2_AKTORPLAN",
                "AMV1_KOREPLAN.EL",
                "AMV3_KOREPLAN.EL",
                "AMV3_KOREPLAN.FNR_OP",
                "AMV3_KOREPLAN.FNR_NED",
                "AMV1_LOPSY_KOREPLAN.EL",
                "AMV3_LOPSY_KOREPLAN.EL",
                "AMV3_LOPSY_KOREPLAN.FNR_OP",
                "AMV3_LOPSY_KOREPLAN.FNR_NED",
                "AMV1-CJE00FE001XJ01",
                "AMV3-CJE00FE001XJ01",
                "AMV1-NDA50CN001XQ01",
                "AMV3-CJE00FE004XJ01",
                "NS_ELSPOT_PROGNOSE_DK2_EUR",
                "NS_ELSPOT_FILE_PR_SO_DK2_EUR",
                "DK2_ELBAS_SOLGT_MWH",
                "DK2_ELBAS_KOBT_MWH",
                "DK2_PRREG_FDR_D_1_MW",
                "DK2_PRREG_FDR_D_2_MW",
                "DK2_PRREG_FDR_TOTAL_MW",
                "DK2_PRREG_FNR_D_1_MW",
                "DK2_PRREG_FNR_D_2_MW",
                "DK2_PRREG_FNR_TOTAL_MW",
                "DK2_PRREG_MRES_OP_EUR",
                "DK2_PRREG_MRES_OP_MW",
                "DK2_PRREG_MRES_NED_EUR",
                "DK2_PRREG_MRES_NED_MW",
                "DK2_PRREG_MAKT_MW"
            };

            return tagslist;
        }

        private static List<Unit> GetAmvUnits(Site plant)
        {
            var unitsOnSite =
                plant.Units.Where(p => p.PowerunitID == 961 || p.PowerunitID == 962).ToList();

            return unitsOnSite.OrderBy(p => p.PowerunitID).ToList();
        }

        private static Dictionary<String, String> GetAmvVisibleTags()
        {
            var visibleTags = new Dictionary<String, String>
            {
                {"AMV1_LOPSY_KOREPLAN.EL", "Amv1 køreplan Lopsy"},
                {"AMV3_LOPSY_KOREPLAN.EL", "Amv3 køreplan Lopsy"},
                {"AMV1_KOREPLAN.EL", "Amv1 køreplan Brivero"},
                {"AMV3_KOREPLAN.EL", "Amv3 køreplan Brivero"},
                {"AMV3_KOREPLAN.FNR_OP", "Amv3 køreplan FNR op"},
                {"AMV3_KOREPLAN.FNR_NED", "Amv3 køreplan FNR ned"},
                {"AMV1-CJE00FE001XJ01", "Amv1 måling el"},
                {"AMV3-CJE00FE001XJ01", "Amv3 måling el"},
                {"AMV1-NDA50CN001XQ01", "Amv1 måling varme"},
                {"AMV3-CJE00FE004XJ01", "Amv3 måling varme"},
                {"NP_DK2_SALG_MWH", "Total Spotplan"},
                {TagType.DrivingPlanTotalDwh.ToString(), "Total Lopsy plan"},
                {TagType.TotalAktorplan.ToString(), "Total Aktørplan"},
                {TagType.TotalBriveroPlanLower.ToString(), "Total systemydelser ned"},
                {TagType.TotalBriveroPlanUpper.ToString(), "Total systemydelser op"},
                {TagType.TotalUpperLowerBriveroPlan.ToString(), "Total plan for systemydelse"}
            };

            return visibleTags;
        }

        /// <summary>
        /// Keeps only the units with id 1212. The result is the list GetBlocksFromTag searches.
        /// </summary>
        private static List<Unit> GetNjvUnitBlocks(Site plant)
        {
            var unitsOnSite = plant.Units.Where(p => p.PowerunitID == 1212).ToList();

            return unitsOnSite;
        }

        /// <summary>
        /// Each key must match the tag name exactly, because GetDefaultTagsToLoad and GetTagType
        /// use exact dictionary lookups.
        /// </summary>
        private static Dictionary<String, List<TagType>> GetNjvTagTypes()
        {
            var njvTagTypes = new Dictionary<String, List<TagType>>
            {
                {"NJV3-CJE00CE001XJ01", new List<TagType> {TagType.OnlinePowerReading}},
                {"NJV3-CJE00CE004XJ01", new List<TagType> {TagType.OnlineHeatReading}},
                {"NJV4-CJE00CE001XJ01", new List<TagType> {TagType.OnlinePowerReading}},
                {"NJV4-CJE00CE004XJ01", new List<TagType> {TagType.OnlineHeatReading}},
                {"NJV11-NDE20EU901BXJ01", new List<TagType> {TagType.OnlineAkkTankReading}},
                {"PBA_ELSPOT_FILE_PR_SO_DK1_EUR", new List<TagType> {TagType.SpotPrice}},
                {"PBA_ELSPOT_PROGNOSE_DK1_EUR", new List<TagType> {TagType.PricePrognoses}},
                {"NJV3_EFFEKTPLAN.EL", new List<TagType> {TagType.DrivingPlanUnitBrivero}},
                {"NJV4_EFFEKTPLAN.EL", new List<TagType> {TagType.DrivingPlanUnitBrivero}},
                {"NJV3_5MINPLAN.EL", new List<TagType> {TagType.DrivingPlanUnitDwh}},
                {"NJV4_5MINPLAN.EL", new List<TagType> {TagType.DrivingPlanUnitDwh}},
                {"ELBAS_SOLGT_MW", new List<TagType> {TagType.IntradayUp}},
                {"ELBAS_KOBT_MW", new List<TagType> {TagType.IntradayDown}},
                {"NJV3_AKTORPLAN.EL", new List<TagType> {TagType.AktorPlan}},
                {"NJV4_AKTORPLAN.EL", new List<TagType> {TagType.AktorPlan}},
                {"NP_SOLGT_MW", new List<TagType> {TagType.SpotPlan}},
                {"ENDK_FRR_M_REGL_MW_5M", new List<TagType> {TagType.RegUp, TagType.RegDown}},
                {"ENDK_NJV4_FRR_M_REGL_MW_5M", new List<TagType> {TagType.RegUp, TagType.RegDown}},
                {"NJV3_PRREG_SOLGT_OP_MW", new List<TagType> {TagType.PriUp}},
                {"NJV3_PRREG_SOLGT_NED_MW", new List<TagType> {TagType.PriDown}}
            };

            return njvTagTypes;
        }

        /// <summary>
        /// Mixes real tag names with enum names of computed totals. The enum-name keys must stay
        /// distinct from those in GetTotalStringGuiNames.
        /// </summary>
        private static Dictionary<String, String> GetNjvVisibleTags()
        {
            var visibleTags = new Dictionary<String, String>
            {
                {"NJV3_5MINPLAN.EL", "Njv3 køreplan Jopsy"},
                {"NJV4_5MINPLAN.EL", "Njv4 køreplan Jopsy"},
                {"NJV3_EFFEKTPLAN.EL", "Njv3 køreplan Brivero"},
                {"NJV4_EFFEKTPLAN.EL", "Njv4 køreplan Brivero"},
                {"NJV3-CJE00CE001XJ01", "Njv3 måling el"},
                {"NJV4-CJE00CE001XJ01", "Njv4 måling el"},
                {"NJV3-CJE00CE004XJ01", "Njv3 måling varme"},
                {"NJV4-CJE00CE004XJ01", "Njv4 måling varme"},
                {"NJV3_AKTORPLAN.EL", "Njv3 Aktørplan"},
                {"NJV4_AKTORPLAN.EL", "Njv4 Aktørplan"},
                {"NP_SOLGT_MW", "Total Spotplan"},
                {TagType.TotalAktorplan.ToString(), "Total Aktørplan"},
                {TagType.DrivingPlanTotalDwh.ToString(), "Total Jopsy plan"}
            };

            return visibleTags;
        }

        /// <summary>
        /// Reads raw values for the given tags and time window, then turns them into Tag results.
        /// Tags listed as EUR are mapped with the exchange rate, all others with 0. Tags that got
        /// no mapped result are appended unchanged.
        /// </summary>
        private IEnumerable<Tag> GetNjvData(IList<Tag> tags, DateTime fromutc, DateTime toUtc, Currency currency)
        {
            var dao = new BalanceMonitorDao();
            var mapping = new Mapping();

            var tagNamesInEur = new List<String>();
            // For any other currency the EUR list stays empty. All readings then go through the
            // mapping with 0, and the EUR mapping receives empty input.
            if (currency == Currency.EUR)
                tagNamesInEur = GetTagTypesInEur();

            // The rate is read for the start of the window, even when the currency is not EUR.
            var exchangeRate = PbasServerDao.Instance.GetExchangeRateDKKToEUR(fromutc);

            // Both actor-plan tags are dropped from the readings. If requested, they reach the
            // result only through the unmapped append at the end.
            var briveroForecasts = dao.GetNjvData(tags, fromutc, toUtc)
                .Where(t => t.TagName != "NJV3_AKTORPLAN.EL")
                .Where(t => t.TagName != "NJV4_AKTORPLAN.EL")
                .ToList();
            
            // Splits the readings into two disjoint sets by tag name, so no reading is mapped
            // twice.
            var forecastsInEur = briveroForecasts.Where(t => tagNamesInEur.Contains(t.TagName)).ToList();
            briveroForecasts = briveroForecasts.Where(t => !tagNamesInEur.Contains(t.TagName)).ToList();

            var result = mapping.MapTags(
                briveroForecasts,
                tags, 0);

            // Only the requested tags whose names are in the EUR list are passed, together with
            // the exchange rate read above.
            var tagsInEur = mapping.MapTags(
                forecastsInEur.ToList(),
                tags.Where(t => tagNamesInEur.Contains(t.Name)),
                exchangeRate.value);

            result.AddRange(tagsInEur);

            // Appends each requested tag whose name produced no mapped result, so tags without
            // data still appear in the output.
            var rest = tags.Where(t => !result.Any(tag => tag.Name == t.Name));
            result.AddRange(rest);

            return result;
        }

        /// <summary>
        /// The tags treated as EUR-valued when GetNjvData is called with Currency.EUR.
        /// </summary>
        private static List<String> GetNjvTagTypesInEur()
        {
            var tagslist = new List<String>
            {
                "PBA_ELSPOT_PROGNOSE_DK1_EUR",
                "PBA_ELSPOT_FILE_PR_SO_DK1_EUR"
            };

            return tagslist;
        }
    }
}
