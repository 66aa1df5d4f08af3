using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MTFAnalysis;

namespace MTFAnalysis.Tests
{
    /// <summary>
    /// Shared by the tests: a private settings folder, the shipped sample, bar-chart profiles the
    /// tests write, a shown main window, and a driver that answers modal windows.
    /// </summary>
    internal static class TestEnv
    {
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "mtf-tests-" + Guid.NewGuid().ToString("N"));

        static TestEnv()
        {
            Directory.CreateDirectory(Dir);
            // Get_UserPath, and so the ini file, lies under this folder
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Dir);
            // the test host runs from the SDK's folder, so the program's files are named here
            clsCommon.DEF_SPATIAL_FREQUENCY_FILE = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Parameters", "SPATIAL_FREQUENCY_DATA.CSV");
        }

        public static string SamplePath
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SAMPLE", "TEST.CSV"); }
        }

        public static string IniPath
        {
            get { return Path.Combine(clsCommon.Get_UserPath(), clsIniFile.INIFILE_NAME.TrimStart('\\')); }
        }

        /// <summary>
        /// The profile of SAMPLE/TEST.CSV with the bar amplitudes scaled by aScale: a reference
        /// block 220/20, then 12 groups of bars around 120.
        /// </summary>
        public static double[] Profile(double aScale)
        {
            int[] amp = { 100, 95, 88, 80, 72, 64, 56, 48, 40, 32, 26, 20 };
            return Chart(50, new[] { 8, 7, 6, 6, 5, 5, 4, 4, 3, 3, 3, 2 }, amp.Select(a => a * aScale).ToArray(), 11);
        }

        /// <summary>
        /// A bar chart profile: a reference block 220/20 of aRefLength samples, then one group a
        /// half period in aHalfPeriods, of aBars half periods around 120 with amplitude aAmps.
        /// </summary>
        public static double[] Chart(int aRefLength, int[] aHalfPeriods, double[] aAmps, int aBars)
        {
            var y = new List<double>();
            y.AddRange(Enumerable.Repeat(20.0, 20));
            y.AddRange(Enumerable.Repeat(220.0, aRefLength));
            y.AddRange(Enumerable.Repeat(20.0, 20));
            for (int g = 0; g < aHalfPeriods.Length; g++)
            {
                for (int k = 0; k < aBars; k++)
                    y.AddRange(Enumerable.Repeat(120 + (k % 2 == 0 ? 1 : -1) * aAmps[g], aHalfPeriods[g]));
                y.AddRange(Enumerable.Repeat(20.0, 20));
            }
            y.AddRange(Enumerable.Repeat(220.0, 30));
            y.AddRange(Enumerable.Repeat(20.0, 10));
            return y.ToArray();
        }

        public static string WriteFile(string aName, IEnumerable<string> aLines)
        {
            string path = Path.Combine(Dir, aName);
            File.WriteAllLines(path, aLines);
            return path;
        }

        public static frm_Main ShowMain()
        {
            var f = new frm_Main();
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>
        /// Runs each step on the newest open form, one a tick, while the code under test waits in
        /// a modal window; a step returns false when the window it wants is not there yet.
        /// </summary>
        public static Timer Drive(params Func<Form, bool>[] aSteps)
        {
            int n = 0;
            var t = new Timer { Interval = 100 };
            t.Tick += (s, e) =>
            {
                if (n >= aSteps.Length) { t.Stop(); return; }
                if (Application.OpenForms.Count > 0 && aSteps[n](Application.OpenForms[Application.OpenForms.Count - 1])) n++;
            };
            t.Start();
            return t;
        }

        public static bool IsMessageBox(Form f)
        {
            return f.GetType().Name.Contains("MessageBox");
        }
    }
}
