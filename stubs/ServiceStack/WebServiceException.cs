// Stand-in for the exception of ServiceStack's client package (not served here): raised when the
// server answers a request with an HTTP error status.
using System;

namespace ServiceStack
{
    public class WebServiceException : Exception
    {
        public WebServiceException(string message, Exception innerException)
            : base(message, innerException)
        {
        }

        public int StatusCode { get; set; }

        public string StatusDescription { get; set; }

        public string ResponseBody { get; set; }
    }
}
