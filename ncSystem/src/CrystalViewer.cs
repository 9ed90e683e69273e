using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace ncSystem
{
    /// <summary>
    /// Report preview. The report is opened on the program's database with the given selection
    /// formula ("" = all records) and parameters, given as name/value pairs, e.g.
    /// "rTitle", "My students list", "rLogo", fLogo. The form's title is the caption.
    /// </summary>
    public partial class CrystalViewer : Form
    {
        private ReportDocument cryRpt;

        public CrystalViewer(string lReport, string lSelection, string lDB, string lCaption, params string[] lParams)
        {
            InitializeComponent();

            this.Text = lCaption;

            cryRpt = new ReportDocument();
            cryRpt.Load(lReport);
            cryRpt.DataSourceConnections[0].SetConnection("", lDB, false);
            if (lSelection != "") cryRpt.RecordSelectionFormula = lSelection;
            for (int i = 0; i + 1 < lParams.Length; i += 2)
                cryRpt.SetParameterValue(lParams[i], lParams[i + 1]);

            txtReport.Text = lCaption + Environment.NewLine + cryRpt.ToString();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CrystalViewer_FormClosed(object sender, FormClosedEventArgs e)
        {
            cryRpt.Dispose();
        }
    }
}
