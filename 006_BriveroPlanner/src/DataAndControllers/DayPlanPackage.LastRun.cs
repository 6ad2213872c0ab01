/*
 * Queries run timestamps for each unit concurrently over one UTC window and plan, then merges them
 * into a single list sorted newest first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Brivero.Planner.DAL;
using Brivero.Planner.DataAndControllers.Model;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.ApiModel.Planning;

namespace Brivero.Planner.DataAndControllers
{
    public partial class DayPlanPackage
   {
       public List<DateTime> GetLastRun(List<Unit> units, DateTime fromUtc, DateTime toUtc,  List<Block> plan)
       {
           List<DateTime> resultList = new List<DateTime>();
           List<Task> taskList = new List<Task>();
           units.ForEach(unit =>
           {
               // ToList runs inside the task, so each unit's query is fully read in the
               // background.
               var t1 = Task.Factory.StartNew(() =>  PbasServerDao.Instance.GetLastUnitRun(fromUtc, toUtc, unit.PowerunitID, plan).ToList());
               taskList.Add(t1);
           });
           // Any failed query throws an AggregateException here; an empty unit list yields an
           // empty result.
           Task.WaitAll(taskList.ToArray());
           foreach (Task<List<DateTime>> task in taskList)
           {
               resultList.AddRange(task.Result);
           }
           // Duplicate timestamps across units are kept.
           return resultList.OrderByDescending(runTime => runTime).ToList();
       }
     
   }
}
