/*
 * Queries a price calculator API for a unit's heat price and marginal price, returning them as
 * doubles. Both methods build relative URLs and call a shared JSON client. Building that client in
 * the constructor also makes the global serializer treat dates as UTC.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Chp.CHPUtils.WebClients;
using ServiceStack;
using ServiceStack.Text;

namespace Brivero.Planner.DAL.API
{
    public class PriceCalculationDao
    {
        private readonly IJsonServiceClient jsonClient;
        public PriceCalculationDao()
        {
            jsonClient = JsonClientInitializer.BuildClient(null);
            JsConfig.AlwaysUseUtc = true;
        }

        public double GetHeatPrice(Guid unitId)
        {
            try
            {
                UrlBuilder urlBuilder = new UrlBuilder("")
                    .WithPath("/v1/PriceCalculator/Unit/HeatPrice")
                    .WithParameter("unitId", unitId);

                string url = urlBuilder.Build();

                var rawPrice = jsonClient.Get<Brivero.Chp.PriceCalculatorApi.Dto.HeatPriceV1>(url);

                return rawPrice.HeatPrice;
            }
            catch
            {
                // Any failure during the request, including network or deserialization errors,
                // yields 9999 rather than an exception.
                return 9999;
            }
        }

        public double GetMarginalPrice(Guid unitId, Guid? unitIdToCompareWith)
        {
            UrlBuilder urlBuilder = new UrlBuilder("")
            .WithPath("/v1/PriceCalculator/Unit/MarginalPrice")
            .WithParameter("unitIds", unitId);

            // The comparison unit parameter is added only when a value is given.
            if (unitIdToCompareWith.HasValue)
                urlBuilder = urlBuilder.WithParameter("compareUnitId", unitIdToCompareWith.Value);

            string url = urlBuilder.Build();

            var result = jsonClient.Get<Dictionary<Guid, decimal>>(url);

            // Only the first dictionary entry is used, and its decimal is cast to double; an empty
            // reply makes First throw, and failures here are not caught as they are for the heat
            // price.
            return (double)result.First().Value;
        }
    }
}
