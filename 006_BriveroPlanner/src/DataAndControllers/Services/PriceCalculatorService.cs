/*
 * Wraps the heat and marginal price lookups of a single shared PriceCalculationDao with the
 * process-wide MemoryCache.Default. Each result is kept for two minutes, so repeated calls for the
 * same unit within that window skip the DAO.
 */
using System;
using System.Runtime.Caching;
using Brivero.Planner.DAL.API;

namespace Brivero.Planner.DataAndControllers.Services
{
    public static class PriceCalculatorService
    {
        private static readonly MemoryCache cache = MemoryCache.Default;
        private static readonly PriceCalculationDao priceCalculationDao = new PriceCalculationDao();

        public static double GetHeatPrice(Guid unitId)
        {
            var cacheKey = $"HeatPrice_{unitId}";
            // Hits are returned without touching the DAO; misses fall through and are cached with
            // an absolute two-minute expiry.
            if (cache.Contains(cacheKey))
            {
                return (double)cache.Get(cacheKey);
            }
            
            var price = priceCalculationDao.GetHeatPrice(unitId);
            cache.Add(cacheKey, price, new CacheItemPolicy { AbsoluteExpiration = DateTime.Now.AddMinutes(2) });
            return price;
        }

        public static double GetMarginalPrice(Guid unitId, Guid? unitIdToCompareWith)
        {
            // The key includes both units, with "NULL" for a missing comparison unit. So a call
            // for unit A alone and one comparing A with B are cached separately.
            var cacheKey = $"MarginalPrice_{unitId}_{GetCompareUnitString(unitIdToCompareWith)}";
            if (cache.Contains(cacheKey))
            {
                return (double)cache.Get(cacheKey);
            }

            var price = priceCalculationDao.GetMarginalPrice(unitId, unitIdToCompareWith);
            cache.Add(cacheKey, price, new CacheItemPolicy { AbsoluteExpiration = DateTime.Now.AddMinutes(2) });
            return price;
        }

        /// <summary>
        /// Maps a missing comparison unit to "NULL" so the cache key is always well formed.
        /// </summary>
        private static string GetCompareUnitString(Guid? unitIdToCompareWith)
        {
            if (!unitIdToCompareWith.HasValue)
            {
                return "NULL";
            }
            else
            {
                return unitIdToCompareWith.Value.ToString();
            }
        }
    }
}
