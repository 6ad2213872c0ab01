using System;

namespace Brivero.Planner.DataAndControllers.Model.Save
{
   /// <summary>
   /// Save state for one day plan, with separate flags for the day plan and the effect plan. Dirty
   /// marks changes still to be sent. Save marks that the plan is to be stored once the GUI has a
   /// server reply.
   /// </summary>
   public class SaveHelper
    {

        /// <summary>
        /// dagen som er ved at blive gemt
        /// </summary>
        public DateTime Day { get; set; }

        /// <summary>
        /// sættes til TRUE hvis dagsplanen har været opdateret og det skal sendes til serveren
        /// </summary>
        public bool Dirty { get; set; }

        /// <summary>
        /// sættes til TRUE hvis dagsplanen skal gemmes, det sker når GUI har fået et svar fra serveren
        /// </summary>
        public bool Save { get; set; }

        /// <summary>
        /// Status på belastningen, planer, deel af dag besked.
        /// </summary>
        public string Status { get; set; }


        /// <summary>
        /// Infortmation om stat på dagsplanen, og loader
        /// </summary>
        public string Information { get; set; }


        /// <summary>
        /// sættes til TRUE hvis effektplanen har været opdateret
        /// </summary>
        public bool EffectPlanDirty { get; set; }

        /// <summary>
        /// sættes til TRUE hvis effektplanen skal gemmes
        /// </summary>
        public bool SaveEffectPlan { get; set; }

        /// <summary>
        /// result af gemning
        /// </summary>
        public SaveResult SaveResult { get; set; }
    }

   
}
