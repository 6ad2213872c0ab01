/*
 * Event data that pairs a Site with a flag for local-only changes; the constructor sets both, and
 * both stay settable afterwards.
 */
using System;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;

namespace Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl
{
	public class DayPlanLoadedEventArgs : EventArgs
	{
		#region Properties

		public Site Plant { get; set; }
		public bool LocalChangesOnly { get; set; }

		#endregion

		#region Ctor

		public DayPlanLoadedEventArgs(Site pPlant, bool pLocalChangesOnly)
		{
			this.Plant = pPlant;
			this.LocalChangesOnly = pLocalChangesOnly;
		}

		#endregion
	}
}
