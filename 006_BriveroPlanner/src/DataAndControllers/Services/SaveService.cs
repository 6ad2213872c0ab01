/*
 * Prepares and saves a site's day plans to the PBAS backend, using SaveHelper objects that carry
 * each day's flags and feedback and are changed in place. CreateSaveHelper builds one helper per
 * day. PrepareDirtyDaysForSave splits blocks that span midnight in the site's plan list and clears
 * old feedback. SavePlan then submits the selected days in parallel, and RefreshSavedDays clears
 * flags and reloads using the statuses that SavePlan wrote. SaveDayPlan submits a day only while
 * its Information is empty, so the clearing step has to run before SavePlan. The marginal-price
 * methods compare each unit's price with the backend price for a day.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Brivero.Planner.DataAndControllers.Model.Save;
using Brivero.Planner.Extensions;
using Brivero.Planner.PBASServer;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DAL;
using Block = Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Services
{
    public class SaveService
    {
        /// <summary>
        /// Lists the site's units whose MarginalPrice differs from the backend price with the same
        /// unit ID for the given day. A unit with no backend price is not reported. Each unit is
        /// added at most once, because the outer loop runs once per unit. Example: unit price 250
        /// against backend Dkk 250.0 is not reported, and against 260 it is.
        /// </summary>
        public List<Unit> MatchMarginalCost(SiteService siteService, DateTime day)
        {
            var unitsWithPriceIssue = new List<Unit>();

            // Get the current marginal prices from database
            var mps = PbasServerDao.Instance.GetMarginalPrices(DataManager.Instance.User, day, siteService.Site.Units.Select(p => p.PowerunitID).ToList()).ToList();

            // Don't count empty price objects
            mps = mps.Where(p => p != null).ToList();

            foreach (var pu in siteService.Site.Units)
            {
                // See if any unit in current site has different marginal price settings than stored in the backend
                if (mps.Any(price => pu.PowerunitID == price.PowerUnitdID && (double)pu.MarginalPrice != price.Dkk))
                {
                    unitsWithPriceIssue.Add(pu);
                }
            }

            return unitsWithPriceIssue;
        }

        /// <summary>
        /// Dirty and Save both come from IsDayDirty, so a dirty day is selected for saving by
        /// default. The effect plan is saved only when it is dirty and includeEffectPlan is true.
        /// For example, a dirty effect plan with includeEffectPlan false gives EffectPlanDirty true
        /// and SaveEffectPlan false.
        /// </summary>
        public SaveHelper CreateSaveHelper(SiteService siteService, DateTime day, bool includeEffectPlan)
        {
            var saveDay = new SaveHelper
            {
                Day = day,
                Dirty = siteService.DayPlan.IsDayDirty(day),
                Save = siteService.DayPlan.IsDayDirty(day),
                EffectPlanDirty = siteService.DayPlan.DayEffectDirty(day),
                SaveEffectPlan = siteService.DayPlan.DayEffectDirty(day) && includeEffectPlan
            };

            return saveDay;
        }

        public List<SaveHelper> PrepareDirtyDaysForSave(List<SaveHelper> dirtyDays, SiteService siteService)
        {
            // The split changes siteService.DayPlan.Plans while the loop below changes only the
            // helpers, so the two can run at the same time. If dirtyDays is empty, Min throws
            // inside the task and the exception surfaces at Wait.
            var splitTask = Task.Factory.StartNew(() => _splitMultiDayBids(dirtyDays, siteService));

            var days = dirtyDays;

            // Reset feedback strings to all days so that these are not reused by mistake
            foreach (var d in days.Where(p => p.Save))
            {
                // Information has to be empty here, or SaveDayPlan will skip submitting this day.
                d.Status = "";
                d.Information = "";
            }

            // Waiting before the return makes sure callers see the split plan list.
            splitTask.Wait();

            return days;
        }

        /// <summary>
        /// Returns the same list it was given, with Status, Information and SaveResult filled in on
        /// each processed helper.
        /// </summary>
        public List<SaveHelper> SavePlan(List<SaveHelper> dirtyDays, SiteService siteService, bool useValidator)
        {
            var days = dirtyDays;

            var threads = new List<Task>();

            foreach (var d in days.Where(p => p.Save || p.SaveEffectPlan))
            {
                var d1 = d;
                // The culture is read on the calling thread and passed to each save, so every day
                // is submitted with the caller's culture.
                var cc = System.Threading.Thread.CurrentThread.CurrentCulture.ToString();
                // SaveDayPlan runs on this thread until its first await. A day that only saves its
                // effect plan therefore completes inside this loop.
                var task = SaveDayPlan(d1, siteService, useValidator, cc);
                threads.Add(task);
            }

            // Blocks until every day has finished. If a task failed, its exception is rethrown
            // here wrapped in an AggregateException.
            Task.WaitAll(threads.ToArray());

            return days;
        }

        public List<SaveHelper> RefreshSavedDays(List<SaveHelper> dirtyDays, SiteService siteService, bool okToContinue)
        {
            var days = dirtyDays;

            // Days with a null status are included as well. Days marked "Fejl!" or with an empty
            // status are neither reloaded nor cleared.
            var saved = days.Where(r => r.Status == "OK" || r.Status == null).ToList();

            // Update saved data
            foreach (var d in days.Where(p => (p.Save || p.SaveEffectPlan) && p.Status == "OK"))
            {
                // Only Dirty and Save are reset. EffectPlanDirty and SaveEffectPlan keep their
                // values.
                d.Dirty = false;
                d.Save = false;
            }

            // Reload error days or saved days
            var errorDaysList = saved.Select(d => d.Day).ToList();
            if (errorDaysList.Any())
                siteService.ReloadPlanPackage(saved.Select(d => d.Day).ToList(), false, true);

            return days;
        }

        /// <summary>
        /// For each day, reads the backend prices again and writes the unit's own price back
        /// wherever the two differ. Units with UnitType.id 9 and null price entries are skipped. If
        /// the backend returns two entries for the same unit, SetMarginalPrice is called once for
        /// each of them.
        /// </summary>
        public void UpdatePbasMarginalPrice(List<SaveHelper> dirtyDays, SiteService siteService)
        {
            foreach (var d in dirtyDays)
            {
                         //Hente markFefPriser
                var mps = PbasServerDao.Instance.GetMarginalPrices(DataManager.Instance.User, d.Day, siteService.Site.Units.Select(p => p.PowerunitID).ToList()).ToList();
                foreach (var pu in siteService.Site.Units)
                {
                    foreach (var mp in mps)
                    {
                        if (mp != null && pu.PowerunitID == mp.PowerUnitdID && (double)pu.MarginalPrice != mp.Dkk && pu.UnitType.id != 9)
                        {
                            PbasServerDao.Instance.SetMarginalPrice(DataManager.Instance.User, d.Day, pu);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Submits the day plan first, then the effect plan. Status ends as "OK" on success and
        /// "Fejl!" on failure, and Information collects the HTML feedback. If Save is set but
        /// Information is not empty, the submit is skipped and Status keeps its earlier value. When
        /// that value is not "OK", the effect plan is skipped as well.
        /// </summary>
        private async Task<SaveHelper> SaveDayPlan(SaveHelper saveHelper, SiteService siteService, bool useValidator, string cultureKey)
        {
            if (saveHelper.Save && string.IsNullOrEmpty(saveHelper.Information))
            {
                var saveRes = await siteService.SubmitDay(saveHelper.Day, useValidator, true, cultureKey);
                saveHelper.SaveResult = saveRes;
                saveHelper.Status = saveRes.ResultText;

                saveHelper.Information = CreateApiSaveFeedback(saveRes);
                if (saveHelper.Status != "OK")
                {
                    saveHelper.Status = "Fejl!";
                }
            }

            // The effect plan is saved only when requested and when the day submit did not fail.
            if (!saveHelper.SaveEffectPlan || (saveHelper.Save && saveHelper.Status != "OK"))
                return saveHelper;

            // This call is not awaited, so it blocks the task until it finishes.
            ValidatedDay validateResultEffectPlan = siteService.SaveEffectPlanToPbas(saveHelper.Day, null, useValidator);
            saveHelper.Status = validateResultEffectPlan.ResultText_Danish;
            if (saveHelper.Status == "OK") return saveHelper;
            // The effect-plan failure text is appended after any earlier feedback instead of
            // replacing it.
            saveHelper.Information += "EffectPlan: " + saveHelper.Status + "<br />";
            saveHelper.Status = "Fejl!";
            return saveHelper;
        }

        /// <summary>
        /// Builds HTML with a bold resource header for each result group, followed by one line per
        /// entry in the form "- " + colored result + "&lt;br /&gt;". Bid, maintenance and comment
        /// headers appear whenever their list is not null, even if it is empty. Heat production and
        /// accumulator headers need at least one entry. Example: bids ["OK","Too low"] give the bid
        /// header, then a green OK line and a red "Too low" line.
        /// </summary>
        private string CreateApiSaveFeedback(SaveResult saveRes)
        {
            var money = "";

            if (saveRes.BidSaveResults != null)
            {
                money += "<b>" + Properties.Resources.SaveDialog_Bid + ":</b> ";
                money = saveRes.BidSaveResults.Aggregate(money,
                                                     (current, bidSaveResult) =>
                                                     current + "- " + HtmlColorResultString(bidSaveResult) + "<br />");
            }

            if (saveRes.MaintenanceSaveResults != null)
            {
                money += "<b>" + Properties.Resources.SaveDialog_Maintenance + ":</b> ";
                money = saveRes.MaintenanceSaveResults.Aggregate(money,
                                                     (current, maintenanceSaveResult) =>
                                                     current + "- " + HtmlColorResultString(maintenanceSaveResult) + "<br />");
            }

            if (saveRes.CommentsSaveResults != null)
            {
                money += "<b>" + Properties.Resources.SaveDialog_Comments + ":</b> ";
                money = saveRes.CommentsSaveResults.Aggregate(money,
                                          (current, commentSaveResult) =>
                                          current + "- " + HtmlColorResultString(commentSaveResult) + "<br />");
            }

            if (saveRes.HeatProdSaveResults != null && saveRes.HeatProdSaveResults.Any())
            {
                money += "<b>" + Properties.Resources.SaveDialog_HeatProd + ":</b> ";
                money = saveRes.HeatProdSaveResults.Aggregate(money,
                                                     (current, heatProdSaveResult) =>
                                                     current + "- " + HtmlColorResultString(heatProdSaveResult) + "<br />");
            }

            if (saveRes.AccuSaveResults != null && saveRes.AccuSaveResults.Any())
            {
                money += "<b>" + Properties.Resources.SaveDialog_AccuBalance + ":</b> ";
                money = saveRes.AccuSaveResults.Aggregate(money,
                                                     (current, accuSaveResult) =>
                                                     current + "- " + HtmlColorResultString(accuSaveResult) + "<br />");
            }

            return money;
        }

        /// <summary>
        /// Only the exact text "OK" is shown in green. Any other value, including null, is shown in
        /// red.
        /// </summary>
        private string HtmlColorResultString(string resultString)
        {
            if (resultString == "OK")
            {
                return "<font color=\"green\">OK</font>";
            }

            return "<font color=\"red\">" + resultString + "</font>";
        }

        /// <summary>
        /// Scans from one day before the earliest save day to one day after the latest. Each day's
        /// blocks that run past midnight are replaced by their pieces from SplitMeInto24HDuration.
        /// For example, saving days 10 and 11 scans days 9 through 12. The pieces are added only
        /// after the loop, so none of them is examined again while the loop runs.
        /// </summary>
        private void _splitMultiDayBids(List<SaveHelper> pDaysToSave, SiteService pSiteService)
        {
            var nrAddedDays = 1;
            var firstDay = SmartDate.CreateLocal(pDaysToSave.Min(day => day.Day).AddDays(nrAddedDays * -1),
                nrAddedDays);
            var lastDay = SmartDate.CreateLocal(pDaysToSave.Max(day => day.Day).AddDays(nrAddedDays), nrAddedDays);

            var splitBids = new List<Block>();
            // The SmartDate values only count the iterations, and dayDate, which moves forward in
            // step with them, is the date the blocks are filtered on.
            var dayDate = pDaysToSave.Min(d => d.Day).AddDays(nrAddedDays * -1).Date;

            for (var day = firstDay; day <= lastDay; day = day.AddDays(1))
            {
                var bidsToSplit = GetBidsToSplit(pSiteService.DayPlan.Plans.Where(x => x.FromLocal.Date == dayDate).ToList());
                RemoveBidsFromSiteService(bidsToSplit, pSiteService);
                bidsToSplit.ForEach(
                    bid => splitBids.AddRange(BlockExtention.SplitMeInto24HDuration(bid)));
                dayDate = dayDate.AddDays(1);
            }

            pSiteService.DayPlan.Plans.AddRange(splitBids);
        }

        private void RemoveBidsFromSiteService(List<Block> bidsToRemove, SiteService pSiteService)
        {
            pSiteService.DayPlan.Plans.RemoveAll(bidsToRemove);
        }

        private List<Block> GetBidsToSplit(List<Block> pPlanToSplit)
        {
            List<Brivero.Planner.DataAndControllers.Model.ApiModel.Planning.Block> bidsToSplit =
                pPlanToSplit.Where(x => x.FromLocal.Date != x.ToLocal.AddMinutes(-1).Date).ToList();
            return bidsToSplit;
        }
    }
}
