using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Lets the user pick one of a list of objects, shown as radio buttons with the texts that
    /// toText gives. SelectedObj is the picked object after OK.
    /// </summary>
    public partial class RadioGroupDialog : XtraForm
    {
        public RadioGroupDialog(string caption, string label, List<object> items, object selected, Func<object, string> toText)
        {
            InitializeComponent();
            Text = caption;
            lblText.Text = label;
            btnOK.Text = Resources.RGDialogBase_OK;
            btnCancel.Text = Resources.RGDialogBase_Cancel;

            radioItems.Properties.Items.Clear();
            foreach (var item in items ?? new List<object>())
            {
                radioItems.Properties.Items.Add(new RadioGroupItem(item, toText != null ? toText(item) : Convert.ToString(item)));
            }

            // One row per item; the form grows with the list.
            var rowHeight = 24;
            var extra = Math.Max(0, radioItems.Properties.Items.Count * rowHeight - radioItems.Height);
            Height += extra;

            radioItems.EditValue = selected;
            SelectedObj = selected;
        }

        /// <summary>
        /// The picked object; the preselected one until the user confirms another.
        /// </summary>
        public object SelectedObj { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (radioItems.EditValue == null)
            {
                XtraMessageBox.Show(this, Resources.RGDialogBase_NoValueSelect);
                return;
            }

            SelectedObj = radioItems.EditValue;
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
