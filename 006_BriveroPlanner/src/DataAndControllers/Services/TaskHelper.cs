/*
 * Polls a condition on the thread pool, awaiting about one millisecond between checks, and returns
 * a task that completes once the condition returns false.
 */
using System;
using System.Threading.Tasks;

namespace Brivero.Planner.DataAndControllers.Services
{
    public class TaskHelper
    {
        public static Task GetWaitTask(int delay, Func<bool> waitForFunc)
        {
            var waitTask = Task.Run(async () =>
            {
                while (waitForFunc.Invoke())
                    await Task.Delay(1);
            });

            return waitTask;
        }
    }
}
