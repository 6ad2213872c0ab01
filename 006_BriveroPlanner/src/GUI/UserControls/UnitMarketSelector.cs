/*
 * A DevExpress user control that lists a plant's units in a grid, with one checkbox column per
 * market, bound to a list of UnitMarketStruct rows. ShowUnit must be called before anything else.
 * It stores the plant and day, builds UnitVsMarkets from each unit's optimize settings (or
 * all-false rows in Heat mode), binds the list and calls VisibleCheck to hide columns. Checkbox
 * edits are written straight into the row objects, and Spot and Blok are kept mutually exclusive.
 * GetUnitsWithRegSelection then reads back the units with any non-spot market ticked. Once loaded,
 * price updates from the shared DataManager rename the rows without touching their ticks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using MoreLinq;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel.MasterData;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.UserControls
{
    /// <summary>
    /// A user control used for selection of the units and markets to optimize to.
    /// </summary>
    public class UnitMarketSelector : DevExpress.XtraEditors.XtraUserControl
    {
        private IContainer components;
        private DragDropPlanner.PlannerMode PlannerMode { get; set; }

        /// <summary>
        /// Null until ShowUnit runs, and it is the grid's data source, so ticking a checkbox writes
        /// into these objects; callers such as GetUnitsWithRegSelection and VisibleCheck
        /// dereference it directly.
        /// </summary>
        public List<UnitMarketStruct> UnitVsMarkets { get; set; }
        
        private GridOverride gridMarkets;
        private GridOverrideView gridView1;
        private GridColumn colUnit;
        /// <summary>
        /// Plant and _day are kept from ShowUnit so the price-update handler can rebuild row names
        /// for the same plant and day.
        /// </summary>
        private Site Plant;
        private DateTime _day;
        private GridColumn colSpot;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private GridColumn colBlock;
        private GridColumn colAvb;
        private GridColumn colRegUp;
        private GridColumn colPriUp;
        private GridColumn colRegDown;
        private GridColumn colPriDown;
        private GridColumn colIntradayUp;
        private GridColumn colIntradayDown;
        private GridColumn colIntraday;

        public UnitMarketSelector(DragDropPlanner.PlannerMode pMode)
        {
            InitializeComponent();
            PlannerMode = pMode;
           
            // Handlers are wired only outside design mode; Dispose removes the DataManager
            // subscription under the same guard, so the pair stays balanced.
            if (!DesignMode)
            {
                repositoryItemCheckEdit1.CheckedChanged += repositoryItemCheckEdit1_CheckedChanged;
                // Overrides the false set in InitializeComponent, which runs first.
                gridView1.DisableScrollToFocusedRow = true;
                Load += UnitMarketSelector_Load;
            }

            
            // These resource captions replace the Danish captions set in InitializeComponent; the
            // Pri captions are set per country in ShowUnit instead.
            colUnit.Caption = Resources.UnitMarketSelector_SelectUnitsAndMarkets;
            colSpot.Caption = Resources.UnitMarketSelector_Spot;
            colBlock.Caption = Resources.UnitMarketSelector_Block;

            colAvb.Caption = Resources.UnitMarketSelector_Avb;
            colAvb.ToolTip = Resources.UnitMarketSelector_AvbToolTip;

            colRegDown.Caption = Resources.UnitMarketSelector_RegulationDown;
            colRegDown.ToolTip = Resources.UnitMarketSelector_RegulationDownToolTip;

            colRegUp.Caption = Resources.UnitMarketSelector_RegulationUp;
            colRegUp.ToolTip = Resources.UnitMarketSelector_RegulationUpToolTip;

            colIntradayUp.Caption = Resources.UnitMarketSelector_IntradayUp;
            colIntradayUp.ToolTip = Resources.UnitMarketSelector_IntradayUpToolTip;

            colIntradayDown.Caption = Resources.UnitMarketSelector_IntradayDown;
            colIntradayDown.ToolTip = Resources.UnitMarketSelector_IntradayDown_ToolTip;
        }

        /// <summary>
        /// Get list of units which to optimize, based on UnitSelection on the panel
        /// </summary>
        /// <returns></returns>
        public List<Unit> GetUnitsWithRegSelection()
        {
            // Spot and Blok are not checked here, so a unit with only Spot or Blok ticked is left
            // out; the result keeps the grid's row order.
            var usedUnits = UnitVsMarkets.Where(p => p.Avb || p.PriDown || p.PriUp || p.RegDown || p.RegUp || p.IntradayUp || p.IntradayDown)
                           .Select(p => p.Unit).ToList();
            return usedUnits;
        }

        public void ShowUnit(Site pPlant, DateTime pDay)
        {
            
            Plant = pPlant;
            _day = pDay;

            // Marginals are refreshed before the rows are built because each row name embeds the
            // unit's marginal price for _day.
            Plant?.RefreshPowerunitMarginalsFromPbas();

            if (PlannerMode != DragDropPlanner.PlannerMode.Heat)
            {

                // Non-heat rows cover units that produce electricity or consume, except
                // PowerunitID 707, and start from the stored settings. Blok starts true only when
                // Spot is false, so a row never starts with both; missing intraday settings count
                // as false.
                UnitVsMarkets = pPlant.Units.Where(p => (p.ProducesElectricity
                                || p.ProducingConsuming == PBASTypes.ProducingConsuming.Consuming) 
                                && p.PowerunitID != 707).Select(p => new UnitMarketStruct()
                                {
                                    Unit = p,
                                    Name = p.GetNameAndMarginalpriceString(_day),
                                    Spot = p.OptimizeSettings.IncludeSpot,
                                    Blok = p.OptimizeSettings.IncludeBlock && p.OptimizeSettings.IncludeSpot == false,
                                    Avb = p.OptimizeSettings.IncludeAvailabilityBid,
                                    RegUp = p.OptimizeSettings.IncludeManualRegBid,
                                    RegDown = p.OptimizeSettings.IncludeManualRegBidDown,
                                    IntradayUp = p.OptimizeSettings.IncludeIntradayUp ?? false,
                                    IntradayDown = p.OptimizeSettings.IncludeIntradayDown ?? false,
                                    PriUp = p.OptimizeSettings.IncludePrimaryRegBid,
                                    PriDown = p.OptimizeSettings.IncludePrimaryRegBidDown,
                                    PriEnabled = p.FreqencyMarket,
                                    SpotBlokEnabled = true
                                }).ToList();
            }
            else
            {
                // In Heat mode only non-electric units are listed, with every market unticked and
                // Spot/Blok drawing disabled, so the grid shows just names.
                UnitVsMarkets = pPlant.Units.Where(p => p.ProducesElectricity == false
                                ).Select(p => new UnitMarketStruct()
                                {
                                    Unit = p,
                                    Name = p.GetNameAndMarginalpriceString(_day),
                                    Spot = false,
                                    Blok = false,
                                    Avb = false,
                                    RegUp = false,
                                    RegDown = false,
                                    IntradayUp = false,
                                    IntradayDown = false,
                                    PriUp = false,
                                    PriDown = false,
                                    PriEnabled = false,
                                    SpotBlokEnabled = false
                                }).ToList();

            }

            // Grid sorting is switched off, so this order (ProducingConsuming, then name) is the
            // order shown and returned.
            UnitVsMarkets = UnitVsMarkets.OrderBy(x => x.Unit.ProducingConsuming).ThenBy(x => x.Unit.Name).ToList();

            gridMarkets.DataSource = UnitVsMarkets;

            // Only DK and NO change the Pri captions; a plant in another region keeps whatever
            // captions an earlier ShowUnit call left.
            if (pPlant.GeoId == PBASTypes.GeoID.Dk)
            {
                colPriDown.Caption = Resources.UnitMarketSelector_PrimaryDown;
                colPriDown.ToolTip = Resources.UnitMarketSelector_PrimaryDownToolTip;

                colPriUp.Caption = Resources.UnitMarketSelector_PrimaryUp;
                colPriUp.ToolTip = Resources.UnitMarketSelector_PrimaryUpToolTip;
            }

            if (pPlant.GeoId == PBASTypes.GeoID.No)
            {
                colPriUp.Caption = "FNR op";
                colPriUp.ToolTip = Resources.UnitMarketSelector_FNRD1UpToolTip;

                colPriDown.Caption = "FNR ned";
                colPriDown.ToolTip = Resources.UnitMarketSelector_FNRD1DownToolTip;
            }
     
            VisibleCheck();
        }

        /// <summary>
        /// Checks if any of the units has checked a row and if not it hides that column
        /// </summary>
        public void VisibleCheck()
        {
            // Every visible index is reassigned on each call so the columns keep a fixed order
            // after some were hidden by an earlier call.
            colUnit.VisibleIndex = 0;
            colSpot.VisibleIndex = 1;
            colBlock.VisibleIndex = 2;
            colAvb.VisibleIndex = 3;
            colRegDown.VisibleIndex = 4;
            colRegUp.VisibleIndex = 5;
            colIntradayDown.VisibleIndex = 6;
            colIntradayUp.VisibleIndex = 7;
            colPriDown.VisibleIndex = 8;
            colPriUp.VisibleIndex = 9;

            if (PlannerMode != DragDropPlanner.PlannerMode.Heat)
            {
                // A market column shows only if at least one row starts with it ticked; for
                // example, if no unit has IncludeAvailabilityBid, the Avb column is hidden and
                // cannot be ticked. The Pri columns instead follow PriEnabled, and the intraday
                // columns are not tested here.
                colSpot.Visible = UnitVsMarkets.Any(p => p.Spot);
                colBlock.Visible = UnitVsMarkets.Any(p => p.Blok);
                colAvb.Visible = UnitVsMarkets.Any(p => p.Avb);
                colRegUp.Visible = UnitVsMarkets.Any(p => p.RegUp);
                colRegDown.Visible = UnitVsMarkets.Any(p => p.RegDown);
                if (UnitVsMarkets.Any(p => p.PriEnabled))
                {
                    colPriUp.Visible = true;
                    colPriDown.Visible = true;
                }
                else
                {
                    colPriUp.Visible = false;
                    colPriDown.Visible = false;
                }

            }
            else
            {
                colSpot.Visible = false;
                colBlock.Visible = false;
                colAvb.Visible = false;
                colRegDown.Visible = false;
                colRegUp.Visible = false;
                colPriDown.Visible = false;
                colPriUp.Visible = false;
                colIntradayUp.Visible = false;
                colIntradayDown.Visible = false;
            }
        }

        private void UnitMarketSelector_Load(object sender, EventArgs e)
        {
           
            // Subscribes to the application-wide DataManager instance; Dispose removes the handler
            // so the disposed control is not kept or called.
            DataManager.Instance.PricesUpdated += Instance_PricesUpdated;
        }

        private void Instance_PricesUpdated(object sender, EventArgs e)
        {
            // A price update refreshes only the unit names with their marginal prices, so the
            // markets ticked in the grid are kept.
            if (Plant == null) return;
            Plant.RefreshPowerunitMarginalsFromPbas();
            UnitVsMarkets.ForEach(p => p.Name = p.Unit.GetNameAndMarginalpriceString(_day));
            // List<T> raises no change notifications, so the grid must be told to reread the
            // renamed rows.
            gridView1.RefreshData();
        }

        private void repositoryItemCheckEdit1_CheckedChanged(object sender, EventArgs e)
        {
            // Commits the checkbox value to the row object at once rather than when focus leaves
            // the cell, so CellValueChanged fires on the click and UnitVsMarkets always holds the
            // current ticks.
            gridView1.PostEditor();
        }

        /// <summary>
        /// Used to paint the header column
        /// </summary>
        private void gridView1_CustomDrawColumnHeader(object sender, ColumnHeaderCustomDrawEventArgs e)
        {
            // Columns without a Tag, such as the unit name column, keep the grid's default header
            // drawing.
            if (DesignMode)
                return;

            // if there is no tag, do nothing. 
            if (e.Column.Tag == null)
                return;
            
            //Draw the normal header
            Rectangle r = e.Info.CaptionRect;
            e.Info.Caption = ""; //<- This is important so that the text is not painted.
            e.Painter.DrawObject(e.Info);

            // Only the PAINT_VERTICAL tag gets its caption drawn; any other tag leaves the header
            // blank, since the caption was cleared above.
            if (e.Column != null && e.Column.Tag.ToString() == "PAINT_VERTICAL")
            {
                // The graphics state is saved and restored around the drawing so later header
                // painting starts from an unchanged state.
                GraphicsState stat = e.Graphics.Save();
                StringFormat sf = new StringFormat();
                sf.Trimming = StringTrimming.EllipsisCharacter;
                sf.FormatFlags |= StringFormatFlags.NoWrap | StringFormatFlags.DirectionVertical;

                // Here comes the magic
                sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft; //bottomup  

                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Far;

                //Replace the caption with the text we want...
                e.Graphics.DrawString(e.Column.Caption, e.Appearance.Font, e.Appearance.GetForeBrush(e.Cache), r, sf);

                e.Graphics.Restore(stat);
            }
            // Marks the header as drawn so the grid does not paint its own caption over the
            // vertical text.
            e.Handled = true;
        }

        private void gridView1_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Ticking Blok clears Spot and ticking Spot clears Blok; unticking either changes
            // nothing. The SetRowCellValue call raises this event again with false, which matches
            // neither branch, so it does not loop.
            if ((e.Column == colBlock) && ((bool)e.Value))
            {
                gridView1.SetRowCellValue(e.RowHandle, colSpot, false);
            }
            else if ((e.Column == colSpot) && ((bool)e.Value))
            {
                gridView1.SetRowCellValue(e.RowHandle, colBlock, false);
            }
        }

        private void gridView1_ShowingEditor(object sender, CancelEventArgs e)
        {
           
        }

        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column == colPriUp || e.Column == colPriDown)
            {
                // Rows whose unit has no frequency market get their Pri cells left unpainted,
                // because setting Handled skips the default drawing.
                bool Marginal = (bool)gridView1.GetRowCellValue(e.RowHandle, "PriEnabled");
                if (Marginal == false)
                {
                    e.Handled = true;
                }
            }
            if (e.Column == colSpot || e.Column == colBlock)
            {
                // Spot/Blok cells are skipped the same way for rows built in Heat mode, where
                // SpotBlokEnabled is false.
                bool spotBlokEnabled = (bool)gridView1.GetRowCellValue(e.RowHandle, "SpotBlokEnabled");
                if (spotBlokEnabled == false)
                {
                    e.Handled = true;
                }
            }
        }

        private void gridView1_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // Removes the DataManager subscription added on Load so the singleton no longer holds
            // or calls this control.
            if (disposing && !DesignMode) DataManager.Instance.PricesUpdated -= Instance_PricesUpdated;
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid and its columns. Every market column shares repositoryItemCheckEdit1, so
        /// the one CheckedChanged handler covers all of them. Sorting, filtering, grouping and
        /// column moving are off. ColumnPanelRowHeight 100 leaves room for the vertical captions.
        /// </summary>
        private void InitializeComponent()
        {
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            gridMarkets = new GridOverride();
            gridView1 = new GridOverrideView();
            colUnit = new GridColumn();
            colSpot = new GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            colBlock = new GridColumn();
            colAvb = new GridColumn();
            colRegDown = new GridColumn();
            colRegUp = new GridColumn();
            colIntradayUp = new GridColumn();
            colPriDown = new GridColumn();
            colPriUp = new GridColumn();
            colIntradayDown = new GridColumn();
            colIntraday = new GridColumn();
            ((ISupportInitialize)gridMarkets).BeginInit();
            ((ISupportInitialize)gridView1).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            SuspendLayout();
            // 
            // gridMarkets
            // 
            gridMarkets.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            gridMarkets.LevelTree.Nodes.AddRange(new GridLevelNode[] { gridLevelNode1 });
            gridMarkets.Location = new Point(0, 0);
            gridMarkets.MainView = gridView1;
            gridMarkets.Name = "gridMarkets";
            gridMarkets.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit1 });
            gridMarkets.Size = new Size(415, 339);
            gridMarkets.TabIndex = 0;
            gridMarkets.ViewCollection.AddRange(new BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.ColumnPanelRowHeight = 100;
            gridView1.Columns.AddRange(new GridColumn[] {
                colUnit,
                colSpot,
                colBlock,
                colAvb,
                colRegDown,
                colRegUp,
                colIntradayUp,
                colPriDown,
                colPriUp,
                colIntradayDown});
            gridView1.DisableScrollToFocusedRow = false;
            gridView1.GridControl = gridMarkets;
            gridView1.HorzScrollVisibility = ScrollVisibility.Never;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.AllowAddRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowDeleteRows = DefaultBoolean.False;
            gridView1.OptionsBehavior.AllowFixedGroups = DefaultBoolean.False;
            gridView1.OptionsBehavior.ImmediateUpdateRowPosition = false;
            gridView1.OptionsBehavior.KeepFocusedRowOnUpdate = false;
            gridView1.OptionsBehavior.SmartVertScrollBar = false;
            gridView1.OptionsCustomization.AllowColumnMoving = false;
            gridView1.OptionsCustomization.AllowColumnResizing = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowGroup = false;
            gridView1.OptionsCustomization.AllowQuickHideColumns = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsView.ShowGroupPanel = false;
            gridView1.OptionsView.ShowIndicator = false;
            gridView1.PreviewRowEdit = null;
            gridView1.ScrollStyle = ScrollStyleFlags.LiveVertScroll;
            gridView1.VertScrollVisibility = ScrollVisibility.Never;
            gridView1.CustomDrawColumnHeader += gridView1_CustomDrawColumnHeader;
            gridView1.CustomDrawCell += gridView1_CustomDrawCell;
            gridView1.CellValueChanged += gridView1_CellValueChanged;
            gridView1.CellValueChanging += gridView1_CellValueChanging;
            // 
            // colUnit
            // 
            colUnit.AppearanceHeader.Options.UseTextOptions = true;
            colUnit.AppearanceHeader.TextOptions.WordWrap = WordWrap.NoWrap;
            colUnit.Caption = "Vælg enheder og markeder:";
            colUnit.FieldName = "Name";
            colUnit.MinWidth = 80;
            colUnit.Name = "colUnit";
            colUnit.OptionsColumn.AllowMove = false;
            colUnit.OptionsColumn.AllowShowHide = false;
            colUnit.OptionsColumn.AllowSize = false;
            colUnit.OptionsColumn.ReadOnly = true;
            colUnit.Visible = true;
            colUnit.VisibleIndex = 0;
            colUnit.Width = 200;
            // 
            // colSpot
            // 
            colSpot.Caption = "Spot";
            colSpot.ColumnEdit = repositoryItemCheckEdit1;
            colSpot.FieldName = "Spot";
            colSpot.MinWidth = 16;
            colSpot.Name = "colSpot";
            colSpot.OptionsColumn.AllowSize = false;
            colSpot.OptionsColumn.FixedWidth = true;
            colSpot.Tag = "PAINT_VERTICAL";
            colSpot.Visible = true;
            colSpot.VisibleIndex = 1;
            colSpot.Width = 18;
            // 
            // repositoryItemCheckEdit1
            // 
            repositoryItemCheckEdit1.AutoHeight = false;
            repositoryItemCheckEdit1.Caption = "Check";
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colBlock
            // 
            colBlock.Caption = "Blok";
            colBlock.ColumnEdit = repositoryItemCheckEdit1;
            colBlock.FieldName = "Blok";
            colBlock.MinWidth = 16;
            colBlock.Name = "colBlock";
            colBlock.OptionsColumn.AllowSize = false;
            colBlock.OptionsColumn.FixedWidth = true;
            colBlock.Tag = "PAINT_VERTICAL";
            colBlock.Visible = true;
            colBlock.VisibleIndex = 2;
            colBlock.Width = 18;
            // 
            // colAvb
            // 
            colAvb.Caption = "Rådighed";
            colAvb.ColumnEdit = repositoryItemCheckEdit1;
            colAvb.FieldName = "Avb";
            colAvb.MinWidth = 16;
            colAvb.Name = "colAvb";
            colAvb.OptionsColumn.AllowSize = false;
            colAvb.OptionsColumn.FixedWidth = true;
            colAvb.Tag = "PAINT_VERTICAL";
            colAvb.Visible = true;
            colAvb.VisibleIndex = 3;
            colAvb.Width = 18;
            // 
            // colRegDown
            // 
            colRegDown.Caption = "Reg. ned";
            colRegDown.ColumnEdit = repositoryItemCheckEdit1;
            colRegDown.FieldName = "RegDown";
            colRegDown.MinWidth = 18;
            colRegDown.Name = "colRegDown";
            colRegDown.OptionsColumn.FixedWidth = true;
            colRegDown.Tag = "PAINT_VERTICAL";
            colRegDown.ToolTip = "Manuel regulerkraft ned";
            colRegDown.Visible = true;
            colRegDown.VisibleIndex = 4;
            colRegDown.Width = 18;
            // 
            // colRegUp
            // 
            colRegUp.Caption = "Reg. op";
            colRegUp.ColumnEdit = repositoryItemCheckEdit1;
            colRegUp.FieldName = "RegUp";
            colRegUp.MinWidth = 18;
            colRegUp.Name = "colRegUp";
            colRegUp.OptionsColumn.AllowSize = false;
            colRegUp.OptionsColumn.FixedWidth = true;
            colRegUp.Tag = "PAINT_VERTICAL";
            colRegUp.ToolTip = "Manuel regulerkraft op";
            colRegUp.Visible = true;
            colRegUp.VisibleIndex = 5;
            colRegUp.Width = 18;
            // 
            // colIntradayUp
            // 
            colIntradayUp.Caption = "Intradag op";
            colIntradayUp.ColumnEdit = repositoryItemCheckEdit1;
            colIntradayUp.FieldName = "IntradayUp";
            colIntradayUp.MinWidth = 18;
            colIntradayUp.Name = "colIntradayUp";
            colIntradayUp.OptionsColumn.FixedWidth = true;
            colIntradayUp.Tag = "PAINT_VERTICAL";
            colIntradayUp.Visible = true;
            colIntradayUp.VisibleIndex = 6;
            colIntradayUp.Width = 18;
            // 
            // colPriDown
            // 
            colPriDown.Caption = "Pri. ned";
            colPriDown.ColumnEdit = repositoryItemCheckEdit1;
            colPriDown.FieldName = "PriDown";
            colPriDown.MinWidth = 18;
            colPriDown.Name = "colPriDown";
            colPriDown.OptionsColumn.FixedWidth = true;
            colPriDown.Tag = "PAINT_VERTICAL";
            colPriDown.ToolTip = "Primær/FNR regulering ned";
            colPriDown.Visible = true;
            colPriDown.VisibleIndex = 8;
            colPriDown.Width = 18;
            // 
            // colPriUp
            // 
            colPriUp.Caption = "Pri. op.";
            colPriUp.ColumnEdit = repositoryItemCheckEdit1;
            colPriUp.FieldName = "PriUp";
            colPriUp.MinWidth = 18;
            colPriUp.Name = "colPriUp";
            colPriUp.OptionsColumn.AllowSize = false;
            colPriUp.OptionsColumn.FixedWidth = true;
            colPriUp.Tag = "PAINT_VERTICAL";
            colPriUp.ToolTip = "Primær/FNR regulering op";
            colPriUp.Visible = true;
            colPriUp.VisibleIndex = 9;
            colPriUp.Width = 18;
            // 
            // colIntradayDown
            // 
            colIntradayDown.Caption = "Intradg ned";
            colIntradayDown.ColumnEdit = repositoryItemCheckEdit1;
            colIntradayDown.FieldName = "IntradayDown";
            colIntradayDown.MinWidth = 18;
            colIntradayDown.Name = "colIntradayDown";
            colIntradayDown.OptionsColumn.FixedWidth = true;
            colIntradayDown.Tag = "PAINT_VERTICAL";
            colIntradayDown.Visible = true;
            colIntradayDown.VisibleIndex = 7;
            colIntradayDown.Width = 18;
            // 
            // colIntraday
            // 
            colIntraday.Caption = "Intradag";
            colIntraday.ColumnEdit = repositoryItemCheckEdit1;
            colIntraday.FieldName = "Intraday";
            colIntraday.Name = "colIntraday";
            colIntraday.OptionsColumn.FixedWidth = true;
            colIntraday.Visible = true;
            colIntraday.VisibleIndex = 8;
            colIntraday.Width = 20;
            // 
            // UnitMarketSelector
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(gridMarkets);
            Name = "UnitMarketSelector";
            Size = new Size(415, 339);
            ((ISupportInitialize)gridMarkets).EndInit();
            ((ISupportInitialize)gridView1).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ResumeLayout(false);
        }
    }
}
