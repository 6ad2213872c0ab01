using System;
using DevExpress.XtraEditors;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Help text of the SRL bid dialog. Customers who bid their own working price (the dialog's
    /// price field is shown for them) get the text that explains it; others get the text without
    /// working price.
    /// </summary>
    public partial class SrlHelpPopup : XtraForm
    {
        public SrlHelpPopup(bool bigCustomer)
        {
            InitializeComponent();
            memoHelp.Text = bigCustomer
                ? Resources.SrlHelpPopup_SrlHelpPopup_text
                : Resources.SrlHelpPopup_SrlHelpPopup_text_noworkingprice;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
