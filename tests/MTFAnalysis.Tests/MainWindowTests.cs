/*
 * Drives the main window through its own public methods and, by reflection, through its private
 * buttons and handlers, then checks the clsCommon fields the analysis fills. Each test instance
 * shows a fresh window in its constructor, and Dispose closes it. Windows the main window opens
 * (the wave split dialog, message boxes, a file dialog) are taken by handlers registered with
 * TestEnv.Drive before the click that opens them. A handler returns true when it has dealt with
 * the window. Tests that change shared files or static settings restore them in finally blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MTFAnalysis;
using Xunit;

namespace MTFAnalysis.Tests
{
    /// <summary>
    /// The main window's jobs, run through its own methods as its buttons run them.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        // The sample's bar amplitudes over 100: each group's SWRF, its contrast over the
        // reference block's (200 / 240).
        static readonly double[] SampleSwrf = { 1.00, 0.95, 0.88, 0.80, 0.72, 0.64, 0.56, 0.48, 0.40, 0.32, 0.26 };

        /// <summary>
        /// The window under test; xUnit builds a new class instance, and so a new window, for every
        /// test.
        /// </summary>
        readonly frm_Main form;

        public MainWindowTests()
        {
            form = TestEnv.ShowMain();
        }

        public void Dispose()
        {
            // Pending messages are pumped before the window is closed.
            Application.DoEvents();
            form.Close();
        }

        /// <summary>
        /// Point i of a SWRF set must sit at spatialfrequency[i] and match the expected value to 2
        /// decimal places. The count must equal the number of expected values.
        /// </summary>
        static void AssertSwrf(double[] aExpected, double[] aX, double[] aY, int aCount)
        {
            Assert.Equal(aExpected.Length, aCount);
            for (int i = 0; i < aCount; i++)
            {
                Assert.Equal(clsCommon.spatialfrequency[i], aX[i]);
                Assert.Equal(aExpected[i], aY[i], 2);
            }
        }

        [Fact]
        public void OpeningTheSampleGivesEveryGroupsSwrf()
        {
            // Set index 1 loads the file as the base set; 0 means success.
            Assert.Equal(0, form.Open_Data_File(TestEnv.SamplePath, 1));

            Assert.Equal(986, clsCommon.gLineCount);
            AssertSwrf(SampleSwrf, clsCommon.SWRF_DATA_X, clsCommon.SWRF_DATA_Y, clsCommon.SWRF_DATA_CNT);
            // Every SWRF point gets a mark, and all 11 groups get an MTF mark with a positive
            // value.
            Assert.Equal(clsCommon.SWRF_DATA_CNT, clsCommon.SWRF_MARK_CNT);
            Assert.Equal(11, clsCommon.MTF_MARK_CNT);
            Assert.True(clsCommon.MTF_DATA_Y.All(v => v > 0));
        }

        [Fact]
        public void ColtmanSeriesTurnsSwrfIntoMtf()
        {
            // usable groups 1..3 at 1, 2, 4 cycles/mm; first three terms 1, 3, -5
            clsCommon.wavedata_flag = new[] { 1, 1, 1, 1, 0 };
            // Group k reads spatialfrequency[k - 1]. Group 4's flag is 0, so only groups 1 to 3
            // take part.
            clsCommon.spatialfrequency = new[] { 1.0, 2.0, 4.0, 8.0 };
            clsCommon.coltman_coefficient = new[] { 1.0, 3.0, -5.0 };
            clsCommon.termcount = 3;
            double[] swrf = { 1, 1, 0.6, 0.2, 0 };
            double[] mtf = new double[5];
            try
            {
                // The existing comments trace each expected value: π/4 times the series of
                // coefficient-weighted SWRF values at odd multiples of the group's frequency,
                // divided by that multiple.
                clsMySystem.CalculateColtmanMTF(swrf, ref mtf, 5);
                // S(1) = 1, S(3) = 0.4 between 2 and 4, S(5) = 1.8 * 3^-2.5 from the fit through
                // (2, 0.6) and (4, 0.2)
                Assert.Equal(Math.PI / 4 * (1 + 0.4 / 3 - 1.8 * Math.Pow(3, -2.5) / 5), mtf[1], 6);
                // S(6) and S(10) lie past 4 cycles/mm
                Assert.Equal(Math.PI / 4 * (0.6 + 1.8 * Math.Pow(3, -3) / 3 - 1.8 * Math.Pow(3, -5) / 5), mtf[2], 6);
                // The unusable group 4 keeps MTF 0.
                Assert.Equal(0, mtf[4]);

                // a single usable group: no fit, so the series keeps only its own point
                clsCommon.wavedata_flag = new[] { 1, 1, 0, 0, 0 };
                // A fresh array keeps values from the first run from passing this assertion.
                mtf = new double[5];
                clsMySystem.CalculateColtmanMTF(swrf, ref mtf, 5);
                Assert.Equal(Math.PI / 4, mtf[1], 6);
            }
            finally
            {
                // Rebuilds the spatial-frequency and Coltman tables from their files, so later
                // tests see the real tables again.
                clsCommon.spatialfrequency = null;
                clsMySystem.SetSpatialFrequency();
                clsDataFile.Load_ColtCoeff_Data(clsCommon.DEF_COLTCOEFF_FILE);
            }
        }

        [Fact]
        public void OneColumnDataFallsBackToTheTabReader()
        {
            // Profile(1) gives the 986-value profile with the sample's SWRF. Written one value per
            // line, it has no X column.
            string path = TestEnv.WriteFile("column.csv", TestEnv.Profile(1).Select(v => v.ToString()));

            Assert.Equal(0, form.Open_Data_File(path, 1));

            // X comes out as sample numbers 0 to 985, as the tab reader gives.
            Assert.Equal(Enumerable.Range(0, 986).Select(i => (double)i), clsCommon.gDataX);
            AssertSwrf(SampleSwrf, clsCommon.SWRF_DATA_X, clsCommon.SWRF_DATA_Y, clsCommon.SWRF_DATA_CNT);
        }

        [Fact]
        public void AnImageIsReadAlongItsMiddleRow()
        {
            double[] profile = TestEnv.Profile(1);
            string path = Path.Combine(TestEnv.Dir, "chart.png");
            // A bitmap as wide as the profile and 5 rows high. Row 2 is its middle row.
            using (var bmp = new Bitmap(profile.Length, 5))
            {
                for (int x = 0; x < profile.Length; x++)
                {
                    int v = (int)profile[x];
                    // Row 0 is black, so a reader that took the top row would get zeros and fail
                    // the profile check.
                    bmp.SetPixel(x, 0, Color.Black);
                    // The profile becomes grey levels. The exact equality below needs its values
                    // to be whole numbers from 0 to 255.
                    bmp.SetPixel(x, 2, Color.FromArgb(v, v, v));
                }
                bmp.Save(path);
            }

            // Reading the image sets IMAGEJ_EVENT_FLAG and records the image as the base data
            // path.
            Assert.Equal(0, form.Open_Image_File(path));

            Assert.True(clsCommon.IMAGEJ_EVENT_FLAG);
            Assert.Equal(path, clsCommon.DATA_FILE_PATH_BASIC);
            Assert.Equal(profile, clsCommon.gDataY);
            AssertSwrf(SampleSwrf, clsCommon.SWRF_DATA_X, clsCommon.SWRF_DATA_Y, clsCommon.SWRF_DATA_CNT);
        }

        [Fact]
        public void AnOverlayFillsTheAddSetAndKeepsTheBase()
        {
            // Profile(0.5) gives an overlay whose SWRF values the test expects to be half the
            // sample's.
            double[] half = TestEnv.Profile(0.5);
            string path = TestEnv.WriteFile("half.csv", half.Select((v, i) => i + "," + v));

            form.Open_Data_File(TestEnv.SamplePath, 1);
            // Set index 2 fills the add set while the base set from the first open stays as it
            // was.
            Assert.Equal(0, form.Open_Data_File(path, 2));

            Assert.Equal(2, clsCommon.LOAD_DATA_LOAD_INDEX);
            Assert.Equal(path, clsCommon.DATA_FILE_PATH_ADD);
            AssertSwrf(SampleSwrf, clsCommon.SWRF_DATA_X, clsCommon.SWRF_DATA_Y, clsCommon.SWRF_DATA_CNT);
            AssertSwrf(SampleSwrf.Select(v => v / 2).ToArray(), clsCommon.SWRF_DATA_ADDX, clsCommon.SWRF_DATA_ADDY, clsCommon.SWRF_DATA_ADDCNT);
            // The add set's MTF mark count follows its SWRF point count.
            Assert.Equal(clsCommon.SWRF_DATA_ADDCNT, clsCommon.MTF_MARK_ADDCNT);
        }

        [Fact]
        public void AReferenceBlockOverFiveHundredSamplesStaysUsable()
        {
            // The chart built here gives three groups whose SWRF values match the sample's first
            // three.
            double[] chart = TestEnv.Chart(520, new[] { 8, 7, 6 }, new double[] { 100, 95, 88 }, 11);
            string path = TestEnv.WriteFile("longref.csv", chart.Select((v, i) => i + "," + v));

            Assert.Equal(0, form.Open_Data_File(path, 1));

            // Flag index 0 is the reference block, and it must stay usable here.
            Assert.Equal(1, clsCommon.wavedata_flag[0]);
            AssertSwrf(SampleSwrf.Take(3).ToArray(), clsCommon.SWRF_DATA_X, clsCommon.SWRF_DATA_Y, clsCommon.SWRF_DATA_CNT);
        }

        [Fact]
        public void ASplitThatFailsIsReported()
        {
            // a group of 20 cycles has more crossings than the split can hold
            double[] chart = TestEnv.Chart(50, new[] { 5 }, new double[] { 100 }, 41);
            string path = TestEnv.WriteFile("cycles.csv", chart.Select((v, i) => i + "," + v));
            int shown = 0;

            // Counts and closes any message box so the failing open does not wait on it.
            TestEnv.Drive(f => { if (!TestEnv.IsMessageBox(f)) return false; shown++; f.Close(); return true; });
            Assert.Equal(-1, form.Open_Data_File(path, 1));

            // The failed split returns -1 and shows exactly one message.
            Assert.Equal(1, shown);
        }

        static Button ButtonOf(Form f, string aButton)
        {
            // Type.GetField returns null for a missing name, so a misnamed button ends in a
            // NullReferenceException here.
            return (Button)f.GetType().GetField(aButton, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
        }

        static void Click(Form f, string aButton)
        {
            // PerformClick runs the click at once. The assertions after a click on btnWaveSplit
            // rely on the dialog having closed by the time it returns.
            ButtonOf(f, aButton).PerformClick();
        }

        // clicks after the driver's tick has returned, so that a window it opens can be driven too
        static void ClickLater(Form f, string aButton)
        {
            // BeginInvoke queues the click on the window's message loop instead of running it
            // inside the handler.
            f.BeginInvoke(new Action(ButtonOf(f, aButton).PerformClick));
        }

        [Fact]
        public void WaveSplitOkRerunsOnTheSetPositions()
        {
            form.Open_Data_File(TestEnv.SamplePath, 1);

            // in the dialog, rows 12 and 13 (the boundaries after group 10) are switched off
            TestEnv.Drive(f =>
            {
                // Declines every window but the wave split dialog.
                if (!(f is frm_WaveSplit)) return false;
                ((frm_WaveSplit)f).DataGridView6[0, 11].Value = false;
                ((frm_WaveSplit)f).DataGridView6[0, 12].Value = false;
                // button4 is the OK button in this test.
                ClickLater(f, "button4");
                return true;
            });
            Click(form, "btnWaveSplit");

            // OK sets gFormWaveSplit_OkCancelFlag to true.
            Assert.True(clsCommon.gFormWaveSplit_OkCancelFlag);
            // With the two boundaries after group 10 switched off, the rerun keeps only the first
            // nine SWRF points.
            AssertSwrf(SampleSwrf.Take(9).ToArray(), clsCommon.SWRF_DATA_X, clsCommon.SWRF_DATA_Y, clsCommon.SWRF_DATA_CNT);
        }

        // in the dialog, aEdit changes the grid and OK is pressed; the messages that refuse it
        // are counted and closed, then Cancel is pressed
        int RefuseInWaveSplit(Action<DataGridView> aEdit)
        {
            int shown = 0;
            // Three handlers: the dialog is edited and OK pressed, the refusal message is counted
            // and closed, then the dialog, still open, gets Cancel through button2.
            TestEnv.Drive(f =>
            {
                if (!(f is frm_WaveSplit)) return false;
                aEdit(((frm_WaveSplit)f).DataGridView6);
                ClickLater(f, "button4");
                return true;
            }, f =>
            {
                if (!TestEnv.IsMessageBox(f)) return false;
                shown++;
                f.Close();
                return true;
            }, f =>
            {
                if (!(f is frm_WaveSplit)) return false;
                ClickLater(f, "button2");
                return true;
            });
            // The count is returned after the dialog has closed, so it covers every refusal shown.
            Click(form, "btnWaveSplit");
            return shown;
        }

        [Fact]
        public void WaveSplitRefusesBadPositions()
        {
            form.Open_Data_File(TestEnv.SamplePath, 1);

            // the last position before the previous one
            Assert.Equal(1, RefuseInWaveSplit(g => g[3, 12].Value = (int.Parse(g[3, 11].Value.ToString()) - 5).ToString()));
            // Cancel after a refusal leaves the flag false.
            Assert.False(clsCommon.gFormWaveSplit_OkCancelFlag);

            // the last position beyond the data
            Assert.Equal(1, RefuseInWaveSplit(g => g[3, 12].Value = "5000"));
            // A position of 5000 lies beyond the 986 samples.
            Assert.False(clsCommon.gFormWaveSplit_OkCancelFlag);
        }

        static object CallPrivate(object aTarget, string aMethod, params object[] aArgs)
        {
            // Finds a private instance method by name and calls it with the given arguments in
            // order.
            return aTarget.GetType().GetMethod(aMethod, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(aTarget, aArgs);
        }

        [Fact]
        public void WaveSplitMovesTheLastLineRight()
        {
            form.Open_Data_File(TestEnv.SamplePath, 1);
            // pbaseline_pos[12] is the position shown in grid row 13, column 3.
            int before = clsCommon.pbaseline_pos[12], after = 0;

            // row 13 is clicked, then the graph 20 samples right of its line
            TestEnv.Drive(f =>
            {
                var w = f as frm_WaveSplit;
                // Declines the dialog until its plot has an X-axis cache, which the pixel
                // conversion below needs.
                if (w == null || w.PlotSurface2D1.PhysicalXAxis1Cache == null) return false;
                // Clicking row 13 picks the line that the mouse-up then moves.
                CallPrivate(w, "DataGridView6_CellClick", w.DataGridView6, new DataGridViewCellEventArgs(3, 12));
                // Converts the X value 20 samples right of the line into a pixel column.
                int x = (int)Math.Round(w.PlotSurface2D1.PhysicalXAxis1Cache.WorldToPhysical(clsCommon.gDataX[before + 20]));
                // A left mouse-up at that pixel moves the picked line there; the Y of 100 plays no
                // part in the X position.
                CallPrivate(w, "PlotSurface2D1_MouseUp", w.PlotSurface2D1, new MouseEventArgs(MouseButtons.Left, 1, x, 100, 0));
                // Reads the new position from the grid before the dialog closes.
                after = int.Parse(w.DataGridView6[3, 12].Value.ToString());
                ClickLater(f, "button2");
                return true;
            });
            Click(form, "btnWaveSplit");

            // Rounding to a whole pixel can shift the position, so two samples either side are
            // accepted.
            Assert.InRange(after, before + 18, before + 22);
        }

        [Fact]
        public void WaveSplitDrawsTheLoadedSettings()
        {
            form.Open_Data_File(TestEnv.SamplePath, 1);
            // the sample's positions with row 7 moved 30 samples left
            int[] pos = (int[])clsCommon.pbaseline_pos.Clone();
            pos[6] -= 30;
            // Each line holds 1, a row number counting from 1, a dash and the position, one line
            // per position.
            string path = TestEnv.WriteFile("moved.sprm", pos.Select((p, i) => "1," + (i + 1) + ",-," + p));
            double drawn = 0;

            // button3 opens the file dialog from the wave split dialog. The message shown after
            // loading is closed, then the drawn line is read and Cancel is pressed.
            TestEnv.Drive(f =>
            {
                if (!(f is frm_WaveSplit)) return false;
                ClickLater(f, "button3");
                return true;
            }, f =>
            {
                // the file dialog: its name box and its Open button
                var name = AllControls(f).OfType<ComboBox>().FirstOrDefault(c => c.Text.EndsWith(".sprm"));
                // The file dialog is recognised by a combo box whose text ends in .sprm. Other
                // windows are declined.
                if (name == null) return false;
                name.Text = path;
                AllControls(f).OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick();
                return true;
            }, f =>
            {
                if (!TestEnv.IsMessageBox(f)) return false;
                f.Close();
                return true;
            }, f =>
            {
                if (!(f is frm_WaveSplit)) return false;
                // The line labelled with 6 must stand at pos[6], the position moved 30 samples
                // left. So these labels follow the zero-based index.
                drawn = ((frm_WaveSplit)f).PlotSurface2D1.Inner.Drawables.OfType<InsPlot2D.VerticalLine>()
                    .First(l => l.Label == "ベースライン6").AbscissaValue;
                ClickLater(f, "button2");
                return true;
            });
            Click(form, "btnWaveSplit");

            Assert.Equal(clsCommon.gDataX[pos[6]], drawn);
        }

        static System.Collections.Generic.IEnumerable<Control> AllControls(Control aParent)
        {
            // Walks the controls depth-first, each parent before its children, to reach the
            // controls nested inside the file dialog.
            foreach (Control c in aParent.Controls)
            {
                yield return c;
                foreach (Control d in AllControls(c)) yield return d;
            }
        }

        [Fact]
        public void ASpatialFrequencyEditIsSavedAndRecomputed()
        {
            form.Open_Data_File(TestEnv.SamplePath, 1);
            string file = clsCommon.DEF_SPATIAL_FREQUENCY_FILE;
            string[] before = File.ReadAllLines(file);
            try
            {
                Assert.Equal(0, form.Set_SpatialFrequency(3, "2.25"));
                Assert.Equal("3,2.25", File.ReadAllLines(file)[2]);
                Assert.Equal(2.25, clsCommon.SWRF_DATA_X[2]);

                clsMySystem.SetSpatialFrequency();
                // Rereading the file through SetSpatialFrequency gives 2.25 for group 3 too.
                Assert.Equal(2.25, clsCommon.spatialfrequency[2]);

                // a value that is no number is refused and the file keeps the old one
                TestEnv.Drive(f => { if (!TestEnv.IsMessageBox(f)) return false; f.Close(); return true; });
                // Text that does not parse is refused with -1 and a message box, and the file
                // keeps its old line.
                Assert.Equal(-1, form.Set_SpatialFrequency(3, "abc"));
                Assert.Equal("3,2.25", File.ReadAllLines(file)[2]);
            }
            finally
            {
                // The frequency file is shared by all tests, so its old lines are written back and
                // reloaded.
                File.WriteAllLines(file, before);
                clsMySystem.SetSpatialFrequency();
            }
        }

        [Fact]
        public void TheResultsAreSavedAsOneCsvRowPerGroup()
        {
            form.Open_Data_File(TestEnv.SamplePath, 1);
            string path = Path.Combine(TestEnv.Dir, "mtf_data.CSV");

            Assert.Equal(0, form.Save_Result_Csv(path));

            // Code page 932 is the Japanese Shift-JIS code page that the header is read back in.
            string[] rows = File.ReadAllLines(path, System.Text.Encoding.GetEncoding(932));
            // One header row plus one row for each of the baseline groups.
            Assert.Equal(1 + clsCommon.baseline, rows.Length);
            Assert.Equal("No.,cycles/㎜,最大値,最小値,コントラスト,SWRF,MTF", rows[0]);
            // Group 1 shows "-" for frequency and an empty MTF. Its contrast is (220 − 20) / (220
            // + 20) = 200/240 = 0.833, and its SWRF is 1.000.
            Assert.Equal("1,-,220.0,20.0,0.833,1.000,", rows[1]);
            // Group 3: (215 − 25) / 240 = 0.792, and 0.792 / 0.833 gives a SWRF of 0.950.
            Assert.Equal(new[] { "3", "1.50", "215.0", "25.0", "0.792", "0.950" }, rows[3].Split(',').Take(6));
            // Row 13 carries only its number and the frequency 8.00; every measured column is
            // empty.
            Assert.Equal("13,8.00,,,,,", rows[13]);
        }
    }
}
