// Stands in for MailBee.NET: turns MailKit's and the network's errors into the MailBee exceptions
// that CollegePRO catches.
using System;
using System.IO;
using System.Net.Sockets;

namespace MailBee
{
    internal static class Errors
    {
        /// <summary>
        /// A failure while connecting, or a broken connection later, is a MailBeeConnectionException;
        /// any other failure of the mail library (a refused command, an invalid message) a MailBeeException.
        /// </summary>
        internal static MailBeeException Wrap(Exception e, bool connecting)
        {
            var known = e as MailBeeException;
            if (known != null) return known;
            if (connecting || e is SocketException || e is IOException || e is TimeoutException)
                return new MailBeeConnectionException(e.Message, e);
            return new MailBeeException(e.Message, e);
        }

        /// <summary>
        /// The certificate check for TLS. A server on this machine (localhost, 127.0.0.1, ::1) is
        /// trusted with any certificate, so the self-signed one that scripts/mail-servers.sh makes is
        /// accepted; any other server needs a certificate that passes the usual checks.
        /// </summary>
        internal static bool IsTrusted(string host, System.Net.Security.SslPolicyErrors errors)
        {
            if (errors == System.Net.Security.SslPolicyErrors.None) return true;
            System.Net.IPAddress ip;
            return string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase) ||
                   (System.Net.IPAddress.TryParse(host, out ip) && System.Net.IPAddress.IsLoopback(ip));
        }
    }
}
