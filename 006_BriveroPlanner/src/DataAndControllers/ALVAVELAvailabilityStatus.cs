/*
 * Loads ALVAVEL power-unit availability once, at construction, and answers availability checks for
 * a given unit and local hour. The constructor asks PbasServerDao for rows from yesterday through
 * four days ahead and groups them by PowerUnitID into maps keyed by local hour. Only the
 * constructor fills the map and nothing here refreshes it, so newer server data is seen only by a
 * newly built instance.
 */
using System.ComponentModel;
using System.Collections.Generic;
using Brivero.Planner.PBASServer;
using System;
using System.Linq;
using MoreLinq;
using Brivero.Planner.DAL;

namespace Brivero.Planner.DataAndControllers
{
    public class ALVAVELAvailabilityStatus
    {
        public Dictionary<int, Dictionary<DateTime, V_ALVAVEL_PowerUnitAvailability>> AlvavelAvailability { get; set; }// Dictionary<mapping id, Dictionary<Date, Availability>>
        private BackgroundWorker worker = new BackgroundWorker();

        #region Constuctor
        public ALVAVELAvailabilityStatus()
        {
            AlvavelAvailability = new Dictionary<int, Dictionary<DateTime, V_ALVAVEL_PowerUnitAvailability>>();
            // The window is relative to DateTime.Today when the object is built: built on the
            // 10th, it asks for the 9th through the 14th.
            List<V_ALVAVEL_PowerUnitAvailability> availabilityList = PbasServerDao.Instance.GetAlvavelAvailability(DateTime.Today.AddDays(-1), DateTime.Today.AddDays(4));
            foreach (var ppid in availabilityList.Select(p => p.PowerUnitID).Distinct())
            {
                Dictionary<DateTime, V_ALVAVEL_PowerUnitAvailability> hourToAvailDict = new Dictionary<DateTime, V_ALVAVEL_PowerUnitAvailability>();
                // If a unit has two rows for the same hour, the first row seen is kept and later
                // ones are skipped, so Dictionary.Add never throws on a duplicate. HourLocal.Value
                // throws if a row has no hour.
                availabilityList.Where(p => p.PowerUnitID== ppid).ForEach(x => { if (!hourToAvailDict.ContainsKey(x.HourLocal.Value))
                                                                                                       hourToAvailDict.Add(x.HourLocal.Value, x);});
                AlvavelAvailability.Add(ppid, hourToAvailDict);
            }

        }
        #endregion

        /// <summary>
        /// Reads the instance held by DataManager, not this object's own dictionary. A unit or hour
        /// with no data, a null row, or a non-ALVAVEL setup all count as Available.
        /// </summary>
        public AvbStatus IsALVAVELHourAvailable(int pUnitID, DateTime pHourLocal)
        {
            if (DataManager.Instance.IsALVAVEL)
            {
                if (DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability.ContainsKey(pUnitID) && DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability[pUnitID].ContainsKey(pHourLocal))
                {
                    V_ALVAVEL_PowerUnitAvailability ALVAVELAvailability = DataManager.Instance.ALVAVELAvailabilityStatus.AlvavelAvailability[pUnitID][pHourLocal];
                    if (ALVAVELAvailability == null)
                        return AvbStatus.Available;

                        // The integer code is cast straight to AvbStatus, so a code with no
                        // matching member comes back as that raw value. AvailabilityCode.Value
                        // throws when the row has no code.
                        return (AvbStatus)ALVAVELAvailability.AvailabilityCode.Value;
                }
                else
                {
                    return AvbStatus.Available;
                }
            }
            else
                return AvbStatus.Available;
        }

    }
}
