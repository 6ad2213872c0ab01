/*
 * Guard helpers that throw ArgumentNullException for a null reference and ArgumentException for an
 * empty collection, an empty string or a false condition. Otherwise they return without effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Brivero.Planner.HelperClasses
{
    public static class Require
    {
        public static void NotNull<T>(T item, string name = "") where T : class
        {
            if (item == null)
            {
                throw new ArgumentNullException(name);
            }
        }

        /// <summary>
        /// A null collection makes Any() throw ArgumentNullException, not the ArgumentException
        /// with the given message.
        /// </summary>
        public static void NotEmpty<T>(ICollection<T> collection, string message = "")
        {
            if (!collection.Any())
            {
                throw new ArgumentException(message);
            }
        }

        public static void NotEmpty(string str, string message = "")
        {
            // Only the exact empty string fails here; null and whitespace strings pass.
            if (str == string.Empty)
            {
                throw new ArgumentException(message);
            }
        }

        public static void That(bool condition, string message = "")
        {
            if (!condition)
            {
                throw new ArgumentException(message);
            }
        }
    }
}
