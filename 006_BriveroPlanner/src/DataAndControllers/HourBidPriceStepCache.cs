/*
 * A lazily created, process-wide cache of hour-bid price steps per production group, fetched from
 * the bid API. GetPriceSteps decides per group: the four listed NJV and FVF groups are fetched
 * from the API on every call, and every other group is fetched once and then served from memory.
 * One lock object guards both creation of the single instance and the cache map. Callers always
 * get a list back, which is empty when the API returns nothing.
 */
using System;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL.API;

namespace Brivero.Planner.DataAndControllers
{
    public sealed class HourBidPriceStepCache
    {
        private readonly IBidApiDao _bidApiDao;
        /// <summary>
        /// volatile, together with the second null check inside the lock, makes the double-checked
        /// creation in Instance() hand out only a fully built object.
        /// </summary>
        private static volatile HourBidPriceStepCache _instance;
        private static readonly object _syncObject = new object();
        private static readonly int NJVConsumptionProductionGroupId = 121;
        private static readonly int NJVProductionProductionGroupId = 120;
        private static readonly int FVFConsumptionProductionGroupId = 131;
        private static readonly int FVFProductionProductionGroupId = 130;

        // Production groups that should not be cached
        // NJV activation Prices can change, as they are calculated from Front Month prices
        // FVF activation Prices can change, as they are calculated from Front Week prices
        private readonly HashSet<int> nonCachableProductionGroups = new HashSet<int>() { NJVConsumptionProductionGroupId, NJVProductionProductionGroupId, FVFConsumptionProductionGroupId, FVFProductionProductionGroupId };


        // Production group id to prices
        private readonly Dictionary<int, List<double>> _data;

        public static HourBidPriceStepCache Instance()
        {
            if (_instance == null)
            {
                lock (_syncObject)
                {
                    if (_instance == null)
                    {
                        _instance = new HourBidPriceStepCache();
                    }
                }
            }
            return _instance;
        }

        /// <summary>
        /// Runs once, on the first Instance() call, and builds the API client from DataManager's
        /// auth client as it is at that moment.
        /// </summary>
        private HourBidPriceStepCache()
        {
            _data = new Dictionary<int, List<double>>();
            _bidApiDao = new BidApiDao(DataManager.Instance.GetAuthClient());
        }

        private bool IsCachable(int productionGroupId)
        {
            return !nonCachableProductionGroups.Contains(productionGroupId);
        }

        public List<double> GetPriceSteps(int productionGroupId, DateTime productionDay, Currency currency)
        {
            List<double> steps;
            if (IsCachable(productionGroupId))
            {
                steps = GetCachedData(productionGroupId, productionDay, currency);
            }
            else
            {
                steps = _bidApiDao.GetHourBidPriceSteps(productionGroupId, productionDay, currency);
            }

            // Turns a null from the API, or a group that could not be cached, into a new empty
            // list.
            return steps ?? new List<double>();
        }

        /// <summary>
        /// The key is the production group id alone. productionDay and currency are used only for
        /// the first fetch, so later calls for that group get the same stored list whatever day or
        /// currency they pass, and a caller that changes that list changes it for every caller. The
        /// first locked read is the fast path. The second read under the lock stops two threads
        /// that both missed from fetching twice. The API call runs while the lock is held, so other
        /// callers wait for it.
        /// </summary>
        private List<double> GetCachedData(int productionGroupId, DateTime productionDay, Currency currency)
        {
            List<double> steps;
            lock (_syncObject)
            {
                steps = GetData(productionGroupId);
            }
            if (steps == null)
            {
                lock (_syncObject)
                {
                    steps = GetData(productionGroupId);
                    if (steps == null)
                    {
                        // A null result is not stored (see AddData), so the next call for this
                        // group tries the API again.
                        AddData(productionGroupId, _bidApiDao.GetHourBidPriceSteps(productionGroupId, productionDay, currency));
                        steps = GetData(productionGroupId);
                    }
                }
            }

            return steps;
        }


        private void AddData(int productionGroupId, List<double> steps)
        {
            if (steps == null)
            {
                return;
            }

            _data.Add(productionGroupId, steps);
        }

        private List<double> GetData(int productionGroupId)
        {
            if (_data.ContainsKey(productionGroupId))
            {
                return _data[productionGroupId];
            }

            return null;
        }
    }
}
