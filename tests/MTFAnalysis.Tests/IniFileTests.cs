/*
 * Writes and reads the three INI sections of clsIniFile (plot, data and system) and checks that
 * each returns 0 and gives back what was written. A read from a file with nothing in it gives the
 * plot defaults. A second write to a section replaces its keys instead of adding to them. The
 * window test writes settings into TestEnv.IniPath before the window opens and checks the shared
 * clsCommon fields it fills. Because those fields are static, it puts them back and deletes the
 * file afterwards.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MTFAnalysis;
using Xunit;

namespace MTFAnalysis.Tests
{
    /// <summary>
    /// clsIniFile through the kernel32 profile-string stand-in, and the settings the main window
    /// takes from it.
    /// </summary>
    public class IniFileTests
    {
        [Fact]
        public void EachSectionRoundTripsAndASecondWriteKeepsTheRest()
        {
            // On Windows the backslash makes "round" a folder, so the folder is created first and
            // the file is read back later through Path.Combine with separate parts.
            string path = Path.Combine(TestEnv.Dir, "round\\trip.ini");
            Directory.CreateDirectory(Path.Combine(TestEnv.Dir, "round"));
            string a = "", b = "", c = "", d = "", e = "", f = "", g = "", h = "";

            // nothing written yet: the defaults
            Assert.Equal(0, clsIniFile.ReadIniPlot_Key(path, ref a, ref b, ref c, ref d, ref e, ref f, ref g, ref h));
            // The eight plot values in order: two titles, X label, Y label, a True/False flag, two
            // numbers, and the value the window turns into the legend border type.
            Assert.Equal(new[] { "", "", "Spatial Frequncy [cycles/mm]", "Modulation Transfer Function", "True", "-40", "10", "1" }, new[] { a, b, c, d, e, f, g, h });

            Assert.Equal(0, clsIniFile.WriteIniPlot_Key(path, "波形", "MTF", "X", "Y", "False", "-12", "5", "2"));
            Assert.Equal(0, clsIniFile.WriteIniData_Key(path, "13", "True", "6.5", "1.5", "1000", "10"));
            Assert.Equal(0, clsIniFile.WriteIniSystem_Key(path, "/data", "/wave", "/mtf", "/swrf"));
            // The second system write changes only DataDir. The reads below show that the other
            // sections and keys survive it.
            Assert.Equal(0, clsIniFile.WriteIniSystem_Key(path, "/data2", "/wave", "/mtf", "/swrf"));

            Assert.Equal(0, clsIniFile.ReadIniPlot_Key(path, ref a, ref b, ref c, ref d, ref e, ref f, ref g, ref h));
            Assert.Equal(new[] { "波形", "MTF", "X", "Y", "False", "-12", "5", "2" }, new[] { a, b, c, d, e, f, g, h });
            Assert.Equal(0, clsIniFile.ReadIniData_Key(path, ref a, ref b, ref c, ref d, ref e, ref f));
            Assert.Equal(new[] { "13", "True", "6.5", "1.5", "1000", "10" }, new[] { a, b, c, d, e, f });
            Assert.Equal(0, clsIniFile.ReadIniSystem_Key(path, ref a, ref b, ref c, ref d));
            Assert.Equal(new[] { "/data2", "/wave", "/mtf", "/swrf" }, new[] { a, b, c, d });
            // Exactly one DataDir line proves the second write replaced the key instead of
            // appending a copy.
            Assert.Single(File.ReadAllLines(Path.Combine(TestEnv.Dir, "round", "trip.ini")), l => l.StartsWith("DataDir="));
        }

        [Fact]
        public void TheMainWindowLoadsDataAndPlotSettings()
        {
            try
            {
                // A data-section baseline of "10" sets clsCommon.baseline to 10 and sizes
                // pbaseline_pos to 10 when the window loads.
                clsIniFile.WriteIniData_Key(TestEnv.IniPath, "10", "", "", "", "", "");
                clsIniFile.WriteIniPlot_Key(TestEnv.IniPath, "チャート", "", "X", "Y", "True", "-40", "10", "0");

                var form = TestEnv.ShowMain();
                form.Close();
                Application.DoEvents();

                // The plot-section last value "0" gives BorderType.None, where the default read
                // above gives "1".
                Assert.Equal(10, clsCommon.baseline);
                Assert.Equal(10, clsCommon.pbaseline_pos.Length);
                Assert.Equal("チャート", clsCommon.gGraph_Title1);
                Assert.Equal(InsPlot2D.LegendBase.BorderType.None, clsCommon.GraphContrast_LegendBorderType);
            }
            finally
            {
                // clsCommon is static and shared with other tests, so the INI file goes and
                // baseline and the title return to 13 and empty.
                File.Delete(TestEnv.IniPath);
                clsCommon.baseline = 13;
                clsCommon.gGraph_Title1 = "";
            }
        }
    }
}
