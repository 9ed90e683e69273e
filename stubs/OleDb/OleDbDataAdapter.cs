// Stand-in for the Access database engine (the ACE/Jet OLE DB provider behind System.Data.OleDb):
// the data adapter, which the reports create but never fill.
namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbDataAdapter() { }
        public void Dispose() { }
    }
}
