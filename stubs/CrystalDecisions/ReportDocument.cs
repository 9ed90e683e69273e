// Stands in for the Crystal Reports engine (CrystalDecisions.CrystalReports.Engine): a report document
// that keeps what it is given (report file, connection, selection formula, parameters) and writes them
// to a plain file on export. No report is rendered.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument : IDisposable
    {
        private string reportFile = "";
        private readonly List<KeyValuePair<string, string>> parameters = new List<KeyValuePair<string, string>>();
        private readonly ReportConnections connections = new ReportConnections();

        public string RecordSelectionFormula { get; set; } = "";

        public ReportConnections DataSourceConnections
        {
            get { return connections; }
        }

        /// <summary>
        /// Keeps the path of the report file; the file itself is not read.
        /// </summary>
        public void Load(string filename)
        {
            reportFile = filename;
        }

        /// <summary>
        /// A parameter set twice keeps the last value.
        /// </summary>
        public void SetParameterValue(string name, object val)
        {
            string text = val == null ? "" : val.ToString();
            for (int i = 0; i < parameters.Count; i++)
            {
                if (parameters[i].Key == name)
                {
                    parameters[i] = new KeyValuePair<string, string>(name, text);
                    return;
                }
            }
            parameters.Add(new KeyValuePair<string, string>(name, text));
        }

        /// <summary>
        /// Writes a plain text file at the path asked for, holding the report file, the connection,
        /// the selection formula and the parameters. The format is not looked at.
        /// </summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            File.WriteAllText(fileName, ToString());
        }

        /// <summary>
        /// The report as plain text: what ExportToDisk writes and what the viewer shows.
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("Report: " + reportFile);
            sb.AppendLine("Database: " + connections[0].Database);
            sb.AppendLine("Selection: " + RecordSelectionFormula);
            foreach (KeyValuePair<string, string> p in parameters)
                sb.AppendLine("Parameter " + p.Key + " = " + p.Value);
            return sb.ToString();
        }

        /// <summary>
        /// Nothing is held open, so Dispose may be called any number of times.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// The report's data source connections; the program only uses the first.
    /// </summary>
    public class ReportConnections
    {
        private readonly ReportConnection first = new ReportConnection();

        public ReportConnection this[int index]
        {
            get
            {
                if (index != 0) throw new ArgumentOutOfRangeException("index");
                return first;
            }
        }
    }

    public class ReportConnection
    {
        public string Database { get; private set; } = "";

        public void SetConnection(string server, string database, bool useIntegratedSecurity)
        {
            Database = database;
        }
    }
}
