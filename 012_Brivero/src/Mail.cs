/*
 * Builds an outgoing email (sender, To/CC/BCC lists, subject, body, HTML flag, priority and
 * attachments) and hands it to MailQueue for delivery. The recipient collections and the
 * attachment list start null and are created on the first matching Add call, so any list never
 * added to reaches MailQueue as null. Callers fill the message through a constructor, the
 * properties or the Add and SetSender methods, then call Send, which returns the queue's Guid.
 */
namespace Brivero
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net.Mail;

    public class Mail
    {
        public enum SendFrom { DaldeZo, BriveroEnergy };

        private MailAddress _from = null;
        private MailAddressCollection _to = null;
        private MailAddressCollection _cc = null;
        private MailAddressCollection _bcc = null;
        private List<Attachment> _attach = null;

        private string _subject = "";
        private string _message = "";
        /// <summary>
        /// The body is treated as HTML unless a constructor or the Html property turns this off.
        /// </summary>
        private bool _html = true;
        private MailPriority _priority = MailPriority.Normal;

        public MailAddress From
        {
            get { return _from; }
            set { _from = value; }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        public bool Html
        {
            get { return _html; }
            set { _html = value; }
        }

        public MailPriority Priority
        {
            get { return _priority; }
            set { _priority = value; }
        }

        public Mail(MailAddress from, MailAddressCollection to, MailAddressCollection cc, MailAddressCollection bcc, string subject, string message, bool html, MailPriority priority)
        {
            this._from = from;
            this._to = to;
            this._cc = cc;
            this._bcc = bcc;
            this._subject = subject;
            this._message = message;
            this._html = html;
            this._priority = priority;
        }

        /// <summary>
        /// Subject and message stay empty strings, HTML stays on and priority stays Normal.
        /// </summary>
        public Mail(MailAddress from, MailAddressCollection to, MailAddressCollection cc, MailAddressCollection bcc)
        {
            this._from = from;
            this._to = to;
            this._cc = cc;
            this._bcc = bcc;
        }

        public Mail()
        {
        }

        public void AddAttachment(Attachment attach)
        {
            if (_attach == null)
                _attach = new List<Attachment>();

            _attach.Add(attach);
        }

        public void SetSender(SendFrom sendFrom)
        {
            // A value outside the two declared members leaves the current sender unchanged.
            if (sendFrom == SendFrom.DaldeZo)
            {
                this._from = new MailAddress("noreply@daldezo.example", "DaldeZo");
            }
            else if (sendFrom == SendFrom.BriveroEnergy)
            {
                this._from = new MailAddress("noreply@neasenergy.example", "Brivero Energy");
            }
        }

        public void AddToSemicolonSeparated(string to)
        {
            // Each piece between semicolons is trimmed, and empty or blank pieces are skipped:
            // "a@x; ;b@x" adds two addresses. A null string throws here. A malformed piece throws
            // from the MailAddress constructor, and addresses added before it stay in the list.
            foreach (var adr in to.Split(";".ToArray()))
            {
                if (string.IsNullOrWhiteSpace(adr))
                    continue;

                this.AddTo(adr.Trim());
            }
        }

        public void AddTo(string to)
        {
            this.AddTo(new MailAddress(to));
        }

        public void AddTo(MailAddress to)
        {
            if (_to == null)
                _to = new MailAddressCollection();

            _to.Add(to);
        }

        public void AddBCC(string bcc)
        {
            this.AddBCC(new MailAddress(bcc));
        }

        public void AddBCC(MailAddress bcc)
        {
            if (_bcc == null)
                _bcc = new MailAddressCollection();

            _bcc.Add(bcc);
        }

        public void AddCC(string cc)
        {
            this.AddCC(new MailAddress(cc));
        }

        public void AddCC(MailAddress cc)
        {
            if (_cc == null)
                _cc = new MailAddressCollection();

            _cc.Add(cc);
        }

        public Guid Send()
        {
            // The builder's current field values go to MailQueue, including null lists, then Init
            // runs before ProcessMail, and the Guid is read once processing returns.
            MailQueue mq = new MailQueue(_from, _to, _cc, _bcc, _subject, _message, _html, _priority, _attach);
            mq.Init();
            mq.ProcessMail();
            return mq.MailQueueGuid;
        }

        public static void SendErrorMail(string subject, string errorMessage, MailAddressCollection to)
        {
            // The sender is null and there are no CC, BCC or attachments, and the Guid from Send
            // is discarded.
            Mail errorMail = new Mail(null, to, null, null, subject, errorMessage, true, MailPriority.High);
            errorMail.Send();
        }
    }
}
