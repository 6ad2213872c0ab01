/*
 * LINQ-style helpers over sequences: an emptiness test, a test for any of several candidates, a
 * weighted average, and batched execution whose per-batch results are flattened into one sequence
 * using MoreLinq's Batch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MoreLinq;

namespace CHPUtils.Extensions
{
    public static class CollectionExtensions
    {
        public static bool IsEmpty<TSource>(this IEnumerable<TSource> source)
        {
            // Any stops at the first element, so at most one element is read.
            return !source.Any();
        }

        public static bool ContainsAny<TSource>(this IEnumerable<TSource> source, params TSource[] items)
        {
            var comparer = EqualityComparer<TSource>.Default;
            return ContainsAny(source, items, comparer);
        }

        /// <summary>
        /// Every source item is compared with every candidate and the method returns at the first
        /// match; an empty items array gives false.
        /// </summary>
        public static bool ContainsAny<TSource>(this IEnumerable<TSource> source, TSource[] items, IEqualityComparer<TSource> comparer)
        {
            foreach (var sourceItem in source)
            {
                foreach (var item in items)
                {
                    if (comparer.Equals(sourceItem, item))
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        public static double WeightedAverage<T>(this IEnumerable<T> records, Func<T, double> value, Func<T, double> weight)
        {
            // The records are enumerated twice. Example: values 10 and 20 with weights 1 and 3
            // give (10 + 60) / 4 = 17.5.
            var weightedValueSum = records.Sum(x => value(x) * weight(x));
            var weightSum = records.Sum(x => weight(x));

            if (weightSum != 0)
            {
                return weightedValueSum / weightSum;
            }

            // A total weight of zero, which includes an empty sequence, throws instead of
            // returning NaN.
            throw new DivideByZeroException("Your message here");
        }

        public static IEnumerable<TOut> BatchExecuteFlattenResult<TSource, TOut>(this IEnumerable<TSource> collection, Func<IEnumerable<TSource>, IEnumerable<TOut>> func, int batchSize)
        {
            // Batch cuts the sequence into chunks of batchSize, and the last chunk may be smaller.
            // The func runs once per chunk, and only when the result is enumerated.
            return collection
                .Batch(batchSize)
                .Select(func)
                .SelectMany(item => item);
        }
    }
}
