// Stands in for the Crystal Reports engine (CrystalDecisions.Shared): the export formats the program asks for.
namespace CrystalDecisions.Shared
{
    /// <summary>
    /// The program only ever exports to PDF.
    /// </summary>
    public enum ExportFormatType
    {
        PortableDocFormat
    }
}
