/*
 * Extension methods that translate currencies between the PBASTypes enum, the CHP enum and the
 * PBAS string codes, for single values and for arrays. DKK, EUR, GBP and SEK have explicit cases
 * in every direction. Any other value falls back to EUR rather than failing, so an unexpected
 * currency passes through silently as EUR.
 */
using System.Linq;
using Brivero.Chp.CHPEnums;

namespace Brivero.Planner.DataAndControllers.Mappings
{
    public static class CurrencyMapping
    {
        public static Currency ToChpEnum(this PBASTypes.Currency currency)
        {
            switch (currency)
            {
                case PBASTypes.Currency.DKK:
                    return Currency.Dkk;
                case PBASTypes.Currency.EUR:
                    return Currency.EUR;
                case PBASTypes.Currency.GBP:
                    return Currency.GBP;
                case PBASTypes.Currency.SEK:
                    return Currency.SEK;
                // Fallback: a PBAS currency outside the four cases is reported as EUR.
                default:
                    return Currency.EUR;
            }
        }

        public static string ToPBASString(this Currency currency)
        {
            switch (currency)
            {
                case Currency.EUR:
                    return "EUR";
                case Currency.GBP:
                    return "GBP";
                case Currency.Dkk:
                    return "DKK";
                case Currency.SEK:
                    return "SEK";
                // The returned codes are the same three-letter names as the PBAS enum members, so
                // CHP Dkk becomes "DKK".
                default:
                    return "EUR";
            }
        }
        
        /// <summary>
        /// Converts element by element and returns a new array of the same length and order.
        /// </summary>
        public static Currency[] ToChpEnums(this PBASTypes.Currency[] currencies)
        {
            return currencies.Select(currency => currency.ToChpEnum()).ToArray();
        }
        
        public static PBASTypes.Currency ToPbasServerEnum(this Currency currency)
        {
            switch (currency)
            {
                case Currency.Dkk:
                    return PBASTypes.Currency.DKK;
                case Currency.EUR:
                    return PBASTypes.Currency.EUR;
                case Currency.GBP:
                    return PBASTypes.Currency.GBP;
                case Currency.SEK:
                    return PBASTypes.Currency.SEK;
                default:
                    return PBASTypes.Currency.EUR;
            }
        }
        
        public static PBASTypes.Currency[] ToPbasServerEnums(this Currency[] currencies)
        {
            // Converts each element with ToPbasServerEnum, so unknown values become EUR here too.
            return currencies.Select(currency => currency.ToPbasServerEnum()).ToArray();
        }
    }
}
