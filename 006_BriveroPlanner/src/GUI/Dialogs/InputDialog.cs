using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Asks for a (multi-line) text, e.g. a comment. TextValue holds the text when the dialog
    /// closes; DialogResult tells whether the user confirmed it.
    /// </summary>
    public partial class InputDialog : XtraForm
    {
        public InputDialog(string caption) : this(caption, string.Empty)
        {
        }

        public InputDialog(string caption, string text)
        {
            InitializeComponent();
            Text = caption;
            lblCaption.Text = caption;
            memoText.Text = text ?? string.Empty;
            btnOK.Text = Resources.InputBox_Ok;
            btnCancel.Text = Resources.InputBox_Cancel;
        }

        /// <summary>
        /// The text in the editor.
        /// </summary>
        public string TextValue => memoText.Text;

        private void btnOK_Click(object sender, EventArgs e)
        {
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
