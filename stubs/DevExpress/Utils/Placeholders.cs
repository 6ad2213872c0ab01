// Stand-in placeholders: namespaces the planner names only in using directives, so that those directives compile.
namespace DevExpress.Office.Utils { internal class NamespacePlaceholder { } }
namespace DevExpress.Xpo { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Controls { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraBars.Ribbon { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraEditors.DXErrorProvider { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraPrinting { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraPrinting.Native { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraSpreadsheet.Commands { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraSpreadsheet.Model { internal class NamespacePlaceholder { } }
namespace DevExpress.XtraSpreadsheet.Utils { internal class NamespacePlaceholder { } }
