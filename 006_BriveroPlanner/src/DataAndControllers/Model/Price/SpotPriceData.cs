/*
 * Represents one hour's spot price record for a geo area, holding nullable DKK prices (actual,
 * prem, forecast and three-tier) together with update timestamps. The EUR and SEK properties
 * convert the matching DKK price through the instance's CurrencyConverter on every read, using the
 * forecast hour's UTC date for the exchange rate, and return null when the source price is null.
 * PriceToUseNo3Tier and GetPriceToUse choose among the prices with the same precedence, actual
 * over prem over forecast; GetPriceToUse can also switch to the three-tier price and converts its
 * result to the display currency.
 */
using System;
using System.Text;
using Brivero.Chp.CHPEnums;
using Brivero.Chp.CHPEnums.Utils;
using CHPUtils;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using DCM = Brivero.Planner.DataAndControllers.Mappings.CurrencyMapping;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Model.Price
{
	public class SpotPriceData
	{
		#region CTor and fields
        /// <summary>
        /// Created for each instance from PbasServerDao.Instance and shared by all the EUR and SEK
        /// properties.
        /// </summary>
        private readonly CurrencyConverter _currencyConverter = new CurrencyConverter(PbasServerDao.Instance);
        #endregion

		#region Properties

		/// <summary>
		/// PriceManager keys records by the local form of this hour, ForecastHour_Local.
		/// </summary>
		public DateTime ForecastHour_UTC { get; set; }

		public DateTime LastUpdate { get; set; }

		public DateTime LastUpdateSettlement { get; set; }

		public double? ActualPrice { get; set; }

		public double? PremPrice { get; set; }

		public double? PremPriceEUR
		{
			get
			{
				if (!this.PremPrice.HasValue)
				{
					return null;
				}

				// The conversion runs through decimal and back to double; a price outside the
				// decimal range makes Convert.ToDecimal throw OverflowException.
				var premPriceEUR = this._currencyConverter.Convert(
                    Convert.ToDecimal(this.PremPrice.Value),
                    fromCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.DKK),
                    toCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.EUR),
                    atUTCDateTimeForExchangeRate: this.ForecastHour_UTC.Date);

				return Convert.ToDouble(premPriceEUR);
			}
		}

		public double? PremPriceSEK
		{
			get
			{
				if (!this.PremPrice.HasValue)
				{
					return null;
				}

				var premPriceSEK = this._currencyConverter.Convert(
                    Convert.ToDecimal(this.PremPrice.Value),
                    fromCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.DKK),
                    toCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.SEK),
                    atUTCDateTimeForExchangeRate: this.ForecastHour_UTC.Date);

				return Convert.ToDouble(premPriceSEK);
			}
		}

		public double? ForecastPrice { get; set; }

		public double? ForecastPriceEUR
		{
			get
			{
				if (!this.ForecastPrice.HasValue)
				{
					return null;
				}

				var forecastPriceEUR = this._currencyConverter.Convert(
                    Convert.ToDecimal(this.ForecastPrice.Value),
                    fromCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.DKK),
                    toCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.EUR),
                    atUTCDateTimeForExchangeRate: this.ForecastHour_UTC.Date);

				return Convert.ToDouble(forecastPriceEUR); ;
			}
		}

		public double? forecastPriceSEK
		{
			get
			{
				if (!this.ForecastPrice.HasValue)
				{
					return null;
				}

				var forecastPriceSEK = this._currencyConverter.Convert(
                        Convert.ToDecimal(this.ForecastPrice.Value),
                        fromCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.DKK),
                        toCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.SEK),
                        atUTCDateTimeForExchangeRate: this.ForecastHour_UTC.Date);

				return Convert.ToDouble(forecastPriceSEK);
			}
		}

		public Double? ThreeTierPrice { get; set; }

	    public double? ThreeTierPriceEUR
	    {
	        get
	        {
	            if (!this.ThreeTierPrice.HasValue)
	            {
	                return null;
	            }

	            var threeTierPriceEUR = this._currencyConverter.Convert(
                    Convert.ToDecimal(this.ThreeTierPrice.Value),
                    fromCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.DKK),
                    toCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.EUR),
                    atUTCDateTimeForExchangeRate: this.ForecastHour_UTC.Date);

	            return Convert.ToDouble(threeTierPriceEUR);
	        }
        }

	    public double? ThreeTriePriceSeK
	    {
	        get
	        {
	            if (!this.ThreeTierPrice.HasValue)
	            {
	                return null;
	            }

	            // Unlike the other conversions, this one passes the full UTC timestamp of the hour
	            // rather than its date as the exchange rate time.
	            var ThreeTriePriceSeK = this._currencyConverter.Convert(
	                Convert.ToDecimal(this.ThreeTierPrice.Value),
	                fromCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.DKK),
	                toCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.SEK),
	                atUTCDateTimeForExchangeRate: this.ForecastHour_UTC);

	            return Convert.ToDouble(ThreeTriePriceSeK);
	        }
	    }

	    public Int32 GeoID { get; set; }

        public PBASTypes.PriceArea? PriceArea { get; set; }

        /// <summary>
        /// A plain stored value; GetPriceToUse works out its own result and neither reads nor sets
        /// it.
        /// </summary>
        public Double PriceToUse { get; set; }

        /// <summary>
        /// Converted with ToLocalTime on each read, so the result follows the machine's time zone.
        /// </summary>
        public DateTime ForecastHour_Local => this.ForecastHour_UTC.ToLocalTime();

		/// <summary>
		/// Actual wins over prem, and ForecastPrice is not considered, so the result is null when
		/// only a forecast exists.
		/// </summary>
		public double? ActualOrPremPrice => this.ActualPrice ?? this.PremPrice;

		public double? ActualOrPremPriceEUR
		{
			get
			{
				if (!this.ActualOrPremPrice.HasValue)
				{
					return null;
				}

				var premPriceEUR = this._currencyConverter.Convert(
                    Convert.ToDecimal(this.ActualOrPremPrice.Value),
                    fromCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.DKK),
                    toCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.EUR),
                    atUTCDateTimeForExchangeRate: this.ForecastHour_UTC.Date);

				return Convert.ToDouble(premPriceEUR);
			}
		}

		public double? ActualOrPremPriceSEK
		{
			get
			{
				if (!this.ActualOrPremPrice.HasValue)
				{
					return null;
				}

				var premPriceSEK = this._currencyConverter.Convert(
                        Convert.ToDecimal(this.ActualOrPremPrice.Value),
                        fromCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.DKK),
                        toCurrency: CurrencyMapping.ToChpEnum(PBASTypes.Currency.SEK),
                        atUTCDateTimeForExchangeRate: this.ForecastHour_UTC.Date);

				return Convert.ToDouble(premPriceSEK);
			}
		}

		/// <summary>
		/// Return Actual_Price, Prem_Price or Forecast_Price or if all are null return 0!! Use when speed is required
		/// </summary>
		public double PriceToUseNo3Tier
		{
			// No currency conversion and no three-tier price here; a record with no price at all
			// reads as 0, which in PriceManager.GetGoodHours counts as at or below any
			// non-negative marginal price.
			get
			{
				if (ActualPrice != null)
					return (double)ActualPrice;
				if (PremPrice != null)
					return (double)PremPrice;
				if (ForecastPrice != null)
					return (double)ForecastPrice;
				else
					return 0.0;
			}
		}
	    #endregion

        #region Methodes
        /// <summary>
        /// The assignments run from lowest to highest priority, so a later non-null price
        /// overwrites an earlier one: forecast 300 and actual 350 give 350. The three-tier price
        /// replaces it only when a unit is passed, uses TreLedsTarif and a three-tier value exists;
        /// with no price at all, 0 is converted.
        /// </summary>
        public double GetPriceToUse(Unit powerUnit = null)
	{
		var currencyConverter = new CurrencyConverter(PbasServerDao.Instance);
		var displayCurrency = DataManager.Instance.Currency;

		double priceToUse = 0;

		if (ForecastPrice != null)
			priceToUse = (double)ForecastPrice;

		if (PremPrice != null)
			priceToUse = (double)PremPrice;

		if (ActualPrice != null)
			priceToUse = (double)ActualPrice;

		if (powerUnit != null && powerUnit.TreLedsTarif && ThreeTierPrice.HasValue)
			priceToUse = (double)ThreeTierPrice;

		// The chosen DKK amount is converted to DataManager.Instance.Currency at the hour's UTC
		// date, using a converter made for this call rather than the field.
		decimal price = currencyConverter.Convert(
			Convert.ToDecimal(priceToUse),
			CurrencyMapping.ToChpEnum(PBASTypes.Currency.DKK),
			displayCurrency,
			ForecastHour_UTC.Date);

		return Convert.ToDouble(price);
	}
	#endregion
}
}
