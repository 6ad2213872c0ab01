using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;

namespace Brivero.Planner.DataAndControllers.Model.Price
{
  /// <summary>
  /// Listen af priser
  /// </summary>
  public class PriceList : List<SpotPriceData>
  {
    /// <summary>
    /// Den p<r givet <paramref name="hourSpan"/> som er b<edst/place for k<ber.
    /// </summary>
    /// <param name="hourSpan">Antallet af sammenhfrende timer p<u den etablerede dagsplan som k<bet skal v<re fordelt over.</param>
    /// <returns>Den bedste midlertidige dagsplan for k<beren. </returns>
    public List<SpotPriceData> GetBestPeriod(int hourSpan, bool avoidStartThatCrosses)
    {
      // Picks the consecutive hourSpan-hour window with the highest summed PriceToUse. The sum
      // ranks the same as the mean, because every window has the same length.
      var workPeriod = new List<SpotPriceData>();
      var bestPeriodIndex = 0;
      // Starting at 0 means a window whose sum is not above zero is never chosen. In that case, or
      // when there are fewer than hourSpan prices, index 0 is returned, possibly with fewer than
      // hourSpan entries.
      var meanPeriodPrice = 0.0; // bedste gennemsnitspris, jo h<jere jo bedre for at lave spot

      var prices = this.OrderBy(p => p.ForecastHour_UTC).ToList();

      for (var index = 0; index <= prices.Count - hourSpan; index++)
      {
        var prisVal = 0D;
        var isConsequtive = true;

        for (var timeIndex = index; timeIndex < index + hourSpan; timeIndex++)
        {

          // Each hour must be exactly one UTC hour after the previous one. The first hour of a
          // window is not compared with the hour before the window.
          if (timeIndex == index || prices[timeIndex].ForecastHour_UTC == (prices[timeIndex - 1].ForecastHour_UTC).AddHours(1))
          {
            prisVal = prisVal + (prices[timeIndex].PriceToUse); // beregning af intervallets tidsvnrdi
          }
          else
          {
            isConsequtive = false;
          }
        }

        if (prisVal > meanPeriodPrice && isConsequtive)
        {
          if (avoidStartThatCrosses)
          {
            // Skips windows that would run past local midnight. For example, with hourSpan 4 the
            // latest allowed start is 20:00.
            if (prices[index].ForecastHour_Local.Hour > 24 - hourSpan)
            {
              continue;
            }
          }
          // kun hvis andre betingelser er opfyldt (maks tid ned til i dag og ikke igennem nat)
          meanPeriodPrice = prisVal; // den nye bedste pris
          bestPeriodIndex = index; // startpunktet for perioden
        }
      }
      
      //midlertidigt værk (erstattes af den bedste værkskombination)
      for (int i = bestPeriodIndex; i < bestPeriodIndex + hourSpan; i++)
      {
        if (prices.Count > i)
        {
          workPeriod.Add(prices[i]);
        }


      }
      return workPeriod;
    }

   

  /// <summary>
    /// Den 4-timers periode som er b<edst/place for k<ber.
    /// </summary>
    /// <returns>Den bedste midlertidige dagsplan for k<beren. </returns>
    public List<SpotPriceData> GetBestPriPeriod()
    {
      var workPeriod = new List<SpotPriceData>();
      var bestPeriodIndex = 0;
      var meanPeriodPrice = 0.0; // bedste gennemsnitspris, jo h<jere jo bedre for at lave spot

      var prices = this;



      // Same search as GetBestPeriod, but with a fixed 4-hour window. The list is used in its
      // stored order, not sorted.
      for (var index = 0; index <= prices.Count - 4; index++)
      {
        var prisVal = 0D;
        var isConsequtive = true;

        for (var timeIndex = index; timeIndex < index + 4; timeIndex++)
        {

          if (timeIndex == index || prices[timeIndex].ForecastHour_UTC == (prices[timeIndex - 1].ForecastHour_UTC).AddHours(1))
          {
            prisVal = prisVal + (prices[timeIndex].PriceToUse); // beregning af intervallets tidsvnrdi
          }
          else
          {
            isConsequtive = false;
          }
        }

        var startHour = prices[index].ForecastHour_UTC.ToLocalTime();

        // Only windows starting on a local hour divisible by 4 count, i.e. 0, 4, 8, 12, 16 or 20.
        if (startHour.Hour % 4 != 0)
        {
          isConsequtive = false;
        }

        if (prisVal > meanPeriodPrice && isConsequtive)
        {
          // kun hvis andre betingelser er opfyldt (maks tid ned til i dag og ikke igennem nat)
          meanPeriodPrice = prisVal; // den nye bedste pris
          bestPeriodIndex = index; // startpunktet for perioden
        }
      }
      //midlertidigt værk (erstattes af den bedste værkskombination)
      for (int i = bestPeriodIndex; i < bestPeriodIndex + 4; i++)
      {
        if (prices.Count > i)
        {
          workPeriod.Add(prices[i]);
        }
      }


      // hvis det er under en time så kom der noget galt det kan skyldes at der mangler et antal timers priser i spotten
      if (workPeriod.Any())
      {
        // If no aligned window won, index 0 is returned as the fallback. The list is emptied
        // unless that start is also aligned.
        var startHour = workPeriod[0].ForecastHour_Local;

        if (startHour.Hour % 4 != 0)
        {
          workPeriod.Clear();
        }
      }

      return workPeriod;
    }

    

    /// <summary>
    /// eden p<r givet <paramref name="hourSpan"/> som er d<ligst prismaessigt at forbruge.
    /// </summary>
    public List<SpotPriceData> GetBestConsumptionPeriod(int hourSpan)
    {
      var bestPeriodIndex = 0;
      // The sentinel 99999 means a window is only picked if its sum is below it. Otherwise index 0
      // is returned. Prices are not sorted here.
      var meanPeriodPrice = 99999D; // den bedste dagspris, jo lavere jo bedre for at lave spot

      var prices = this;

      for (var index = 0; index <= prices.Count - hourSpan; index++)
      {
        var prisVal = 0D;
        var isConsequtive = true;

        for (var timeIndex = index; timeIndex < index + hourSpan; timeIndex++)
        {

          if (timeIndex == index || prices[timeIndex].ForecastHour_UTC == (prices[timeIndex - 1].ForecastHour_UTC).AddHours(1))
          {
            prisVal = prisVal + (prices[timeIndex].PriceToUse); // beregning af intervallets tidsvnrdi
          }
          else
          {
            isConsequtive = false;
          }
        }

        if (prisVal < meanPeriodPrice && isConsequtive)
        {
          // kun hvis andre betingelser er opfyldt (maks tid ned til i dag og ikke igennem nat)
          meanPeriodPrice = prisVal; // den nye bedste pris
          bestPeriodIndex = index; // startpunktet for perioden
        }
      }

      var workPeriod = new List<SpotPriceData>();
      for (int i = bestPeriodIndex; i < bestPeriodIndex + hourSpan; i++)
      {
        if (prices.Count > i)
        {
          workPeriod.Add(prices[i]);
        }
      }
      return workPeriod;
    }


    /// <summary>
    /// Returns the hours from fromLocal up to but excluding toLocal where a unit beats its marginal
    /// price, with the slack set by BlockBidPriceAdd. An hour is added once for each unit that
    /// qualifies, so the same hour can appear more than once.
    /// </summary>
    public List<SpotPriceData> GetGoodHours(DateTime fromLocal, DateTime toLocal, List<Unit> unitIDs)
    {
      List<SpotPriceData> goodSpotPriceDatas = new List<SpotPriceData>();
      for (DateTime i = fromLocal; i < toLocal; i = i.AddHours(1))
      {
        foreach (Unit unit in unitIDs)
        {
          decimal unitMp = unit.MarginalPriceForHour(i);
          // Matches the local time exactly, so fromLocal must fall on a whole hour to find any
          // prices.
          SpotPriceData curSpot = this.FirstOrDefault(p => p.ForecastHour_Local == i);

          if ((curSpot != null))
          {
            // A consuming unit qualifies at or below its marginal price plus the slack. A
            // producing unit qualifies at or above its marginal price minus the slack. For
            // example, with a marginal price of 50 and a slack of 5, a consumer accepts up to 55
            // and a producer from 45.
            if ((unit.ProducingConsuming == PBASTypes.ProducingConsuming.Consuming)
              && (curSpot.ForecastPrice <= (double)unitMp + unit.OptimizeSettings.BlockBidPriceAdd))
            {
              goodSpotPriceDatas.Add(curSpot);
              continue;
            }

            if ((unit.ProducingConsuming == PBASTypes.ProducingConsuming.Producing)
              && (curSpot.ForecastPrice >= (double)unitMp - unit.OptimizeSettings.BlockBidPriceAdd))
            {
              goodSpotPriceDatas.Add(curSpot);
            }
          }
        }
      }
      return goodSpotPriceDatas;
    }
  }


}
