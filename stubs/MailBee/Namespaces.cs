// Stands in for MailBee.NET: CollegePRO names these namespaces in `using` directives only and calls
// nothing in them. A namespace exists in a referenced assembly only when it holds a type, so each
// gets one empty marker type, named so that it clashes with no name the program uses.
namespace MailBee.ImapMail
{
    public static class ImapMailNamespaceMarker { }
}

namespace MailBee.Imap
{
    public static class ImapNamespaceMarker { }
}

namespace MailBee.TextMod
{
    public static class TextModNamespaceMarker { }
}
