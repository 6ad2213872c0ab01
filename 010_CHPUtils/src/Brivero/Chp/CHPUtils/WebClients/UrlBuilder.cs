using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Brivero.Chp.CHPUtils.WebClients
{
    public class UrlBuilder
    {

        private readonly string baseUrlInternal;
        private string pathInternal;
        /// <summary>
        /// Keys must be unique across every WithParameter overload and WithParameters, because
        /// Dictionary.Add throws ArgumentException when a key is added a second time.
        /// </summary>
        private readonly Dictionary<string, string> paramsInternal;

        public UrlBuilder(string baseUrl = "")
        {
            baseUrlInternal = baseUrl;
            paramsInternal = new Dictionary<string, string>();
        }

        public string Build()
        {
            var url = new StringBuilder();

            url.Append(baseUrlInternal);

            if (!string.IsNullOrEmpty(pathInternal) && !pathInternal.StartsWith("/"))
            {
                url.Append("/");
            }

            url.Append(pathInternal);

            // When there are no parameters, no "?" is appended.
            if (paramsInternal.Count > 0)
            {
                // Keys and values are URL-encoded before joining; parameter order
                // follows the dictionary's enumeration.
                url.Append("?" + string.Join("&", paramsInternal.Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value ?? string.Empty))));
            }

            return url.ToString();
        }

        public UrlBuilder WithPath(string path)
        {
            // Replaces any earlier path; it does not append to it.
            this.pathInternal = path;
            return this;
        }

        public UrlBuilder WithParameters(Dictionary<string, string> parameters)
        {
            foreach (var param in parameters)
            {
                // Entries are added one at a time, so a duplicate key throws partway through and
                // leaves the earlier entries of the same dictionary in place.
                paramsInternal.Add(param.Key, param.Value);
            }

            return this;
        }

        public UrlBuilder WithParameter(string key, string value)
        {
            paramsInternal.Add(key, value);
            return this;
        }

        public UrlBuilder WithParameter(string key, DateTime value, string format)
        {
            // ToString(format) uses the current culture unless the format string pins every part.
            paramsInternal.Add(key, value.ToString(format));
            return this;
        }

        public UrlBuilder WithParameter(string key, DateTime value)
        {
            // "O" is the round-trip format, e.g. 2020-01-01T00:00:00.0000000Z for a UTC value; its
            // ':' and '+' are escaped when the URL is built.
            WithParameter(key, value, "O");
            return this;
        }

        public UrlBuilder WithParameter<T>(string key, T value) where T : struct
        {
            // The parameterless ToString on numeric structs uses the current culture, so 1.5 can
            // come out as "1,5".
            this.paramsInternal.Add(key, value.ToString());
            return this;
        }
    }
}
