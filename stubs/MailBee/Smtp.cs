// Stands in for MailBee.NET (namespace MailBee.SmtpMail): the Smtp object that sends mail, its server
// list and its progress events. Hands on to MailKit's SmtpClient; the events are raised on the
// calling thread while Connect and Send run, as MailKit reports each step.
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Threading;
using MailBee.Mime;
using MailBee.Security;
using MailKit;
using MailKit.Net.Smtp;
using MailKit.Security;
using MimeKit;

namespace MailBee.SmtpMail
{
    public delegate void SmtpMessageSenderSubmittedEventHandler(object sender, SmtpMessageSenderSubmittedEventArgs e);
    public delegate void SmtpMessageRecipientSubmittedEventHandler(object sender, SmtpMessageRecipientSubmittedEventArgs e);
    public delegate void SmtpMessageDataChunkSentEventHandler(object sender, SmtpMessageDataChunkSentEventArgs e);

    /// <summary>The server accepted the sender address (MAIL FROM).</summary>
    public class SmtpMessageSenderSubmittedEventArgs : EventArgs
    {
        public SmtpMessageSenderSubmittedEventArgs(string senderEmail) { SenderEmail = senderEmail; }
        public string SenderEmail { get; private set; }
    }

    /// <summary>The server accepted one recipient address (RCPT TO); raised once per To and Cc address.</summary>
    public class SmtpMessageRecipientSubmittedEventArgs : EventArgs
    {
        public SmtpMessageRecipientSubmittedEventArgs(string recipientEmail) { RecipientEmail = recipientEmail; }
        public string RecipientEmail { get; private set; }
    }

    /// <summary>A chunk of the message data went out; TotalBytesSent never exceeds DataTotalLength.</summary>
    public class SmtpMessageDataChunkSentEventArgs : EventArgs
    {
        public SmtpMessageDataChunkSentEventArgs(int totalBytesSent, int dataTotalLength)
        {
            TotalBytesSent = totalBytesSent;
            DataTotalLength = dataTotalLength;
        }
        public int TotalBytesSent { get; private set; }
        public int DataTotalLength { get; private set; }
    }

    /// <summary>An SMTP server with the account to log in with.</summary>
    public class SmtpServer
    {
        public SmtpServer(string name, string accountName, string password, AuthenticationMethods authMethods)
        {
            Name = name;
            AccountName = accountName;
            Password = password;
            AuthMethods = authMethods;
            Port = 25;
            SslMode = SslStartupMode.Manual;
        }

        public string Name { get; set; }
        public string AccountName { get; set; }
        public string Password { get; set; }
        public AuthenticationMethods AuthMethods { get; set; }
        public int Port { get; set; }
        public SslStartupMode SslMode { get; set; }
    }

    /// <summary>The servers an Smtp object may use; it connects to the first.</summary>
    public class SmtpServerCollection
    {
        private readonly List<SmtpServer> servers = new List<SmtpServer>();

        public SmtpServer Add(string serverName, string accountName, string password, AuthenticationMethods authMethods = AuthenticationMethods.SaslAuto)
        {
            var server = new SmtpServer(serverName, accountName, password, authMethods);
            servers.Add(server);
            return server;
        }

        internal SmtpServer First { get { return servers.Count > 0 ? servers[0] : null; } }
    }

    /// <summary>
    /// Sends mail: Connect, Hello, Login, then Send as often as wanted (each Send sends Message as it is
    /// then), then Disconnect. Failures throw MailBeeException (MailBeeConnectionException when the
    /// server can't be reached or the connection breaks).
    /// </summary>
    public class Smtp
    {
        private Client client;
        private SmtpServer server;
        private ExceptionDispatchInfo handlerError;

        public Smtp()
        {
            SmtpServers = new SmtpServerCollection();
            Message = new MailMessage();
        }

        public event ConnectedEventHandler Connected;
        public event SmtpMessageSenderSubmittedEventHandler MessageSenderSubmitted;
        public event SmtpMessageRecipientSubmittedEventHandler MessageRecipientSubmitted;
        public event SmtpMessageDataChunkSentEventHandler MessageDataChunkSent;

        public SmtpServerCollection SmtpServers { get; private set; }
        public MailMessage Message { get; private set; }

        public EmailAddress From { get { return Message.From; } }
        public EmailAddressCollection To { get { return Message.To; } }
        public EmailAddressCollection Cc { get { return Message.Cc; } }
        public string Subject { get { return Message.Subject; } set { Message.Subject = value; } }
        public string BodyPlainText { get { return Message.BodyPlainText; } set { Message.BodyPlainText = value; } }

        public bool IsConnected { get { return client != null && client.IsConnected; } }

        /// <summary>Connects to the first server of SmtpServers, starting TLS as its SslMode says.</summary>
        public bool Connect()
        {
            server = SmtpServers.First;
            if (server == null) throw new MailBeeException("No SMTP server has been specified.");
            SecureSocketOptions tls;
            switch (server.SslMode)
            {
                case SslStartupMode.OnConnect: tls = SecureSocketOptions.SslOnConnect; break;
                case SslStartupMode.UseStartTls: tls = SecureSocketOptions.StartTls; break;
                case SslStartupMode.UseStartTlsIfSupported: tls = SecureSocketOptions.StartTlsWhenAvailable; break;
                default: tls = SecureSocketOptions.None; break;
            }
            string host = server.Name;
            client = new Client(this);
            client.ServerCertificateValidationCallback = (s, certificate, chain, errors) => Errors.IsTrusted(host, errors);
            Run(() => client.Connect(host, server.Port, tls), true);
            if (Connected != null) Connected(this, new ConnectedEventArgs(host));
            return true;
        }

        /// <summary>Greets the server. MailKit already sends EHLO while connecting, so this only checks the connection.</summary>
        public bool Hello()
        {
            if (!IsConnected) throw new MailBeeException("Not connected to an SMTP server.");
            return true;
        }

        /// <summary>Logs in with the server's account, using only the mechanisms its AuthMethods allow. No account, no login.</summary>
        public bool Login()
        {
            if (!IsConnected) throw new MailBeeException("Not connected to an SMTP server.");
            if (string.IsNullOrEmpty(server.AccountName)) return true;
            if ((server.AuthMethods & AuthenticationMethods.SaslAuto) != AuthenticationMethods.SaslAuto)
            {
                var allowed = new List<string>();
                if ((server.AuthMethods & AuthenticationMethods.SaslLogin) != 0) allowed.Add("LOGIN");
                if ((server.AuthMethods & AuthenticationMethods.SaslPlain) != 0) allowed.Add("PLAIN");
                if ((server.AuthMethods & AuthenticationMethods.SaslCramMD5) != 0) allowed.Add("CRAM-MD5");
                client.AuthenticationMechanisms.RemoveWhere(m => !allowed.Contains(m.ToUpperInvariant()));
            }
            Run(() => client.Authenticate(server.AccountName, server.Password ?? ""), false);
            return true;
        }

        /// <summary>Sends Message as it is now. Returns true once the server has taken it; failures throw.</summary>
        public bool Send()
        {
            if (!IsConnected) throw new MailBeeException("Not connected to an SMTP server.");
            MimeMessage mime;
            long total;
            try
            {
                mime = Message.ToMimeMessage();
                using (var measure = new MimeKit.IO.MeasuringStream())
                {
                    mime.WriteTo(measure);
                    total = measure.Length;
                }
            }
            catch (Exception e)
            {
                // An invalid address or an attachment file that can't be read: the message is at fault, not the connection.
                throw e as MailBeeException ?? new MailBeeException(e.Message, e);
            }
            Run(() => client.Send(mime, CancellationToken.None, new ChunkProgress(this, total)), false);
            return true;
        }

        /// <summary>Says QUIT and closes the connection.</summary>
        public bool Disconnect()
        {
            if (client == null) return true;
            Run(() => client.Disconnect(true), false);
            return true;
        }

        // Runs a MailKit call. An exception from one of the program's own event handlers passes
        // through unchanged; MailKit's and the network's become MailBee exceptions.
        private void Run(Action action, bool connecting)
        {
            handlerError = null;
            try
            {
                action();
            }
            catch (Exception e)
            {
                if (handlerError != null) handlerError.Throw();
                throw Errors.Wrap(e, connecting);
            }
        }

        private void Raise(Action raise)
        {
            try
            {
                raise();
            }
            catch (Exception e)
            {
                handlerError = ExceptionDispatchInfo.Capture(e);
                throw;
            }
        }

        private void OnSender(string address)
        {
            var handler = MessageSenderSubmitted;
            if (handler != null) Raise(() => handler(this, new SmtpMessageSenderSubmittedEventArgs(address)));
        }

        private void OnRecipient(string address)
        {
            var handler = MessageRecipientSubmitted;
            if (handler != null) Raise(() => handler(this, new SmtpMessageRecipientSubmittedEventArgs(address)));
        }

        private void OnChunk(long sent, long total)
        {
            var handler = MessageDataChunkSent;
            if (total < sent) total = sent;
            if (handler != null) Raise(() => handler(this, new SmtpMessageDataChunkSentEventArgs((int)sent, (int)total)));
        }

        // MailKit's client, telling the Smtp object when the server accepts the sender and each recipient.
        private sealed class Client : SmtpClient
        {
            private readonly Smtp owner;

            public Client(Smtp owner) { this.owner = owner; }

            protected override void OnSenderAccepted(MimeMessage message, MailboxAddress mailbox, SmtpResponse response)
            {
                base.OnSenderAccepted(message, mailbox, response);
                owner.OnSender(mailbox.Address);
            }

            protected override void OnRecipientAccepted(MimeMessage message, MailboxAddress mailbox, SmtpResponse response)
            {
                base.OnRecipientAccepted(message, mailbox, response);
                owner.OnRecipient(mailbox.Address);
            }
        }

        // MailKit's progress reports while the message data goes out, passed on as data chunk events.
        private sealed class ChunkProgress : ITransferProgress
        {
            private readonly Smtp owner;
            private readonly long measured;

            public ChunkProgress(Smtp owner, long measured)
            {
                this.owner = owner;
                this.measured = measured;
            }

            public void Report(long bytesTransferred, long totalSize) { owner.OnChunk(bytesTransferred, totalSize); }

            public void Report(long bytesTransferred) { owner.OnChunk(bytesTransferred, measured); }
        }
    }
}
