using System;

namespace Brivero.Planner.DataAndControllers.Model.Price
{
    /// <summary>
    /// Hj<lpeklasse i gasprisen i guiet.
    /// </summary>
    public class GasPriceGuiHelper
    {
        /// <summary>
        /// Leveringsdagen som gaspriserne er for.
        /// </summary>
        public DateTime DeliveryDate { get; set; }

        /// <summary>
        /// Nordpool spot pris for gas den <see cref="DeliveryDate" />.
        /// </summary>
        public double NordpoolSpotGas { get; set; }

        /// <summary>
        /// NCG spot pris for gas den <see cref="DeliveryDate" />.
        /// </summary>
        public double NCGSpotGas { get; set; }

        /// <summary>
        /// TTF spot pris for gas den <see cref="DeliveryDate" />.
        /// </summary>
        public double TTFSpotGas { get; set; }

        /// <summary>
        /// DONG spot pris for gas den <see cref="DeliveryDate" />.
        /// </summary>
        public double DONGSpotGas { get; set; }

        /// <summary>
        /// Valutakusen for den <see cref="DeliveryDate" />.
        /// </summary>
        public double ExchangeRate { get; set; }
    }
}
