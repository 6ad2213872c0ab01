// Stand-in for the DevExpress.Data types the grids use: sort order, summary kinds, unbound column types and the
// custom summary event.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending, Descending }

    public enum SummaryItemType { Sum, Min, Max, Count, Average, Custom, None }

    public enum UnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(DevExpress.XtraGrid.GridSummaryItem item) { Item = item; }

        /// <summary>The summary item being calculated.</summary>
        public DevExpress.XtraGrid.GridSummaryItem Item { get; private set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
    }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);
}
