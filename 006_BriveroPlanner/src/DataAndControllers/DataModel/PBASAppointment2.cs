/*
 * Presents a DevExpress scheduler appointment as a typed view of the planning Block it is bound
 * to. The Block is fetched from the scheduler storage through GetSourceObject and cached. After
 * that, nearly every property reads and writes straight through to the Block, so an edit made here
 * changes the Block itself. The storage must be supplied, by constructor or by the Storage setter,
 * before PB2 or any property built on it is first read.
 */
using CHPUtils;
using DevExpress.XtraScheduler;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;
using Brivero.Planner.PBASServer;
using System;
using System.Reflection;

namespace Brivero.Planner.DataAndControllers.DataModel
{
    public class PBASAppointment2 : Appointment
    {
        /// <summary>
        /// Storage passed to GetSourceObject; replacing it after PB2 has returned a Block does not
        /// change that Block, because the cached one is kept.
        /// </summary>
        private SchedulerStorage _storage;
        private Block _pb2;

        public PBASAppointment2(SchedulerStorage pStorage)
        {
            _storage = pStorage;
        }

        /// <summary>
        /// Leaves the storage null, so Storage must be assigned before PB2 is first used.
        /// </summary>
        public PBASAppointment2()
        {
            _storage = null;
        }
        public Block PB2
        {
            get
            {
                try
                {
                    // Only a non-null result is kept, so while GetSourceObject yields null the
                    // lookup is repeated on every read.
                    if (_pb2 == null)
                    {
                        var pb2 = (Block)GetSourceObject(_storage);
                        _pb2 = pb2;
                    }
                    return _pb2;
                }
                catch (Exception e)
                {
                    // A failure in the lookup or in the cast to Block is logged, and PB2 then
                    // returns null instead of rethrowing.
                    DataManager.Instance.AddBriveroLog(e, LogMessageTypes.Error, GetType().FullName, MethodBase.GetCurrentMethod().Name);
                }

                return null;
            }
        }
        public SchedulerStorage Storage
        {
            get { return _storage; }
            set { _storage = value; }
        }
        public decimal Price
        {
            get { return PB2.Price; }
            set { PB2.Price = value; }
        }
        public decimal MrlSrlEnergyPrice
        {
            get { return PB2.MrlSrlEnergyPrice; }
            set { PB2.MrlSrlEnergyPrice = value; }
        }
        public bool ByPass
        {
            get { return PB2.ByPass; }
            set { PB2.ByPass = value; }
        }
        public decimal MW
        {
            get { return PB2.Mw; }
            set { PB2.Mw = value; }
        }
        public decimal MWEffect
        {
            get { return PB2.MwEffect; }
        }
        public decimal HeatEffect
        {
            get { return PB2.HeatEffect; }
        }
        public int ID
        {
            get { return PB2.Id; }
            set { PB2.Id = value; }
        }
        public bool IgnoreHeat
        {
            get { return PB2.IgnoreHeat; }
            set { PB2.IgnoreHeat = value; }
        }
        public MarketType MarketType
        {
            get { return PB2.MarketType; }
            set { PB2.MarketType = value; }
        }
        public MarketDirection MarketDirection
        {
            get { return PB2.Direction; }
            set { PB2.Direction = value; }
        }
        public Status Status
        {
            get { return PB2.Status; }
            set { PB2.Status = value; }

        }
        /// <summary>
        /// The Block keeps its insert time in local form; the getter converts it with DKLocalToUTC
        /// and the setter converts back with UTCToDKLocal.
        /// </summary>
        public DateTime CreatedTimeUTC
        {
            get { return PB2.InsertDateLocal.DKLocalToUTC(); }
            set { PB2.InsertDateLocal = value.UTCToDKLocal(); }
        }
        public string CreatedBy
        {
            get { return PB2.InsertInit; }
            set { PB2.InsertInit = value; }
        }
        /// <summary>
        /// Derived from the PowerUnit's Site, so it is null until a unit is set and has no setter
        /// of its own.
        /// </summary>
        public Site Plant
        {
            get
            {
                if (PowerUnit != null)
                {

                    var plant = PowerUnit.Site;
                    return plant;

                }
                return null;
            }
        }

        public Unit PowerUnit
        {
            get { return PB2.PowerUnit; }
            set { PB2.PowerUnit = value; }
        }

        public int PowerUnitId
        {
            get { return PB2.PowerUnitId; }
            // Looks up the new unit among the units of the current unit's site, so PowerUnit must
            // already be set; if the id is not found there, PowerUnit becomes null while
            // PowerUnitId still takes the value.
            set { PB2.PowerUnit = Plant.Units.Find(p => p.PowerunitID == value); PB2.PowerUnitId = value; }
        }
    }
}
