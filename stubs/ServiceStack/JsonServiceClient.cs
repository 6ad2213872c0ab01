// Stand-in for the JSON service client of ServiceStack's client package (not served here).
// Requests go over HttpWebRequest; bodies are written and read by the served ServiceStack.Text
// serializer, so JsConfig settings apply.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using ServiceStack.Text;

namespace ServiceStack
{
    public class JsonServiceClient : IJsonServiceClient
    {
        public JsonServiceClient()
        {
        }

        public JsonServiceClient(string baseUri)
        {
            BaseUri = baseUri;
        }

        public string BaseUri { get; set; }

        /// <summary>
        /// Sent as "Authorization: Bearer {token}" on every request when not empty.
        /// </summary>
        public virtual string BearerToken { get; set; }

        public NameValueCollection Headers { get; } = new NameValueCollection();

        public TResponse Get<TResponse>(string relativeOrAbsoluteUrl)
        {
            return Send<TResponse>("GET", relativeOrAbsoluteUrl, null);
        }

        public TResponse Post<TResponse>(string relativeOrAbsoluteUrl, object requestDto)
        {
            return Send<TResponse>("POST", relativeOrAbsoluteUrl, requestDto);
        }

        public TResponse Put<TResponse>(string relativeOrAbsoluteUrl, object requestDto)
        {
            return Send<TResponse>("PUT", relativeOrAbsoluteUrl, requestDto);
        }

        public Task<TResponse> PutAsync<TResponse>(string relativeOrAbsoluteUrl, object requestDto)
        {
            // This stub runs the blocking Put on a thread-pool thread, whereas ServiceStack's own
            // client sends its async requests without blocking a thread.
            return Task.Run(() => Put<TResponse>(relativeOrAbsoluteUrl, requestDto));
        }

        private string ToAbsoluteUrl(string url)
        {
            if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(BaseUri))
                return url;
            return BaseUri.TrimEnd('/') + "/" + url.TrimStart('/');
        }

        private TResponse Send<TResponse>(string method, string url, object requestDto)
        {
            var request = (HttpWebRequest)WebRequest.Create(ToAbsoluteUrl(url));
            request.Method = method;
            request.Accept = "application/json";
            request.Headers.Add(Headers);
            if (!string.IsNullOrEmpty(BearerToken))
                request.Headers[HttpRequestHeader.Authorization] = "Bearer " + BearerToken;

            if (requestDto != null)
            {
                var body = Encoding.UTF8.GetBytes(JsonSerializer.SerializeToString(requestDto, requestDto.GetType()));
                request.ContentType = "application/json";
                request.ContentLength = body.Length;
                using (var stream = request.GetRequestStream())
                    stream.Write(body, 0, body.Length);
            }

            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex) when (ex.Response is HttpWebResponse errorResponse)
            {
                using (errorResponse)
                {
                    // Only the status code, status description and raw body are set here.
                    // ServiceStack's own client also deserializes the error body into the
                    // exception's ResponseDto and ResponseStatus, which this stub leaves unset.
                    throw new WebServiceException(errorResponse.StatusDescription, ex)
                    {
                        StatusCode = (int)errorResponse.StatusCode,
                        StatusDescription = errorResponse.StatusDescription,
                        ResponseBody = ReadBody(errorResponse)
                    };
                }
            }

            using (response)
            {
                var text = ReadBody(response);
                if (typeof(TResponse) == typeof(string))
                    return (TResponse)(object)text;
                if (typeof(TResponse) == typeof(HttpResponseMessage))
                    return (TResponse)(object)new HttpResponseMessage(response.StatusCode) { Content = new StringContent(text) };
                if (string.IsNullOrWhiteSpace(text))
                    return default(TResponse);
                return JsonSerializer.DeserializeFromString<TResponse>(text);
            }
        }

        private static string ReadBody(HttpWebResponse response)
        {
            using (var reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
