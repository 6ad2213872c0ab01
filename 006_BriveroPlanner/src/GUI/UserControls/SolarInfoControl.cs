/*
 * Shows a plant's hourly solar forecast next to measured values in a banded grid grouped by day.
 * The constructor builds the grid and then replaces its captions with resource strings. ShowDay
 * fetches forecast rows from the server DAO, turns each matched hour into a SolarProduction item
 * and binds the list as the grid's data source. A group-row draw handler tints today and later
 * days. A grid subclass with extra view registration and a painter that can draw row previews
 * through a repository editor follow in the same namespace.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils.Drawing;
using DevExpress.XtraGrid.Views.Base.ViewInfo;
using DevExpress.XtraGrid.Registrator;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.Drawing;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using Brivero.Planner.DataAndControllers.Model.PowerPlantCtrl;
using Brivero.Planner.DataAndControllers.Model.OnlineData;

namespace Brivero.Planner.GUI.UserControls
{
    public partial class SolarInfoControl : XtraUserControl
    {
        public SolarInfoControl()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the resource captions overwrite the ones the
            // designer code sets.
            _localizeView();
        }
        public void ShowDay(Site pPlant, DateTime pFromUTC, DateTime pToUTC)
        {
            List<SolarProduction> productionInfo = new List<SolarProduction>();

            try
            {
                var dao = DAL.PbasServerDao.Instance;

                // Fetches a fixed window from 20 days before to 6 days after local midnight today,
                // with both ends converted to UTC.
                var prog = dao.GetSolarHeatForecast(pPlant.PowerplantId, DateTime.Today.AddDays(-20).ToUniversalTime(), DateTime.Today.AddDays(6).ToUniversalTime());

                // Steps one hour at a time from the earliest forecast hour up to, but not
                // including, the latest. An hour with no matching forecast row is skipped, so gaps
                // produce no grid row.
                if (prog != null && prog.Any())
                    for (DateTime dt = prog.Min(p => p.HourUtc); dt < prog.Max(p => p.HourUtc); dt = dt.AddHours(1))
                    {
                        var row = prog.FirstOrDefault(p => p.HourUtc == dt);

                        if (row != null)
                        {
                            // Measured radiation and production are taken from the same forecast
                            // row. ActualSolarProdWM2 is always set to zero.
                            var item = new SolarProduction()
                                {
                                    ForecastHour_UTC = dt,
                                    ActualSolarProdMWh = row.ActualProduction,
                                    ActualSolarProdWM2 = 0,
                                    ActualSolarRadiation = row.ActualRadiation,
                                    SolarProdMWh = row.SolarHeatProductionForecastMWh,
                                    SolarRadiation = row.SolarRadiationForecast
                                };

                            productionInfo.Add(item);
                        }
                    }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            // Assigned outside the try, so after a logged failure the grid still shows whatever
            // rows were collected before it, possibly none.
            gridSolarInfo.DataSource = productionInfo;
        }

        /// <summary>
        /// Both radiation columns share one caption and both production columns share another. The
        /// Prognosis and Actual bands tell them apart.
        /// </summary>
        private void _localizeView()
        {
            colForecastHour_Local.Caption = Properties.Resources.SolarInfoControl_Hour;
            colSolarRadiation.Caption = Properties.Resources.SolarInfoControl_Radiation;
            colSolarProdMWh.Caption = Properties.Resources.SolarInfoControl_Production;
            colActualSolarRadiation.Caption = Properties.Resources.SolarInfoControl_Radiation;
            colActualSolarProdMWh.Caption = Properties.Resources.SolarInfoControl_Production;
            gridBandPrognosis.Caption = Properties.Resources.SolarInfoControl_Prognosis;
            gridBandActual.Caption = Properties.Resources.SolarInfoControl_Actual;
            bandedGridColumn1.Caption = Properties.Resources.SolarInfoControl_Day;
        }

        private void bandedGridView1_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            try
            {
                // The group's first data row stands for the whole group, because the view groups
                // by its Day column, with newer days first.
                var row = (SolarProduction)bandedGridView1.GetRow(bandedGridView1.GetDataRowHandleByGroupRowHandle(e.RowHandle));
                // Future days are drawn light gray and today orange. Past days keep the default
                // colour.
                if(row.Day > DateTime.Today)
                    e.Appearance.BackColor = Color.LightGray;
                else if(row.Day == DateTime.Today)
                    e.Appearance.BackColor = Color.Orange;
            }
            catch (Exception ex)
            {
                // If the cast or row lookup fails, the error is logged and the group row is drawn
                // with its current appearance.
                DataManager.Instance.AddBriveroLog(ex, PBASServer.LogMessageTypes.Error, GetType().FullName, System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }

    public class GridOverride : DevExpress.XtraGrid.GridControl
    {
        public GridOverride() : base() { }
        /// <summary>
        /// Adds the custom registrator alongside the built-in views so that the view name requested
        /// in CreateDefaultView can be resolved.
        /// </summary>
        protected override void RegisterAvailableViewsCore(InfoCollection collection)
        {
            base.RegisterAvailableViewsCore(collection);
            collection.Add(new CustomGridInfoRegistrator());
        }
        protected override DevExpress.XtraGrid.Views.Base.BaseView CreateDefaultView()
        {
            return CreateView("CustomGridView");
        }
    }

    public class CustomGridPainter : DevExpress.XtraGrid.Views.Grid.Drawing.GridPainter
    {
        public CustomGridPainter(DevExpress.XtraGrid.Views.Grid.GridView view) : base(view) { }
        /// <summary>
        /// Throws InvalidCastException if the painter is attached to a view that is not a
        /// GridOverrideView.
        /// </summary>
        public virtual GridOverrideView View { get { return (GridOverrideView)(object)base.View; } }

        protected override void DrawRowPreview(DevExpress.XtraGrid.Views.Grid.Drawing.GridViewDrawArgs e, GridDataRowInfo ri)
        {
            // With no PreviewRowEdit set, the stock preview drawing is used. Otherwise the preview
            // is rendered through that editor.
            var rie = ((GridOverrideView)(object)e.ViewInfo.View).PreviewRowEdit;

            if (rie == null)
                base.DrawRowPreview(e, ri);
            else
                DrawRowPreviewEditor(e, ri, rie);
        }
        private void DrawRowPreviewEditor(GridViewDrawArgs e, GridDataRowInfo ri, DevExpress.XtraEditors.Repository.RepositoryItem item)
        {
            // A cell with no column, spanning the preview bounds, lets the editor paint the whole
            // preview area using the row's preview appearance.
            GridCellInfo cell = new GridCellInfo(null, ri, ri.PreviewBounds);
            cell.Editor = item;
            DrawCellEdit(e, ((CustomGridViewInfo)(object)e.ViewInfo).GetRowPreviewViewInfo(e, ri), cell, ri.AppearancePreview, false);
        }
    }
}
