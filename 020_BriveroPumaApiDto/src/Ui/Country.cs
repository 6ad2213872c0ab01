namespace Brivero.Puma.Api.Dto.Ui
{
    /// <summary>
    /// Defines the different countries that we have. 
    /// </summary>
    public enum Country
    {
        /// <summary>
        /// Country unspecified
        /// </summary>
        Unspecified = 0,
        /// <summary>
        /// Country Denmark
        /// </summary>
        Denmark = 1,
        /// <summary>
        /// Country Sweden.
        /// </summary>
        Sweden = 2,
        /// <summary>
        /// Country United Kingdom.
        /// </summary>
        UnitedKingdom = 3,
        /// <summary>
        /// Country Germany.
        /// </summary>
        Germany = 4,
        /// <summary>
        /// Country Poland.
        /// </summary>
        Poland = 5,
        /// <summary>
        /// Country Romania.
        /// </summary>
        Romania = 6,
        /// <summary>
        /// Country Italy.
        /// </summary>
        Italy = 7,
        /// <summary>
        /// Country Finland.
        /// </summary>
        Finland = 8,
        /// <summary>
        /// Country Belgium.
        /// </summary>
        Belgium = 9,
        /// <summary>
        /// Country Netherlands.
        /// </summary>
        Netherlands = 10,
        /// <summary>
        /// Country Switzerland.
        /// </summary>
        Switzerland = 11,
        /// <summary>
        /// Country France.
        /// </summary>
        France = 12,
        /// <summary>
        /// Country Austria.
        /// </summary>
        Austria = 13,
        /// <summary>
        /// Country Spain.
        /// </summary>
        Spain = 14,
        /// <summary>
        /// Country Czech Republic.
        /// </summary>
        CzechRepublic = 15,
        /// <summary>
        /// Country Slovenia.
        /// </summary>
        Slovenia = 16,


        /// <summary>
        /// Country Norway.
        /// </summary>
        Norway = 17,
        
        /// <summary>
        /// Country Portugal.
        /// </summary>
        Portugal = 18,
        /// <summary>
        /// Country Slovakia.
        /// </summary>
        Slovakia = 19,
        /// <summary>
        /// Country Hungary.
        /// </summary>
        Hungary =20, 
        /// <summary>
        /// Country Ireland.
        /// </summary>
        Ireland = 21,
        /// <summary>
        /// Country Norhern Ireland.
        /// </summary>
        NorthernIreland =22,
        /// <summary>
        /// Country Greece.
        /// </summary>
        Greece = 23,
        /// <summary>
        /// Country Bulgaria.
        /// </summary>
        Bulgaria = 24,

        /// <summary>
        /// Country USA.
        /// </summary>
        USA = 31,

        /// <summary>
        /// Country Test.
        /// </summary>
        Test = 9999,
    }
}
