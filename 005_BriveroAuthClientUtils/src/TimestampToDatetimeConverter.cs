/*
 * Reads a JSON Unix timestamp in seconds as a UTC DateTime; for example, exp 3600 becomes one hour
 * after the epoch. Writing is not supported and throws.
 */
using System;
using Newtonsoft.Json;

namespace Brivero.Auth.ClientUtils
{
    public class TimestampToDateTimeConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(DateTime);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The cast to long expects an integer JSON number, which Json.NET's reader holds boxed
            // as Int64.
            return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddSeconds((long)reader.Value);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
