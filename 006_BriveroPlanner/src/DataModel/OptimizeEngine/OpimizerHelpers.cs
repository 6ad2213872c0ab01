/*
 * Delegate types with the signatures of BackgroundWorker progress and completion events, used to
 * report optimization progress and results.
 */
using System.ComponentModel;

namespace Brivero.Planner.DataModel.OptimizeEngine
{
	#region Delegates

	public delegate void OptimizeProgressDelegate(object sender, ProgressChangedEventArgs e);

	public delegate void OptimizeCompletedDelegate(object sender, RunWorkerCompletedEventArgs e);

	#endregion
}
