/*
 * Builds a System.Net.Mail message from the sender, recipients, subject, body, priority and
 * attachments given to the constructor, then sends it over SMTP with retries. Init must run before
 * ProcessMail, because Init creates the message object that ProcessMail sends. Init also joins
 * each recipient list into a semicolon-separated string. The server host comes from application
 * settings when the object is created, and the port is read at each send attempt.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Mail;
using System.Text;

namespace Brivero
{
    /// <summary>
    /// Mail message that will be sent.
    /// Needs to be created, initilized and then added to Plan.
    /// + (email)
    /// </summary>
    class MailQueue
    {
        #region Variable

        private readonly string _mailServer = Properties.Settings.Default.MailServer;

        #region Mail message variable

        /// <summary>
        /// Each instance gets its own GUID, which stays the same for the object's lifetime.
        /// </summary>
        private Guid _mailQueueGuid = Guid.NewGuid();
        /// <summary>
        /// Get GUID for current MailQueue object
        /// </summary>
        public Guid MailQueueGuid { get { return _mailQueueGuid; } }

        #endregion

        #region Mail message variables

        private MailMessage _mail = null;
        private MailAddress _from;
        private MailAddressCollection _to;
        private MailAddressCollection _cc;
        private MailAddressCollection _bcc;
        private List<Attachment> _attachColl;

        /// <summary>
        /// Init fills these as semicolon-separated address lists, so two To addresses give
        /// "first;second".
        /// </summary>
        private StringBuilder sbTo = new StringBuilder();
        private StringBuilder sbCC = new StringBuilder();
        private StringBuilder sbBCC = new StringBuilder();

        private string _subject, _message;
        private bool _html;
        private MailPriority _priority;

        #endregion

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor (mail)
        /// </summary>
        public MailQueue(MailAddress from, MailAddressCollection to, MailAddressCollection cc, MailAddressCollection bcc, string subject, string message, bool html, MailPriority priority, List<Attachment> attachColl)
        {
            // The constructor only stores these references, and nothing is checked until Init
            // runs.
            _from = from;
            _to = to;
            _cc = cc;
            _bcc = bcc;
            _subject = subject;
            _message = message;
            _html = html;
            _priority = priority;
            _attachColl = attachColl;
        }

        #endregion

        #region Method

        /// <summary>
        /// Initilize new mail-message
        /// </summary>
        public void Init()
        {
            // A missing sender, or one with an empty address, is replaced by a fixed default
            // sender.
            if (_from == null || _from.Address == "")
            {
                _from = new MailAddress("noreply@powertrade.example", "Sample Power Trading");
            }

            // To is the only required list, while cc, bcc and the attachment list may be null.
            if (_to == null || _to.Count == 0) throw new NoNullAllowedException("Brivero.Mail: To, cannot be NULL or empty");

            // The MailMessage constructor needs one recipient, so it takes the first To address.
            // The Contains check in the loop then stops that address from being added twice.
            _mail = new MailMessage(_from, _to.First());

            foreach (MailAddress address in _to)
            {
                if (!_mail.To.Contains(address)) _mail.To.Add(address);
                // The separator is written only before the second and later addresses.
                if (sbTo.Length > 0) sbTo.Append(";");
                sbTo.Append(address.Address);
            }

            if (_cc != null)
            {
                foreach (MailAddress address in _cc)
                {
                    // CC and BCC addresses are added without a duplicate check.
                    _mail.CC.Add(address);
                    if (sbCC.Length > 0) sbCC.Append(";");
                    sbCC.Append(address.Address);
                }
            }

            if (_bcc != null)
            {
                foreach (MailAddress address in _bcc)
                {
                    _mail.Bcc.Add(address);
                    if (sbBCC.Length > 0) sbBCC.Append(";");
                    sbBCC.Append(address.Address);
                }
            }

            if (_attachColl != null)
            {
                foreach (Attachment attachObj in _attachColl)
                {
                    _mail.Attachments.Add(attachObj);
                }
            }

            _mail.Body = _message;
            _mail.IsBodyHtml = _html;
            _mail.Priority = _priority;
            _mail.Subject = _subject;
        }

        /// <summary>
        /// Send message
        /// </summary>
        public void ProcessMail()
        {
            // The counter starts at 1 and the loop stops once it reaches 5, which allows at most
            // four attempts.
            int i = 1;          //Number of try's
            bool isMailSend = false;
            Exception lastError = null;

            while (!isMailSend && i < 5)
            {
                try
                {
                    // A new client is created for each attempt.
                    SmtpClient smtp = new SmtpClient(_mailServer, Properties.Settings.Default.MailPort);
                    smtp.Send(_mail);
                    isMailSend = true;
                }
                catch (Exception ex)
                {
                    // Each exception is kept and the send is tried again; after four failures
                    // the last error is raised to the caller.
                    lastError = ex;
                    i = i + 1;
                }
            }

            // The caller receives an SmtpException that carries the last failure as its inner
            // exception.
            if (!isMailSend) throw new SmtpException("Brivero.Mail: message could not be sent", lastError);
        }

        #endregion
    }
}
