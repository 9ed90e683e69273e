/*
 * Each fact calls Gen directly and asserts its results. Facts that build controls or raise
 * messages run inside UI.Run, and the one counting messages calls UI.Reset first so earlier tests'
 * messages are not counted. The date fact changes the thread culture and restores it in finally,
 * so later tests keep their own culture.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using ncSystem;
using Xunit;

namespace CollegePRO.Tests
{
    // The Gen rules the jobs rest on: number and text reading, dates in both accepted regional
    // formats, ClearGrid, the security gate, address checks and the CollegeDetails encoding.
    public class GenTests
    {
        [Fact]
        public void NumbersAndTextReadAsCallersExpect()
        {
            Assert.Equal(0, Gen.StrInt(""));
            Assert.Equal(0, Gen.StrInt("abc"));
            // A comma makes the text read as 0, not as 12 or 1215.
            Assert.Equal(0, Gen.StrInt("12,15"));
            // Leading zeros are dropped: a ten-digit padded number reads as 1.
            Assert.Equal(1, Gen.StrInt("0000000001"));
            Assert.Equal(-900f, Gen.StrFloat("-900.0000"));
            Assert.Equal(0f, Gen.StrFloat(""));
            Assert.Equal("", Gen.Right("", 2));
            Assert.Equal("11", Gen.Right("201711", 2));
            Assert.Equal("ab", Gen.Right("ab", 4));
            // A negative length gives an empty string instead of throwing, and a length past the
            // end gives the whole text.
            Assert.Equal("", Gen.Left("Smith J", -3));
            Assert.Equal("Smith", Gen.Left("Smith<<deleted>>", 5));
            Assert.Equal("ab", Gen.Left("ab", 5));
            // A single quote is doubled, as SQL text literals need.
            Assert.Equal("O''Neil", Gen.jRepIC("O'Neil"));
            // CRLF and a lone LF each become one pipe, so a\r\nb gives a|b, not a||b.
            Assert.Equal("a|b|c", Gen.usePipe("a\r\nb\nc"));
        }

        [Fact]
        public void DatesInBothAcceptedFormats()
        {
            var keep = Thread.CurrentThread.CurrentCulture;
            try
            {
                var c = (CultureInfo)CultureInfo.GetCultureInfo("en-GB").Clone();
                // Cloned because GetCultureInfo returns a read-only culture whose patterns cannot
                // be set.
                c.DateTimeFormat.ShortDatePattern = "dd/MM/yyyy";
                Thread.CurrentThread.CurrentCulture = c;
                var d = new DateTime(2024, 3, 5);
                Assert.Equal("05/03/2024", Gen.GetDateStr(d.ToString(), false));
                // The true flag gives the dd MMM yyyy form: 5 March 2024 reads 05 Mar 2024.
                Assert.Equal("05 Mar 2024", Gen.GetDateStr(d.ToString(), true));
                Assert.Equal("", Gen.GetDateStr("", true));
                // Empty or unparseable text gives an empty string here, while GetDateDT throws
                // FormatException for the same text.
                Assert.Equal("", Gen.GetDateStr("???", false));
                Assert.Equal(d, Gen.GetDateDT("05/03/2024", "dd/MM/yyyy"));
                // A long form with a time of day is accepted too; 14:00:00 adds 14 hours to
                // midnight.
                Assert.Equal(d.AddHours(14), Gen.GetDateDT("05 Mar 2024 14:00:00", "dd/MM/yyyy"));
                Assert.Throws<FormatException>(() => Gen.GetDateDT("???", "dd/MM/yyyy"));

                // The thread still holds this same culture object, so changing its pattern
                // switches to year-first dates without reassigning it.
                c.DateTimeFormat.ShortDatePattern = "yyyy/MM/dd";
                Assert.Equal("2024/03/05", Gen.GetDateStr(d.ToString(), false));
                Assert.Equal(d, Gen.GetDateDT(Gen.GetDateStr(d.ToString(), false), "yyyy/MM/dd"));
                // The overload taking a pattern reformats a dd MMM yyyy date into that pattern.
                Assert.Equal("2024/03/05", Gen.GetDateStr("05 Mar 2024", "yyyy/MM/dd"));
            }
            finally { Thread.CurrentThread.CurrentCulture = keep; }
            Assert.Equal(new DateTime(2024, 2, 1), Gen.getfirstDay(new DateTime(2024, 2, 17)));
            // 2024 is a leap year, so February's last day is the 29th.
            Assert.Equal(new DateTime(2024, 2, 29), Gen.getlastDay(new DateTime(2024, 2, 17)));
        }

        [Fact]
        public void ClearGridLeavesOneEmptyRowAndTheColumns()
        {
            UI.Run(() =>
            {
                // Four rows with one value set, so the check shows that rows are removed, not only
                // values.
                var g = new DataGridView { AllowUserToAddRows = false, ColumnCount = 3, RowCount = 4 };
                g[1, 2].Value = "Smith";
                Gen.ClearGrid(g);
                Assert.Equal(1, g.RowCount);
                Assert.Equal(3, g.ColumnCount);
                // Cells hold empty strings after clearing rather than null, so Value.ToString()
                // does not throw.
                for (int c = 0; c < 3; c++) Assert.Equal("", g[c, 0].Value.ToString());
            });
        }

        [Fact]
        public void AllowedAtLevelAndRefusedBelowWithAMessage()
        {
            UI.Reset();
            bool at = false, below = true;
            // Equal levels pass and 2 against 3 is refused; only the refusal adds a message, and
            // that message contains 3.
            UI.Run(() => { at = Gen.Allowed(3, 3, true); below = Gen.Allowed(2, 3, true); });
            Assert.True(at);
            Assert.False(below);
            Assert.Single(UI.Messages);
            Assert.Contains("3", UI.Messages[0]);
        }

        [Fact]
        public void AddressAndCellChecks()
        {
            Assert.True(Gen.CheckeMailAddress("joe@somewhere.co.za"));
            // Null, a lone 0, a missing domain, a missing @ and a space before the @ are each
            // refused.
            foreach (var bad in new[] { "", "0", null, "joe@", "joe somewhere.co.za", "a b@c.co" })
                Assert.False(Gen.CheckeMailAddress(bad));
            // CheckEmailAddress is a separate method from CheckeMailAddress and is only checked
            // against 0 here.
            Assert.False(Gen.CheckEmailAddress("0"));
            Assert.True(Gen.CheckCellNumber("076 555 1234"));
            Assert.False(Gen.CheckCellNumber("076 555 123"));
            Assert.False(Gen.CheckCellNumber(""));
            // Spaces are stripped from a ten-digit number; a non-digit such as x gives an empty
            // string instead.
            Assert.Equal("0765551234", Gen.packCell("076 555 1234", false));
            Assert.Equal("", Gen.packCell("076 55x 1234", false));
        }

        [Fact]
        public void EncryptionPairRoundTrips()
        {
            foreach (var s in new[] { "", "01 Jan 1980", "smsuser", "P@ss w0rd~\"{}", "O'Neil? é" })
            {
                string e = Gen.Text2Encrypt(s);
                Assert.Equal(s, Gen.Encrypt2Text(e));
                // Splitting on the apostrophe gives the same number of pieces before and after, so
                // encryption keeps the count of quotes, and text without quotes encrypts without
                // quotes.
                Assert.Equal(s.Split('\'').Length, e.Split('\'').Length);
            }
            // The round trip alone would also pass if the text were left unchanged; this line
            // shows the encrypted text differs.
            Assert.NotEqual("smsuser", Gen.Text2Encrypt("smsuser"));
        }
    }
}
