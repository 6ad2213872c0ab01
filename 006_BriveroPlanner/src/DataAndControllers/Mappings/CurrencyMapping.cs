using System.Linq;
using Brivero.Chp.CHPEnums;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public static class CurrencyMapping
    {
        /// <summary>
        /// Any value outside DKK, EUR, GBP and SEK falls back to Eur instead of failing, so an
        /// unknown currency is silently treated as euro.
        /// </summary>
        public static Currency ToChpEnum(this PBASTypes.Currency currency)
        {
            switch (currency)
            {
                case PBASTypes.Currency.DKK:
                    return Currency.Dkk;
                case PBASTypes.Currency.EUR:
                    return Currency.Eur;
                case PBASTypes.Currency.GBP:
                    return Currency.Gbp;
                case PBASTypes.Currency.SEK:
                    return Currency.Sek;
                default:
                    return Currency.Eur;
            }
        }

        /// <summary>
        /// Produces the three-letter codes the PBAS side expects; unlisted values also become
        /// "EUR".
        /// </summary>
        public static string ToPBASString(this Currency currency)
        {
            switch (currency)
            {
                case Currency.Eur:
                    return "EUR";
                case Currency.Gbp:
                    return "GBP";
                case Currency.Dkk:
                    return "DKK";
                case Currency.Sek:
                    return "SEK";
                default:
                    return "EUR";
            }
        }
        
        public static Currency[] ToChpEnums(this PBASTypes.Currency[] currencies)
        {
            return currencies.Select(currency => currency.ToChpEnum()).ToArray();
        }
        
        /// <summary>
        /// Mirrors ToChpEnum, so the four listed currencies round-trip unchanged and anything else
        /// becomes EUR.
        /// </summary>
        public static PBASTypes.Currency ToPbasServerEnum(this Currency currency)
        {
            switch (currency)
            {
                case Currency.Dkk:
                    return PBASTypes.Currency.DKK;
                case Currency.Eur:
                    return PBASTypes.Currency.EUR;
                case Currency.Gbp:
                    return PBASTypes.Currency.GBP;
                case Currency.Sek:
                    return PBASTypes.Currency.SEK;
                default:
                    return PBASTypes.Currency.EUR;
            }
        }
        
        public static PBASTypes.Currency[] ToPbasServerEnums(this Currency[] currencies)
        {
            return currencies.Select(currency => currency.ToPbasServerEnum()).ToArray();
        }
    }
}
