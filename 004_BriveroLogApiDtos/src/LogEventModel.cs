/*
 * Bundles a severity level, a string-keyed dictionary of values of any type, and a message
 * template.
 */
using System.Collections.Generic;

namespace Brivero.LogApi.Dtos
{
    public class LogEventModel
    {
        public LogLevel LogLevel { get; set; }

        public Dictionary<string, object> Properties { get; set; }

        public string MessageTemplate { get; set; }
    }
}
