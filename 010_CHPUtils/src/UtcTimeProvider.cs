/*
 * Puts the clock behind an interface; this implementation returns DateTime.UtcNow.
 */
using System;

namespace CHPUtils
{
    public interface ITimeProvider
    {
        DateTime Now();
    }

    public sealed class UtcTimeProvider : ITimeProvider
    {
        public DateTime Now() => DateTime.UtcNow;

    }
}
