namespace Brivero.Planner.DataAndControllers.Model.Scheduler
{
    /// <summary>
    /// Konstanter til Plantree
    /// </summary>
    public class PlantTreeConst
    {
        /// <summary>
        /// En Folder i planttree
        /// </summary>
        public const string TypeGroup = "Group";
        /// <summary>
        /// Et enhededsselv
        /// </summary>
        public const string TypePlant = "Plant";
        /// <summary>
        /// Alle
        /// </summary>
        public const string KeyAll = "ALL";
        /// <summary>
        /// D<je
        /// </summary>
        public const string KeyNeasdk = "NEASDK";
        /// <summary>
        /// D<je Landpanel
        /// </summary>
        public const string KeyNeasdklp = "NEASDKLP";
        /// <summary>
        /// D<jw
        /// </summary>
        public const string KeyBriveroDe = "NEASDE";
        /// <summary>
        /// D<je 3LED
        /// </summary>
        public const string KeyBrivero3Led = "BRIVERO3LED";
        /// <summary>
        /// Danmark
        /// </summary>
        public const string KeyDk = "DK";
        /// <summary>
        /// Tyskland
        /// </summary>
        public const string KeyDe = "DE";
        /// <summary>
        /// Norden, f<r eam
        /// </summary>
        public const string KeyEamSites = "EAM";
        /// <summary>
        /// Norden
        /// </summary>
        public const string KeyAlvavel = "ALVAVEL";
        /// <summary>
        /// Andre
        /// </summary>
        public const string KeyOther = "Other";
        /// <summary>
        /// Frequency Response
        /// </summary>
        public const string KeyAlvavelFnr = "FNR";
        /// <summary>
        /// Sites som er markede
        /// </summary>
        public const string KeyAlvavelMarked = "Marked";
        /// <summary>
        /// Sites med 3-leds-tarif
        /// </summary>
        public const string KeyAlvavel3Ledstarif = "3-leds-tarrif";
        /// <summary>
        /// Sites som skal startes hand
        /// </summary>
        public const string KeyAlvavelManuelSpot = "SpotSitesManuelStart";
    }
}
