/*
 * Defines an exception type that forwards an optional message and inner exception to Exception.
 */
using System;
namespace Brivero.Planner.CustomExceptions
{
    public class PbasServerException : Exception
    {
        public PbasServerException() {}

        public PbasServerException(string message) : base(message) {}

        public PbasServerException(string message, Exception inner) : base(message, inner) {}
    }
}
