/*
 * Defines an exception type that forwards an optional message and inner exception to Exception.
 */
using System;
namespace Brivero.Planner.CustomExceptions
{
    public class NoConnectionException : Exception
    {
        public NoConnectionException(){}

        public NoConnectionException(string message) : base(message){}

        public NoConnectionException(string message, Exception inner) : base(message, inner){}
    }
}
