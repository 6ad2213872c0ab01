/*
 * Loads and saves one site's day plan through four remote services: bids, maintenance periods,
 * comments and heat production. GetBlocks starts the four reads in parallel, waits for all of them
 * and joins the results into one block list. DoApiSave splits a day's blocks by market type and
 * converts bid prices into each market's default currency. It then posts each group and gathers
 * each group's errors into a SaveResult. When any group returns errors, RestoreUnsavedBids reloads
 * what the server holds for that day and puts the failed local blocks back into the site's day
 * plan.
 */
namespace Brivero.Planner.DataAndControllers.Services
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using CHPUtils;
    using Brivero.BidApi.Dto.V1;
    using Brivero.BidApi.Dto.V1.Enums;
    using Brivero.Chp.CHPEnums;
    using Brivero.Pbas.CommonApi.Dto;
    using Brivero.Planner.DAL;
    using Brivero.Planner.DAL.API;
    using Brivero.Planner.DataAndControllers.Mappings;
    using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
    using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
    using Brivero.Planner.DataAndControllers.Model.Save;
    using Brivero.Planner.Extensions;
    using Brivero.Planner.Properties;
    using Brimetra.MasterDataApi.DTOs.V1;
    using Site = Model.ApiModel.MasterData.Site;

    /// <summary>
    /// The bid api service.
    /// </summary>
    public class BidApiService
    {
        private readonly IBidApiDao _bidApiDao;
        private readonly IMasterDataApiDao _masterDataApiDao;
        private readonly ICommonApiDao _commonApiDao;
        /// <summary>
        /// The site whose units and id scope every read and write here; RestoreUnsavedBids edits
        /// its Controller.DayPlan.Plans directly.
        /// </summary>
        private readonly Site _site;
        /// <summary>
        /// Unlike the DAOs, the converter cannot be injected; it is always built in the constructor
        /// against PbasServerDao.Instance.
        /// </summary>
        private readonly CurrencyConverter _currencyConverter;
        private readonly IHeatProductionApiDao _heatProductionApiDao;

        /// <summary>
        /// Initializes a new instance of the <see cref="BidApiService"/> class.
        /// </summary>
        /// <param name="site">
        /// The site.
        /// </param>
        /// <param name="bidDao">
        /// The bid dao.
        /// </param>
        /// <param name="masterdataDao">
        /// The masterdata dao.
        /// </param>
        /// <param name="commonDao">
        /// The common dao.
        /// </param>
        /// <param name="heatProductionApiDao">
        /// The heat production api dao.
        /// </param>
        public BidApiService(Site site, IBidApiDao bidDao = null, IMasterDataApiDao masterdataDao = null, ICommonApiDao commonDao = null, IHeatProductionApiDao heatProductionApiDao = null)
        {
            this._site = site;
            // Each DAO parameter falls back to a concrete implementation when null, so callers may
            // pass substitutes for any subset of them.
            this._bidApiDao = bidDao ?? new BidApiDao(DataManager.Instance.GetAuthClient());
            this._masterDataApiDao = masterdataDao ?? new MasterDataApiDao();
            this._commonApiDao = commonDao ?? new CommonApiDao();
            this._currencyConverter = new CurrencyConverter(PbasServerDao.Instance);
            this._heatProductionApiDao = heatProductionApiDao ?? new HeatProductionApiDao();
        }

        /// <summary>
        /// Get all blocks for the api site planner
        /// </summary>
        /// <param name="fromUtc">
        /// From time UTC
        /// </param>
        /// <param name="toUtc">
        /// To time UTC
        /// </param>
        /// <returns>
        /// List containing all blocks
        /// </returns>
        public List<Model.ApiModel.Planning.Block> GetBlocks(DateTime fromUtc, DateTime toUtc)
        {
            // Each private getter starts its work on the thread pool as soon as it is called, so
            // all four reads run at the same time.
            var bidTask = this.GetBidsInUserCurrency(fromUtc, toUtc);
            var breakdownTask = this.GetMaintenance(fromUtc, toUtc);
            var commentsTask = this.GetComments(fromUtc, toUtc);
            var heatProductionTask = this._heatProductionApiDao.GetHeatPlan(this._site.Units.Select(x => x.Id), fromUtc, toUtc);
            // If any read throws, WaitAll rethrows an AggregateException and no partial list is
            // returned.
            Task.WaitAll(bidTask, breakdownTask, commentsTask, heatProductionTask);
            // The combined list keeps this order: bids sorted by converted price, then
            // maintenance, comments and heat production blocks.
            var resultList = bidTask.Result.Concat(breakdownTask.Result).Concat(commentsTask.Result).Concat(heatProductionTask.Result).ToList();
            return resultList;
        }

        /// <summary>
        /// Save day.
        /// </summary>
        /// <returns>The do api save.</returns>
        /// <param name="day">
        /// The day.
        /// </param>
        /// <param name="useValidation">
        /// The check for validation.
        /// </param>
        /// <param name="dayPlanToSave">
        /// The day plan to save.
        /// </param>
        /// <param name="units">
        /// Of the current site.
        /// </param>
        /// <param name="cultureKey">
        /// The culture key.
        /// </param>
        public async Task<SaveResult> DoApiSave(DateTime day, bool useValidation, List<Block> dayPlanToSave, List<Unit> units, string cultureKey)
        {
            var tempSaveList = new List<Block>();
            var saveResult = new SaveResult();

            // Breakdown, Comment, AccuBalance and HeatProduction blocks each go to their own
            // service; every other market type is treated as a bid.
            var maintenancePlan = dayPlanToSave.Where(x => x.MarketType == MarketType.Breakdown).ToList();
            var commentsToSave = dayPlanToSave.Where(x => x.MarketType == MarketType.Comment).ToList();
            var dayPlanHeatProduction = dayPlanToSave.Where(x => x.MarketType == MarketType.AccuBalance || x.MarketType == MarketType.HeatProduction).ToList();
            // Except also removes duplicate blocks from what remains, so a block that occurs twice
            // is sent once.
            var bidsToSave = dayPlanToSave.Except(maintenancePlan).Except(commentsToSave).Except(dayPlanHeatProduction).ToList();

            // Bid blocks are changed in place: price and activation price move from the block's
            // own currency into the market default for the block's local date, and the currency is
            // then set to match.
            foreach (var block in bidsToSave)
            {
                var marketDefaultCurrency = _currencyConverter.GetMarketDefaultCurrency(block.MarketType, block.GeoId);
                block.Price = _currencyConverter.Convert(block.Price, block.Currency, marketDefaultCurrency, block.FromLocal.Date);
                if (block.ActivationPrice.HasValue)
                {
                    block.ActivationPrice = _currencyConverter.Convert(block.ActivationPrice.Value, block.Currency, marketDefaultCurrency, block.FromLocal.Date);
                }

                block.Currency = marketDefaultCurrency;
            }

            // Blocks of activation market types get their prices converted above but are left out
            // of the bid plan payload.
            var bidApiList = BidApiMapping.ConvertBlockCollectionToAssetSeries(bidsToSave.Where(x => !MarketMapping.ActivationMarketTypes.Contains(x.MarketType)));
            var comments = CommonApiMapping.MapCommentV1(commentsToSave);
            var plantIdList = new List<Guid> { _site.Id };
            var maintenancePlanApi = MaintenancePeriodMapping.MapToMaintenancePeriodV1(maintenancePlan);
            // The bid plan covers units that produce electricity or are both producing and
            // consuming; the maintenance plan covers every unit whose Markets is not null.
            var unitIdsForBidPlan = units.Where(unit => unit.ProducesElectricity || unit.ProducingConsuming == PBASTypes.ProducingConsuming.Both).Select(unit => unit.Id.ToString()).ToList();
            var unitIdsForMaintenancePlan = units.Where(unit => unit.Markets != null).Select(unit => unit.Id).ToList();
            var forecastFrom = day.GetLocalDayStarthourInUTC();
            var forecastTo = day.GetLocalDayEndhourInUTC();

            // The bid and maintenance saves start on the thread pool and run while the heat
            // production save below is in progress.
            var bidTask = Task.Run(() => _bidApiDao.SaveBidPlan(bidApiList, day, unitIdsForBidPlan, useValidation ? ValidatorSetting.Validate : ValidatorSetting.DoNotValidate, "UTC", cultureKey));
            // Maintenance and comments use the DK local day bounds, while bids and heat production
            // use the plain local day bounds.
            var maintenanceTask = Task.Run(() => _masterDataApiDao.PostMaintenancePeriods(maintenancePlanApi, unitIdsForMaintenancePlan, day.GetDKLocalDayStarthourInUTC(), day.GetDKLocalDayEndhourInUTC()));
            try
            {
                // Heat production is the only save waited on at once. Any exception from it sets
                // the accu and heat result lists to one "Fejlet" entry each. On success both lists
                // are empty, which later counts as no error.
                var heatProductionTask = Task.Run(() => _heatProductionApiDao.UpdateHeatPlan(units.Select(x => x.Id), dayPlanHeatProduction, day.GetLocalDayStarthourInUTC(), day.GetLocalDayEndhourInUTC()));
                heatProductionTask.Wait();
                saveResult.AccuSaveResults = new List<string>();
                saveResult.HeatProdSaveResults = new List<string>();
            }
            catch (Exception)
            {
                saveResult.AccuSaveResults = new List<string> { "Fejlet" };
                saveResult.HeatProdSaveResults = new List<string> { "Fejlet" };
            }

            // Comments are posted only after the heat production save has finished, always with
            // the "en-GB" culture.
            var commentsTask = Task.Run(() => _commonApiDao.PostComments(comments, plantIdList, day.GetDKLocalDayStarthourInUTC(), day.GetDKLocalDayEndhourInUTC(), "en-GB"));

            // Deleted blocks of bid market types count as bid changes, so a save that only deletes
            // bids still reports "OK" for bids.
            var anyOnlineChanges = _site.Controller.DayPlan.DeletedPlans.Any(x => x.MarketType != MarketType.Breakdown && x.MarketType != MarketType.AccuBalance && x.MarketType != MarketType.HeatProduction && x.MarketType != MarketType.Comment);
            // These "OK" lists are set before the service results are read and are replaced below
            // when a service returns errors. A group with nothing to save keeps a null result, and
            // GetSavedBids treats null as a reason to reload.
            if ((bidApiList.AssetBids.Any() || anyOnlineChanges))
            {
                saveResult.BidSaveResults = new List<string> { "OK" };
            }

            if (maintenancePlanApi.Any() || _site.Controller.DayPlan.DeletedPlans.Any(x => x.MarketType == MarketType.Breakdown))
            {
                saveResult.MaintenanceSaveResults = new List<string> { "OK" };
            }

            if (comments.Any() || _site.Controller.DayPlan.DeletedPlans.Any(x => x.MarketType == MarketType.Comment))
            {
                saveResult.CommentsSaveResults = new List<string> { "OK" };
            }

            // Reading Result blocks until the task ends. Any entry a DAO returns is treated as an
            // error: the group's local blocks are queued for restore and its result list replaces
            // the "OK".
            if (commentsTask.Result.Any())
            {
                tempSaveList.AddRange(commentsToSave);
                saveResult.CommentsSaveResults = commentsTask.Result;
                foreach (var error in commentsTask.Result)
                {
                    // Messages build up in ResultText; two comment errors "a" and "b" give
                    // prefix+"a. "+prefix+"b. ".
                    saveResult.ResultText += Resources.ValidateDay_ErrorSavingCommentsHeatprod + error + ". ";
                }
            }

            if (bidTask.Result.Any())
            {
                tempSaveList.AddRange(bidsToSave);
                saveResult.BidSaveResults = bidTask.Result;
                foreach (var error in bidTask.Result)
                {
                    saveResult.ResultText += Resources.ValidateDay_Error + error + ". ";
                }
            }

            if (maintenanceTask.Result.Any())
            {
                tempSaveList.AddRange(maintenancePlan);
                saveResult.MaintenanceSaveResults = maintenanceTask.Result;
                foreach (var error in maintenanceTask.Result)
                {
                    saveResult.ResultText += Resources.ValidateDay_ErrorSavingBreakdown + error + ". ";
                }
            }

            // ResultText becomes exactly "OK" only when all five result sources are empty;
            // otherwise it keeps the error messages built above.
            if (!bidTask.Result.Any() && !maintenanceTask.Result.Any() && !saveResult.AccuSaveResults.Any() && !saveResult.HeatProdSaveResults.Any() && !commentsTask.Result.Any())
            {
                saveResult.ResultText = "OK";
            }

            // A restore happens only when the comments, bid or maintenance save failed. A heat
            // production failure alone does not start one.
            if (tempSaveList.Any())
            {
                RestoreUnsavedBids(saveResult, day, tempSaveList);
            }

            return saveResult;
        }

        /// <summary>
        /// Get bids from api
        /// </summary>
        /// <param name="fromUtc">
        /// From time UTC
        /// </param>
        /// <param name="toUtc">
        /// To time UTC
        /// </param>
        /// <returns>
        /// Task containing all bids
        /// </returns>
        private Task<List<Block>> GetBidsInUserCurrency(DateTime fromUtc, DateTime toUtc)
        {
            // The unit ids are copied into a list before the task starts, so the background work
            // uses a fixed set of units.
            var unitGuids = _site.Units.Select(x => x.Id).ToList();

            return Task.Factory.StartNew(() =>
                {
                    // Server bids are mapped to blocks and converted into the user's selected
                    // currency; see ConvertCurrenciesOnBlockList for the Unspecified case.
                    var list = this.ConvertCurrenciesOnBlockList(BidMapping.Map(this._bidApiDao.GetBidsByUnits(fromUtc, toUtc, unitGuids)), DataManager.Instance.Currency);
                    // The bids are sorted ascending by price after conversion, so blocks in mixed
                    // source currencies are compared in one unit.
                    return list.OrderBy(x => x.Price).ToList();
                });
        }

        /// <summary>
        /// Get breakdown from api
        /// </summary>
        /// <param name="fromUtc">
        /// From time UTC
        /// </param>
        /// <param name="toUtc">
        /// To time UTC
        /// </param>
        /// <returns>
        /// Task containing all maintenance periods
        /// </returns>
        private Task<List<Block>> GetMaintenance(DateTime fromUtc, DateTime toUtc)
        {
            return Task.Factory.StartNew(() =>
                {
                    // The maintenance periods for the site id in the given UTC range are mapped to
                    // blocks on the thread pool.
                    var maintenanceList = MaintenancePeriodMapping.MapMaintenanceToBlocks(this._masterDataApiDao.GetMaintenancePeriods(this._site.Id, fromUtc, toUtc));
                    return maintenanceList;
                });
        }

        private Task<List<Block>> GetComments(DateTime fromUtc, DateTime toUtc)
        {
            return Task.Factory.StartNew(
                () =>
                {
                    // The site's comments for the range are read on the thread pool and mapped to
                    // blocks.
                    var commentsList = CommonApiMapping.MapToBlock(this._commonApiDao.GetComments(this._site.Id, fromUtc, toUtc));
                    return commentsList;
                });
        }

        /// <summary>
        /// Restore unsaved bids.
        /// </summary>
        /// <param name="saveRes">
        /// Results of save from API
        /// </param>
        /// <param name="saveDayLocal">
        /// The save day local.
        /// </param>
        /// <param name="localChanges">
        /// The local changes.
        /// </param>
        private void RestoreUnsavedBids(SaveResult saveRes, DateTime saveDayLocal, List<Block> localChanges)
        {
            // The save day is turned into a UTC start and end window; only plan blocks lying fully
            // inside it are replaced.
            var saveDayFrom = saveDayLocal.LocalToUTC().GetLocalDayStarthourInUTC();
            var saveDayTo = saveDayFrom.GetLocalDayEndhourInUTC();

            var tempList = localChanges;
            // Reloads server state for the groups whose save did not fail, so the plan shows what
            // was really stored.
            var savedBids = GetSavedBidsForDay(saveRes, saveDayLocal);

            // The markets cleared are the union of the failed local blocks' markets and the
            // reloaded blocks' markets; blocks of other markets in the window stay.
            var marketsToClear = tempList.Concat(savedBids).Select(b => b.MarketType).Distinct();
            var blocksToRemove = _site.Controller.DayPlan.Plans.Where(b => b.FromUtc >= saveDayFrom && b.ToUtc <= saveDayTo && marketsToClear.Contains(b.MarketType));
            // The query is made into a list before removal, so it is not run again against Plans
            // while Plans is being changed.
            _site.Controller.DayPlan.Plans.RemoveAll(blocksToRemove.ToList());

            // Saved server blocks go in first, and the failed local blocks are added after them.
            _site.Controller.DayPlan.Plans.AddRange(savedBids);

            // When hour splitting is off and merging is on, the failed local blocks are merged the
            // same way the reloaded blocks are in GetSavedBidsForDay.
            if (!(_site.OptimizeSettingsNew.SplitHourBids) && DataManager.Instance.MergeBids)
            {
                tempList = BidMergeService.MergeBlocks(localChanges);
            }

            foreach (var block in tempList)
            {
                _site.Controller.DayPlan.Plans.Add(block);
            }

            // Both planner views are redrawn so the restored plan shows at once.
            GUIHelper.PBASMain.MainPlantControl.SpotPlanner.spotPlanner.RefreshData(false);
            GUIHelper.PBASMain.MainPlantControl.HeatProductionPlanner.spotPlanner.RefreshData(false);
        }

        private List<Block> GetSavedBidsForDay(SaveResult saveRes, DateTime saveDayLocal)
        {
            var tempSavedBids = GetSavedBids(saveRes, saveDayLocal);
            // Reloaded blocks are merged under the same condition that RestoreUnsavedBids uses for
            // local blocks.
            if (!_site.OptimizeSettingsNew.SplitHourBids && DataManager.Instance.MergeBids)
            {
                tempSavedBids = BidMergeService.MergeBlocks(tempSavedBids);
            }

            return tempSavedBids;
        }

        /// <summary>
        /// Get the saved bids.
        /// </summary>
        /// <param name="saveRes">
        /// The save res.
        /// </param>
        /// <param name="dayLocal">
        /// The day local.
        /// </param>
        /// <returns>
        /// The saved bids.
        /// </returns>
        private List<Block> GetSavedBids(SaveResult saveRes, DateTime dayLocal)
        {
            var list = new List<Block>();
            var from = dayLocal.GetDKLocalDayStarthourInUTC();
            var to = dayLocal.GetDKLocalDayEndhourInUTC();

            Task<List<Block>> bidTask = null;
            Task<List<Block>> breakdownTask = null;
            Task<List<Block>> commentsTask = null;
            Task<Block[]> heatProductionTask = null;

            // A group is reloaded when its result is null because nothing was saved, or when its
            // first entry is "OK". A failed group is skipped so its local blocks are not
            // overwritten.
            if (saveRes.BidSaveResults == null || saveRes.BidSaveResults.First() == "OK")
            {
                bidTask = this.GetBidsInUserCurrency(from, to);
            }

            if (saveRes.MaintenanceSaveResults == null || saveRes.MaintenanceSaveResults.First() == "OK")
            {
                breakdownTask = this.GetMaintenance(from, to);
            }

            if (saveRes.CommentsSaveResults == null || saveRes.CommentsSaveResults.First() == "OK")
            {
                commentsTask = this.GetComments(from, to);
            }

            // Heat production is reloaded only when both the accu and heat lists are empty or
            // start with "OK". DoApiSave always sets the two lists together, so both reload or
            // neither does.
            if (!saveRes.AccuSaveResults.Any() || saveRes.AccuSaveResults.First() == "OK")
            {
                if (!saveRes.HeatProdSaveResults.Any() || saveRes.HeatProdSaveResults.First() == "OK")
                {
                    // This read is waited on at once, while the other three reads keep running and
                    // are collected through Result below.
                    heatProductionTask = Task.Run(() => this._heatProductionApiDao.GetHeatPlan(this._site.Units.Select(x => x.Id), from, to));
                    Task.WaitAll(heatProductionTask);
                }
            }

            // The blocks are added in the order bids, maintenance, comments, heat production, for
            // the groups that were reloaded.
            if (bidTask != null)
            {
                list.AddRange(bidTask.Result);
            }

            if (breakdownTask != null)
            {
                list.AddRange(breakdownTask.Result);
            }

            if (commentsTask != null)
            {
                list.AddRange(commentsTask.Result);
            }

            if (heatProductionTask != null)
            {
                list.AddRange(heatProductionTask.Result);
            }

            return list;
        }

        /// <summary>
        /// Converts all currencis, if different, on the list and to selected curreny
        /// </summary>
        /// <param name="list">
        /// List containing blocks with currencies from api in api
        /// </param>
        /// <param name="guiCurrency">
        /// The currency selected by the user.
        /// </param>
        /// <returns>
        /// Converted collection
        /// </returns>
        private IList<Block> ConvertCurrenciesOnBlockList(IList<Block> list, Currency guiCurrency)
        {
            // With no user currency selected, the list is returned untouched, and even unspecified
            // block currencies are left as they are.
            if (guiCurrency == Currency.Unspecified)
            {
                return list;
            }

            // Missing currencies are filled in from the GeoId first, so every block has a source
            // currency for the conversion.
            list = this.CheckForUndefinedCurrency(list);

            foreach (var block in list)
            {
                // Each price is converted at the rate for the block's local date, so blocks on
                // different days may use different rates.
                block.Price = _currencyConverter.Convert(block.Price, block.Currency, guiCurrency, block.FromLocal.Date);
                if (block.ActivationPrice.HasValue)
                {
                    block.ActivationPrice = _currencyConverter.Convert(block.ActivationPrice.Value, block.Currency, guiCurrency, block.FromLocal.Date);
                }

                block.Currency = guiCurrency;
            }

            return list;
        }

        /// <summary>
        /// Changes the blocks in place and returns the same list, so callers may ignore the return
        /// value.
        /// </summary>
        private IList<Block> CheckForUndefinedCurrency(IList<Block> list)
        {
            foreach (var block in list)
            {
                if (block.Currency == Currency.Unspecified)
                {
                    block.Currency = this.GetCurrencyByGeoId(block.GeoId);
                }
            }

            return list;
        }

        /// <summary>
        /// Each listed GeoId gets its own currency; any GeoId not listed, including ones added
        /// later, falls through to SEK.
        /// </summary>
        private Currency GetCurrencyByGeoId(GeoId geoId)
        {
            switch (geoId)
            {
                case GeoId.DKAL:
                case GeoId.DKCB:
                case GeoId.DKLM:
                case GeoId.DKOV:
                    return Currency.DKK;
                case GeoId.FI:
                    return Currency.EUR;
                case GeoId.NO1:
                case GeoId.NO2:
                case GeoId.NO3:
                case GeoId.NO4:
                    return Currency.NOK;
                default:
                    return Currency.SEK;
            }
        }
    }
}
