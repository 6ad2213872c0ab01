/*
 * A thread-safe cache of exchange rates per currency and day, used by CurrencyConverter. Rates are
 * filed under their To currency and keyed by date. DKK is never stored and is answered with a rate
 * of 1 for any date. GetExchangeRate is the strict lookup that throws when a rate is missing,
 * while TryGetExchangeRate only reports it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.DataModel;

namespace Brivero.Planner.DataAndControllers
{
    public class ExchangeRateContainer
    {
        private readonly ConcurrentDictionary<Currency, ConcurrentDictionary<DateTime, ExchangeRate>> _exchangeRates;

        public ExchangeRateContainer()
        {
            _exchangeRates = new ConcurrentDictionary<Currency, ConcurrentDictionary<DateTime, ExchangeRate>>();

            // Every Currency value gets an empty inner map up front, so the indexer read in
            // AddExchangeRates finds a map for any defined currency.
            foreach (Currency currency in Enum.GetValues(typeof(Currency)))
            {
                _exchangeRates[currency] = new ConcurrentDictionary<DateTime, ExchangeRate>();
            }
        }

        public ExchangeRate GetExchangeRate(Currency currency, DateTime date)
        {
            ExchangeRate result;
            if (TryGetExchangeRate(currency, date, out result))
            {
                return result;
            }

            throw new InvalidOperationException("Exchange rate for " + currency + " on date "
                + date + " was not present in the cache");
        }

        public bool TryGetExchangeRate(Currency currency, DateTime date, out ExchangeRate result)
        {
            result = null;
            if (currency == Currency.DKK)
            {
                result = new ExchangeRate(1m, date, Currency.DKK, Currency.DKK);
                return true;
            }

            ConcurrentDictionary<DateTime, ExchangeRate> ratesForCurrency;
            if (!_exchangeRates.TryGetValue(currency, out ratesForCurrency))
            {
                return false;
            }

            // The lookup uses the exact DateTime, so a date that has a time part does not match a
            // rate stored at midnight.
            return ratesForCurrency.TryGetValue(date, out result);
        }

        public void AddExchangeRates(IEnumerable<ExchangeRate> rates)
        {
            foreach (var rate in rates)
            {
                // A rate for a day that is already present replaces the old one, so the last rate
                // added for a currency and day wins.
                _exchangeRates[rate.To].AddOrUpdate(rate.Date, rate, (key, oldvalue) => new ExchangeRate(rate.Rate, key, rate.From, rate.To));
            }
        }
    }
}
