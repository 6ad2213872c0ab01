/*
 * Fetches NJV time series for a set of tags over a UTC range. It passes each tag's name once, with
 * duplicates removed, to the PbasServerDao instance and returns that call's result unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;
using Brivero.Planner.PBASServer;
using PbasServerDao = Brivero.Planner.DAL.PbasServerDao;

namespace Brivero.Planner.DAL
{
    public class BalanceMonitorDao
    {
        public List<DWHTimeSeries> GetNjvData(IEnumerable<Tag> tags, DateTime fromUtc, DateTime toUtc)
        {
            var tagNames = tags.Select(t => t.Name).Distinct();
            var data = PbasServerDao.Instance.GetNjvData(tagNames, fromUtc, toUtc);
            return data;
        }
    }
}
