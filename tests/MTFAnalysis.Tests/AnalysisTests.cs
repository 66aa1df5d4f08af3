using MTFAnalysis;
using Xunit;

namespace MTFAnalysis.Tests
{
    /// <summary>
    /// The analysis steps of clsMySystem where a group has no contrast or no region.
    /// </summary>
    public class AnalysisTests
    {
        [Fact]
        public void GroupsWithoutContrastOrRegionDropOut()
        {
            // group 0 without contrast leaves nothing to divide by: every group becomes unusable
            clsCommon.wavedata_flag = new[] { 1, 1, 1 };
            double[] swrf = new double[3];
            clsMySystem.CalculateMTF(new[] { 0, 0.5, 0.4 }, ref swrf, 3);
            Assert.Equal(new double[3], swrf);
            Assert.Equal(new[] { 0, 0, 0 }, clsCommon.wavedata_flag);

            // group 1's region is empty, so its peaks can't be averaged: it and group 2 read 0,
            // and the bar extremes are taken from this run
            clsCommon.gDataY = TestEnv.Profile(1);
            clsCommon.wavedata_flag = new[] { 1, 1, 1, 0 };
            clsCommon.wavedata_start = new[] { 1, 100, 190, 0 };
            clsCommon.wavedata_end = new[] { 89, 100, 280, 0 };
            clsCommon.Bar_SetupmaxminFlag = false;
            clsMySystem.CalculateRelativeAverage(4);
            Assert.Equal(220, clsCommon.relative_relativemaximum[0]);
            Assert.Equal(new double[] { 0, 0, 0 }, new[] { clsCommon.relative_relativemaximum[1], clsCommon.relative_relativemaximum[2], clsCommon.relative_relativeminimum[2] });
            Assert.Equal(clsCommon.relative_relativemaximum, clsCommon.Bar_relativemaximum);
        }
    }
}
