/*
 * Turns flat gas spot price records into one row per delivery day for display. Each row carries
 * the DKK price for the DONG, NCG, NPG and TTF markets and an exchange rate, and the rows are
 * returned newest day first.
 */
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.Price;
using Brivero.Planner.PBASServer;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Services
{
    public class PriceService
    {
        public List<GasPriceGuiHelper> MapGasPricesToGuiHelper(List<GasSpotPrice> pPricesToConvert)
        {
            var result = new List<GasPriceGuiHelper>();
            // Each distinct day becomes one candidate row, whatever markets it has records for.
            var savedDays = pPricesToConvert.Select(x => x.day).Distinct().ToList();

            savedDays.ForEach(day =>
            {
                var gasPrice = new GasPriceGuiHelper();
                gasPrice.DeliveryDate = day.Local;
                // A market with no record for the day yields the default value, zero, through
                // FirstOrDefault.
                gasPrice.DONGSpotGas = pPricesToConvert.Where(price => price.gasMarket == "DONG" && price.day == day).Select(price => price.dkk).FirstOrDefault();
                gasPrice.NCGSpotGas = pPricesToConvert.Where(price => price.gasMarket == "NCG" && price.day == day).Select(price => price.dkk).FirstOrDefault();
                gasPrice.NordpoolSpotGas = pPricesToConvert.Where(price => price.gasMarket == "NPG" && price.day == day).Select(price => price.dkk).FirstOrDefault();
                gasPrice.TTFSpotGas = pPricesToConvert.Where(price => price.gasMarket == "TTF" && price.day == day).Select(price => price.dkk).FirstOrDefault();
                // The exchange rate is taken from the first record of the day, whichever market it
                // belongs to.
                gasPrice.ExchangeRate = pPricesToConvert.Where(price => price.day == day).Select(x => x.exchangeRate).FirstOrDefault();

                // A day is kept only if NCG, NPG or TTF is positive. A day with only a DONG price,
                // or with all zeros, is dropped.
                if (gasPrice.NCGSpotGas > 0 || gasPrice.NordpoolSpotGas > 0 || gasPrice.TTFSpotGas > 0)
                {
                    result.Add(gasPrice);
                }
            });

            return result.OrderByDescending(price => price.DeliveryDate).ToList();
        }
    }
}
