using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brivero.Planner.DataAndControllers.Model.OperationPoint;
using Brivero.Planner.DataAndControllers.Services.MasterdataServices;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Lets the user pick one operation point of the given units, each shown with its operating
    /// modes. SelectedOperationPoint is the picked point after OK.
    /// </summary>
    public partial class OperationModes : XtraForm
    {
        public OperationModes(Guid[] unitIds)
        {
            InitializeComponent();
            btnOK.Text = Resources.RGDialogBase_OK;
            btnCancel.Text = Resources.RGDialogBase_Cancel;

            radioPoints.Properties.Items.Clear();
            foreach (var point in new MasterdataService(null).GetOperationPoints(unitIds))
            {
                var modes = (point.OperationModes ?? Enumerable.Empty<OperationMode>()).Select(m => m.Name + " (" + m.MW + " MW)");
                radioPoints.Properties.Items.Add(new RadioGroupItem(point, point.Name + ": " + string.Join(", ", modes)));
            }

            // One row per point; the form grows with the list.
            var rowHeight = 24;
            var extra = Math.Max(0, radioPoints.Properties.Items.Count * rowHeight - radioPoints.Height);
            Height += extra;
        }

        /// <summary>
        /// The picked operation point; null until the user confirms one.
        /// </summary>
        public OperationPoint SelectedOperationPoint { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (radioPoints.EditValue == null)
            {
                XtraMessageBox.Show(this, Resources.RGDialogBase_NoValueSelect);
                return;
            }

            SelectedOperationPoint = (OperationPoint)radioPoints.EditValue;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
