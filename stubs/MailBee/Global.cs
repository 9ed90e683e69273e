// Stands in for MailBee.NET (namespace MailBee): the licence key holder, the library's exceptions, the
// authentication flags and the Connected event, as CollegePRO uses them. The mail work itself is
// handed on to MailKit/MimeKit (see Smtp.cs and Pop3.cs).
using System;

namespace MailBee
{
    /// <summary>Library-wide settings. Only the licence key is used; it is stored as given.</summary>
    public static class Global
    {
        public static string LicenseKey { get; set; }
    }

    /// <summary>Base of every error the mail objects raise.</summary>
    public class MailBeeException : Exception
    {
        public MailBeeException(string message) : base(message) { }
        public MailBeeException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>The server could not be reached or the connection broke (refused, blocked port, TLS failure).</summary>
    public class MailBeeConnectionException : MailBeeException
    {
        public MailBeeConnectionException(string message) : base(message) { }
        public MailBeeConnectionException(string message, Exception inner) : base(message, inner) { }
    }

    /// <summary>Which login mechanisms may be used; combined with |. SaslAuto allows any the server offers.</summary>
    [Flags]
    public enum AuthenticationMethods
    {
        None = 0,
        SaslLogin = 8,
        SaslPlain = 16,
        SaslCramMD5 = 32,
        SaslAuto = 4095
    }

    public delegate void ConnectedEventHandler(object sender, ConnectedEventArgs e);

    /// <summary>Raised once the server has accepted the connection.</summary>
    public class ConnectedEventArgs : EventArgs
    {
        public ConnectedEventArgs(string serverName) { ServerName = serverName; }
        public string ServerName { get; private set; }
    }
}
