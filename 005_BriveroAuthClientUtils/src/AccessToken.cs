/*
 * Holds the decoded payload of a JWT access token. The nameid, unique_name and exp fields map to
 * typed properties. Every other payload field is captured in ClaimsRaw and exposed through Claims
 * as plain strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Brivero.Auth.ClientUtils
{
    public class AccessToken
    {
        [JsonProperty(PropertyName = "nameid")]
        public string UserId { get; set; }

        [JsonProperty(PropertyName = "unique_name")]
        public string UserName { get; set; }

        [JsonProperty(PropertyName = "exp")]
        [JsonConverter(typeof(TimestampToDateTimeConverter))]
        public DateTime Expiry { get; set; }

        [JsonExtensionData]
        Dictionary<string, JToken> ClaimsRaw { get; set; }

        /// <summary>
        /// Filled on the first read of Claims, so later reads return the same dictionary without
        /// walking ClaimsRaw again.
        /// </summary>
        Dictionary<string, string> _parsedClaims;

        public Dictionary<string, string> Claims
        {
            get
            {
                if (_parsedClaims != null)
                {
                    return _parsedClaims;
                }

                var val = new Dictionary<string, string>();

                // Json.NET fills ClaimsRaw only with payload fields not bound to the three mapped
                // properties, so Claims omits nameid, unique_name and exp.
                foreach (var item in ClaimsRaw)
                {
                    switch (item.Value.Type)
                    {
                        // Aggregate puts a comma before every element, giving ",admin,user", so
                        // Substring(1) drops the leading comma. An empty array has no comma, and
                        // Substring(0) keeps the empty string.
                        case JTokenType.Array:
                            // Array claims are joined with commas, e.g. ["admin","user"] becomes
                            // "admin,user"; an empty array becomes an empty string.
                            var value = item.Value.Aggregate("", (current, str) => current + "," + str).Substring(item.Value.Any() ? 1 : 0); //strip comma               
                            val.Add(item.Key, value);
                            break;
                        default:
                            // Other token types use JToken.ToString, so a string claim yields its
                            // bare value and a nested object yields its JSON text.
                            val.Add(item.Key, item.Value.ToString());
                            break;
                    }
                }

                return _parsedClaims = val;
            }
        }
    }
}
