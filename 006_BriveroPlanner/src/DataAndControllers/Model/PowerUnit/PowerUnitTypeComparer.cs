/*
 * Orders units for display by a fixed group rank and then by name. The constructor places five
 * arrays of unit types in Groups, and a unit's rank is the index of the group that holds its
 * UnitType id. Units in a lower group sort first; units of equal rank sort by name, ignoring case
 * under the invariant culture.
 */
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using PBASTypes;

namespace Brivero.Planner.DataAndControllers.Model.PowerUnit
{
	public class PowerUnitTypeComparer : IComparer<Unit>
	{
		private PowerUnitTypes[] ProducingLarge = { PowerUnitTypes.KV, PowerUnitTypes.GK, PowerUnitTypes.MOTORKV };
		private PowerUnitTypes[] ProducingSmall = { PowerUnitTypes.Elvarmepumpe, PowerUnitTypes.ELKEDEL, PowerUnitTypes.VindMQ, PowerUnitTypes.SOLCELLE, PowerUnitTypes.TempBoost, PowerUnitTypes.UniversalUnit, PowerUnitTypes.Blok, PowerUnitTypes.MaskiCHPsim, PowerUnitTypes.JohnsonControls, PowerUnitTypes.KontLast, PowerUnitTypes.Udsugning,  PowerUnitTypes.OESgenerisk_CHP, PowerUnitTypes.OesOTD_unit, PowerUnitTypes.ForsyningsUnit, PowerUnitTypes.TurbinePeltonMicroHydro, PowerUnitTypes.ImportEksport };
		private PowerUnitTypes[] Slaves = { PowerUnitTypes.GKSlave, PowerUnitTypes.Motor, PowerUnitTypes.MotorSlave, PowerUnitTypes.Koel, PowerUnitTypes.JohnsonSlave};
		private PowerUnitTypes[] Consuming = { PowerUnitTypes.Koel, PowerUnitTypes.Elvarmepumpe, PowerUnitTypes.ELKEDEL, PowerUnitTypes.VindMQ, PowerUnitTypes.SOLCELLE, PowerUnitTypes.TempBoost, PowerUnitTypes.UniversalUnit, PowerUnitTypes.Blok, PowerUnitTypes.MaskiCHPsim, PowerUnitTypes.JohnsonControls, PowerUnitTypes.JohnsonSlave, PowerUnitTypes.KontLast, PowerUnitTypes.Udsugning, PowerUnitTypes.OESgenerisk_CHP, PowerUnitTypes.OesOTD_unit, PowerUnitTypes.ForsyningsUnit, PowerUnitTypes.TurbinePeltonMicroHydro, PowerUnitTypes.HeatPump, PowerUnitTypes.ImportEksport };
		private PowerUnitTypes[] NoElec = { PowerUnitTypes.Motor, PowerUnitTypes.MotorSlave, PowerUnitTypes.MaskinMotorGeneric, PowerUnitTypes.HybridPowerUnit, PowerUnitTypes.Gasmotor};

		/// <summary>
		/// Index order is the sort order: 0 large producers, 1 small producers, 2 slaves, 3
		/// consuming, 4 no electricity.
		/// </summary>
		private PowerUnitTypes[][] Groups;

		public PowerUnitTypeComparer() { Groups = new[] { ProducingLarge, ProducingSmall, Slaves, Consuming, NoElec }; }
		
		public int Compare(Unit x, Unit y)
		{
			// A type found in no group ranks 3, alongside the consuming group.
			int group_x = 3, group_y = 3;

			// Every group is checked and a later match overwrites an earlier one, so a type listed
			// in several groups takes its last group: Motor is in Slaves and NoElec and ranks 4,
			// and Elvarmepumpe, listed in both ProducingSmall and Consuming, ranks 3.
			for (int i = 0; i < Groups.Length; i++)
			{
				if (Groups[i].Any(type => x.UnitType.id == (int) type))
					group_x = i;
				if (Groups[i].Any(type => y.UnitType.id == (int) type))
					group_y = i;
			}

			//Sortering mellem grupperne
			if (group_x > group_y)
				return 1;
			if (group_y > group_x)
				return -1;

			return string.Compare(x.Name, y.Name, true, System.Globalization.CultureInfo.InvariantCulture);
		}
	}
}
