// Stand-in placeholders: grid, tree list and pivot namespaces the planner names only in using directives,
// so that those directives compile.
namespace DevExpress.XtraGrid.Views.Layout { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraGrid.Views.Layout.ViewInfo { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraPivotGrid.Data { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraTreeList.ViewInfo { internal class NamespacePlaceholder { } }
