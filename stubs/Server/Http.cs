// Stand-in for the hosts the planner talks to: request helpers of the API gateway (query strings,
// dates in both "/Date(ms)/" and ISO form, JSON in and out, base64url for the token).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using ServiceStack.Text;

namespace Brivero.StandIn.Server
{
    public class Request
    {
        public HttpListenerContext Context;
        public string Method;
        /// <summary>Path segments, lower case, without empty ones.</summary>
        public string[] Segments;
        public string[] RawSegments;
        public Dictionary<string, string> Query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Body;
        public SeedUser User;

        public Request(HttpListenerContext ctx)
        {
            Context = ctx;
            Method = ctx.Request.HttpMethod.ToUpperInvariant();
            var raw = ctx.Request.RawUrl;
            var q = raw.IndexOf('?');
            var path = q < 0 ? raw : raw.Substring(0, q);
            RawSegments = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            Segments = RawSegments.Select(s => s.ToLowerInvariant()).ToArray();
            if (q >= 0)
                // Values are taken as written: the planner does not encode them, so a '+' in a time offset stays a '+'.
                foreach (var pair in raw.Substring(q + 1).Split('&'))
                {
                    if (pair.Length == 0) continue;
                    var eq = pair.IndexOf('=');
                    var key = eq < 0 ? pair : pair.Substring(0, eq);
                    Query[Uri.UnescapeDataString(key)] = eq < 0 ? "" : Uri.UnescapeDataString(pair.Substring(eq + 1));
                }
            using (var reader = new StreamReader(ctx.Request.InputStream, ctx.Request.ContentEncoding ?? Encoding.UTF8))
                Body = reader.ReadToEnd();
        }

        public bool Is(string method, params string[] pattern)
        {
            if (method != Method || pattern.Length != Segments.Length) return false;
            for (var i = 0; i < pattern.Length; i++)
                if (pattern[i] != "*" && pattern[i] != Segments[i]) return false;
            return true;
        }

        public string Q(string key) => Query.TryGetValue(key, out var v) ? v : null;

        public DateTime QDate(string key, DateTime fallback) => Q(key) is string s && s.Length > 0 ? Json.ParseDate(s) : fallback;

        public List<Guid> QGuids(string key) => Json.Guids(Q(key));

        public T Read<T>() => string.IsNullOrWhiteSpace(Body) ? default(T) : JsonSerializer.DeserializeFromString<T>(Body);
    }

    public static class Json
    {
        public static void Configure()
        {
            JsConfig.Init(new Config { AssumeUtc = true, AlwaysUseUtc = true, IncludeNullValues = false });
            JsConfig<Guid>.SerializeFn = g => g.ToString("D");
        }

        public static string Write(object o) => JsonSerializer.SerializeToString(o, o?.GetType() ?? typeof(object));

        public static List<Guid> Guids(string list) =>
            (list ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => Guid.Parse(s.Trim())).ToList();

        /// <summary>Reads "/Date(ms)/", "/Date(ms+0100)/" and ISO 8601 times; the result is UTC.</summary>
        public static DateTime ParseDate(string s)
        {
            s = s.Trim().Trim('"').Replace("\\/", "/");
            if (s.StartsWith("/Date(", StringComparison.Ordinal))
            {
                var inner = s.Substring(6, s.IndexOf(')') - 6);
                var sign = inner.IndexOfAny(new[] { '+', '-' }, 1);
                var ms = long.Parse(sign > 0 ? inner.Substring(0, sign) : inner, CultureInfo.InvariantCulture);
                return new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc).AddMilliseconds(ms);
            }
            return DateTime.Parse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal);
        }

        public static string Base64Url(string text) =>
            Convert.ToBase64String(Encoding.UTF8.GetBytes(text)).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        public static string FromBase64Url(string s)
        {
            s = s.Replace('-', '+').Replace('_', '/');
            return Encoding.UTF8.GetString(Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '=')));
        }
    }

    public class HttpError : Exception
    {
        public int Status;
        public HttpError(int status, string message) : base(message) { Status = status; }
    }
}
