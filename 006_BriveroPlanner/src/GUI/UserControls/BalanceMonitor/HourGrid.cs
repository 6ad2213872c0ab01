/*
 * Shows a list of GridModel rows in a banded DevExpress grid, with a band of day and hour columns
 * and a titled band of market columns. The constructor copies the rows into a private list bound
 * to the grid, shows or hides the time columns, and picks the market columns for the bidding zone.
 * When DataToCompare is set, the cell-drawing handler compares each tagged cell with the row that
 * has the same local timestamp and paints mismatches dark red with white text. The DataSource
 * setter replaces rows in the bound list itself.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Brivero.Planner.DataAndControllers.Model.BalanceMonitor;
using Brivero.Planner.DataAndControllers.Services.BalanceMonitor;
using PBASTypes;

namespace Brivero.Planner.GUI.UserControls.BalanceMonitor
{
    public partial class HourGrid : DevExpress.XtraEditors.XtraUserControl
    {
        private readonly HourGridService _service;


        private readonly List<GridModel> _dataSource;
        public List<GridModel> DataSource
        {
            get { return _dataSource; }
            set
            {
                // The readonly list is the grid's bound source, so its contents are replaced in
                // place and RefreshDataSource makes the grid re-read them. A null value clears the
                // list and then throws in AddRange.
                _dataSource.Clear();
                _dataSource.AddRange(value);
                gridHour.RefreshDataSource();
                // The view groups by one column, so groups are expanded after each reload to show
                // every hour row.
                bandedGridView1.ExpandAllGroups();
            }
        }

        public List<GridModel> DataToCompare;

        public HourGrid(string title, IEnumerable<GridModel> dataSource, bool showTimeColumns, GeoID geoId, List<GridModel> dataToCompare = null)
        {
            _service = new HourGridService();
            InitializeComponent();

            bandTitle.Caption = title;



            // ToList copies the given rows, so later changes to the caller's sequence do not reach
            // the grid.
            _dataSource = dataSource.ToList();
            gridHour.DataSource = _dataSource;

            SetTimeColVisibility(showTimeColumns);
            DataToCompare = dataToCompare;

            // DataToCompare is a public field read at draw time, so setting it later changes how
            // cells are painted on the next draw.
            bandedGridView1.CustomDrawCell += BandedGridView1_CustomDrawCell;

            SetMarketVisibility(geoId);
        }

        /// <summary>
        /// Only DK1 and DK2 are handled. DK1 shows the two primary columns and hides the four
        /// FNR/FDR columns, DK2 does the reverse, and any other zone throws, so construction fails.
        /// </summary>
        private void SetMarketVisibility(GeoID geoId)
        {
            switch (geoId)
            {
                case GeoID.BiddingZone_DK1:
                    colPriUp.Visible = true;
                    colPriDown.Visible = true;
                    colFNRD1.Visible = false;
                    colFNRD2.Visible = false;
                    colFDRD1.Visible = false;
                    colFDRD2.Visible = false;
                    break;

                case GeoID.BiddingZone_DK2:
                    colPriUp.Visible = false;
                    colPriDown.Visible = false;
                    colFNRD1.Visible = true;
                    colFNRD2.Visible = true;
                    colFDRD1.Visible = true;
                    colFDRD2.Visible = true;
                    break;
                default:
                    throw new NotSupportedException("Unrecognized GeoId for balancemonitor: " + geoId);
            }
        }

        private void bandedGridView1_EndGrouping(object sender, EventArgs e)
        {
            var view = (BandedGridView)sender;
            foreach (BandedGridColumn col in view.GroupedColumns)
            {
                // Detaches each grouped column from its band once grouping ends.
                col.OwnerBand = null;
            }
        }

        private void BandedGridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (DataToCompare != null)
            {
                // Maps the visible row handle back to an index in _dataSource, so the right model
                // is found even after sorting. First throws if no compared row has the same
                // TimeStampLocal.
                var rowIndex = bandedGridView1.GetDataSourceRowIndex(e.RowHandle);
                var rowData = _dataSource[rowIndex];
                GridModel dataToCompare = DataToCompare.First(data => data.TimeStampLocal == rowData.TimeStampLocal);
                var tag = e.Column.Tag;
                var tagStr = tag?.ToString();
                // Only columns with a non-empty Tag are compared, and the Tag is the property name
                // passed to Match, e.g. "SpotPlan" for colSpot. Empty or missing tags, as on the
                // price, day and hour columns, are never coloured.
                if (!String.IsNullOrEmpty(tagStr))
                {
                    string propName = tag.ToString();
                    bool match = _service.Match(rowData, dataToCompare, propName);
                    if (!match)
                    {
                        e.Appearance.BackColor = Color.DarkRed;
                        GridCellInfo cell = e.Cell as GridCellInfo;
                        if (cell != null)
                        {
                            cell.Appearance.ForeColor = Color.White;
                        }
                    }
                }
            }
        }

        private void SetTimeColVisibility(bool visible)
        {
            colDay_Local.Visible = visible;
            colHour_Local.Visible = visible;
            gridBand1.Visible = visible;
        }

        public void DoExcel(DateTime day)
        {
            SaveFileDialog sf = new SaveFileDialog();
            sf.Filter = @"Excel|*.xlsx";
            // The file name holds the day as ddMMyyyy, with two-digit day and month.
            sf.FileName = "AMV_" + day.Date.ToString("ddMMyyyy") + ".xlsx";
            if (sf.ShowDialog() == DialogResult.OK)
            {
                bandedGridView1.ExportToXlsx(sf.FileName);
                var process = new Process
                {
                    StartInfo =
                    {
                        FileName = sf.FileName
                    }
                };
                process.Start();

            }
            // Runs whether or not the dialog was confirmed.
            bandTitle.Visible = true;
        }
    }
}
