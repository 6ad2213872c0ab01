/*
 * Converts money amounts between currencies by going through DKK, using daily exchange rates from
 * the PBAS server held in one ExchangeRateContainer that all instances share. Convert first makes
 * sure both currencies have a rate for the day, loading a window of days around it for any
 * currency that lacks one. It then multiplies the amount into DKK and divides it out into the
 * target currency. GetMarketDefaultCurrency separately maps a market type and area to the currency
 * that market is priced in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraPrinting.Native;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.DataAndControllers.Model.DataModel;
using Brivero.Planner.DAL;

namespace Brivero.Planner.DataAndControllers
{
    public sealed class CurrencyConverter : ICurrencyConverter
    {
        /// <summary>
        /// Static, so every converter instance reads and fills the same cache; the first
        /// constructor to run creates it under _lock, and later constructors keep it.
        /// </summary>
        private static ExchangeRateContainer _exchangeRates;
        private readonly IPBASServerDao _pbasServerDao;
        private static readonly object _lock = new object();

        public CurrencyConverter(IPBASServerDao pbasServerDao)
        {
            if (pbasServerDao == null)
            {
                throw new ArgumentNullException("pbasServerDao");
            }

            lock (_lock)
            {
                _exchangeRates = _exchangeRates ?? new ExchangeRateContainer();
            }

            _pbasServerDao = pbasServerDao;
        }

        public decimal Convert(decimal initialValue, Currency fromCurrency, Currency toCurrency, DateTime atUTCDateTimeForExchangeRate)
        {
            // Equal currencies return the input unchanged without touching the cache or the
            // server, even on a day that has no rate.
            if (fromCurrency == toCurrency)
            {
                return initialValue;
            }

            // Only the calendar date of the UTC time is used. Rates are stored per day, so any
            // time on the same day gets the same rate.
            UpdateCacheForCurrencyIfNeeded(new[] { fromCurrency, toCurrency}, atUTCDateTimeForExchangeRate.Date);

            // First convert from fromCurrency to DKK
            var dkk = ConvertToDkk(initialValue, fromCurrency, atUTCDateTimeForExchangeRate.Date);

            // Secondly convert from DKK to toCurrency
            var result = ConvertFromDkk(dkk, toCurrency, atUTCDateTimeForExchangeRate.Date);

            // Rates are used as DKK per one unit of currency: 100 EUR at a rate of 7.45 gives 745
            // DKK, and 745 DKK to SEK at a rate of 0.70 gives about 1064.29 SEK.
            return result;
        }

        /// <summary>
        /// Spot, intraday, balance and primary reserve markets take their currency from the area:
        /// DK1/DK2 give DKK, SE gives SEK, and any other area gives Euro. The reserve, tariff
        /// and internal market types always give DKK. Any unlisted market gives Euro.
        /// </summary>
        public Currency GetMarketDefaultCurrency(MarketType market, GeoId geoId)
        {
            switch (market)
            {
                case MarketType.PrimaryReserve:
                case MarketType.Spot:
                case MarketType.Block:
                case MarketType.Hour:
                case MarketType.Intraday:
                case MarketType.IntradayActivation:
                case MarketType.IntradayBEB:
                case MarketType.IntradayActivationBEB:
                case MarketType.BalanceMarket:
                case MarketType.Spot15M:
                case MarketType.PriceDependentDAH15:
                case MarketType.PriceDependentDAH30:
                case MarketType.BlockDAH15MResolution:
                case MarketType.Intraday15:
                case MarketType.Intraday15Activation:
                    return geoId == GeoId.DK1 || geoId == GeoId.DK2
                        ? Currency.DKK
                        : geoId == GeoId.SE
                        ? Currency.SEK
                        : Currency.EUR;
                // Return DKK
                case MarketType.ManuelReserveAvailable:
                case MarketType.ManuelReserve:
                case MarketType.ManuelReserveActivation:
                case MarketType.Breakdown:
                case MarketType.ManuelReserveExtra:
                case MarketType.Tariff:
                case MarketType.FNRD2:
                case MarketType.FNRD1:
                case MarketType.HeatProduction:
                case MarketType.Comment:
                case MarketType.AccuBalance:
                case MarketType.FDRD2:
                case MarketType.FDRD1:
                case MarketType.FRRABid:
                case MarketType.FRRAAvailability:
                case MarketType.mFRREnergy15:
                case MarketType.mFRREnergy15Activation:
                    return Currency.DKK;

                default:
                    return Currency.EUR;
            }
        }

        /// <summary>
        /// Gathers the currencies that have no rate for the exact day; DKK never counts as missing,
        /// because the container answers it with a fixed rate of 1. All missing currencies are
        /// fetched in one call covering two days before to three days after, so nearby days usually
        /// end up cached as well. If the server returns no rate for the exact day, the later lookup
        /// in ConvertToDkk or ConvertFromDkk throws InvalidOperationException. The check and the
        /// fetch take no lock, so two callers may fetch the same currency, and the later write
        /// replaces the earlier one.
        /// </summary>
        private void UpdateCacheForCurrencyIfNeeded(IEnumerable<Currency> currencies, DateTime day)
        {
            day = day.Date;

            var missingCurrencies = new List<Currency>();
            foreach (var currency in currencies)
            {
                ExchangeRate dummy;
                if (!_exchangeRates.TryGetExchangeRate(currency, day.Date, out dummy))
                {
                    missingCurrencies.Add(currency);
                }
            }

            if (!missingCurrencies.Any())
            {
                return;
            }
            var rates = _pbasServerDao.GetExchangeRates(day.AddDays(-2), day.AddDays(3), missingCurrencies.ToArray());
            _exchangeRates.AddExchangeRates(rates);
        }

        /// <summary>
        /// Multiplying by the stored rate treats it as DKK per one unit of sourceCurrency; for DKK
        /// the rate is 1 and the value passes through unchanged.
        /// </summary>
        private static decimal ConvertToDkk(decimal value, Currency sourceCurrency, DateTime date)
        {
            var exRate = _exchangeRates.GetExchangeRate(sourceCurrency, date.Date);
            var result = value * exRate.Rate;
            return result;
        }

        /// <summary>
        /// The inverse of ConvertToDkk: dividing by the same kind of rate turns DKK back into
        /// targetCurrency. A rate of 0 makes decimal division throw DivideByZeroException.
        /// </summary>
        private static decimal ConvertFromDkk(decimal value, Currency targetCurrency, DateTime date)
        {
            var exRate = _exchangeRates.GetExchangeRate(targetCurrency, date.Date);
            var result = value / exRate.Rate;
            return result;
        }
    }
}
