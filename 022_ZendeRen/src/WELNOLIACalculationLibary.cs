/*
 * Builds lookup tables from temperature, in 0.1 steps, to megawatt figures for three sites.
 * Horsens and Helsingør fall 0.1 per degree from a base value; Viborg stays flat up to -2 and then
 * declines entry by entry.
 */
using System;
using System.Collections.Generic;

namespace ZendeRen
{
    public class WELNOLIACalculationLibary
    {
        public static Dictionary<decimal, double> CalculateHorsensMwVsTemps()
        {
            var toReturn = new Dictionary<decimal, double>();

            double maxTemp = 20.6;
            double dip = 0.1;

            // Decimal steps keep keys exact, so keys run from 35 down to -19.9; at 20.0 the value
            // is 20.6 - 2.0 = 18.6.
            for (decimal i = 35m; i > -20m; i -= 0.1m)
            {
                toReturn.Add(i, maxTemp - (double)i * dip);
            }

            return toReturn;
        }

        public static Dictionary<decimal, double> CalculateViborgMwVsTemp()
        {
            var toReturn = new Dictionary<decimal, double>();

            decimal interval = 0.1m;
            double maxTemp = 57;
            double dip = 0;
            double spring = 0.3 * (double)interval;
            double autumn = 0.35 * (double)interval;


            for (decimal i = -20; i < 35; i += interval)
            {
                if (i > -2 && i <= 15)
                {
                    double valueOfPrevious;
                    // Keys rise in exact decimal steps, so the key 0.1 lower is always present;
                    // -1.9 gets 57 - 0.03 = 56.97, rounded to three decimals each step.
                    toReturn.TryGetValue(i - (decimal)interval, out valueOfPrevious);
                    toReturn.Add(i, Math.Round(valueOfPrevious - spring, 3, MidpointRounding.AwayFromZero));
                }
                else if (i > 15)
                {
                    double valueOfPrevious;
                    toReturn.TryGetValue(i - (decimal)interval, out valueOfPrevious);
                    // Above 15 each step takes 0.035, continuing from the value stored at 15.0.
                    toReturn.Add(i, Math.Round(valueOfPrevious - autumn, 3, MidpointRounding.AwayFromZero));
                }
                else
                {
                    // Here i is at most -2 and dip is 0, so keys -20 through -2 all get 57.
                    var daysFromHit = (double)i - -2;
                    if (daysFromHit > 0)
                    {
                        toReturn.Add(i, maxTemp - dip * daysFromHit);
                    }
                    else
                    {
                        toReturn.Add(i, maxTemp);
                    }
                }
            }

            return toReturn;
        }

        public static Dictionary<decimal, double> CalculateHelsingorMwVsTemp()
        {
            var toReturn = new Dictionary<decimal, double>();

            double maxTemp = 51.3;
            double dip = 0.1;

            // Same line as Horsens with base 51.3; at 20.0 this gives 49.3.
            for (decimal i = 35m; i > -20m; i -= 0.1m)
            {
                toReturn.Add(i, maxTemp - (double)i * dip);
            }

            return toReturn;
        }
    }
}
