using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.Price.Enums;

namespace Brivero.Planner.PBASServer
{
    // The planner's side of the Tax contract: the values used where neither the plant nor the
    // unit has a tax of its own.
    public partial class Tax
    {
        /// <summary>
        /// The default value of every tax type. No rates are known to the planner, so each type
        /// defaults to 0 until a plant or unit tax is saved on the server.
        /// </summary>
        public static readonly Dictionary<TaxTypes, decimal> DefaultTaxValues =
            ((TaxTypes[])Enum.GetValues(typeof(TaxTypes))).ToDictionary(type => type, type => 0m);

        /// <summary>One plant tax per tax type, each holding its default value.</summary>
        public static Dictionary<TaxTypes, Tax> ConstructDefaultValuesForPlant(int plantId)
        {
            return DefaultTaxValues.ToDictionary(
                pair => pair.Key,
                pair => new Tax { PowerPlantId = plantId, TypeId = (int)pair.Key, Value = pair.Value });
        }
    }
}
