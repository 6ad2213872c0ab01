/*
 * Creates the authenticated JSON service client used by the DAOs, falling back to the configured
 * host when none is given. It refuses with UnauthorizedAccessException when the shared auth client
 * is not connected, so any DAO constructed before login throws.
 */
namespace Brivero.Planner.DAL.API
{
    using System;
    using System.Configuration;

    using Brivero.Planner.DataAndControllers;
    using Brivero.Planner.DataAndControllers.Model.Auth.AuthedJsonServiceClient;

    using ServiceStack;

    public static class JsonClientInitializer
    {
        public static JsonServiceClient BuildClient(string conStr = null)
        {
            // Both null and empty strings fall back to the APIEndpointAddress setting.
            var apiHostName = !string.IsNullOrEmpty(conStr)
                                  ? conStr
                                  : ConfigurationManager.AppSettings["APIEndpointAddress"];

            if (!DataManager.Instance.GetAuthClient().IsConnected)
            {
                throw new UnauthorizedAccessException("The client could not connect to the server.");
            }

            var client = new AuthedJsonServiceClient(apiHostName);

            return client;
        }
    }
}
