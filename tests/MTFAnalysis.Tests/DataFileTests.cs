/*
 * Feeds small files written by TestEnv to the two text readers of clsDataFile and checks the
 * sample count and arrays they leave in clsCommon. Both readers return 0 on success.
 */
using System.Linq;
using MTFAnalysis;
using Xunit;

namespace MTFAnalysis.Tests
{
    public class DataFileTests
    {
        [Fact]
        public void TheTabReaderNumbersSamplesFromZero()
        {
            // The test expects tabs and commas both to split values and the empty line to add
            // nothing, so these four lines give five samples.
            string path = TestEnv.WriteFile("tab.txt", new[] { "5\t6", "7", "", "8,9" });

            Assert.Equal(0, clsDataFile.Get_File_Data_TAB(path));

            Assert.Equal(5, clsCommon.gLineCount);
            Assert.Equal(new double[] { 0, 1, 2, 3, 4 }, clsCommon.gDataX);
            Assert.Equal(new double[] { 5, 6, 7, 8, 9 }, clsCommon.gDataY);
        }

        [Fact]
        public void ALongProfileIsThinnedOverItsWholeLength()
        {
            clsCommon.WINDOWSIZE = 1000;
            string path = TestEnv.WriteFile("long.csv", Enumerable.Range(0, 1500).Select(i => i + "," + (i * 2)));

            Assert.Equal(0, clsDataFile.Get_File_Data(path));

            // The expected values fit a step of 1.5 rows per kept sample when 1500 rows are cut to
            // 1000. Sample 500 lands on row 750, and sample 999 lands on row 1498 (999 × 1.5 =
            // 1498.5), whose Y is 2 × 1498 = 2996.
            Assert.Equal(1000, clsCommon.gLineCount);
            Assert.Equal(1498, clsCommon.gDataX[999]);
            Assert.Equal(2996, clsCommon.gDataY[999]);
            Assert.Equal(750, clsCommon.gDataX[500]);
        }
    }
}
