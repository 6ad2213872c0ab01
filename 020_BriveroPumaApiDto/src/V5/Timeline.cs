using System;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Puma.Api.Dto.V5
{
    /// <summary>
    /// Collection of Period&lt;T&gt; that refuses overlapping periods; ends are exclusive, so one
    /// period may start exactly where another ends.
    /// </summary>
    public class Timeline<T> : ICollection<Period<T>>
    {
        private readonly List<Period<T>> _periods;

        public Timeline()
        {
            _periods = new List<Period<T>>();
        }

        public Timeline(IEnumerable<Period<T>> periods)
        {
            if (periods == null)
                throw new ArgumentNullException("periods");

            // The constructor sorts by StartUtc so only neighbours need checking; Add appends
            // without sorting, so order holds only for constructed timelines.
            _periods = periods.OrderBy(p => p.StartUtc).ToList();

            for (var i = 1; i < _periods.Count; i++)
            {
                var previous = _periods[i - 1];
                var current = _periods[i];

                // Example: 01:00–03:00 then 02:00–04:00 overlaps and throws; 01:00–02:00 then
                // 02:00–03:00 is accepted.
                if (previous.EndUtc > current.StartUtc)
                    throw new ArgumentException("The period is overlapping another period in the timeline.", "periods");
            }
        }

        public int Count { get { return _periods.Count; } }

        public bool IsReadOnly { get { return false; } }

        public Period<T> this[int index]
        {
            get { return _periods[index]; }
        }

        /// <summary>
        /// Returns the first period in the timeline that includes the "at" parameter
        /// </summary>
        /// <param name="at">the instant used to search periods which include it</param>
        /// <returns>First period found that includes the "at" parameter, or null.</returns>
        public Period<T> GetPeriod(DateTime at)
        {
            // Half-open test: an instant equal to EndUtc belongs to the next period, not this one.
            // A zero-length period never matches.
            return _periods.FirstOrDefault(p => p.StartUtc <= at && at < p.EndUtc);
        }

        /// <summary>
        /// Returns the value of the first period in the timeline that includes the "at" parameter
        /// </summary>
        /// <param name="at">the instant used to search periods which include it</param>
        /// <returns>Value found in the timeline, or the default value.</returns>
        public T GetValue(DateTime at)
        {
            var p = GetPeriod(at);
            // With no covering period this returns default(T), e.g. 0 for int or Guid.Empty, which
            // cannot be told apart from a stored default.
            return p == null ? default(T) : p.Value;
        }

        public IEnumerator<Period<T>> GetEnumerator()
        {
            return _periods.GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return _periods.GetEnumerator();
        }

        public void Add(Period<T> item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            // Strict comparisons let touching periods pass; zero-length items never count as
            // overlapping anything.
            if (_periods.Any(p => item.StartUtc < p.EndUtc && p.StartUtc < item.EndUtc))
                throw new ArgumentException("The period is overlapping another period in the timeline.", "item");

            _periods.Add(item);
        }

        public bool Remove(Period<T> item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            // Remove and Contains match by reference, because Period<T> does not override
            // equality.
            return _periods.Remove(item);
        }

        public void Clear()
        {
            _periods.Clear();
        }

        public bool Contains(Period<T> item)
        {
            if (item == null)
                throw new ArgumentNullException("item");

            return _periods.Contains(item);
        }

        public void CopyTo(Period<T>[] array, int arrayIndex)
        {
            if (array == null)
                throw new ArgumentNullException("array");

            _periods.CopyTo(array, arrayIndex);
        }
    }
}
