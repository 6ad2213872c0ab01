/*
 * Holds dated Period values that must not overlap and finds the value in force at a given time. A
 * period covers FromUtc up to but not including ToUtc, so one period may end exactly where the
 * next begins. Both the list constructor and Add reject overlap, and Cast builds a new timeline
 * through the checking constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Puma.Api.Dto.Ui
{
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

            // Sorting by start lets overlap be checked only between neighbours: [0h,6h) followed
            // by [4h,8h) throws because 6h is after 4h, while [0h,6h) followed by [6h,8h) passes.
            _periods = periods.OrderBy(p => p.FromUtc).ToList();

            for (var i = 1; i < _periods.Count; ++i)
            {
                var q = _periods[i - 1];
                var r = _periods[i];
                if (q.ToUtc > r.FromUtc)
                    throw new ArgumentException("The period is overlapping another period in the timeline.", "periods");
            }
        }

        public int Count
        {
            get { return _periods.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        public Period<T> this[int index]
        {
            get { return _periods[index]; }
        }

        public Period<T> GetPeriod(DateTime at)
        {
            // Returns the first covering period, or null; at 06:00, with periods 00:00–06:00 and
            // 06:00–12:00, the second is found.
            return _periods.FirstOrDefault(p => p.FromUtc <= at && at < p.ToUtc);
        }

        public T GetValue(DateTime at)
        {
            var p = GetPeriod(at);
            // Yields default(T) when no period covers the time, so in a Timeline<int> a gap and a
            // stored 0 look the same.
            return null == p ? default(T) : p.Value;
        }

        public IEnumerator<Period<T>> GetEnumerator()
        {
            return _periods.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _periods.GetEnumerator();
        }

        public void Add(Period<T> item)
        {
            if (null == item)
                throw new ArgumentNullException("item");

            // Uses the same half-open test against every stored period; the new period is appended
            // at the end, not placed in FromUtc order.
            if (_periods.Any(p => item.FromUtc < p.ToUtc && p.FromUtc < item.ToUtc))
                throw new ArgumentException("The period is overlapping another period in the timeline.", "item");

            _periods.Add(item);
        }

        public bool Remove(Period<T> item)
        {
            if (null == item)
                throw new ArgumentNullException("item");

            // Period does not override Equals, so Remove and Contains match only the same
            // instance, not an equal-looking copy.
            return _periods.Remove(item);
        }

        public void Clear()
        {
            _periods.Clear();
        }

        public bool Contains(Period<T> item)
        {
            if (null == item)
                throw new ArgumentNullException("item");

            return _periods.Contains(item);
        }

        public void CopyTo(Period<T>[] array, int arrayIndex)
        {
            if (null == array)
                throw new ArgumentNullException("array");

            _periods.CopyTo(array, arrayIndex);
        }

        public Timeline<TResult> Cast<TResult>()
        {
            // The value is cast through object, so the conversion is checked at run time; a boxed
            // int cast to long throws InvalidCastException.
            return new Timeline<TResult>(_periods.Select(x => new Period<TResult>(x.FromUtc, x.ToUtc, (TResult)(object)x.Value, x.DisplayName)));
        }
    }
}
