using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using CHPUtils;
using PlantType = Brivero.Planner.DataAndControllers.Model.Sites.Enums.PlantType;

namespace Brivero.Planner.Extensions
{
    /// <summary>
    /// List-like operations on the concurrent bags that hold a plan's blocks and a plant's
    /// forecasts. A bag cannot remove a given item, so removals take every item out and put back
    /// those that stay; the bag instance is kept, so holders of a reference see the change.
    /// </summary>
    public static class ConcurrentBagExtensions
    {
        public static void AddRange<T>(this ConcurrentBag<T> bag, IEnumerable<T> items)
        {
            foreach (var item in items)
            {
                bag.Add(item);
            }
        }

        public static void Clear<T>(this ConcurrentBag<T> bag)
        {
            while (bag.TryTake(out _))
            {
            }
        }

        /// <summary>
        /// Removes every item for which the predicate holds and returns how many were removed.
        /// </summary>
        public static int RemoveAll<T>(this ConcurrentBag<T> bag, Func<T, bool> predicate)
        {
            var kept = new List<T>();
            var removed = 0;
            while (bag.TryTake(out var item))
            {
                if (predicate(item))
                {
                    removed++;
                }
                else
                {
                    kept.Add(item);
                }
            }

            bag.AddRange(kept);
            return removed;
        }

        /// <summary>
        /// Removes the given items (each once, by reference or Equals) and returns how many were
        /// removed.
        /// </summary>
        public static int RemoveAll<T>(this ConcurrentBag<T> bag, IEnumerable<T> itemsToRemove)
        {
            var toRemove = itemsToRemove.ToList();
            var kept = new List<T>();
            var removed = 0;
            while (bag.TryTake(out var item))
            {
                var index = toRemove.FindIndex(x => Equals(x, item));
                if (index >= 0)
                {
                    toRemove.RemoveAt(index);
                    removed++;
                }
                else
                {
                    kept.Add(item);
                }
            }

            bag.AddRange(kept);
            return removed;
        }

        /// <summary>
        /// Removes one occurrence of the item; false when the bag does not hold it.
        /// </summary>
        public static bool Remove<T>(this ConcurrentBag<T> bag, T item)
        {
            return bag.RemoveAll(new[] { item }) > 0;
        }
    }

    /// <summary>
    /// Local-time helpers for the planner's own time zone, Danish time, which is the zone of the
    /// plants it plans.
    /// </summary>
    public static class PlannerDateTimeExtensions
    {
        public static DateTime UTCToLocal(this DateTime utcTime)
        {
            return utcTime.UTCToLocal(BriveroTimeZone.DK);
        }

        public static DateTime LocalToUTC(this DateTime localTime)
        {
            return localTime.LocalToUTC(BriveroTimeZone.DK);
        }

        /// <summary>
        /// UTC instant of local midnight starting the local day that holds utcTime.
        /// </summary>
        public static DateTime GetLocalDayStarthourInUTC(this DateTime utcTime)
        {
            return utcTime.GetLocalDayStarthourInUTC(BriveroTimeZone.DK);
        }

        /// <summary>
        /// UTC instant of local midnight ending the local day that holds utcTime.
        /// </summary>
        public static DateTime GetLocalDayEndhourInUTC(this DateTime utcTime)
        {
            return utcTime.GetLocalDayEndhourInUTC(BriveroTimeZone.DK);
        }
    }

    /// <summary>
    /// Conversions between System.DayOfWeek (Sunday first) and DayOfWeekStartingWithMonday.
    /// </summary>
    public static class DayOfWeekExtensions
    {
        public static DayOfWeekStartingWithMonday ToDayOfWeekStartingWithMonday(this DayOfWeek day)
        {
            return (DayOfWeekStartingWithMonday)(((int)day + 6) % 7);
        }

        public static DayOfWeek ToDayOfWeek(this DayOfWeekStartingWithMonday day)
        {
            return (DayOfWeek)(((int)day + 1) % 7);
        }
    }

    /// <summary>
    /// Effect plan helpers.
    /// </summary>
    public static class EffectPlanExtensions
    {
        /// <summary>
        /// Adds a unit's effects to the plan: MW at the same time are summed, new times are added,
        /// and the unit's effects stay ordered by time.
        /// </summary>
        public static void ApplyEffects(this EffectPlan plan, Effect[] effects, int powerUnitId)
        {
            var byTime = new Dictionary<DateTime, double>();
            if (plan.UnitEffects.TryGetValue(powerUnitId, out var existing) && existing != null)
            {
                foreach (var effect in existing)
                {
                    byTime[effect.TimeUTC] = byTime.TryGetValue(effect.TimeUTC, out var mw) ? mw + effect.MW : effect.MW;
                }
            }

            foreach (var effect in effects ?? new Effect[0])
            {
                byTime[effect.TimeUTC] = byTime.TryGetValue(effect.TimeUTC, out var mw) ? mw + effect.MW : effect.MW;
            }

            plan.UnitEffects[powerUnitId] = byTime.OrderBy(e => e.Key)
                .Select(e => new Effect { TimeUTC = e.Key, MW = e.Value })
                .ToArray();
        }
    }

    /// <summary>
    /// Site helpers.
    /// </summary>
    public static class SiteExtensions
    {
        private static readonly object MappingLock = new object();
        private static List<T_ALVAVEL_PlantMapping> _alvavelMappings;

        /// <summary>
        /// Whether the PBAS ALVAVEL plant mapping lists the site under the given plant type. The
        /// mappings are read from the server once and then kept.
        /// </summary>
        public static bool TypeOf(this Site site, PlantType plantType)
        {
            lock (MappingLock)
            {
                if (_alvavelMappings == null)
                {
                    _alvavelMappings = PbasServerDao.Instance.GetAlvavelSiteMappings() ?? new List<T_ALVAVEL_PlantMapping>();
                }
            }

            return _alvavelMappings.Any(m => m.PBASID == site.PowerplantId && m.AlvavelType == (int)plantType);
        }
    }
}
