/*
 * Calls dhet.setVars first, then expects indicator codes to map to their labels, codes 100 and 150
 * to give an empty string, and an unknown symbol to read as not specified.
 */
using CollegePRO;
using Xunit;

namespace CollegePRO.Tests
{
    // dhet's indicator look-ups, on which frmDepartment's "Evaluate Final Marks" rests.
    public class DhetTests
    {
        [Fact]
        public void IndicatorLookupsAnswerCodesAndEdges()
        {
            dhet.setVars();
            Assert.Equal("Fail (Group minimums)", dhet.getStudentInd(48));
            Assert.Equal("Fail", dhet.getSubjectInd(8));
            Assert.Equal("", dhet.getStudentInd(100));
            Assert.Equal("", dhet.getSubjectInd(150));
            Assert.Equal("Not specified", dhet.getSymbol(" PX"));
        }
    }
}
