/*
 * Keeps one plant's custom taxes in memory: a plant-level set and one set per unit. It loads them
 * from the static prefetched map or from the server. Reads give custom values only while
 * HasCustomPlantTaxes is true, and otherwise give Tax.DefaultTaxValues. A unit that has its own
 * set never falls back to the plant set. Setters change only memory. The Save methods then write
 * every TaxTypes value: types present are upserted and types absent are deleted. When the flag is
 * false, a save therefore deletes all stored rows for the target.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Brivero.Planner.PBASServer;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.Price.Enums;
using Brivero.Planner.HelperClasses;
using Brivero.Planner.DAL;

namespace Brivero.Planner.DataAndControllers
{
    internal class TaxManager
    {
        /// <summary>
        /// Not readonly because ProcessData swaps in a newly built dictionary on each load.
        /// </summary>
        Dictionary<TaxTypes, Tax> _customPlantTaxes;
        /// <summary>
        /// Keyed by unit ID. It is readonly, so reloads clear it in place instead of replacing it.
        /// </summary>
        readonly Dictionary<int, Dictionary<TaxTypes, Tax>> _customUnitTaxes;
        readonly int _plantId;
        readonly IProvideCurrency currencyProvider;
        /// <summary>
        /// Shared by every instance and keyed by plant ID. It stays null until PrepareTaxes runs,
        /// and then keeps the last batch it was given.
        /// </summary>
        static Dictionary<int, Tax[]> preFetchedTaxes = null;

        public bool HasCustomPlantTaxes { get; set; }

        public TaxManager(int plantId)
        {
            Require.That(plantId >= 0, "Invalid ID: Powerunit IDs cannot be negative.");

            _plantId = plantId;
            currencyProvider = new CurrencyProvider();
            _customPlantTaxes = new Dictionary<TaxTypes, Tax>();
            _customUnitTaxes = new Dictionary<int, Dictionary<TaxTypes, Tax>>();

            // Uses the prefetched data when PrepareTaxes has already covered this plant, and asks
            // the server otherwise.
            List<Tax> initialData = GetInitialTaxData(_plantId);
            ProcessData(initialData);
        }

        public static void PrepareTaxes(IList<int> plantIds)
        {
            Require.NotNull(plantIds, "plantIds");

            // Call this before constructing several managers so that each one can skip its own
            // server request.
            var moreAreCustom = PbasServerDao.Instance.GetPlantAndUnitTaxes(plantIds);
            preFetchedTaxes = moreAreCustom;
        }

        public void ReloadTaxes()
        {
            // Cleared first while loading; if loading throws, the previous value is restored.
            bool hadCustomPlantTaxes = this.HasCustomPlantTaxes;
            this.HasCustomPlantTaxes = false;

            try
            {
                List<Tax> initialData = PbasServerDao.Instance.GetPlantAndUnitTaxes(_plantId);
                ProcessData(initialData);
            }
            catch (Exception ex)
            {
                this.HasCustomPlantTaxes = hadCustomPlantTaxes;
                // The exception is logged and not rethrown, so a failed reload leaves the caller
                // with the old flag and no error.
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodInfo.GetCurrentMethod().Name);
            }
        }

        public bool UnitHasCustomTaxValue(int unitId)
        {
            // A unit with stored values still reports false while the flag is off.
            if (!HasCustomPlantTaxes)
            {
                return false;
            }

            return _customUnitTaxes.TryGetValue(unitId, out _);
        }

        public Tax GetUnitTax(Unit unit, TaxTypes type)
        {
            Require.NotNull(unit, "powerunit");

            var returnTax = new Tax
            {
                PowerPlantId = unit.PowerplantID,
                PowerunitId = unit.PowerunitID,
                Value = Tax.DefaultTaxValues[type]
            };

            // With the flag off, this default is returned even when the unit or plant has stored
            // values.
            if (!HasCustomPlantTaxes)
            {
                return returnTax;
            }

            if (_customUnitTaxes.TryGetValue(unit.PowerunitID, out Dictionary<TaxTypes, Tax> unitTaxes))
            {
                bool entry = unitTaxes.TryGetValue(type, out Tax tax);
                // A missing type on a unit that has its own set gives the default, not the
                // plant-level value.
                return entry ? tax : returnTax;
            }

            bool plantLevelEntry = _customPlantTaxes.TryGetValue(type, out Tax plantTax);
            return plantLevelEntry ? plantTax : returnTax;
        }

        public Tax GetPlantTax(TaxTypes type)
        {
            if (!HasCustomPlantTaxes)
            {
                return new Tax { PowerPlantId = _plantId, Value = Tax.DefaultTaxValues[type] };
            }

            // If the flag is on and the type has no plant-level entry, tax stays null and null is
            // returned.
            _customPlantTaxes.TryGetValue(type, out Tax tax);
            return tax;
        }

        /// <summary>
        /// Sets Price for Powerunit target. Does not save Price in Database.
        /// </summary>
        /// <param name="unit">Target, Powerunit target.</param>
        /// <param name="type">Price type.</param>
        /// <param name="value">Price to set.</param>
        public void SetUnitTax(Unit unit, TaxTypes type, decimal value)
        {
            Require.NotNull(unit, "unit");

            if (_customUnitTaxes.TryGetValue(unit.PowerunitID, out Dictionary<TaxTypes, Tax> unitTaxes))
            {
                if (unitTaxes.ContainsKey(type))
                {
                    unitTaxes[type].Value = value;
                }
                else
                {
                    var priceToAdd = new Tax
                    {
                        PowerPlantId = unit.PowerplantID,
                        PowerunitId = unit.PowerunitID,
                        Value = value
                    };
                    unitTaxes.Add(type, priceToAdd);
                }
                return;
            }

            // Unit will get a default Price collection if it doesn't have one.
            unitTaxes = Tax.ConstructDefaultValuesForPlant(unit.PowerplantID);

            // The first edit to a unit builds a full set of defaults and overrides only the
            // matching type. For example, setting one type to 5 stores 5 for that type and default
            // values for all the others. The flag is not set here, so GetUnitTax ignores this set
            // until HasCustomPlantTaxes is true.
            foreach (Tax price in unitTaxes.Values)
            {
                price.PowerunitId = unit.PowerunitID;

                if (price.TypeId == (int)type)
                {
                    price.Value = value;
                }
            }

            _customUnitTaxes.Add(unit.PowerunitID, unitTaxes);
        }

        /// <summary>
        /// Sets the tax custom value at plant level.
        /// </summary>
        /// <param name="type">The tax type.</param>
        /// <param name="value">The value.</param>
        public void SetPlantTax(TaxTypes type, decimal value)
        {
            // The indexer requires an entry for the type to exist already, which means one must
            // have been loaded by ProcessData.
            _customPlantTaxes[type].Value = value;
            _customPlantTaxes[type].PowerunitId = _plantId;
            HasCustomPlantTaxes = true;
        }

        /// <summary>
        /// Saves Plant taxes to the database.
        /// </summary>
        public void SaveCustomPlantTaxes()
        {
            if (HasCustomPlantTaxes)
            {
                // Only the decimal values are passed on, and the types missing from this map are
                // deleted by the private overload.
                Dictionary<TaxTypes, decimal> taxValues = _customPlantTaxes.ToDictionary(k => k.Key, t => t.Value.Value);
                SaveCustomPlantTaxes(_plantId, taxValues);
            }
            else
            {
                // An empty map makes the private overload delete every plant-level tax type for
                // this plant.
                SaveCustomPlantTaxes(_plantId, new Dictionary<TaxTypes, decimal>());
            }
        }

        /// <summary>
        /// Saves a Unit's taxes to the database.
        /// </summary>
        public void SaveCustomUnitTaxes(int unitId)
        {
            var unitModified = _customUnitTaxes.TryGetValue(unitId, out Dictionary<TaxTypes, Tax> unitTaxes);
            // Both conditions must hold; otherwise every tax type stored for this unit is deleted.
            if (HasCustomPlantTaxes & unitModified)
            {
                Dictionary<TaxTypes, decimal> taxValues = unitTaxes.ToDictionary(k => k.Key, v => v.Value.Value);
                SaveCustomUnitTaxes(_plantId, unitId, taxValues);
            }
            else
            {
                SaveCustomUnitTaxes(_plantId, unitId, new Dictionary<TaxTypes, decimal>());
            }
        }

        public void SetUnitTaxToDefault(int unitId)
        {
            if (_customUnitTaxes.ContainsKey(unitId))
            {
                // Only the in-memory set is dropped. A later SaveCustomUnitTaxes for this unit
                // then deletes its stored rows.
                _customUnitTaxes.Remove(unitId);
            }
        }

        void SaveCustomPlantTaxes(int powerplantId, Dictionary<TaxTypes, decimal> taxValues)
        {
            // Walks every enum value, not only the keys in taxValues. This is how absent types get
            // removed from storage. A null unit ID marks the rows as plant-level.
            foreach (TaxTypes type in (TaxTypes[])Enum.GetValues(typeof(TaxTypes)))
            {
                if (taxValues.TryGetValue(type, out decimal plantSetting))
                {
                    PbasServerDao.Instance.UpsertTax(powerplantId, null, (int)type, plantSetting, currencyProvider.GetCurrency(powerplantId));
                }
                else
                {
                    PbasServerDao.Instance.DeleteTax(powerplantId, null, (int)type);
                }
            }
        }

        void SaveCustomUnitTaxes(int plantId, int unitId, Dictionary<TaxTypes, decimal> taxValues)
        {
            Require.That(unitId >= 0, "Invalid ID: Powerunit IDs cannot be negative.");

            foreach (TaxTypes type in (TaxTypes[])Enum.GetValues(typeof(TaxTypes)))
            {
                if (taxValues.TryGetValue(type, out decimal value))
                {
                    // The currency is looked up from the plant, because a unit has no currency of
                    // its own here.
                    PbasServerDao.Instance.UpsertTax(plantId, unitId, (int)type, value, currencyProvider.GetCurrency(plantId));
                }
                else
                {
                    PbasServerDao.Instance.DeleteTax(plantId, unitId, (int)type);
                }
            }
        }

        void ProcessData(IList<Tax> customTaxes)
        {
            // Taxes without a unit ID are plant-level. ToDictionary throws if two of them share a
            // type.
            List<Tax> plantLevelTaxes = customTaxes.Where(t => !t.PowerunitId.HasValue).ToList();
            Dictionary<TaxTypes, Tax> plantTaxes = plantLevelTaxes.ToDictionary(p => (TaxTypes)p.TypeId, p => p);

            _customPlantTaxes = plantTaxes;
            // The unit map is rebuilt from scratch, so in-memory unit edits are lost on every
            // reload.
            _customUnitTaxes.Clear();

            // Add any custom unit taxes
            foreach (Tax unitTax in customTaxes.Where(t => t.PowerunitId.HasValue))
            {
                if (_customUnitTaxes.TryGetValue(unitTax.PowerunitId.Value, out Dictionary<TaxTypes, Tax> unitTaxes))
                {
                    // Dictionary.Add throws if one unit has two taxes of the same type.
                    unitTaxes.Add((TaxTypes)unitTax.TypeId, unitTax);
                }
                else
                {
                    var unitTaxesDict = new Dictionary<TaxTypes, Tax>
                    {
                        { (TaxTypes)unitTax.TypeId, unitTax }
                    };
                    // After the loop, the flag becomes true only when some plant-level tax carries
                    // a plant ID. An empty result leaves it false.
                    _customUnitTaxes.Add(unitTax.PowerunitId.Value, unitTaxesDict);
                }
            }

            // Determine if custom plant taxes
            HasCustomPlantTaxes = _customPlantTaxes.Values.Any(tax => tax.PowerPlantId.HasValue);
        }

        List<Tax> GetInitialTaxData(int plantId)
        {
            if (preFetchedTaxes != null && preFetchedTaxes.TryGetValue(plantId, out Tax[] taxes))
            {
                // ToList makes a new list, but it holds the same Tax objects as the prefetched
                // array. Edits made through the setters therefore change the prefetched entries
                // too.
                return taxes.ToList();
            }
            else
            {
                return PbasServerDao.Instance.GetPlantAndUnitTaxes(plantId);
            }
        }
    }
}
