using System.Drawing;


// This module contains a few small useful procedures


namespace Brivero.Planner
{
    /// <summary>
    /// Small static helpers shared across the planner.
    /// </summary>
    class MiscTools
    {

        #region ColourMethods
        private const int RGBMAX = 255;

        //Returns a new Colour that is the inverted to the parameter
        public static Color InvertMeAColour(Color ColourToInvert)
        {
            // Each channel is mirrored around 255 and alpha is always opaque; for example (10,
            // 200, 255) becomes (245, 55, 0).
            return Color.FromArgb((RGBMAX - ColourToInvert.R),
              (RGBMAX - ColourToInvert.G), (RGBMAX - ColourToInvert.B));
        }

        #endregion





    }
}
