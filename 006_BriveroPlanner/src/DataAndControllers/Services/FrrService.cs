/*
 * Plans, checks and saves FRR-A bids through the bid API for one or two balance areas, using sites
 * and units loaded from master data. GetSites fills the cached site list, and most other methods
 * read it through GetFrrUnitsFromSites. That method also records the master units in
 * _frraMasterUnits, which the planning and availability code then uses to tell master units from
 * ordinary ones. The month-ahead path builds day-long availability blocks per unit and saves them
 * after deleting the month's existing bids. The day-ahead path parses a DataTable into hourly
 * blocks, spreads them over units, inserts the new bids and then deletes the old ones, removing
 * the new bids again if that delete fails.
 */
using MoreLinq;
using Brivero.BidApi.Dto.V1;
using Brivero.BidApi.Dto.V1.Enums;
using Brivero.Chp.CHPEnums;
using CHPUtils;
using Brivero.Planner.CustomExceptions;
using Brivero.Planner.DAL.API;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Brivero.Planner.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;

namespace Brivero.Planner.DataAndControllers.Services
{
    /// <summary>
    /// Instances carry state (cached sites, discovered master units, last saved count), so one
    /// instance is meant to serve a sequence of calls that starts with GetSites.
    /// </summary>
    public class FrrService
    {
        /// <summary>
        /// Defaults to a MasterdataService built with a null argument when the constructor gets
        /// none; used for site lookups and per-unit bid patterns.
        /// </summary>
        private readonly MasterdataService _masterDataService;
        /// <summary>
        /// Starts empty and is filled only as a side effect of GetFrrUnitsFromSites; until then no
        /// unit counts as a master unit in the filters below.
        /// </summary>
        private readonly List<Unit> _frraMasterUnits;
        /// <summary>
        /// Every read, insert and delete of bids goes through this DAO, which passes the "da-DK"
        /// culture on inserts and deletes.
        /// </summary>
        private readonly IBidApiDao _bidApiBidDao;
        /// <summary>
        /// Site ids that GetSites always removes, after any refresh from master data.
        /// </summary>
        private readonly IEnumerable<Guid> _excludedSites;
        /// <summary>
        /// Replaced by GetSites and read by every method that calls GetFrrUnitsFromSites, so
        /// calling those before GetSites works on the list given to the constructor or on an empty
        /// list.
        /// </summary>
        private List<Site> _frraSites;

        /// <summary>
        /// Set by SaveMonthAhead to the number of blocks handed in, before any insert runs, so it
        /// holds that count even if the insert then fails.
        /// </summary>
        public int FrraMonthAheadSavedLast { get; set; }

        /// <summary>
        /// Each dependency is optional; a missing DAO is built from the DataManager singleton's
        /// auth client.
        /// </summary>
        public FrrService(IBidApiDao bidDao = null, List<Site> frraSites = null, MasterdataService masterdataService = null)
        {
            _bidApiBidDao = bidDao ?? new BidApiDao(DataManager.Instance.GetAuthClient());
            _frraSites = frraSites ?? new List<Site>();
            _masterDataService = masterdataService ?? (_masterDataService = new MasterdataService(null));
            _frraMasterUnits = new List<Unit>();
            // Site ids listed here are dropped in GetSites.
            _excludedSites = new[]
            {
                new Guid("2fc24aae-0cfb-49a8-b60a-cf82f896a97c")
            };
        }

        /// <summary>
        /// Returns the names of Jutland, Solution and None only, in the order they are declared in
        /// the BalanceArea enum.
        /// </summary>
        public List<string> GetBalanceArea()
        {
            var result = new List<string>();
            var balanceAreaList = Enum.GetValues(typeof(BalanceArea)).Cast<BalanceArea>();
            balanceAreaList =
                balanceAreaList.Where(
                    balanceArea =>
                        balanceArea == BalanceArea.Jutland || balanceArea == BalanceArea.Solution ||
                        balanceArea == BalanceArea.None).ToList();
            balanceAreaList.ToList().ForEach(balanceArea => result.Add(balanceArea.ToString()));
            return result;
        }

        /// <summary>
        /// Maps a name to one area, or to both Jutland and Solution when the name is "None"; see
        /// GetBalanceAreaFromString.
        /// </summary>
        public List<BalanceArea> GetBalanceAreaFromName(string pBalanceArea)
        {
            return GetBalanceAreaFromString(pBalanceArea);
        }

        /// <summary>
        /// Hourly availability over [fromUtc, toUtc) from the cached sites: the day-ahead variant
        /// sums existing availability bids, the other sums unit capacity.
        /// </summary>
        public Dictionary<DateTime, double> GetFrrAvailability(DateTime fromUtc,
            DateTime toUtc, List<BalanceArea> pBalanceArea, bool dayAhead)
        {
            var frrUnits = GetFrrUnitsFromSites(_frraSites);
            var availDictionary = dayAhead ? CreateFrrAvailDayAheadReturnType(fromUtc, toUtc, frrUnits) : CreateFrrAvailReturnType(fromUtc, toUtc, frrUnits);
            return availDictionary;
        }

        /// <summary>
        /// Creates a montly plan for FRR-A
        /// </summary>
        /// <param name="monthUtc"></param>
        /// <param name="mwh"></param>
        /// <param name="price"></param>
        /// <param name="buffer"></param>
        /// <param name="balanceArea"></param>
        /// <returns></returns>
        public List<Block> CreateFrrMonthAheadBids(DateTime monthUtc, decimal mwh, decimal price, decimal buffer, List<BalanceArea> balanceArea)
        {
            // Builds blocks for the cached sites' FRR-A units only; no bids are saved here.
            var frrUnits = GetFrrUnitsFromSites(_frraSites);
            var monthAheadPlan = CreateFrrMonthAheadBids(frrUnits, monthUtc, mwh, price, buffer);
            return monthAheadPlan;
        }

        /// <summary>
        /// Saves a list of bids to the platform using the bid-api
        /// </summary>
        /// <param name="bidsToSave"></param>
        /// <param name="monthUtc"></param>
        /// <param name="balanceArea"></param>
        public List<string> SaveMonthAhead(List<Block> bidsToSave, DateTime monthUtc, List<BalanceArea> balanceArea)
        {
            // The delete of the month's existing bids runs in the background while the blocks are
            // converted, and is waited on before any insert starts, so the new bids cannot be
            // caught by that delete; an error from the delete is rethrown by Wait, and in that
            // case nothing is inserted.
            var deleteTask = Task.Factory.StartNew(() =>
            {
                FindAndDeleteExistingBids(monthUtc, balanceArea);
            });
            //Insert bids
            var bidSeries = BidApiMapping.ConvertBlockCollectionToAssetSeriesBatches(bidsToSave.ToList(), 10);
            this.FrraMonthAheadSavedLast = bidsToSave.Count;
            deleteTask.Wait();

            var runningTasks = new List<Task>();
            var insertResult = new List<string>();
            // Each batch is inserted on its own task, so batches may reach the API in any order.
            foreach (var bidSerie in bidSeries)
            {
                var serieTask = Task.Factory.StartNew(() =>
                {
                    return _bidApiBidDao.InsertBids(bidSerie, ValidatorSetting.ActiveBalanceArea, "da-DK");
                });
                runningTasks.Add(serieTask);
            }

            // After all tasks have finished, errors are gathered in batch order; a task that threw
            // makes WaitAll throw before this loop runs.
            Task.WaitAll(runningTasks.ToArray());

            foreach (var runningTask in runningTasks)
            {
                // StartNew with a lambda that returns a value creates a Task<List<string>>, so
                // this cast holds for every task in the list.
                var t = (Task<List<string>>)runningTask;
                insertResult.AddRange(t.Result);
            }

            return insertResult;

        }

        /// <summary>
        /// Searches and deletes the existing bids 
        /// </summary>
        /// <param name="pMonthUtc"></param>
        /// <param name="pBalanceAreas"></param>
        public void FindAndDeleteExistingBids(DateTime pMonthUtc, List<BalanceArea> pBalanceAreas)
        {
            // Fetches FRR-A availability bids for the given areas from pMonthUtc through one
            // Danish-local month later, then deletes them in batches.
            var bidsToDelete = GetExisitingAvailBids(pMonthUtc, pBalanceAreas, BidType.FrrAAvailability);
            var deleteErrors = DeleteBids(bidsToDelete);
            // The error strings the API returns for every batch are joined one per line into a
            // single exception.
            if (deleteErrors.Any())
            {
                throw new FailedParseException(string.Join(Environment.NewLine, deleteErrors));
            }
        }

        /// <summary>
        /// Returns the current sold up FRR-A Availability
        /// </summary>
        /// <param name="date"></param>
        /// <param name="balanceArea">Balance area to fetch the mwh</param>
        /// <param name="includeBuffer">Also includes the bot active bids</param>
        /// <returns></returns>
        public double LoadCurrentSoldAvailMwh(DateTime date, BalanceArea balanceArea, bool includeBuffer = false)
        {
            // The per-area unit id; any area other than Jutland or Solution gives Guid.Empty,
            // which is read as nothing sold.
            var soldUnit = GetVirtualUnitGuid(balanceArea);
            if (soldUnit == Guid.Empty)
            {
                return 0;
            }
            // Keeps the ticks but marks the value as UTC, so a local or unspecified input is read
            // as if it were already UTC.
            date = new DateTime(date.Ticks, DateTimeKind.Utc);
            var beginDay = date.GetDKLocalDayStarthourInUTC();
            var endday = date.GetDKLocalDayEndhourInUTC();
            // Reads the bids on the area's unit for the Danish-local day that contains the date.
            var availBidsForMonth = _bidApiBidDao.GetBidsByUnits(beginDay, endday,
                new List<Guid> { soldUnit });
            // Without the buffer, only bids whose status is ActiveBalanceArea count; the
            // month-ahead buffer blocks are created with the default status.
            if (!includeBuffer)
            {
                availBidsForMonth = availBidsForMonth.Where(x => x.Status == BidApi.Dto.V1.Enums.Status.ActiveBalanceArea).ToList();
            }
            var active = availBidsForMonth.Where(x => x.MarketDirection == MarketDirection.Up &&
                                                 x.BidType.Name == BidType.FrrAAvailability);

            // Adds up TotalQuantityMw for the up-direction FRR-A availability bids only; down bids
            // of the same size are not counted twice.
            double currentMwh = active.Sum(assetBidV1 => assetBidV1.TotalQuantityMw);
            // A magnitude of at least 0.0001 MW counts as a real result and is returned as is.
            if (Math.Abs(currentMwh) >= 0.0001) return currentMwh;
            {
                var all = availBidsForMonth.Where(x => x.MarketDirection == MarketDirection.Up &&
                                                      x.BidType.Name == BidType.FrrAAvailability);
                currentMwh = all.Sum(assetBidV1 => assetBidV1.TotalQuantityMw);
            }

            return currentMwh;
        }

        /// <summary>
        /// Loads a collection of frr sites from the master data service
        /// </summary>
        /// <param name="pBalanceArea"></param>
        /// <param name="pForceRefresh"></param>
        /// <returns></returns>
        public List<Site> GetSites(List<BalanceArea> pBalanceArea, bool pForceRefresh = false)
        {
            // Cached sites are compared with the requested areas as distinct strings in order, so
            // the same areas in a different order also count as a change.
            var currentBalanceAreaStrings =
                this._frraSites.Select(site => site.BalanceArea.ToString()).Distinct().ToList();
            var selectedBalanceAreaStrings = pBalanceArea.Select(balanceArea => balanceArea.ToString()).ToList();
            // Reloads from master data when the areas differ or a refresh is forced; the
            // non-short-circuit | evaluates both sides, which makes no difference for two plain
            // bools.
            if (!selectedBalanceAreaStrings.SequenceEqual(currentBalanceAreaStrings) | pForceRefresh)
                this._frraSites = this._masterDataService.GetSitesByBalanceArea(pBalanceArea.ToArray());
            // Keeps only sites that have at least one unit offering FRR-A, then drops the excluded
            // ids; both filters also run on the cached list when no reload happened.
            this._frraSites =
                this._frraSites.Where(site => site.Units.Any(unit => unit.MarketTypes.Contains(BidType.FrrA)))
                    .ToList();
            _frraSites = _frraSites.Where(site => !_excludedSites.Contains(site.Id)).ToList();
            return this._frraSites;
        }

        /// <summary>
        /// Converts a dataTable to a day ahead plan. Plan contains all FRR LB bids
        /// </summary>
        /// <param name="dataTable">DataTable containing the costumer input</param>
        /// <param name="columnCount">The amount of columns in the dataTable</param>
        /// <param name="bidDateUtc">The date of the its</param>
        /// <param name="totalDayAheadAvail">The total amount of dayAhead availability</param>
        /// <returns></returns>
        public FrraDayAheadPlan ConvertDataTableToBids(DataTable dataTable, int columnCount, DateTime bidDateUtc, double totalDayAheadAvail)
        {
            // Column 0 is skipped; each later column i is one hour, starting at bidDateUtc plus (i
            // - 1) hours. Rows 0 to 3 hold FRR-A MW, spot MW, buffer MW and price.
            var dayAheadPlan = new FrraDayAheadPlan();
            for (var i = 1; i < columnCount; i++)
            {
                var frraMwh = dataTable.Rows[0].ItemArray[i].ToString();
                var spotMwh = dataTable.Rows[1].ItemArray[i].ToString();
                var bufferMwh = dataTable.Rows[2].ItemArray[i].ToString();
                var price = dataTable.Rows[3].ItemArray[i].ToString();
                // A column with an empty FRR-A cell is skipped without error, so a partly filled
                // sheet yields a plan for the filled hours only.
                if (string.IsNullOrWhiteSpace(frraMwh))
                {
                    //All hours are'nt filled out. Not Valid!
                    continue;
                }
                // Once FRR-A is filled, the spot, buffer and price cells must be filled too,
                // otherwise the whole parse stops.
                if (!ValidateDayAhead(spotMwh, bufferMwh, price))
                {
                    throw new FailedParseException("One or more fields with MWH aren't filled out");
                }

                // Parsing uses the current culture, so the decimal separator the sheet needs
                // depends on the machine's settings.
                if (decimal.TryParse(frraMwh, out var frraMwhDecimal)
                    && decimal.TryParse(spotMwh, out var spotMwhDecimal)
                    && decimal.TryParse(bufferMwh, out var bufferMwhDecimal)
                    && decimal.TryParse(price, out var priceDecimal))
                {
                    var hourUtc = bidDateUtc.AddHours((i - 1));
                    // The FRR-A block carries the entered price; the spot block below gets price
                    // 0.
                    var frraBlock = new Block(Guid.NewGuid(), hourUtc, hourUtc.AddHours(1), frraMwhDecimal, priceDecimal,
                        Currency.DKK,
                        MarketDirection.NoUpDown, Planner.DataAndControllers.Model.ApiModel.Planning.Status.Accepted, null, MarketType.FRRABid);

                    var spotBlock = new Block(Guid.NewGuid(), hourUtc, hourUtc.AddHours(1), spotMwhDecimal, 0, Currency.DKK,
                        MarketDirection.NoUpDown, Planner.DataAndControllers.Model.ApiModel.Planning.Status.Accepted, null, MarketType.Spot);
                    // The buffer is stored as the dictionary value next to its FRR-A block rather
                    // than as a block of its own.
                    dayAheadPlan.FrraAndBufferPlan.Add(frraBlock, bufferMwhDecimal);
                    dayAheadPlan.SpotPlan.Add(spotBlock);
                    // Each block plus its buffer may use at most half of the day-ahead
                    // availability. For example, with 40 available the limit is 20, so FRR-A 15
                    // with buffer 6 (21) fails. The check runs after each column, so the first
                    // block over the limit is reported.
                    if (
                        dayAheadPlan.FrraAndBufferPlan.Any(
                            x => x.Key.Mw + x.Value > (decimal)totalDayAheadAvail / 2))
                    {
                        var totalSyncDayAheadAvail = (decimal)totalDayAheadAvail / 2;
                        var errorBlock =
                            dayAheadPlan.FrraAndBufferPlan.First(
                            x => x.Key.Mw + x.Value > totalSyncDayAheadAvail);
                        var totalMw = errorBlock.Key.Mw + errorBlock.Value;
                        var newLine = Environment.NewLine;
                        var errorMessage = $"More MW than available inserted! {newLine}(MWh + Buffer): {totalMw}, Available: {totalSyncDayAheadAvail}";
                        throw new FailedParseException(errorMessage);
                    }
                }
                else
                {
                    throw new FailedParseException("One or more fields are invalid! Make sure to only put numbers!");
                }
            }

            return dayAheadPlan;
        }

        /// <summary>
        /// Only empty or null counts as missing here; whitespace passes and then fails the numeric
        /// parse instead.
        /// </summary>
        private bool ValidateDayAhead(string spot, string buffer, string price)
        {
            return !(string.IsNullOrEmpty(spot) || string.IsNullOrEmpty(buffer)
                     || string.IsNullOrEmpty(price));
        }

        /// <summary>
        /// Inserts MWh. 
        /// 1. Get a frrDayAhead plan of a class containing all frr and the buffer blocks, spot plan and the day ahead availability
        /// 2. Splits the block on the actual day-ahread availability plan.
        /// 2.1 Splits on the unit level and picks a unit based on the price and effect.
        /// 3. Merges the day ahead plan spot blocks to the plan
        /// 4. Inserts the bids (Spot and FRRAb) 
        /// 5. Generate a result
        /// </summary>
        /// <param name="fromUtc"></param>
        /// <param name="toUtc"></param>
        /// <param name="frraDayAheadPlan"></param>
        /// <param name="balanceArea"></param>
        /// <returns></returns>
        public List<string> InsertMwhDayAhead(DateTime fromUtc, DateTime toUtc, FrraDayAheadPlan frraDayAheadPlan,
            BalanceArea balanceArea)
        {
            // Bids are inserted first and the old bids are deleted only after every insert
            // succeeded; if that delete fails, the new bids are removed again (see the
            // three-argument DeleteBids).
            var resultList = new List<string>();
            var virtualPowerUnitGuid = GetVirtualUnitGuid(balanceArea);
            if (virtualPowerUnitGuid == Guid.Empty)
            {
                // Areas without a unit id return this single message instead of an exception.
                return new List<string> { "UGYLDIGT BALANCEOMRÅDE!" };
            }
            var soldBids = _bidApiBidDao.GetBidsByUnits(fromUtc, toUtc,
                new List<Guid>() { virtualPowerUnitGuid });
            // Keeps only the sold bids with type ids 15, 1 or 36; they are later deleted together
            // with the old unit bids.
            soldBids = soldBids.Where(x => x.BidType.Id == 15 || x.BidType.Id == 1 || x.BidType.Id == 36).ToList();
            // GetFrrUnitsFromSites runs before the Where filter is evaluated, so _frraMasterUnits
            // is already filled when master units are removed here.
            var frrUnits = GetFrrUnitsFromSites(_frraSites).Where(x => !_frraMasterUnits.Select(z => z.Id).Contains(x.Id)).ToList();

            //Calculate date of frr units

            var frrUnitsWithLastBidDate = new Dictionary<Unit, DateTime>();
            // Looks back one month before fromUtc, to find when each unit last had a type-15 bid.
            var allFrrLastMonthBids =
                _bidApiBidDao.GetBidsFromUnitGuids(frrUnits.Select(x => x.Id).ToList(), fromUtc.AddMonths(-1), toUtc, BidType.None)
                    .Where(
                        x => x.BidType.Id == 15).ToList();

            foreach (var frrUnit in frrUnits)
            {
                // A bid is matched to a unit by its first asset only.
                var bidsFromUnit = allFrrLastMonthBids.Where(x => x.Assets != null && x.Assets.First().Id == frrUnit.Id).ToList();
                // Units without a bid in that window get DateTime.MinValue. The dictionary Add
                // throws if the same unit object appears twice.
                frrUnitsWithLastBidDate.Add(frrUnit, bidsFromUnit.Any() ? bidsFromUnit.Max(x => x.ToUtc) : DateTime.MinValue);
            }
            // Units with the oldest last bid come first, and units with no bid at all come before
            // every other unit. Unit selection fills in this order, so recently used units are
            // picked last.
            frrUnits = frrUnitsWithLastBidDate.OrderBy(x => x.Value).Select(x => x.Key).ToList();

            //Slit on units
            var unitDayAheadPlan = SplitDayPlanOnUnits(frraDayAheadPlan, frrUnits, fromUtc, toUtc);

            //Collect DayAhead Units
            var dayAheadAvailUnits = _frraSites.Where(x => x.Units.Any(z => unitDayAheadPlan.Units.Contains(z.Id))).SelectMany(x => x.Units).ToList();

            // These bids, kept to type 15 plus the sold bids, are the old plan that is deleted
            // once the new bids are in.
            var bidsOnDayAheadAvailUnits =
            _bidApiBidDao.GetBidsFromUnitGuids(dayAheadAvailUnits.Select(x => x.Id).ToList(), fromUtc, toUtc,
                BidType.None);
            //Get all FRR-B Bids:
            bidsOnDayAheadAvailUnits = bidsOnDayAheadAvailUnits.Where(bid => bid.BidType.Id == 15).ToList();
            bidsOnDayAheadAvailUnits.AddRange(soldBids);

            //Merge spot and the rest
            var spotBlocksToInsert = CreatePbListToSave(frraDayAheadPlan.SpotPlan,
                unitDayAheadPlan.FrrablocksOnUnitsAndMw, virtualPowerUnitGuid);

            var bidResult = new List<string>();
            var bidsToInsert = BidApiMapping.ConvertBlockCollectionToAssetSeriesBatches(spotBlocksToInsert, 10);
            // Batches are inserted one after another; errors from every batch are collected.
            foreach (var bidSerie in bidsToInsert)
            {
                bidResult.AddRange(_bidApiBidDao.InsertBids(bidSerie, ValidatorSetting.ActiveBalanceArea, "da-DK"));
            }

            // Old bids are deleted only when no insert returned an error; otherwise the insert
            // errors become the result and the old bids stay.
            resultList.AddRange(!bidResult.Any()
                ? DeleteBids(bidsOnDayAheadAvailUnits, bidResult, bidsToInsert)
                : bidResult);

            // Any message at this point is an error, and only the first one is thrown; the summary
            // is added only on success.
            if (resultList.Any())
            {
                throw new FailedParseException(resultList.First());
            }

            resultList.AddRange(CreateDayAheadGuiResult(unitDayAheadPlan));

            return resultList;
        }

        /// <summary>
        /// A unit's MW is taken from the first block it appears under, so a unit chosen for several
        /// hours is listed and totalled once, with that first hour's value.
        /// </summary>
        private List<string> CreateDayAheadGuiResult(Model.Frra.FrraUnitDayAheadPlan frraDayAheadPlan)
        {
            var resultList = new List<string>();
            var combinedUnitPlan = new Dictionary<Unit, decimal>();
            foreach (var unitPlanList in frraDayAheadPlan.FrrablocksOnUnitsAndMw.Values)
            {
                unitPlanList.ForEach(unitPlan =>
                {
                    if (!combinedUnitPlan.Keys.Contains(unitPlan.Key))
                    {
                        combinedUnitPlan.Add(unitPlan.Key, unitPlan.Value);
                    }
                });
            }
            decimal totalMw = default(decimal);
            //Loop through all units
            var siteList = combinedUnitPlan.Select(unitPlan => unitPlan.Key.Site).Distinct().ToList();
            // The header shows the price of the first block in the plan dictionary.
            resultList.Add($"Created bids on units with a min. price under: {frraDayAheadPlan.FrrablocksOnUnitsAndMw.Select(x => x.Key.Price).FirstOrDefault()}");
            resultList.Add(Environment.NewLine);
            foreach (var site in siteList)
            {
                resultList.Add($"Created bids on: {site.Name}{Environment.NewLine}");
                // Units are grouped under their Site object as a dictionary key would compare it;
                // the total adds up every listed unit's MW.
                foreach (var pair in combinedUnitPlan.Where(unitPlan => (unitPlan.Key.Site == site)))
                {
                    resultList.Add($" -> Created bids on {pair.Key.Name} - {pair.Value}{Environment.NewLine}");
                    totalMw += pair.Value;
                }
            }
            resultList.Add(Environment.NewLine);
            resultList.Add($"Added a total of {totalMw} Sync Mwh");
            return resultList;
        }

        /// <summary>
        /// All blocks that start at the same UTC hour are planned together, and each of them is
        /// given the same unit-allocation dictionary.
        /// </summary>
        private Model.Frra.FrraUnitDayAheadPlan SplitDayPlanOnUnits(FrraDayAheadPlan frraDayAheadPlan, List<Unit> frrUnits, DateTime fromUtc, DateTime toUtc)
        {
            var splitPlan = new Model.Frra.FrraUnitDayAheadPlan();
            //Split on hours (One FRR can be bid in multiple hours):
            foreach (var planHourBatch in frraDayAheadPlan.FrraAndBufferPlan.Keys.GroupBy(x => x.FromUtc))
            {
                //Loops through all blocks on the hour! frrA, bufferA frrB, bufferB 4 blocks

                //Handle the buffer blocks first
                decimal totalMwFrraBatch = 0m;
                var amountOfBidsInBatch = planHourBatch.Count();
                foreach (var plan in planHourBatch)
                {
                    // The batch total counts each block's MW plus its full buffer. For example,
                    // blocks 10+2 and 5+4 give 21.
                    totalMwFrraBatch += plan.Mw + frraDayAheadPlan.FrraAndBufferPlan[plan];
                    //Split the bid and the buffer on the amount of bids
                    plan.Mw += frraDayAheadPlan.FrraAndBufferPlan[plan] / amountOfBidsInBatch;
                }

                decimal currentBatchCapacity = 0;
                var unitBidDetails = new Dictionary<Unit, decimal>();
                // Starts each hour from zero capacity; the target passed is the total found above.
                unitBidDetails = GetFrraUnitsToUse(frrUnits, currentBatchCapacity, totalMwFrraBatch, fromUtc, toUtc, planHourBatch.ToList());
                foreach (var planBlock in planHourBatch)
                {
                    splitPlan.FrrablocksOnUnitsAndMw.Add(planBlock, unitBidDetails);
                    // Unit ids are added once per block, so the list can contain the same id more
                    // than once.
                    splitPlan.Units.AddRange(unitBidDetails.Select(x => x.Key.Id));
                }
            }

            return splitPlan;
        }

        /// <summary>
        /// Picks units greedily in list order until their capacity reaches twice maxMw; the
        /// doubling matches CreatePbListToSave, which splits each unit's share into equal up and
        /// down halves.
        /// </summary>
        private Dictionary<Unit, decimal> GetFrraUnitsToUse(List<Unit> frrUnits, decimal currentMwhCapacity, decimal maxMw, DateTime fromUtc, DateTime toUtc, List<Block> bids)
        {
            var unitBidDetails = new Dictionary<Unit, decimal>();
            foreach (var unit in frrUnits)
            {
                // The lowest block price of the hour is the price a unit's pattern price must not
                // exceed.
                var bidPrice = bids.Select(bid => bid.Price).Min();
                var hourUtc = bids.Select(bid => bid.FromUtc).First();

                var hourLocal = hourUtc.UTCToDKLocal();
                var dayOfWeek = hourLocal.DayOfWeek;
                // With no matching pattern entry, the price stays at int.MaxValue, so the unit is
                // skipped unless the bid price is at least that high.
                var priceFromPlan = new decimal(int.MaxValue);
                var frraPattern = unit.FrraBidPatterns.FirstOrDefault(x => x.MarketType == MarketType.FRRABid ||
                                                                           x.MarketType == MarketType.FRRAAvailability);
                // Looks up the entry for the hour's Danish-local weekday (Monday first) and its
                // exact start time of day.
                var kvp = frraPattern?.Values.FirstOrDefault(
                    x => x.Day == dayOfWeek.ToDayOfWeekStartingWithMonday() && x.FromLocal == hourLocal.TimeOfDay);
                if (kvp != null)
                {
                    priceFromPlan = kvp.Price;
                }
                // A unit is also skipped if one maintenance period starts at or before fromUtc and
                // ends after toUtc; a period that covers the window only in part does not exclude
                // it.
                if (priceFromPlan <= bidPrice && unit.MaintinencePeriods.Count(y => y.FromUtc <= fromUtc && y.ToUtc > toUtc) == 0)
                {
                    // Worked example: maxMw 21 gives a target of 42. Units of 20 and 15 are taken
                    // in full (35), and a third unit of 30 gets only 42 - 35 = 7, which ends the
                    // loop. If the eligible units can't reach the target, each of them is taken at
                    // full MaxMw.
                    if (currentMwhCapacity + unit.MaxMw >= maxMw * 2)
                    {
                        //We have enough capacity!
                        var modifiechCurrentHourCapacity = maxMw * 2 - currentMwhCapacity;
                        unitBidDetails.Add(unit, modifiechCurrentHourCapacity);
                        break;
                    }

                    unitBidDetails.Add(unit, unit.MaxMw);
                    currentMwhCapacity += unit.MaxMw;
                }
            }

            return unitBidDetails;
        }

        /// <summary>
        /// Creates bids to save to bid-api
        /// </summary>
        /// <param name="spotBlocksToInsert"></param>
        /// <param name="frrablocksAndUnitsAndMw">The matching bid from the FrrablocksPlan where the unit is</param>
        /// <param name="virtualPowerUnitGuid"></param>
        /// <returns></returns>
        private List<Block> CreatePbListToSave(List<Block> spotBlocksToInsert, Dictionary<Block, Dictionary<Unit, decimal>> frrablocksAndUnitsAndMw, Guid virtualPowerUnitGuid)
        {
            // For every FRR-A block, the area unit gets up and down blocks of the block's MW, and
            // each chosen unit gets up and down blocks of half its allocated MW. For example, 7 MW
            // gives 3.5 up and 3.5 down.
            var pbListToSave = new List<Block>();

            // Frra and buffer ab
            foreach (var frrablockAndUnitAndMw in frrablocksAndUnitsAndMw)
            {
                pbListToSave.Add(ConvertBlockToPlanBlock(MarketDirection.Up, frrablockAndUnitAndMw.Key, frrablockAndUnitAndMw.Key.Mw, MarketType.FRRABid, virtualPowerUnitGuid));
                pbListToSave.Add(ConvertBlockToPlanBlock(MarketDirection.Down, frrablockAndUnitAndMw.Key, frrablockAndUnitAndMw.Key.Mw, MarketType.FRRABid, virtualPowerUnitGuid));
                foreach (var kvp in frrablockAndUnitAndMw.Value)
                {
                    //FRR ab
                    pbListToSave.Add(ConvertBlockToPlanBlock(MarketDirection.Up, frrablockAndUnitAndMw.Key, kvp.Value / 2, MarketType.FRRABid, kvp.Key.Id));
                    pbListToSave.Add(ConvertBlockToPlanBlock(MarketDirection.Down, frrablockAndUnitAndMw.Key, kvp.Value / 2, MarketType.FRRABid, kvp.Key.Id));
                }
            }

            //Convert all spot blocks with the right unit and direction
            var newSpotBlocks = spotBlocksToInsert.Select(
                block =>
                    new Block()
                    {
                        Guid = Guid.NewGuid(),
                        Mw = block.Mw,
                        FromUtc = block.FromUtc,
                        ToUtc = block.ToUtc,
                        MarketType = MarketType.Spot,
                        Unit = new Unit()
                        {
                            Id = virtualPowerUnitGuid
                        },
                        Status = Planner.DataAndControllers.Model.ApiModel.Planning.Status.Accepted,
                        Direction = MarketDirection.Down
                    }
                ).ToList();
            pbListToSave.AddRange(newSpotBlocks);
            return pbListToSave;
        }

        /// <summary>
        /// Deletes the old bids; on failure it deletes every asset bid in the inserted series to
        /// restore the previous plan, and adds a note saying whether that restore worked.
        /// </summary>
        private List<string> DeleteBids(List<AssetBidV1> bidsToDelete, List<string> bidRes, List<AssetBidSeriesV1> bidsToSave)
        {
            var errorMessages = DeleteBids(bidsToDelete);
            if (!errorMessages.Any())
            {
                // On success the insert result is passed through; the caller calls this only when
                // that result is empty.
                return bidRes;
            }
            var allNewBidIds = new List<AssetBidV1>();
            bidsToSave.ForEach(x => allNewBidIds.AddRange(x.AssetBids));
            var failMsgs = DeleteBids(allNewBidIds);
            if (failMsgs.Any())
            {
                errorMessages.AddRange(failMsgs);
                errorMessages.Add("IMPORTANT: An error occured during restore process! Contact CHP!");
            }
            else
            {
                errorMessages.Add("INFO: Plan is unchanged.");
            }
            return errorMessages;
        }

        #region Utility Methods

        private List<BalanceArea> GetBalanceAreaFromString(string pBalanceAreaName)
        {
            var result = new List<BalanceArea>();
            // Enum.Parse is case-sensitive here and throws for a name that isn't a BalanceArea
            // member.
            var balanceAreaEnum = (BalanceArea)Enum.Parse(typeof(BalanceArea), pBalanceAreaName);
            if (balanceAreaEnum == BalanceArea.None)
            {
                result.Add(BalanceArea.Jutland);
                result.Add(BalanceArea.Solution);
            }
            else
            {
                result.Add(balanceAreaEnum);
            }
            return result;
        }

        /// <summary>
        /// Produces blocks for each Danish-local day from monthUtc's local date to the end of that
        /// local month, so a date after the first only covers the rest of the month.
        /// </summary>
        private List<Block> CreateFrrMonthAheadBids(List<Unit> units, DateTime monthUtc, decimal pMwh, decimal pPrice, decimal buffer)
        {
            var monthAheadPlan = new List<Block>();

            var currentDate = monthUtc.UTCToDKLocal().Date;
            var month = monthUtc.UTCToDKLocal().Month;

            decimal price;
            decimal mwh;
            while (currentDate.Month == month)
            {
                units.ForEach(unit =>
                {
                    // Ordinary units bid half their MaxMw at price 0; master units bid the given
                    // price and MWh (see GetPriceAndEffectForUnit).
                    var plan = GetPriceAndEffectForUnit(unit, pPrice, pMwh);
                    price = plan.First().Key;
                    mwh = plan.First().Value;
                    // Each block starts at Danish-local midnight, converted to UTC.
                    var hourUtc = currentDate.DKLocalToUTC();
                    monthAheadPlan.Add(CreateFrraAvailBid(unit, hourUtc, price, mwh, MarketDirection.Up, BidApi.Dto.V1.Enums.Status.ActiveBalanceArea));
                    monthAheadPlan.Add(CreateFrraAvailBid(unit, hourUtc, price, mwh, MarketDirection.Down, BidApi.Dto.V1.Enums.Status.ActiveBalanceArea));
                    // Master units also get up and down buffer blocks at price 0 with the default
                    // bid status, while their main blocks are ActiveBalanceArea;
                    // LoadCurrentSoldAvailMwh uses that status to leave buffers out.
                    if (_frraMasterUnits.Select(masterUnit => masterUnit.Id).Contains(unit.Id))
                    {
                        monthAheadPlan.Add(CreateFrraAvailBid(unit, hourUtc, 0, buffer, MarketDirection.Up, default(BidApi.Dto.V1.Enums.Status)));
                        monthAheadPlan.Add(CreateFrraAvailBid(unit, hourUtc, 0, buffer, MarketDirection.Down, default(BidApi.Dto.V1.Enums.Status)));
                    }
                });
                currentDate = currentDate.AddDays(1);
            }
            return monthAheadPlan;
        }

        /// <summary>
        /// Returns a single entry whose key is the price and whose value is the MW, which the
        /// caller reads with First.
        /// </summary>
        private Dictionary<decimal, decimal> GetPriceAndEffectForUnit(Unit pUnit, decimal pPrice, decimal pMwh)
        {
            var plan = new Dictionary<decimal, decimal>();
            if (!_frraMasterUnits.Select(masterUnit => masterUnit.Id).Contains(pUnit.Id))
            {
                plan.Add(0, pUnit.MaxMw / 2);
            }
            else
            {
                plan.Add(pPrice, pMwh);
            }
            return plan;
        }

        /// <summary>
        /// The block covers one day from pHourUtc. The Accepted status set first is replaced by the
        /// mapped pStatus, and the unit is copied by id only.
        /// </summary>
        private Block CreateFrraAvailBid(Unit pUnit, DateTime pHourUtc, decimal pPrice, decimal pMwh, MarketDirection pDirection, BidApi.Dto.V1.Enums.Status pStatus)
        {
            var frrBid =
                new Block
                {
                    Guid = Guid.NewGuid(),
                    FromUtc = pHourUtc,
                    ToUtc = pHourUtc.AddDays(1),
                    Status = Planner.DataAndControllers.Model.ApiModel.Planning.Status.Accepted,
                    Direction = pDirection,
                    MarketType = MarketType.FRRAAvailability
                };
            frrBid.Status = StatusMapping.Map(pStatus);
            frrBid.Mw = pMwh;
            frrBid.Price = pPrice;
            frrBid.Unit = new Unit { Id = pUnit.Id };
            return frrBid;
        }

        /// <summary>
        /// Besides returning the active FRR-A units of all given sites, this records each of the
        /// two master unit ids in _frraMasterUnits the first time a site holds it.
        /// </summary>
        private List<Unit> GetFrrUnitsFromSites(List<Site> pSites)
        {
            var result = new List<Unit>();
            var frrAMasterUnitDk1Id = new Guid("e9dedd23-f0ae-4404-bcbf-631f2c73439d");
            var frrAMasterUnitDk2Id = new Guid("8a6ef904-a9cd-4b8d-aaf8-70f23565d230");
            pSites.ForEach(site =>
            {
                if (site.Units.Any(unit => unit.Id == frrAMasterUnitDk1Id))
                {
                    if (!_frraMasterUnits.Select(unit => unit.Id).Contains(frrAMasterUnitDk1Id))
                    {
                        // This First also requires IsActive, so a site holding the master unit
                        // only in inactive form makes it throw InvalidOperationException.
                        _frraMasterUnits.Add(site.Units.First(unit => unit.Id == frrAMasterUnitDk1Id && unit.IsActive));
                    }
                }
                if (site.Units.Any(unit => unit.Id == frrAMasterUnitDk2Id))
                {
                    if (!_frraMasterUnits.Select(unit => unit.Id).Contains(frrAMasterUnitDk2Id))
                    {
                        _frraMasterUnits.Add(site.Units.First(unit => unit.Id == frrAMasterUnitDk2Id && unit.IsActive));
                    }
                }
                result.AddRange(site.Units.Where(unit => unit.MarketTypes.Contains(BidType.FrrA) && unit.IsActive));
            });

            // Makes one master data call per returned unit and stores the FRR-A patterns on the
            // unit objects, which GetFrraUnitsToUse reads later.
            result.ForEach(unit =>
            {
                unit.FrraBidPatterns = GetUnitBidPattern(unit.Id);
            });

            return result;
        }

        private List<BidPattern> GetUnitBidPattern(Guid unitId)
        {
            return _masterDataService.GetBidPatternsForUnit(unitId, BidType.FrrA, MarketDirection.NoUpDown);
        }

        /// <summary>
        /// Copies price, time span and status from the source block, and sets the given MW,
        /// direction, market type and unit id.
        /// </summary>
        private Block ConvertBlockToPlanBlock(MarketDirection updown, Block block, decimal mw, MarketType bidType,
            Guid unitGuid)
        {
            var newBlock = new Block
            {
                Guid = Guid.NewGuid(),
                Mw = mw,
                Price = block.Price,
                FromUtc = block.FromUtc,
                ToUtc = block.ToUtc,
                Direction = updown,
                MarketType = bidType,
                Status = block.Status,
                Unit = new Unit
                {
                    Id = unitGuid
                }
            };
            return newBlock;
        }

        #region FrrAvail

        /// <summary>
        /// Every hour from pFromUtc up to but not including pToUtc gets an entry. For example, two
        /// non-master units of 10 and 15 MW give 25, or 10 in an hour where the 15 MW unit is under
        /// maintenance.
        /// </summary>
        private Dictionary<DateTime, double> CreateFrrAvailReturnType(DateTime pFromUtc,
            DateTime pToUtc, List<Unit> pUnits)
        {
            var avail = new Dictionary<DateTime, double>();
            var currentHour = pFromUtc;
            while (currentHour < pToUtc)
            {
                double hourAvailTotal = 0;
                foreach (var unit in pUnits.Where(x => !_frraMasterUnits.Select(z => z.Id).Contains(x.Id) && x.MaintinencePeriods.Count(y => y.FromUtc <= currentHour && y.ToUtc > currentHour) == 0))
                {
                    hourAvailTotal += Convert.ToDouble(unit.MaxMw);
                }

                avail.Add(currentHour, hourAvailTotal);
                currentHour = currentHour.AddHours(1);
            }

            return avail;
        }

        /// <summary>
        /// Bids are fetched once, for the day starting at pFromUtc, and every fetched bid counts
        /// toward every hour. An hour drops a bid only when one of its assets is under maintenance
        /// in that hour.
        /// </summary>
        private Dictionary<DateTime, double> CreateFrrAvailDayAheadReturnType(DateTime pFromUtc,
                DateTime pToUtc, List<Unit> pUnits)
        {
            var avail = new Dictionary<DateTime, double>();
            var currentHour = pFromUtc;

            var units = pUnits.Where(x => !_frraMasterUnits.Select(z => z.Id).Contains(x.Id)).ToList();
            var balanceUnitsBidsOnDate = _bidApiBidDao.GetBidsFromUnitGuids(units.Select(x => x.Id).ToList(), currentHour, currentHour.AddDays(1), BidType.FrrAAvailability);

            while (currentHour < pToUtc)
            {
                var hour = currentHour; //To access temp variable in linq
                var excludedList = units.Where(x => x.MaintinencePeriods.Count(y => y.FromUtc <= hour && y.ToUtc > hour) > 0).Select(x => x.Id).ToList();

                double hourAvailTotal = balanceUnitsBidsOnDate.Where(x => !x.Assets.Any(z => excludedList.Contains(z.Id))).Sum(assetBidV1 => assetBidV1.TotalQuantityMw);

                avail.Add(currentHour, hourAvailTotal);
                currentHour = currentHour.AddHours(1);
            }

            return avail;
        }

        #endregion

        /// <summary>
        /// The end is one month after pStartTimeUtc in Danish local time, converted back to UTC, so
        /// daylight saving shifts are taken into account.
        /// </summary>
        private List<AssetBidV1> GetExisitingAvailBids(DateTime pStartTimeUtc, List<BalanceArea> pBalanceArea, BidType pBidType)
        {
            var balanceArea = new List<string>();
            pBalanceArea.ForEach(bEnum =>
            {
                balanceArea.Add(bEnum.ToString());
            });
            var assetBidV1List = _bidApiBidDao.GetBidsByBalanceArea(balanceArea, pStartTimeUtc, pStartTimeUtc.UTCToDKLocal().AddMonths(1).DKLocalToUTC(), pBidType);
            return assetBidV1List;
        }

        /// <summary>
        /// Ids are sent in batches of at most 5000, and the error strings from every batch are
        /// collected; an empty list makes no API call.
        /// </summary>
        private List<string> DeleteBids(List<AssetBidV1> pBids)
        {
            var result = new List<string>();
            pBids.Select(bid => bid.Id).Batch(5000).ForEach(idCollection =>
            {
                result.AddRange(_bidApiBidDao.DeleteBids(idCollection.ToList(), "da-DK"));
            });
            return result;
        }

        /// <summary>
        /// Jutland and Solution map to the same ids that GetFrrUnitsFromSites uses as master unit
        /// ids; every other area gives Guid.Empty, which callers treat as invalid.
        /// </summary>
        private Guid GetVirtualUnitGuid(BalanceArea balanceArea)
        {
            switch (balanceArea)
            {
                case BalanceArea.Jutland:
                    return new Guid("e9dedd23-f0ae-4404-bcbf-631f2c73439d");
                case BalanceArea.Solution:
                    return new Guid("8a6ef904-a9cd-4b8d-aaf8-70f23565d230");
                default:
                    return Guid.Empty;
            }
        }

        #endregion
    }
}
