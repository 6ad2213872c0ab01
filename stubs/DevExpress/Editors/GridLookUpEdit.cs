// Stand-in for DevExpress.XtraEditors.GridLookUpEdit and RepositoryItemGridLookUpEdit: a look-up editor whose rows
// are described by a grid view; the stand-in lists the DisplayMember of each row in a combo box.
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private GridView view;

        public GridView View { get { return view ?? (view = new GridView()); } set { view = value; } }

        internal override BaseEdit CreateEditor() { var e = new GridLookUpEdit(); e.SetProperties(this); return e; }
    }
}

namespace DevExpress.XtraEditors
{
    public class GridLookUpEdit : LookUpEditBase
    {
        internal override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }
}
