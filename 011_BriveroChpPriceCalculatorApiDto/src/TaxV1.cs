/*
 * A single tax or tariff entry of one TaxType, with a decimal value and currency, valid between
 * two UTC times and optionally tied to a unit or site.
 */
namespace Brivero.Chp.PriceCalculatorApi.Dto
{
    using Brivero.Chp.CHPEnums;
    using Brivero.Chp.PriceCalculatorApi.Dto.Enums;

    using System;

    public class TaxV1
    {
        /// <summary>
        /// Joins only type and balance area with an underscore, so entries differing in unit, site
        /// or dates print alike.
        /// </summary>
        public override string ToString()
        {
            return Type + "_" + BalanceArea; 
        }
        public int Id { get; set; }

        public TaxType Type { get; set; }

        public Guid? UnitId { get; set; }

        public Guid? SiteId { get; set; }

        public decimal Value { get; set; }

        public Currency Currency { get; set; }

        public DateTime ValidFromUtc { get; set; }

        public DateTime ValidToUtc { get; set; }

        public BalanceArea BalanceArea { get; set; }

        public ValueSource ValueSource { get; set; }
    }
}
