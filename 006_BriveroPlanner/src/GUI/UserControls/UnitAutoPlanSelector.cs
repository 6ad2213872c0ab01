/*
 * A DevExpress user control that shows one grid row per unit with the markets it may bid into and
 * its start, rest, runtime and cost settings. SetDataSource filters the given units, turns each
 * unit's OptimizeSettings into a UnitPlanOptions row bound to the grid, and builds UnitVsMarkets,
 * which VisibleCheck uses to hide market columns that no unit uses. ShowUnit rebuilds the rows
 * from a Site, and it runs again each time DataManager raises PricesUpdated after the control has
 * loaded. The two custom-draw handlers paint tagged headers vertically and replace each unit id
 * cell with the unit's name and marginal price for _dayLocal; both depend on Plant and _dayLocal
 * set by the data methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Reflection;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.PBASServer;
using Brivero.Planner.Properties;
using DevExpress.XtraGrid.Views.Base;
using PBASTypes;

namespace Brivero.Planner.GUI.UserControls
{
    public partial class UnitAutoPlanSelector : XtraUserControl
    {
        /// <summary>
        /// The grid's rows. Edits made in the grid change these objects, not the OptimizeSettings
        /// they were filled from.
        /// </summary>
        private List<UnitPlanOptions> _unitPlanOptions;
        /// <summary>
        /// The day whose marginal price is put into the unit text that gridView1_CustomDrawCell
        /// draws.
        /// </summary>
        private DateTime _dayLocal;
        /// <summary>
        /// The site whose units the unit column looks up by PowerunitID and which the price handler
        /// rebuilds from. It stays null until SetDataSource or ShowUnit runs.
        /// </summary>
        private Site Plant;
        /// <summary>
        /// Per-unit market flags, assigned only in SetDataSource, so VisibleCheck needs
        /// SetDataSource to have run first.
        /// </summary>
        private List<UnitMarketStruct> UnitVsMarkets { get; set; }
        /// <summary>
        /// Setting the list also rebinds the grid, so the new list replaces whatever rows were
        /// shown before.
        /// </summary>
        public List<UnitPlanOptions> UnitPlanOptions
        {
            get { return _unitPlanOptions; }
            set
            {
                _unitPlanOptions = value;
                if (this.gridMarkets != null)
                    gridMarkets.DataSource = value;
            }
        }

        #region constructor
        public UnitAutoPlanSelector()
        {
            // Captions are set after InitializeComponent so the resource strings overwrite the
            // captions from the designer.
            InitializeComponent();

            // WARNING !!!
            // Column 
            // textual constants should not be used, use constant descriptions instead. 

            #region column captions
            this.colUnit.Caption = Properties.Resources.UnitAutoPlanSelector_PowerUnit;
            this.colIncludeSpot.Caption = Properties.Resources.UnitAutoPlanSelector_IncludeSpot;
            this.colIncludeBlock.Caption = Properties.Resources.UnitAutoPlanSelector_IncludeBlock;
            this.colIncludeManualRegBid.Caption = Properties.Resources.UnitAutoPlanSelector_IncludeManRegUp;
            this.colIncludeManualRegBidDown.Caption = Properties.Resources.UnitAutoPlanSelector_IncludeManRegDown;
            this.colIncludePrimaryRegBid.Caption = Properties.Resources.UnitAutoPlanSelector_IncludePriRegBidUp;
            this.colIncludePrimaryRegBidDown.Caption = Properties.Resources.UnitAutoPlanSelector_IncludePriRegBidDown;
            this.colIncludeAvailabilityBid.Caption = Properties.Resources.UnitAutoPlanSelector_IncludeAvailabilityBid;
            this.colIntradayDown.Caption = Properties.Resources.UnitAutoPlanSelector_IncludeIntradayDown;
            this.colIntradayUp.Caption = Properties.Resources.UnitAutoPlanSelector_IncludeIntradayUp;
            // The money unit fills the placeholder in the resource format string; the start cost
            // caption below is built the same way.
            this.colBlockBidPricePrognosisMargin.Caption = string.Format(Properties.Resources.UnitAutoPlanSelector_BlockBidPricePrognosisMargin, DataManager.Instance.MoneyUnit);
            this.colMaxNumberOfStarts.Caption = Properties.Resources.UnitAutoPlanSelector_MaxNumberOfStarts;
            this.colMinRestTime.Caption = Properties.Resources.UnitAutoPlanSelector_MinRestTime;
            this.colMinRuntime.Caption = Properties.Resources.UnitAutoPlanSelector_MinRuntime;
            this.colStartCostPerRun.Caption = string.Format(Properties.Resources.UnitAutoPlanSelector_StartCostPerRun, DataManager.Instance.MoneyUnit);
            #endregion

            // Posting the editor on each toggle writes the check value into the row at once,
            // instead of when the cell loses focus.
            this.repositoryItemCheckEdit1.CheckedChanged += repositoryItemCheckEdit1_CheckedChanged;
            // This overrides the false value that the designer sets.
            this.gridView1.DisableScrollToFocusedRow = true;
            // Subscribing to PricesUpdated is deferred to Load; Dispose removes the handler when
            // disposing outside design mode.
            this.Load += UnitMarketSelector_Load;
        }

        /// <summary>
        /// Set units for displaying. Second parameter pDayLocal is used for unit price displaying,
        /// if third is true - load from scratch, if false - update information and keep GUI state
        /// </summary>
        public void SetDataSource(List<Unit> pUnits, DateTime pDayLocal, bool pUnitsOnly = false)
        {
            this._dayLocal = pDayLocal;
            // First throws on an empty list. The site is taken from the first unit only.
            this.Plant = pUnits.First().Site;

            // Keeps units that produce electricity or are block heat producers, and leaves out the
            // unit whose PowerunitID is 707.
            var spotkkUnits = pUnits.Where(p => p.PowerunitID != 707 && (p.ProducesElectricity || p.ProducingConsuming == ProducingConsuming.BlokheatProducer));

            #region loading optimization settings



            List<UnitPlanOptions> options = new List<UnitPlanOptions>();
            foreach (var pp in spotkkUnits)
            {
                var os = pp.OptimizeSettings;
                options.Add(new UnitPlanOptions()
                {
                    IncludeAvailabilityBid = os.IncludeAvailabilityBid,
                    IncludeBlock = os.IncludeBlock,
                    IncludeIntradayDown = os.IncludeIntradayDown,
                    IncludeIntradayUp = os.IncludeIntradayUp,
                    IncludeManualRegBid = os.IncludeManualRegBid,
                    IncludeManualRegBidDown = os.IncludeManualRegBidDown,
                    IncludePrimaryRegBid = os.IncludePrimaryRegBid,
                    IncludePrimaryRegBidDown = os.IncludePrimaryRegBidDown,
                    IncludeSpot = os.IncludeSpot,
                    BlockBidPricePrognosisMargin = os.BlockBidPricePrognosisMargin,
                    MaxNumberOfStarts = os.MaxNumberOfStarts,
                    MinRestTime = os.MinRestTime,
                    MinRuntime = os.MinRuntime,
                    PreferPriHoursOnBlokSpot = os.PreferPriHoursOnBlokSpot,
                    StartCostPerRun = os.StartCostPerRun,
                    UseCustomMarginalPrice = os.UseCustomMarginalPrice,
                    PowerUnitID = pp.PowerunitID,
                    UnitID = pp.Id
                });
            }
            // The rows are bound before UnitVsMarkets is built from them, so both lists follow the
            // same filtered units.
            this.UnitPlanOptions = options;
            // Single matches each row back to its unit by Id and throws if none or several match.
            // Blok is set only for block without spot: IncludeBlock true with IncludeSpot true
            // gives false. Null intraday flags count as false.
            this.UnitVsMarkets = this.UnitPlanOptions.Select(p => new { p, unit = pUnits.Single(u => u.Id == p.UnitID), }).Select(a => new UnitMarketStruct()
            {
                Unit = a.unit,
                Name = a.unit.GetNameAndMarginalpriceString(pDayLocal),
                Spot = a.p.IncludeSpot,
                Blok = a.p.IncludeBlock && !a.p.IncludeSpot,
                Avb = a.p.IncludeAvailabilityBid,
                RegUp = a.p.IncludeManualRegBid,
                RegDown = a.p.IncludeManualRegBidDown,
                IntradayUp = a.p.IncludeIntradayUp ?? false,
                IntradayDown = a.p.IncludeIntradayDown ?? false,
                PriUp = a.p.IncludePrimaryRegBid,
                PriDown = a.p.IncludePrimaryRegBidDown,
                PriEnabled = a.unit.FreqencyMarket,
                SpotBlokEnabled = true,
            }).ToList();
            #endregion

            // For a site whose GeoIdInt is not 1, the two primary regulation columns get the other
            // resource captions.
            if (pUnits.First().Site.GeoIdInt != 1)
            {
                this.colIncludePrimaryRegBid.Caption = Properties.Resources.UnitAutoPlanSelector_IncludeFNRD1Up;
                this.colIncludePrimaryRegBidDown.Caption = Properties.Resources.UnitAutoPlanSelector_IncludeFNRD1Down;
            }

            this.VisibleCheck();
        }

        /// <summary>
        /// Each market column is shown when at least one unit has that flag set. The primary pair
        /// is shown or hidden together, based on whether any unit has FreqencyMarket, whatever the
        /// rows' primary flags are. The intraday columns are not touched here.
        /// </summary>
        public void VisibleCheck()
        {
            this.colIncludeSpot.Visible = this.UnitVsMarkets.Any(p => p.Spot);
            this.colIncludeBlock.Visible = this.UnitVsMarkets.Any(p => p.Blok);
            this.colIncludeAvailabilityBid.Visible = this.UnitVsMarkets.Any(p => p.Avb);
            this.colIncludeManualRegBid.Visible = this.UnitVsMarkets.Any(p => p.RegUp);
            this.colIncludeManualRegBidDown.Visible = this.UnitVsMarkets.Any(p => p.RegDown);
            if (this.UnitVsMarkets.Any(p => p.PriEnabled))
            {
                this.colIncludePrimaryRegBid.Visible = true;
                this.colIncludePrimaryRegBidDown.Visible = true;
            }
            else
            {
                this.colIncludePrimaryRegBid.Visible = false;
                this.colIncludePrimaryRegBidDown.Visible = false;
            }

        }

        public void ShowUnit(Site pPlant)
        {
            Plant = pPlant;

            // Uses the same unit filter as SetDataSource, but leaves UnitVsMarkets, column
            // visibility and _dayLocal unchanged.
            var units = pPlant.Units
                .Where(p => p.PowerunitID != 707 && (p.ProducesElectricity || p.ProducingConsuming == ProducingConsuming.BlokheatProducer)).ToList();
            var options = units
                .Select(p => p.OptimizeSettings).Select(p => new UnitPlanOptions()
                {
                    IncludeAvailabilityBid = p.IncludeAvailabilityBid,
                    IncludeBlock = p.IncludeBlock,
                    IncludeIntradayDown = p.IncludeIntradayDown,
                    IncludeIntradayUp = p.IncludeIntradayUp,
                    IncludeManualRegBid = p.IncludeManualRegBid,
                    IncludeManualRegBidDown = p.IncludeManualRegBidDown,
                    IncludePrimaryRegBid = p.IncludePrimaryRegBid,
                    IncludePrimaryRegBidDown = p.IncludePrimaryRegBidDown,
                    IncludeSpot = p.IncludeSpot,
                    BlockBidPricePrognosisMargin = p.BlockBidPricePrognosisMargin,
                    MaxNumberOfStarts = p.MaxNumberOfStarts,
                    MinRestTime = p.MinRestTime,
                    MinRuntime = p.MinRuntime,
                    PreferPriHoursOnBlokSpot = p.PreferPriHoursOnBlokSpot,
                    StartCostPerRun = p.StartCostPerRun,
                    UseCustomMarginalPrice = p.UseCustomMarginalPrice
                }).ToList();
            // Each row carries the ids of its unit, which the unit column and the save go by.
            for (int i = 0; i < units.Count; i++) { options[i].PowerUnitID = units[i].PowerunitID; options[i].UnitID = units[i].Id; }
            // Replaces the bound rows with new ones built from OptimizeSettings, so values edited
            // in the grid but not stored there are replaced.
            UnitPlanOptions = options;
        }

        private void UnitMarketSelector_Load(object sender, EventArgs e)
        {
            DataManager.Instance.PricesUpdated += Instance_PricesUpdated;
        }

        /// <summary>
        /// Nothing happens until SetDataSource or ShowUnit has set Plant.
        /// </summary>
        private void Instance_PricesUpdated(object sender, EventArgs e)
        {
            if (this.Plant != null)
                this.ShowUnit(this.Plant);
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            this.gridView1.PostEditor();
        }

        /// <summary>
        /// Headers whose column Tag is PAINT_VERTICAL are painted with vertical text so the narrow
        /// 20-pixel check columns can show a full caption.
        /// </summary>
        private void gridView1_CustomDrawColumnHeader(object sender, DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventArgs e)
        {
            if (this.DesignMode)
                return;

            if (e.Column == null || e.Column.Tag == null)
                return;

            if (e.Column != null && e.Column.Tag.ToString() == "PAINT_VERTICAL")
            {
                // The header background is drawn with an empty caption first, so only the vertical
                // text drawn below shows up.
                Rectangle r = e.Info.CaptionRect;
                e.Info.Caption = "";
                e.Painter.DrawObject(e.Info);

                // Graphics state is saved and restored around the text drawing so the header
                // drawing does not change the graphics used for later painting.
                GraphicsState gs = e.Graphics.Save();

                StringFormat sf = new StringFormat();
                sf.Trimming = StringTrimming.EllipsisCharacter;
                sf.FormatFlags |= StringFormatFlags.NoWrap;
                // Vertical text combined with right-to-left and Far alignment is meant to place
                // the text inside the caption rectangle; Center line alignment centres it across
                // the column width.
                sf.FormatFlags |= StringFormatFlags.DirectionVertical;
                sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Far;
                e.Graphics.DrawString(e.Column.Caption, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), r, sf);

                e.Graphics.Restore(gs);
                // Handled stops the grid from painting the default horizontal caption over this
                // one.
                e.Handled = true;
            }
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            try
            {
                // The unit column's cell value is the PowerUnitID int, and it is shown as the
                // unit's name and marginal price for _dayLocal.
                if (e.Column == this.colUnit)
                {
                    // First throws when no unit of Plant has this id, and a null Plant also
                    // throws. The catch logs it and the cell keeps its default text.
                    e.DisplayText = this.Plant.Units.First(p => p.PowerunitID == (int)e.CellValue)
                        .GetNameAndMarginalpriceString(_dayLocal);
                }
            }
            catch (Exception ex)
            {
                DataManager.Instance.AddBriveroLog(ex, LogMessageTypes.Error, GetType().FullName, MethodInfo.GetCurrentMethod().Name);
            }
        }
        #endregion
    }
}
