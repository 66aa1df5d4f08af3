/*
 * Checks that the serial-number check refuses with -1 whether its last flag is false or true, and
 * that a refusal empties the ref output.
 */
using Xunit;

namespace MTFAnalysis.Tests
{
    public class LicenceTests
    {
        [Fact]
        public void NeitherRouteGrantsALicence()
        {
            string sub = "x";
            Assert.Equal(-1, new InsPlot2D.clsSirialNumbers().Sirial_Numbers("A139", ref sub, "MTFAnalysis", false));
            Assert.Equal("", sub);
            Assert.Equal(-1, new InsPlot2D.clsSirialNumbers().Sirial_Numbers("A139", ref sub, "MTFAnalysis", true));
        }
    }
}
