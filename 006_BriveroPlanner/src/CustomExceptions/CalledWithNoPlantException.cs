/*
 * Defines an exception type whose three constructors pass an optional message and inner exception
 * straight to the base Exception.
 */
using System;

namespace Brivero.Planner.CustomExceptions
{
    public class CalledWithNoPlantException : Exception
    {
        public CalledWithNoPlantException()
        {
        }

        public CalledWithNoPlantException(string message)
            : base(message)
        {
        }

        public CalledWithNoPlantException(string message, Exception inner)
            : base(message, inner)
        {
        }
    }
}
