/*
 * Tests for a substring under a given StringComparison by checking whether IndexOf finds it.
 */
using System;

namespace CHPUtils
{
    public static class StringExtensions
    {
        public static bool Contains(this string org, string value, StringComparison comparisonType)
        {
            if (org == null) throw new ArgumentNullException("org");
            return org.IndexOf(value, comparisonType) > -1;
        }
    }
}
