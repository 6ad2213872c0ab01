/*
 * Defines an exception type whose constructors forward an optional message and inner exception to
 * the base Exception.
 */
using System;

namespace Brivero.Planner.CustomExceptions
{
    public class FailedParseException : Exception
    {
        public FailedParseException()
        {
        }

        public FailedParseException(string message)
            : base(message)
        {
        }

        public FailedParseException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
