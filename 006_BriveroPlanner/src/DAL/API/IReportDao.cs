/*
 * Declares one void call that asks for a report on sites over a UTC range to be sent by mail; the
 * flow direction is a plain string.
 */
using System;
using System.Collections.Generic;
using PBASTypes;

namespace Brivero.Planner.DAL.API
{
    public interface IReportDao
    {
        void GetReportToEmail(IEnumerable<Guid> siteIds, DateTime startUtc, DateTime endUtc, string flowDirection, string mail, GeoID balanceArea);
    }
}
