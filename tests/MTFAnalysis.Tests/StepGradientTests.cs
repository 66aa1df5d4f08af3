/*
 * Samples the rainbow StepGradient at four positions and expects named colors; with eight bands of
 * width 0.125, 0.74 lies just below the 0.75 edge.
 */
using System.Drawing;
using InsPlot2D;
using Xunit;

namespace MTFAnalysis.Tests
{
    public class StepGradientTests
    {
        [Fact]
        public void RainbowHasEightEqualBands()
        {
            var g = new StepGradient(StepGradient.Type.Rainbow);
            Assert.Equal(Color.Red, g.GetColor(0.1));
            Assert.Equal(Color.Blue, g.GetColor(0.74));
            Assert.Equal(Color.Purple, g.GetColor(0.85));
            Assert.Equal(Color.Pink, g.GetColor(0.9));
        }
    }
}
