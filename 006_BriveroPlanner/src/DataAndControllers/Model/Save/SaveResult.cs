using System.Collections.Generic;

namespace Brivero.Planner.DataAndControllers.Model.Save
{
    /// <summary>
    /// Outcome of a day plan save. Each list holds the result lines from one part of the save
    /// (bids, maintenance, accu, heat production, comments). The lists are null until assigned.
    /// </summary>
    public class SaveResult
    {
        /// <summary>
        /// tekst til visning i gui
        /// </summary>
        public string ResultText { get; set; }

        /// <summary>
        /// resultatet fra blockgemmemetoden i dagsplanen
        /// </summary>
        public List<string> BidSaveResults { get; set; }

        /// <summary>
        /// resultatet fra maintenancegemmemetoden i dagsplanen
        /// </summary>
        public List<string> MaintenanceSaveResults { get; set; }

        /// <summary>
        /// resultatet fra accugemmemetoden i dagsplanen
        /// </summary>
        public List<string> AccuSaveResults { get; set; }

        /// <summary>
        /// resultatet fra heatProddmemetoden i dagsplanen
        /// </summary>
        public List<string> HeatProdSaveResults { get; set; }

        /// <summary>
        /// resultatet fra commentsdgemmemetoden i dagsplanen
        /// </summary>
        public List<string> CommentsSaveResults { get; set; }

    }
}
