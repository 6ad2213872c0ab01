/*
 * A help window built on the DevExpress XtraForm; the constructor only runs the designer's
 * InitializeComponent, which sets the 941 by 440 client size and the title.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Brivero.Planner.DataAndControllers;
using Brivero.Planner.DataAndControllers.Model.ApiModel;
using Brivero.Planner.DataAndControllers.Model.DataModel.Enums;

namespace Brivero.Planner
{
    public partial class HelpForm : DevExpress.XtraEditors.XtraForm
    {
        public HelpForm()
        {
            InitializeComponent();
        }

        private void richEditControl1_Click(object sender, EventArgs e)
        {
        }
    }
}
