// Stands in for MailBee.NET (namespace MailBee.Security): how a connection starts TLS.
namespace MailBee.Security
{
    public enum SslStartupMode
    {
        /// <summary>No TLS.</summary>
        Manual = 0,
        /// <summary>TLS from the first byte (SMTPS).</summary>
        OnConnect = 1,
        /// <summary>STARTTLS, required: fails when the server does not offer it.</summary>
        UseStartTls = 2,
        /// <summary>STARTTLS when the server offers it, plain text otherwise.</summary>
        UseStartTlsIfSupported = 3
    }
}
