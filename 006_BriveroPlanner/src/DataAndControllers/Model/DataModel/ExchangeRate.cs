using System;
using Brivero.Chp.CHPEnums;

namespace Brivero.Planner.DataAndControllers.Model.DataModel
{
    /// <summary>
    /// The rate between two currencies on one day: one unit of To costs Rate units of From.
    /// </summary>
    public class ExchangeRate
    {
        public ExchangeRate(decimal rate, DateTime date, Currency from, Currency to)
        {
            Rate = rate;
            Date = date;
            From = from;
            To = to;
        }

        public decimal Rate { get; }

        public DateTime Date { get; }

        public Currency From { get; }

        public Currency To { get; }
    }
}
