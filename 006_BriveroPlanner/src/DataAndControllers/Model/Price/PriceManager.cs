/*
 * Keeps an in-memory store of spot price records, grouped by geo ID and keyed by each record's
 * local forecast hour, and answers lookups on it. Add and AddRange fill the store, and a later
 * record for the same area and hour replaces the earlier one; Clear empties it. Readers fetch
 * single records, copy an area's records into a PriceList, pick the most recently updated record,
 * or average prices over a span and convert the result to the display currency. GetGoodHours
 * combines the store with per-unit marginal prices from the shared price cache to pick the hours
 * in which a unit should run.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers.Mappings;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.PBASServer;
using PBASTypes;
using CHPUtils;

namespace Brivero.Planner.DataAndControllers.Model.Price
{
	public class PriceManager
	{
		/// <summary>
		/// The outer key is the geo ID and the inner key the record's ForecastHour_Local, so each
		/// area holds at most one record per local hour.
		/// </summary>
		private readonly ConcurrentDictionary<int, ConcurrentDictionary<DateTime, SpotPriceData>> _prices;

		public PriceManager()
		{
			_prices = new ConcurrentDictionary<int, ConcurrentDictionary<DateTime, SpotPriceData>>();
		}

		public void AddRange(IEnumerable<SpotPriceData> spotPriceData)
		{
			// A null sequence throws before anything is added; a null element inside it fails
			// later, in Add.
			if (spotPriceData == null)
			{
				throw new ArgumentNullException(nameof(spotPriceData));
			}

			foreach (var spotPrice in spotPriceData)
			{
				this.Add(spotPrice);
			}
		}

		public void Add(SpotPriceData spotPriceData)
		{
			// Reuses the area's dictionary when one exists; the record then overwrites any
			// existing entry for the same hour, so the last one added wins.
			var geoPrices = this._prices.GetOrAdd(spotPriceData.GeoID, new ConcurrentDictionary<DateTime, SpotPriceData>());

			geoPrices.AddOrUpdate(spotPriceData.ForecastHour_Local, spotPriceData, (date, data) => spotPriceData);
		}

		public void Clear()
		{
			this._prices.Clear();
		}

		public SpotPriceData GetLastUpdate(GeoID geoId = GeoID.NOT_SET)
		{
			SpotPriceData res = null;
			// Works on a snapshot of the areas, and an unset or unknown geoId falls back to
			// searching all of them.
			IEnumerable<ConcurrentDictionary<DateTime, SpotPriceData>> prices = this._prices.Values.ToList();
			if (geoId != GeoID.NOT_SET && this._prices.ContainsKey((int)geoId))
			{
				prices = new List<ConcurrentDictionary<DateTime, SpotPriceData>> { this._prices[(int)geoId] };
			}

			foreach (var geoPrices in prices)
			{
				foreach (var price in geoPrices.Values)
				{
					// The strict comparison keeps the first record found when two tie; with an
					// empty store the result stays null.
					if (res == null || price.LastUpdate > res.LastUpdate)
					{
						res = price;
					}
				}
			}
			return res;
		}

		public SpotPriceData GetLastUpdateSettlement(GeoID geoId = GeoID.NOT_SET)
		{
			SpotPriceData res = null;
			IEnumerable<ConcurrentDictionary<DateTime, SpotPriceData>> prices = this._prices.Values.ToList();
			if (geoId != GeoID.NOT_SET && this._prices.ContainsKey((int)geoId))
			{
				prices = new List<ConcurrentDictionary<DateTime, SpotPriceData>> { this._prices[(int)geoId] };
			}

			foreach (var geoPrices in prices)
			{
				// Within an area the newest LastUpdateSettlement wins, with ties going to the
				// latest forecast hour; the best record of each area is then compared across
				// areas.
				var price = geoPrices.Values
					.OrderByDescending(p => p.LastUpdateSettlement)
					.ThenByDescending(p => p.ForecastHour_UTC)
					.FirstOrDefault();

				if (res == null || price.LastUpdateSettlement > res.LastUpdateSettlement)
				{
					res = price;
				}

			}
			return res;
		}

		public DateTime? GetLastUpdateTime(GeoID geoId)
		{
			var spotPriceData = this.GetLastUpdate(geoId);
			DateTime? date = null;
			if (spotPriceData != null)
			{
				date = spotPriceData.LastUpdate;
			}
			return date;
		}

		/// <summary>
		/// Both lookups use the local hour. A miss returns a new record with only ForecastHour_UTC
		/// set from hourLocal; its price fields are null, so PriceToUseNo3Tier reads 0.
		/// </summary>
		public SpotPriceData GetPriceInfo(int geoID, DateTime hourLocal)
		{
			if (this._prices.ContainsKey(geoID) && this._prices[geoID].ContainsKey(hourLocal))
			{
				return this._prices[geoID][hourLocal];
			}

			return new SpotPriceData
			{
				ForecastHour_UTC = hourLocal.DKLocalToUTC()
			};
		}

		public PriceList ForGeoID(int geoId)
		{
			var prices = new PriceList();

			if (!this._prices.TryGetValue(geoId, out var geoPrices))
			{
				return prices;
			}

			// Returns every record of the area in the dictionary's enumeration order, which is not
			// sorted by hour; an unknown area gives an empty list.
			var spotPriceList = geoPrices.Values.ToList();

			if (!spotPriceList.Any())
			{
				return prices;
			}
			prices.AddRange(spotPriceList);

			return prices;
		}

		public PriceList ForGeoID(int geoId, DateTime fromLocal, DateTime toLocal)
		{
			var prices = new PriceList();

			// Both bounds are inclusive and are compared in local time.
			var result = ForGeoID(geoId).Where(x => x.ForecastHour_Local >= fromLocal && x.ForecastHour_Local <= toLocal);

			prices.AddRange(result);

			return prices;
		}

		/// <summary>
		/// Collects only the records stored under geo keys 1 and 2, in that order.
		/// </summary>
		public List<SpotPriceData> GetAllDK()
		{
			var list = new List<SpotPriceData>();
			if (_prices.ContainsKey(1))
			{
				foreach (var kvp in _prices[1])
				{
					list.Add(kvp.Value);
				}
			}
			if (_prices.ContainsKey(2))
			{
				foreach (var kvp in _prices[2])
				{
					list.Add(kvp.Value);
				}
			}
			return list;
		}

		public Double GetAverage(DateTime fromLocal, DateTime toLocal, GeoID geoId)
		{
			Double price = 0;
			try
			{
				if (_prices.ContainsKey((int)geoId))
				{
					// The span is widened to whole UTC hours and treated as half-open: 06:30 to
					// 08:15 local covers the hours starting at 06:00, 07:00 and 08:00 local.
					DateTime fromUtc = fromLocal.DKLocalToUTC().Floor(DateTimeResolution.Hour);
					DateTime toUtc = toLocal.DKLocalToUTC().Ceiling(DateTimeResolution.Hour);
					var spotPrices = _prices[(int)geoId].Values;
					var spotPricesFiltered = spotPrices.Where(p => p.ForecastHour_UTC >= fromUtc && p.ForecastHour_UTC < toUtc).ToList();
					// Average over nullable doubles skips nulls and is null when no record has a
					// value. So ActualPrice is averaged if any record has one, records lacking it
					// are left out, and only then PremPrice, then ForecastPrice, then 0 are tried;
					// an empty span also gives 0.
					price = (Double?)spotPricesFiltered.Average(p => p.ActualPrice) ?? (Double?)spotPricesFiltered.Average(p => p.PremPrice) ??
					        spotPricesFiltered.Average(p => p.ForecastPrice) ?? 0d;
				}
			}
			catch (Exception ex)
			{
				// On failure the error is logged and price keeps the value it had, normally 0,
				// before the currency step below.
				DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, this.GetType().FullName,
					System.Reflection.MethodBase.GetCurrentMethod().Name);
			}

			// Calculate DKK -> EUR if in EUR
			if (DataManager.Instance.Currency == Brivero.Chp.CHPEnums.Currency.EUR)
				price /= PbasServerDao.Instance.GetExchangeRateDKKToEUR(fromLocal.Date).value;

			// Calculate DKK -> SEK if in SEK, but only if in area not DK1 or DK2
			if (DataManager.Instance.Currency == Brivero.Chp.CHPEnums.Currency.SEK && geoId != GeoID.DK1 && geoId != GeoID.DK2)
				price = (double)new CurrencyConverter(PbasServerDao.Instance).Convert((decimal)price, Brivero.Chp.CHPEnums.Currency.DKK, Brivero.Chp.CHPEnums.Currency.SEK, fromLocal.Date);

			// Stored prices are taken as DKK, so for a display currency other than EUR or SEK, or
			// for SEK in DK1 or DK2, the value is returned unconverted.
			return price;
		}

		public List<SpotPriceData> GetGoodHours(DateTime fromLocal, DateTime toLocal, int geoID, List<Unit> units)
		{
			var result = new List<SpotPriceData>();

			// Steps through local hours from fromLocal up to but not including toLocal; units on
			// TreLedsTarif, or without a marginal price entry for the hour, are skipped.
			for (var fromLocalDateTime = fromLocal; fromLocalDateTime < toLocal; fromLocalDateTime = fromLocalDateTime.AddHours(1))
			{
				foreach (var unit in units)
				{
					if (!unit.TreLedsTarif && DataManager.Instance.PriceCache.AlvavelMarginalPrice.ContainsKey(unit.PowerunitID))
					{
						if (DataManager.Instance.PriceCache.AlvavelMarginalPrice[unit.PowerunitID].ContainsKey(fromLocalDateTime))
						{
							var marginalPriceUnit = DataManager.Instance.PriceCache.AlvavelMarginalPrice[unit.PowerunitID][fromLocalDateTime];

							if (this._prices.ContainsKey(geoID) && this._prices[geoID].ContainsKey(fromLocalDateTime))
							{
								// If the marked powerunit has a marginal price lesser than the fuel and price indicates it should produce, add it
								if (this._prices[geoID][fromLocalDateTime].PriceToUseNo3Tier >= marginalPriceUnit.MarginalPrice && unit.ProducingConsuming == ProducingConsuming.Producing)
								{
									// A producing unit qualifies when the hour's price is at or
									// above its marginal price: a price of 500 against a marginal
									// price of 400 adds the hour.
									result.Add(this._prices[geoID][fromLocalDateTime]);
								}
								// if we select consuming units as plant and has a marginal price greater than the fuel and the price indicates it should consume, add it
								else if (this._prices[geoID][fromLocalDateTime].PriceToUseNo3Tier <= marginalPriceUnit.MarginalPrice && unit.ProducingConsuming == ProducingConsuming.Consuming)
								{
									// A consuming unit qualifies at or below its marginal price.
									// The same record is added once for each qualifying unit, so
									// the result can hold an hour several times.
									result.Add(this._prices[geoID][fromLocalDateTime]);
								}
							}
						}
					}
				}
			}

			return result;
		}
	}
}
