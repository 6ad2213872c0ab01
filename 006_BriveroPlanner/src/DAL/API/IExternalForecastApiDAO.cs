/*
 * Declares one read of external power forecasts for sites and calculation models; both UTC bounds
 * are optional and default to null.
 */
using System;
using System.Collections.Generic;
using ExternalForecastApi.Dto;

namespace Brivero.Planner.DAL.API
{
    public interface IExternalForecastApiDao
    {
        IEnumerable<SiteForecastV2> GetExternalPowerForecasts(IEnumerable<Guid> siteIds, IEnumerable<ECalculationModel> measurementTypes,
            DateTime? fromUtc = null, DateTime? toUtc = null);
    }
}
