/*
 * Fetches live and planned gas figures for a site from PbasServerDao, builds the grid rows shown
 * to users, and mails a CSV nomination forecast. The grid is built in two steps.
 * CreateGridDataFromOnlineData turns measured hourly values into one row per 06:00-to-06:00 day,
 * pairing each hour with its nominated estimate. CreateaGridDataFromNomination then drops the
 * first row and fills the remaining hours of the last row from the nomination. SendMail works only
 * from the nomination list and the current local date, independent of the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Brivero.Planner.DataAndControllers.Model.GasNomination;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DAL;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Services.GasNomination
{
    public class GasNominationService
    {

        #region GasNomination Start Slut

        /// <summary>
        /// Picks the block ids to query from the site flags and showBoiler. A Welnolia site always
        /// gets 3 and 7, plus 29 with boilers, and a Viborg site gets only 40 with boilers. A site
        /// that matches no case yields an empty list, and the DAO is not called.
        /// </summary>
        public List<GasNominationHelper> GetActualPegimData(Site site, SmartDate pFromDate, SmartDate pToDate, bool showBoiler)
        {
            List<GasNominationHelper> dataList = new List<GasNominationHelper>();
            List<int> blockIds = new List<int>();

            if (site.IsWelnolia)
            {
                blockIds.Add(3);
                blockIds.Add(7);
            }

            if (showBoiler)
            {
                if (site.IsViborg)
                {
                    blockIds.Add(40);
                }
                else if (site.IsWelnolia)
                {
                    blockIds.Add(29);
                }
            }

            if (blockIds.Count > 0)
            {
                // Both bounds are passed to the DAO in their Utc0 form rather than as the caller's
                // SmartDate.
                var fromDate = pFromDate.Utc0;
                var toDate = pToDate.Utc0;
                dataList = PbasServerDao.Instance.GetLivePEGIMData(blockIds, fromDate, toDate, site);
            }
            return dataList;
        }

        /// <summary>
        /// Udføre udregninger servervd
        /// </summary>
        /// <param name="site"></param>
        /// <param name="fromDate"></param>
        /// <param name="toDate"></param>
        /// <param name="spinCorrectionTurbines"></param>
        /// <param name="spinCorrectionBoilers"></param>
        /// <param name="includeBoilers"></param>
        /// <returns></returns>
        public List<GasNominationHelper> CalculateGasPlanServer(Site site, DateTime fromDate, DateTime toDate, double spinCorrectionTurbines, double spinCorrectionBoilers, bool includeBoilers)
        {
            // Passes every argument unchanged to the DAO, so the spin corrections and
            // includeBoilers are applied there and not here.
            List<GasNominationHelper> gasPlanList = PbasServerDao.Instance.GetGasPlanJSON(site, fromDate, toDate, spinCorrectionTurbines, spinCorrectionBoilers, includeBoilers);
            return gasPlanList;
        }

        /// <summary>
        /// Udsender mail med valgt pSite
        /// </summary>
        /// <param name="pSite"></param>
        /// <param name="pFrom"></param>
        /// <param name="pSubject"></param>
        /// <param name="pBody"></param>
        /// <param name="pNomination"></param>
        /// <param name="pRecivers"></param>

        public void SendMail(Site pSite, string pFrom, string pSubject, string pBody, List<GasNominationHelper> pNomination, List<string> pRecivers)
        {
            StringBuilder csv = new StringBuilder();
            csv.AppendLine("Tidsstempling; Prognose i Nm3; Prognose i kWh");
            // Exports local times from today 06:00 to 06:00 four days later, inclusive, which
            // gives 97 hourly rows.
            DateTime fromLocal = DateTime.Today.AddHours(6);
            DateTime toLocal = fromLocal.AddDays(4);

            SmartDate sDFromLocal = SmartDate.CreateLocal(DateTime.Today, 1);

            while (fromLocal <= toLocal)
            {
                // Each row sums every nomination entry whose TimeLocal equals the row time
                // exactly, so an hour with no entry writes 0. The third column is the MW sum times
                // 1000, and the second column is that same figure divided by 12.157.
                csv.AppendLine(fromLocal.ToString() + ";" + (pNomination.Where(x => x.TimeLocal == fromLocal).Sum(p => p.MW * 1000) / 12.157) + ";" + pNomination.Where(x => x.TimeLocal == fromLocal).Sum(p => p.MW * 1000));
                fromLocal = fromLocal.AddHours(1);
            }

            byte[] data = Encoding.UTF8.GetBytes(csv.ToString());

            // With an empty receiver list the CSV is built but nothing is sent. Both lists must be
            // non-null, because Where and Any are called on them.
            if (pRecivers.Any())
            {

                // Plant 380 gets a dated attachment name built from tomorrow's local date. Every
                // other plant uses the Welnolia send path.
                if (pSite.PowerplantId != 380)
                {
                    PbasServerDao.Instance.SendMultipleEmailsWithAttachmentForWelnolia(pFrom, pSubject, pBody, data, pRecivers);
                }
                else
                {
                    if (pSite.PowerplantId == 380)
                    {
                        PbasServerDao.Instance.SendMultipleEmailsWithAttachment(pFrom, pSubject, pBody, data, pRecivers, "Gasnomination Praestoe " + sDFromLocal.Local.ToString("dd-MM-yyyy") + ".csv");
                    }
                }
            }
        }

        /// <summary>
        /// Opretter en ny List etter rullende 24ture smwd hvordan jeg skal sortere denne list for sidende i gridden
        /// </summary>
        /// <param name="pOnlineData"></param>
        /// <param name="pSite"></param>
        /// <param name="pNomination"></param>
        /// <returns></returns>
        public List<GasNominationHelper> CreateGridDataFromOnlineData(List<GasNominationHelper> pOnlineData, Site pSite, List<GasNominationHelper> pNomination)
        {
            // Holds one row per distinct local date found in the online data, kept in the order
            // each date first appears.
            List<GasNominationHelper> gridList = new List<GasNominationHelper>();

            foreach (GasNominationHelper gh in pOnlineData)
            {
                // The Any check stops later entries of an already-handled date from creating a
                // second row for that day.
                if (!gridList.Any(x => x.TimeLocal.Date == gh.TimeLocal.Date))
                {
                    GasNominationHelper newGh = new GasNominationHelper(pSite);
                    List<GasNominationHelperLight> gridHourList = new List<GasNominationHelperLight>();
                    // The row time is midnight of the entry's local date, stored as UTC. Its
                    // TimeLocal is then used below to select that day's entries.
                    newGh.TimeUTC = gh.TimeLocal.Date.ToUniversalTime();

                    foreach (var gh2 in pOnlineData.Where(x => x.TimeLocal.Date == newGh.TimeLocal))
                    {
                        // Takes only whole hours from 06:00 onward on the row's own date. Together
                        // with the next-day loop this covers 06:00 through 05:00.
                        if (gh2.TimeLocal.Minute == 0 && gh2.TimeLocal.Hour >= 6)
                        {
                            GasNominationHelperLight gridHour = new GasNominationHelperLight();
                            gridHour.Tid = gh2.TimeLocal.ToShortTimeString();
                            gridHour.Actual = Math.Round(gh2.MW, 2);
                            // The estimate is the MW of the first nomination with the same local
                            // time, or 0 when none exists, rounded to two decimals.
                            gridHour.Estimeret = Math.Round((pNomination.Where(e => e.TimeLocal == gh2.TimeLocal).Select(e => e.MW)).FirstOrDefault(), 2);
                            gridHourList.Add(gridHour);
                        }
                    }

                    // Adds the early whole hours before 06:00 of the following date, which close
                    // the same grid day.
                    foreach (var gh2 in pOnlineData.Where(x => x.TimeLocal.Date == newGh.TimeLocal.AddDays(1)))
                    {
                        if (gh2.TimeLocal.Minute == 0 && gh2.TimeLocal.Hour < 6)
                        {
                            GasNominationHelperLight gridHour = new GasNominationHelperLight();
                            gridHour.Tid = gh2.TimeLocal.ToShortTimeString();
                            gridHour.Actual = Math.Round(gh2.MW, 2);
                            gridHour.Estimeret = Math.Round((pNomination.Where(e => e.TimeLocal == gh2.TimeLocal).Select(e => e.MW)).FirstOrDefault(), 2);
                            gridHourList.Add(gridHour);
                        }
                    }

                    // A day with no whole-hour values is still added, but without HourValues and
                    // with its totals left unchanged.
                    if (gridHourList.Count > 0)
                    {
                        newGh.HourValues = gridHourList;

                        foreach (GasNominationHelperLight HourValue in newGh.HourValues)
                        {
                            // The totals are sums of the already rounded hour values. For example,
                            // actuals of 1.234 and 2.345 are stored as 1.23 and 2.35 and add up to
                            // 3.58.
                            newGh.MW += HourValue.Actual;
                            newGh.MWEstimate += HourValue.Estimeret;
                        }
                    }

                    gridList.Add(newGh);
                }
            }

            return gridList;
        }


        /// <summary>
        /// Tilføjer data til sidste gridlinje
        /// </summary>
        /// <param name="pGridList"></param>
        /// <param name="pNomination"></param>
        /// <returns></returns>
        public List<GasNominationHelper> CreateaGridDataFromNomination(List<GasNominationHelper> pGridList, List<GasNominationHelper> pNomination)
        {
            // Removes the first row, so the list must hold at least two rows for Last to still
            // find a day to extend.
            pGridList.Remove(pGridList.First());
            string lastHour = pGridList.Last().HourValues.Last().Tid.ToString();
            // Reads the hour of the last actual value from the first two characters of its Tid
            // text. For example, "14:00" gives 14, so only nominated hours after that are added.
            int hour = Convert.ToInt16(lastHour.Substring(0, 2));

            foreach (var nomination in pNomination)
            {
                if (nomination.TimeLocal.Date == pGridList.Last().TimeLocal.Date)
                {
                    // For the last row's own date, adds nominated whole hours from 06:00 on that
                    // come after the last actual hour. Their Actual is set to 0, so they show only
                    // an estimate.
                    if (nomination.TimeLocal.Minute == 0 && nomination.TimeLocal.Hour >= 6 && hour >= 6)
                    {
                        if (nomination.TimeLocal.Hour > hour && nomination.TimeLocal.Hour >= 6)
                        {
                            GasNominationHelperLight gridHour = new GasNominationHelperLight();
                            gridHour.Tid = nomination.TimeLocal.ToShortTimeString();
                            gridHour.Actual = 0;
                            gridHour.Estimeret = Math.Round(nomination.MW, 2);
                            pGridList.Last().HourValues.Add(gridHour);
                        }
                        if (nomination.TimeLocal.Minute == 0 && nomination.TimeLocal.Hour < 6 && nomination.TimeLocal.Hour < hour && nomination.TimeLocal.Hour < 6)
                        {
                            GasNominationHelperLight gridHour = new GasNominationHelperLight();
                            gridHour.Tid = nomination.TimeLocal.ToShortTimeString();
                            gridHour.Actual = 0;
                            gridHour.Estimeret = Math.Round(nomination.MW, 2);
                            pGridList.Last().HourValues.Add(gridHour);
                        }
                    }
                }
                // These are the early hours of the next calendar day, from 00:00 to 05:00, which
                // belong to the same 06-to-06 grid day. They are added only when they fall after
                // the last actual hour, or all of them when that hour is 06 or later.
                if (nomination.TimeLocal.Date == pGridList.Last().TimeLocal.Date.AddDays(1))
                {
                    if (nomination.TimeLocal.Minute == 0 && nomination.TimeLocal.Hour < 6 && (hour >= 6 || nomination.TimeLocal.Hour > hour))
                    {
                        GasNominationHelperLight gridHour = new GasNominationHelperLight();
                        gridHour.Tid = nomination.TimeLocal.ToShortTimeString();
                        gridHour.Actual = 0;
                        gridHour.Estimeret = Math.Round(nomination.MW, 2);
                        pGridList.Last().HourValues.Add(gridHour);
                    }
                }
            }
            pGridList.Last().MWEstimate = 0;
            // Recomputes both totals over all hour values, so the appended estimate hours are
            // counted and their zero actuals add nothing.
            pGridList.Last().MW = pGridList.Last().HourValues.Select(x => x.Actual).Sum();
            pGridList.Last().MWEstimate = pGridList.Last().HourValues.Select(x => x.Estimeret).Sum();
            return pGridList;
        }
        #endregion
    }
}
