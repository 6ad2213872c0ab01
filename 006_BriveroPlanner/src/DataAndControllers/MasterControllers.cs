/*
 * Holds shared planner types: an availability status enum, contracts for currency lookup and
 * conversion, and event handler delegates for day-plan loading, tree node selection and plant
 * selection.
 */
using System;
using Brivero.Chp.CHPEnums;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Model.Sites;

namespace Brivero.Planner.DataAndControllers
{
    public enum AvbStatus
    {
        /// <summary>
        /// NotAvailable is 0, so an unset AvbStatus reads as NotAvailable.
        /// </summary>
        NotAvailable, Available, AvailableFNR, OnlyRegulation
    }

    public delegate void DayPlanLoadedEventHandler(object sender, DayPlanLoadedEventArgs e);

    public interface IProvideCurrency
    {
        Currency GetCurrency(int powerplantId);
        Currency GetCurrency(GeoId geoId);
    }

    public interface ICurrencyConverter
    {
        decimal Convert(decimal initialValue, Currency initialCurrency, Currency targetCurrency, DateTime day);
    }

    public delegate void NodeSelectedEventHandler(object sender, PlantTreeStructure pts);

    /// <summary>
    /// pReload defaults to false when the delegate is invoked directly, so handler(this, site)
    /// passes false.
    /// </summary>
    public delegate void PlantSelectedEventHandler(object sender, Site pPlant, bool pReload = false);
}
