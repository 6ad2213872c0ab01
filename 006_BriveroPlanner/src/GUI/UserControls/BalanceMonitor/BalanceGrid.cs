/*
 * Fills the banded grid with one row per plan timestamp, building the rows on a background thread.
 * RefreshDataSource hands the tags to a BackgroundWorker. DoWork keeps only the total-series tag
 * types, splits them by type with duplicate UTC timestamps removed, and joins them into anonymous
 * rows. RunWorkerCompleted runs back on the UI thread. It assigns the rows only when the work
 * neither failed nor was cancelled, and it refreshes the grid in every case, so a failed run
 * leaves the previous rows on screen.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Brivero.Planner.DataAndControllers.Model.OnlineData;
using MoreLinq;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;
using DevExpress.Utils;

namespace Brivero.Planner.GUI.UserControls.BalanceMonitor
{
	public partial class BalanceGrid : UserControl
	{
		private readonly BackgroundWorker _dataSourWorker;

		public BalanceGrid()
		{
			InitializeComponent();
			_dataSourWorker = new BackgroundWorker();
			_dataSourWorker.DoWork += DataSourWorker_DoWork;
			_dataSourWorker.RunWorkerCompleted += DataSourWorker_RunWorkerCompleted;
		}
		
		public void RefreshDataSource(IEnumerable<Tag> totalTags)
		{
			// RunWorkerAsync throws InvalidOperationException while a previous refresh is still
			// running, so callers must not start a new refresh before the last one completes.
			_dataSourWorker.RunWorkerAsync(totalTags);
		}

		/// <summary>
		/// Builds one row per distinct Brivero plan timestamp. Other series are matched by exact
		/// UTC timestamp, and a missing match shows as 0. With plans at 10:00 and 10:05 but a
		/// measurement only at 10:00, the 10:05 row shows TotalActual 0.
		/// </summary>
		private List<object> AddNewDataSource(IEnumerable<Tag> totalTags)
		{
			var totalBalanceData =new List<object>();
			var source = GetTotalTags(totalTags);
			var dataBrivero = GetDistinctOnlineData(source, TagType.DrivingPlanTotalBrivero);
			var dataDwh = GetDistinctOnlineData(source, TagType.DrivingPlanTotalDwh);
			var dataAktor = GetDistinctOnlineData(source, TagType.AktorPlan);
			var dataImbalUp = GetDistinctOnlineData(source, TagType.TotalImbalanceUp);
			var dataImbalDown = GetDistinctOnlineData(source, TagType.TotalImbalanceDown);

			var dataMeassured = GetDistinctOnlineData(source, TagType.OnlinePowerReadingTotal);
			// Each lookup below is a linear FirstOrDefault scan, so building the rows costs
			// roughly the plan row count times the length of each other series.
			foreach (var planValue in dataBrivero)
			{
				var dwh = dataDwh.FirstOrDefault(v => v.TimestampUtc == planValue.TimestampUtc);
				var up = dataImbalUp.FirstOrDefault(v => v.TimestampUtc == planValue.TimestampUtc);
				var down = dataImbalDown.FirstOrDefault(v => v.TimestampUtc == planValue.TimestampUtc);
				var aktor = dataAktor.FirstOrDefault(v => v.TimestampUtc == planValue.TimestampUtc);
				var mea = dataMeassured.FirstOrDefault(v => v.TimestampUtc == planValue.TimestampUtc);
				// The property names must match the FieldName strings set in the designer
				// (HourLocal, TotalBriveroPlan, TotalDwhPlan, and so on), because the grid binds
				// columns by name. Renaming one leaves its column empty.
				var ab = new
				{
					HourLocal = planValue.TimeStampLocal,
					TotalBriveroPlan = planValue.Value,
					TotalDwhPlan = dwh?.Value ?? 0,
					TotalImbalUp = up?.Value ?? 0,
					TotalImbalDown = down?.Value ?? 0,
					AktorPlan = aktor?.Value ?? 0,
					TotalActual = mea?.Value ?? 0
				};
				totalBalanceData.Add(ab);
			}
			return totalBalanceData;
		}

		private void DataSourWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Reading e.Result when e.Error is set throws, so the result is only read after this
			// check.
			if (e.Error == null && !e.Cancelled)
			{
				gridFiveMin.DataSource = e.Result;
			}
			gridFiveMin.RefreshDataSource();
		}

		private void DataSourWorker_DoWork(object sender, DoWorkEventArgs e)
		{
			// If the argument is not an IEnumerable<Tag>, this gives null. The LINQ Where in
			// GetTotalTags then throws ArgumentNullException, which reaches RunWorkerCompleted as
			// e.Error.
			var totalTags = e.Argument as IEnumerable<Tag>;
			e.Result = AddNewDataSource(totalTags);
		}

		private List<OnlineReading> GetDistinctOnlineData(IEnumerable<Tag> tags, TagType type)
		{
			// DistinctBy keeps the first reading for each UTC timestamp, across all tags of the
			// type in enumeration order. If two AktorPlan tags both hold 10:00, the first tag's
			// value wins.
			var plans = tags.Where(tag => tag.Type == type).SelectMany(tag => tag.TagData).DistinctBy(tag => tag.TimestampUtc);
			return plans.ToList();
		}

		private List<Tag> GetTotalTags(IEnumerable<Tag> tags)
		{
			var totalTags = tags.Where(tag =>
				tag.Type == TagType.TotalImbalanceDown ||
				tag.Type == TagType.TotalImbalanceUp ||
				tag.Type == TagType.TotalPlanNet ||
				tag.Type == TagType.AktorPlan ||
				tag.Type == TagType.DrivingPlanTotalDwh ||
				tag.Type == TagType.DrivingPlanTotalBrivero ||
				tag.Type == TagType.OnlinePowerReadingTotal);
			return totalTags.ToList();
		}

		private void bandedGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var rowSelected = bandedGridView1.IsRowSelected(e.RowHandle);
		}

		private void bandedGridView1_EndGrouping(object sender, EventArgs e)
		{
			var view = (BandedGridView)sender;
			foreach (BandedGridColumn col in view.GroupedColumns)
			{
				// Clearing OwnerBand takes each grouped column out of the banded column layout
				// while the view is grouped by it.
				col.OwnerBand = null;
			}
		}
	}
}
