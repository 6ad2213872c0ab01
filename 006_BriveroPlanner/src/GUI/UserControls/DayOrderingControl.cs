/*
 * Shows one grid row per day for a site, lets the user edit expected usage and a force flag, and
 * hands the rows back as DayOrder objects. Rows arrive when EventPusher.DayPlanUpdated fires
 * (subscribed on Load) or ForceUpdate is called, both of which make ReloadDays fetch forecast
 * summaries from the site's controller; SetDataSource binds a given list instead. After the user
 * edits a usage value, bUserOverwrite stops event-driven reloads until ShowDay clears it. Custom
 * draw handlers paint the production bars, footer total, earnings preview line and per-row
 * tooltip.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace Brivero.Planner.GUI.UserControls
{
	using System.Drawing;
	using System.Drawing.Drawing2D;

	public partial class DayOrderingControl : DevExpress.XtraEditors.XtraUserControl
	{
		/// <summary>
		/// Set by any usage spin-edit change; while true, Instance_DayPlanUpdated skips reloading
		/// so the user's edits stay bound, and only ShowDay resets it.
		/// </summary>
		private bool bUserOverwrite = false;
		/// <summary>
		/// Site taken from the last accepted DayPlanUpdated event; ReloadDays does nothing while it
		/// or its controller is null.
		/// </summary>
		private Site plant;

		/// <summary>
		/// Access the <see cref="DaySummary"/> that are bound to the grid (and hence changeable by the user).
		/// </summary>
		public List<DaySummary> DayOrderSummaries
		{
			// Direct cast, so this is null before anything is bound and assumes the grid only ever
			// holds a List<DaySummary>, which is what both binding paths supply.
			get { return (List<DaySummary>)gridMarkets.DataSource; }
		}

		/// <summary>
		/// The <see cref="DayOrder"/>s that are the results of this control.
		/// </summary>
		public List<DayOrder> DayOrders
		{
			get
			{
				// Built anew on each read, copying day, force flag, heat and usage from every
				// bound summary, so edits to the returned list do not reach the grid; a data
				// source must be bound first.
				var orders = new List<DayOrder>();
				foreach (var summary in DayOrderSummaries)
				{
					orders.Add(new DayOrder
					{
						Day = summary.DayLocal,
						ForceValue = summary.ForceValue,
						Heat = summary.Heat,
						Usage = summary.Usage
					});
				}
				return orders;
			}
		}

		/// <summary>
		/// Constuctor
		/// </summary>
		public DayOrderingControl()
		{
			InitializeComponent();

			// Subscribing in Load rather than here lets the handler check DesignMode.
			Load += DaySummary2_Load;

			repositoryItemSpinEdit1.ValueChanged += repositoryItemSpinEdit1_ValueChanged;

			colDay.Caption = Properties.Resources.DayOrderingControl_Date;
			colPrice.Caption = string.Format(Properties.Resources.DayOrderingControl_SpotPrice, DataManager.Instance.MoneyUnitMWh);
			colTemp.Caption = Properties.Resources.DayOrderingControl_Temperature;
			colSet.Caption = Properties.Resources.DayOrderingControl_UseTheForce;
			colProd.Caption = Properties.Resources.DayOrderingControl_HeatProduction;
			colUsageUser.Caption = Properties.Resources.DayOrderingControl_UsageUser;
		}

		/// <summary>
		/// Show a simple day.
		/// </summary>
		public void ShowDay()
		{
			// Clearing the flag here lets the next DayPlanUpdated event reload rows again.
			colProd.Visible = false;
			this.gridView1.OptionsView.ShowFooter = false;
			bUserOverwrite = false;
		}

		public void SetDataSource(List<DaySummary> pData)
		{
			// Binds the caller's list without setting plant, so ReloadDays stays a no-op until an
			// event supplies a site.
			gridMarkets.DataSource = pData;
			colProd.Visible = true;
			this.gridView1.OptionsView.ShowFooter = true;
			colUsageUser.Width = 75;
		}

		/// <summary>
		/// Update days with new data
		/// </summary>
		public void UpdateData()
		{
			// Redraws from the list already bound, for summaries changed in place; no new data is
			// fetched.
			gridMarkets.RefreshDataSource();
		}

		/// <summary>
		/// Выполняет принудительное обновление.
		/// </summary>
		/// <param name="pPlant"></param>
		public void ForceUpdate(Site pPlant)
		{
			// Goes through the same filter as the event, so it is still ignored while the user has
			// edits pending.
			Instance_DayPlanUpdated(this, new DayPlanLoadedEventArgs(pPlant, false));
		}

		/// <summary>
		/// Reloads the days to view
		/// </summary>
		private void ReloadDays()
		{
			// No site or controller yet means there is nothing to load.
			if (plant == null || plant.Controller == null)
				return;

			// Setup data source
			colPrice.Caption = string.Format(Properties.Resources.DayOrderingControl_SpotPrice, DataManager.Instance.MoneyUnit);
			// A price of 412.34 shows as "412.3 " followed by the money unit.
			colPrice.DisplayFormat.FormatString = "0.0 " + DataManager.Instance.MoneyUnit;

			// Replaces the bound list with fresh forecast data, discarding any edits made in the
			// previous list.
			List<DaySummary> dayPlanData = plant.Controller.GetForecastDaySummaryData();
			gridMarkets.DataSource = dayPlanData;
		}

		private void Instance_DayPlanUpdated(object sender, DayPlanLoadedEventArgs e)
		{
			try
			{
				// Only full updates for a site with a controller are applied, and only while the
				// user has not edited usage.
				if (e.Plant != null && e.Plant.Controller != null && e.LocalChangesOnly == false && bUserOverwrite == false)
				{
					plant = e.Plant;
					ReloadDays();
				}
			}
			catch (Exception ex)
			{
				// Failures are logged, not rethrown, so the event raiser continues.
				DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName,
												MethodBase.GetCurrentMethod().Name);
			}
		}

		void repositoryItemSpinEdit1_ValueChanged(object sender, EventArgs e)
		{
			bUserOverwrite = true;
		}

		void DaySummary2_Load(object sender, EventArgs e)
		{
			if (!DesignMode)
				if (DataManager.Instance != null)
					EventPusher.DayPlanUpdated += Instance_DayPlanUpdated;
		}

		private void gridView1_CustomDrawRowPreview(object sender, DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs e)
		{
			if (!DesignMode)
			{
				// Draws the earnings label at 10 px and its value at 155 px from the row's left
				// edge; Handled stops the default preview text being drawn as well.
				var money = gridView1.GetRowCellValue(e.RowHandle, "EarningTxt").ToString();
				var fText = new Font(gridView1.Appearance.Preview.Font.Name, 8.25f, FontStyle.Regular);
				var fValueStd = new Font(fText, FontStyle.Bold);

				e.Graphics.DrawString(Properties.Resources.DayOrderingControl_ProfitOnPowerProduction, fText, Brushes.Black, 10 + e.Bounds.X, 2 + e.Bounds.Y);
				e.Graphics.DrawString(money, fValueStd, Brushes.Black, 155 + e.Bounds.X, 2 + e.Bounds.Y);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Cached hit so that hovering the same cell keeps returning the same tooltip object; a new
		/// one is built only when row or column changes.
		/// </summary>
		private GridColumn lastColumn;
		private int lastRowHandle = -1;
		private ToolTipControlInfo lastInfo = new ToolTipControlInfo();
		private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.Info == null && e.SelectedControl == gridMarkets)
			{
				GridView view = gridMarkets.FocusedView as GridView;
				GridHitInfo info = view.CalcHitInfo(e.ControlMousePosition);
				if (info.InRowCell)
				{
					// Whatever column is hovered, the tooltip text is the row's display text from
					// the hidden TotalTxt column.
					var text = gridView1.GetRowCellDisplayText(info.RowHandle, colTooltip);
					if (lastRowHandle != info.RowHandle || lastColumn != info.Column)
					{
						lastColumn = info.Column;
						lastRowHandle = info.RowHandle;

						lastInfo = new ToolTipControlInfo(
							new GridToolTipInfo(view, new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(info.RowHandle, info.Column, "Text")), text);
					}
					e.Info = lastInfo;
				}
			}
		}

		/// <summary>
		/// Custom drawing of gridview cells
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
		{
			if (DesignMode)
				return;

			if (e.Column == colProd)
			{
				// The cell shows Heat as text while its own value, Percent, sets the bar width.
				var day = (DateTime)gridView1.GetRowCellValue(e.RowHandle, colDay);
				var heat = (double)gridView1.GetRowCellValue(e.RowHandle, "Heat");
				var forceValue = (bool)gridView1.GetRowCellValue(e.RowHandle, "ForceValue");

				e.DisplayText = heat.ToString("0.0");

				// The bar appears only before 11:00 on the previous day: for the 10th, the cutoff
				// is 11:00 on the 9th.
				if (day.Date.AddHours(-13) > DateTime.Now)
				{
					// Only show bar if date has not passed
					var percent = (double)e.CellValue;
					var lgbProd = new LinearGradientBrush(e.Bounds, Color.FromArgb(200, 255, 0, 0), Color.FromArgb(100, 255, 0, 0), 0.9f);
					// Red only for a forced day at or under 98 percent, green otherwise; a 50
					// percent row in a 70 px cell fills 35 px.
					if (!forceValue || percent > 98)
						lgbProd = new LinearGradientBrush(e.Bounds, Color.FromArgb(150, 88, 148, 55), Color.FromArgb(50, 88, 148, 55), .9f);
					var drawRect = new Rectangle(e.Bounds.X, e.Bounds.Y, (int)(e.Bounds.Width * percent * .01), e.Bounds.Height);
					e.Graphics.FillRectangle(lgbProd, drawRect);
				}
			}
		}

		/// <summary>
		/// Format the custom summary calculation
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView1_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
		{
			if (DesignMode)
				return;

			if (e.Item.FieldName == "Percent")
			{
				// Totals Heat over days with DayOpen set, e.g. "123.4 MWh"; the footer painter
				// draws over this cell.
				e.TotalValue = DayOrderSummaries.Where(p => p.DayOpen).Sum(p => p.Heat).ToString("0.0") + " MWh";
				e.TotalValueReady = true;
			}
		}

		/// <summary>
		/// Fixes the background color of progress bars
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView1_CustomRowCellEditForEditing(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
		{
			if (DesignMode)
				return;
			if (e.Column == colProd)
			{
				// Assumes colProd's editor is a progress bar and makes both gradient ends red.
				var rip = (RepositoryItemProgressBar)e.RepositoryItem;
				rip.StartColor = Color.Red;
				rip.EndColor = Color.Red;
			}
		}

		/// <summary>
		/// Custom footer drawing to custom gridcolumns
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void gridView1_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
		{
			if (DesignMode || DayOrderSummaries == null)
				return;


			if (e.Column == colProd)
			{
				var heatSum = DayOrderSummaries.Where(p => p.DayOpen).Sum(p => p.Heat);
				var demandSum = (double)DayOrderSummaries.Where(p => p.DayOpen).Sum(p => p.Usage).Value;
				// Here percent is a fraction, not a percentage: heat 45 against demand 50 gives
				// 0.9, red, filling 90 percent of the inner width; both sums cover only DayOpen
				// days.
				var percent = heatSum / demandSum;
				var lgbProd = new LinearGradientBrush(e.Bounds, Color.FromArgb(200, 255, 0, 0), Color.FromArgb(100, 255, 0, 0), 0.9f);
				if (percent > 0.98)
					lgbProd = new LinearGradientBrush(e.Bounds, Color.FromArgb(150, 88, 148, 55), Color.FromArgb(50, 88, 148, 55), .9f);
				var drawRect = new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, (int)((e.Bounds.Width - 2) * percent), e.Bounds.Height - 2);
				// The gray outline marks the full footer bar, then the fill is painted inside it.
				e.Graphics.DrawRectangle(Pens.DarkGray, new Rectangle(e.Bounds.X + 1, e.Bounds.Y + 1, e.Bounds.Width - 2, e.Bounds.Height - 2));
				e.Graphics.FillRectangle(lgbProd, drawRect);
			}
		}
	}
}
