/*
 * Dated value records: Period<T> holds one value between FromUtc and ToUtc with an optional
 * display name, and Period<TKey, TValue> adds a key and has no constructor beyond the default one.
 */
using System;

namespace Brivero.Puma.Api.Dto.Ui
{
    public class Period<T>
    {
        public DateTime FromUtc { get; set; }

        public DateTime ToUtc { get; set; }

        public string DisplayName { get; set; }
        public T Value { get; set; }

        /// <summary>
        /// name defaults to null, and nothing checks that fromUtc comes before toUtc.
        /// </summary>
        public Period(DateTime fromUtc, DateTime toUtc, T value, string name = null)
        {
            FromUtc = fromUtc;
            ToUtc = toUtc;
            Value = value;
            DisplayName = name;
        }

        public Period()
        {

        }
    }

    public class Period<TKey, TValue>
    {
        public DateTime FromUtc { get; set; }

        public DateTime ToUtc { get; set; }

        public string DisplayName { get; set; }

        public TKey Key { get; set; }

        public TValue Value { get; set; }
    }
}
