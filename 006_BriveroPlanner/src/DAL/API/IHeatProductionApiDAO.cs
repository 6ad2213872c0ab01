/*
 * Declares two contracts: asynchronous reading and replacing of heat plan blocks for units over a
 * from and to window, and a synchronous log call that takes a message, a user name, a level and a
 * version.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.DAL.API {
    public interface IHeatProductionApiDao {
        Task<Block[]> GetHeatPlan(IEnumerable<Guid> unitIds, DateTime from, DateTime to);
		Task<IEnumerable<string>> UpdateHeatPlan(IEnumerable<Guid> unitIds, IEnumerable<Block> heatblocks, DateTime from, DateTime to);
    }

    public interface ILogApiDao
    {
        void Log(string message, string UserName, Brivero.LogApi.Dtos.LogLevel logLevel, string version);
    }
}
