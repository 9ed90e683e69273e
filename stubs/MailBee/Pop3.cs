// Stands in for MailBee.NET (namespace MailBee.Pop3Mail): the Pop3 object that reads and deletes the
// messages in a mailbox. Hands on to MailKit's Pop3Client. Message numbers are 1-based, as in POP3.
using System;
using System.Linq;
using MailBee.Mime;
using MailKit.Net.Pop3;
using MailKit.Security;

namespace MailBee.Pop3Mail
{
    /// <summary>The server refused the user name or password.</summary>
    public class MailBeePop3LoginNegativeResponseException : MailBeeException
    {
        public MailBeePop3LoginNegativeResponseException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>
    /// Reads a POP3 mailbox: Connect, Login, then count, list, download and delete messages, then
    /// Disconnect, which ends the session with QUIT so that deletions take effect.
    /// </summary>
    public class Pop3
    {
        private Pop3Client client;

        /// <summary>Connects to the POP3 port (110) of the server, without TLS.</summary>
        public bool Connect(string serverName)
        {
            client = new Pop3Client();
            client.ServerCertificateValidationCallback = (s, certificate, chain, errors) => Errors.IsTrusted(serverName, errors);
            try
            {
                client.Connect(serverName, 110, SecureSocketOptions.None);
            }
            catch (Exception e)
            {
                throw Errors.Wrap(e, true);
            }
            return true;
        }

        public bool Login(string accountName, string password)
        {
            try
            {
                Connection.Authenticate(accountName ?? "", password ?? "");
            }
            catch (AuthenticationException e)
            {
                throw new MailBeePop3LoginNegativeResponseException(e.Message, e);
            }
            catch (Exception e)
            {
                throw Errors.Wrap(e, false);
            }
            return true;
        }

        /// <summary>The number of messages in the mailbox.</summary>
        public int InboxMessageCount
        {
            get { return Run(() => Connection.Count); }
        }

        /// <summary>The unique ids (UIDL) of all messages, in message order.</summary>
        public string[] GetMessageUids()
        {
            return Run(() => Connection.GetMessageUids().ToArray());
        }

        /// <summary>Downloads message number index (1-based), headers, bodies and attachments.</summary>
        public MailMessage DownloadEntireMessage(int index)
        {
            return Run(() =>
            {
                var mime = Connection.GetMessage(index - 1);
                string uid = Connection.SupportsUids ? Connection.GetMessageUid(index - 1) : null;
                return MailMessage.FromMimeMessage(mime, uid);
            });
        }

        /// <summary>Marks message number index (1-based) for deletion; it goes at Disconnect.</summary>
        public bool DeleteMessage(int index)
        {
            return Run(() => { Connection.DeleteMessage(index - 1); return true; });
        }

        /// <summary>Marks every message for deletion; they go at Disconnect.</summary>
        public bool DeleteMessages()
        {
            return Run(() => { Connection.DeleteAllMessages(); return true; });
        }

        /// <summary>Ends the session with QUIT, which commits the deletions, and closes the connection.</summary>
        public bool Disconnect()
        {
            if (client == null) return true;
            return Run(() => { client.Disconnect(true); return true; });
        }

        private Pop3Client Connection
        {
            get
            {
                if (client == null || !client.IsConnected) throw new MailBeeException("Not connected to a POP3 server.");
                return client;
            }
        }

        private static T Run<T>(Func<T> call)
        {
            try
            {
                return call();
            }
            catch (Exception e)
            {
                throw Errors.Wrap(e, false);
            }
        }
    }
}
