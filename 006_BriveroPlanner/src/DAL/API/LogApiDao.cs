/*
 * Sends log messages to the logging API under a fixed application name, through the shared
 * authenticated service client. Any failure to send is swallowed, so logging never throws back to
 * the caller.
 */
namespace Brivero.Planner.DAL.API
{
    using System;
    using System.Net.Http;

    using Brivero.LogApi.Dtos;

    using ServiceStack;
    using ServiceStack.Text;

    public class LogApiDao : ILogApiDao
    {
        private string _apiHostName;
        private readonly JsonServiceClient _client;

        public LogApiDao()
        {
            // _apiHostName is still null here, so the configured APIEndpointAddress host is used.
            _client = JsonClientInitializer.BuildClient(_apiHostName);
            JsConfig.AlwaysUseUtc = true;
        }

        /// <inheritdoc />
        public void Log(string message, string UserName, LogLevel logLevel, string version)
        {
            // The level is written into the path by its ToString, so an Error level gives
            // "v1/logs/Error?...".
            var path = "v1/logs/" + logLevel + "?applicationName=PbasPlanningAssistant&version=" + version + "&snoose=true";

            var log = new LogData { MessageTemplate = message, UserName = UserName };
            try
            { 
                _client.Post<HttpResponseMessage>(path, log);
            }
            catch (Exception)
            {
                // do not try to log already loged events
            }
        }

    }
}
