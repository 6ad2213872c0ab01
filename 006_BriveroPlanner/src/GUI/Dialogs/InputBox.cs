using System;
using System.Globalization;
using System.Net.Mail;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brivero.Planner.Properties;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Asks for one value in a single-line editor (textEdit1). In Number mode the value must be a
    /// number written with '.' as decimal separator (invariant culture), in Email mode an e-mail
    /// address; OK is refused until the value is valid.
    /// </summary>
    public partial class InputBox : XtraForm
    {
        private readonly InputBoxModes _mode;

        public InputBox(string value, string caption, string prompt, InputBoxModes mode)
        {
            InitializeComponent();
            _mode = mode;
            Text = caption;
            lblPrompt.Text = prompt;
            textEdit1.Text = value ?? string.Empty;
            btnOK.Text = Resources.InputBox_Ok;
            btnCancel.Text = Resources.InputBox_Cancel;
        }

        private bool IsValid(string text)
        {
            switch (_mode)
            {
                case InputBoxModes.Number:
                    return decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out _);
                case InputBoxModes.Email:
                    try
                    {
                        return new MailAddress(text).Address == text.Trim();
                    }
                    catch (FormatException)
                    {
                        return false;
                    }
                default:
                    return true;
            }
        }

        private void textEdit1_EditValueChanged(object sender, EventArgs e)
        {
            btnOK.Enabled = IsValid(textEdit1.Text);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!IsValid(textEdit1.Text))
            {
                textEdit1.Focus();
                return;
            }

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
