/*
 * Keeps up to five addresses, each in a text box paired with a tick box. Setting an address ticks
 * its box when the value is non-empty. A SendMail property reports whether its address should get
 * the mail.
 */
using System;
using DevExpress.XtraEditors;

namespace Brivero.Planner.GUI.Dialogs
{
    /// <summary>
    /// Up to five mail addresses, each with a tick for whether it gets the mail.
    /// </summary>
    public partial class EmailDialog : XtraForm
    {
        public EmailDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The getter reads the text box directly, so it returns what the user typed. Setting null
        /// or an empty string unticks the box.
        /// </summary>
        public string Mail1 { get { return txtMail1.Text; } set { txtMail1.Text = value; checkMail1.Checked = !string.IsNullOrEmpty(value); } }
        public string Mail2 { get { return txtMail2.Text; } set { txtMail2.Text = value; checkMail2.Checked = !string.IsNullOrEmpty(value); } }
        public string Mail3 { get { return txtMail3.Text; } set { txtMail3.Text = value; checkMail3.Checked = !string.IsNullOrEmpty(value); } }
        public string Mail4 { get { return txtMail4.Text; } set { txtMail4.Text = value; checkMail4.Checked = !string.IsNullOrEmpty(value); } }
        public string Mail5 { get { return txtMail5.Text; } set { txtMail5.Text = value; checkMail5.Checked = !string.IsNullOrEmpty(value); } }

        /// <summary>
        /// True only when the box is ticked and the address has a non-whitespace character, so a
        /// ticked "  " gives false.
        /// </summary>
        public bool SendMail1 { get { return checkMail1.Checked && !string.IsNullOrWhiteSpace(Mail1); } }
        public bool SendMail2 { get { return checkMail2.Checked && !string.IsNullOrWhiteSpace(Mail2); } }
        public bool SendMail3 { get { return checkMail3.Checked && !string.IsNullOrWhiteSpace(Mail3); } }
        public bool SendMail4 { get { return checkMail4.Checked && !string.IsNullOrWhiteSpace(Mail4); } }
        public bool SendMail5 { get { return checkMail5.Checked && !string.IsNullOrWhiteSpace(Mail5); } }
    }
}
