/*
 * Builds a three-column grid with its first column hidden and fills two rows. It then runs
 * Gen.OpenInExcel while standard output is redirected into a StringWriter. The captured text is
 * the path of the workbook written, which ClosedXML opens so the layout can be checked: heading in
 * row 1, visible headers in row 2, data from row 3.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ClosedXML.Excel;
using ncSystem;
using Xunit;

namespace CollegePRO.Tests
{
    // "Open in Excel" (Gen.OpenInExcel, behind the grids' Excel buttons): the workbook shown holds
    // the heading, the visible columns' headers and the rows as the callers fill them.
    public class ExcelTests
    {
        [Fact]
        public void OpenInExcelShowsHeadingHeadersAndRows()
        {
            UI.Reset();
            var shown = new StringWriter();
            var keep = Console.Out;
            UI.Run(() =>
            {
                // AllowUserToAddRows is off, so RowCount 2 after ClearGrid means exactly two data
                // rows and no extra new-row line.
                var g = new DataGridView { AllowUserToAddRows = false, ColumnCount = 3 };
                g.Columns[0].Name = "ID"; g.Columns[0].Visible = false;
                g.Columns[1].Name = "Company";
                g.Columns[2].HeaderText = "Contact no";
                Gen.ClearGrid(g);
                g.RowCount = 2;
                // The leading apostrophe is expected to be dropped, leaving the number as text,
                // which GetText later reads as 0765551234.
                g[0, 0].Value = "7"; g[1, 0].Value = "Acme"; g[2, 0].Value = "'0765551234";
                g[0, 1].Value = "8"; g[1, 1].Value = "Best Ltd";
                Console.SetOut(shown);
                // Output is restored in finally, so a throwing export cannot leave later tests
                // writing into the captured writer.
                try { Gen.OpenInExcel(g, true, "Company List"); } finally { Console.SetOut(keep); }
            });
            Assert.Empty(UI.Messages);
            string file = shown.ToString().Trim();
            using (var wb = new XLWorkbook(file))
            {
                var ws = wb.Worksheet(1);
                Assert.Equal("Company List", ws.Cell(1, 1).GetString());
                Assert.Equal("Company", ws.Cell(2, 1).GetString());
                Assert.Equal("Contact no", ws.Cell(2, 2).GetString());
                // The hidden ID column is left out, so the first visible column lands in column A.
                Assert.Equal("Acme", ws.Cell(3, 1).GetString());
                Assert.Equal("0765551234", ws.Cell(3, 2).GetText());
                Assert.Equal("Best Ltd", ws.Cell(4, 1).GetString());
                // The second row's empty contact cell stays empty, and row 4 is the last used: two
                // data rows after heading and headers.
                Assert.True(ws.Cell(4, 2).IsEmpty());
                Assert.Equal(4, ws.LastRowUsed().RowNumber());
            }
        }
    }
}
