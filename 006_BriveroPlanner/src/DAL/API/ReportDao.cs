/*
 * Asks a report API to build a report for a set of sites over a time range and mail it to the
 * given recipients. The balance area picks a country-specific report endpoint, and unsupported
 * areas throw before any request is made. Web service failures are logged with Serilog and
 * rethrown to the caller.
 */
using System;
using MoreLinq;
using CHPUtils;
using ServiceStack;
using Serilog;
using Ext = MoreLinq.MoreEnumerable;
using UrlBuilder = Brivero.Chp.CHPUtils.WebClients.UrlBuilder;
using System.Linq;
using System.Collections.Generic;
using ServiceStack.Text;
using Brivero.Chp.CHPEnums;
using PBASTypes;

namespace Brivero.Planner.DAL.API
{
    public class ReportDao : IReportDao
    {
        private string _apiHostName;
        private readonly JsonServiceClient _client;

        public ReportDao()
        {
            _client = JsonClientInitializer.BuildClient(_apiHostName);
            JsConfig.AlwaysUseUtc = true;
        }
      
        public void GetReportToEmail(IEnumerable<Guid> siteIds, DateTime startUtc, DateTime endUtc, string flowDirection,
            string mail, PBASTypes.GeoID balanceArea)
        {
            // Site ids become one comma-delimited string, so two ids give "first,second".
            var siteIdsString = Ext.ToDelimitedString(siteIds, ",");
            string reportUrl;

            // Both DK areas share one endpoint and the GB area has its own. The four DE areas
            // share one endpoint, as do the four SE areas.
            switch (balanceArea)
            {
            case PBASTypes.GeoID.DK1:
            case PBASTypes.GeoID.DK2:
                reportUrl = "dkReport";
                break;
            case PBASTypes.GeoID.GBGBAreaSET:
                reportUrl = "ukReport";
                break;
            case PBASTypes.GeoID.DE1:
            case PBASTypes.GeoID.DE2:
            case PBASTypes.GeoID.DE3:
            case PBASTypes.GeoID.DE4:
                reportUrl = "deReport";
                break;
            case PBASTypes.GeoID.SE1:
            case PBASTypes.GeoID.SE2:
            case PBASTypes.GeoID.SE3:
            case PBASTypes.GeoID.SE4:
                reportUrl = "seReport";
                break;
            default:
                throw new NotSupportedException("Balance area not supported");
            }

            // The site ids and dates are inserted without URL encoding; the flow direction and
            // recipients are URL encoded. The time zone is always CET.
            var reportUriTemplate = $"v1/Chp/{reportUrl}?ids={siteIdsString}&from={startUtc:O}&to={endUtc:O}&flowDirection={Uri.EscapeDataString(flowDirection ?? string.Empty)}&timeZone=CET&mailRecipients={Uri.EscapeDataString(mail ?? string.Empty)}";

            try
            {
                // The method returns normally on success, and a failed call surfaces as an
                // exception.
                var response = _client.Get<System.Net.Http.HttpResponseMessage>(reportUriTemplate);
            }
            catch (WebServiceException ex)
            {
                // Only the message is logged, and the bare throw keeps the original stack trace
                // for the caller.
                Log.Error("Something went wrong getting a report sent: " + ex.Message);
                throw; 
            }
        }
    }
}
