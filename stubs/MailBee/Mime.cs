// Stands in for MailBee.NET (namespace MailBee.Mime): the message the Smtp object sends and the Pop3
// object downloads, with its addresses and attachments. Built on MimeKit's MimeMessage.
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using MimeKit;
using MimeKit.Utils;

namespace MailBee.Mime
{
    /// <summary>One e-mail message: addresses, subject, bodies, attachments and, when downloaded, its server data.</summary>
    public class MailMessage
    {
        public MailMessage()
        {
            From = new EmailAddress();
            To = new EmailAddressCollection();
            Cc = new EmailAddressCollection();
            Attachments = new AttachmentCollection();
            Subject = "";
            BodyPlainText = "";
            BodyHtmlText = "";
        }

        public EmailAddress From { get; private set; }
        public EmailAddressCollection To { get; private set; }
        public EmailAddressCollection Cc { get; private set; }
        public string Subject { get; set; }
        public string BodyPlainText { get; set; }
        public string BodyHtmlText { get; set; }
        public AttachmentCollection Attachments { get; private set; }

        /// <summary>The message's unique id on the POP3 server (UIDL); null for a message not downloaded.</summary>
        public object UidOnServer { get; private set; }

        /// <summary>When the server received the message (its last Received header), else its Date header.</summary>
        public DateTime DateReceived { get; private set; }

        /// <summary>Builds the MIME message that goes out; bad addresses or missing attachment files throw.</summary>
        internal MimeMessage ToMimeMessage()
        {
            var mime = new MimeMessage();
            if (!string.IsNullOrEmpty(From.AsString)) mime.From.Add(From.ToMailbox());
            mime.To.AddRange(To.ToList());
            mime.Cc.AddRange(Cc.ToList());
            mime.Subject = Subject ?? "";
            var body = new BodyBuilder();
            if (!string.IsNullOrEmpty(BodyPlainText) || string.IsNullOrEmpty(BodyHtmlText)) body.TextBody = BodyPlainText ?? "";
            if (!string.IsNullOrEmpty(BodyHtmlText)) body.HtmlBody = BodyHtmlText;
            // The program's paths use backslashes, which are no separators to Path here: the
            // attachment is named after the part past the last separator of either kind.
            foreach (string path in Attachments.Paths)
                body.Attachments.Add(path.Substring(path.LastIndexOfAny(new[] { '/', '\\' }) + 1), File.ReadAllBytes(path));
            mime.Body = body.ToMessageBody();
            return mime;
        }

        /// <summary>Wraps a message downloaded from the server.</summary>
        internal static MailMessage FromMimeMessage(MimeMessage mime, string uid)
        {
            var msg = new MailMessage();
            var sender = mime.From.Mailboxes.FirstOrDefault();
            msg.From.AsString = sender == null ? "" : sender.ToString();
            msg.To.AsString = mime.To.ToString();
            msg.Cc.AsString = mime.Cc.ToString();
            msg.Subject = mime.Subject ?? "";
            msg.BodyPlainText = mime.TextBody ?? "";
            msg.BodyHtmlText = mime.HtmlBody ?? "";
            msg.UidOnServer = uid;
            msg.DateReceived = mime.Date.LocalDateTime;
            // The topmost Received header is the last hop, the receiving server; its date follows the ';'.
            string received = mime.Headers[HeaderId.Received];
            DateTimeOffset when;
            if (received != null && received.LastIndexOf(';') >= 0 &&
                DateUtils.TryParse(received.Substring(received.LastIndexOf(';') + 1).Trim(), out when))
                msg.DateReceived = when.LocalDateTime;
            return msg;
        }
    }

    /// <summary>One address, e.g. "college@localhost" or "College &lt;college@localhost&gt;".</summary>
    public class EmailAddress
    {
        public string AsString { get; set; }

        public override string ToString() { return AsString ?? ""; }

        internal MailboxAddress ToMailbox()
        {
            MailboxAddress box;
            if (!MailboxAddress.TryParse(AsString ?? "", out box))
                throw new MailBeeException("Invalid e-mail address: " + AsString);
            return box;
        }
    }

    /// <summary>A list of addresses, set as one string separated by commas or semicolons.</summary>
    public class EmailAddressCollection
    {
        public string AsString { get; set; }

        public void Clear() { AsString = ""; }

        public override string ToString() { return AsString ?? ""; }

        internal List<InternetAddress> ToList()
        {
            var list = new List<InternetAddress>();
            foreach (string one in (AsString ?? "").Split(',', ';'))
            {
                if (one.Trim() == "") continue;
                InternetAddress address;
                if (!InternetAddress.TryParse(one.Trim(), out address))
                    throw new MailBeeException("Invalid e-mail address: " + one.Trim());
                list.Add(address);
            }
            return list;
        }
    }

    /// <summary>The files attached to a message (by path), sent with the message.</summary>
    public class AttachmentCollection
    {
        private readonly List<string> paths = new List<string>();

        public void Clear() { paths.Clear(); }

        public bool Add(string filename)
        {
            paths.Add(filename);
            return true;
        }

        internal IEnumerable<string> Paths { get { return paths; } }
    }
}
