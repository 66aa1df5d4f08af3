/*
 * Saves and restores the program's settings in a Windows profile (.ini) file through the kernel32
 * profile-string functions, in three sections: folder paths under System, data conversion values
 * under Data, and graph titles and legend options under Plot. Each section has a write method and
 * a matching read method that share the same section and key constants, so a value written by one
 * is found by the other. All values pass as strings and are trimmed on both sides, and nothing
 * here parses or checks them. Every method returns 0 on success, or -1 after showing a warning box
 * when an exception is raised or a write fails.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Windows.Forms;


namespace MTFAnalysis
{
    /// <summary>
    /// This class contains a method to read and write iniFiles.
    /// </summary>
    class clsIniFile
    {
        /// <summary>
        /// The leading backslash means this name forms a full path when appended to a directory
        /// path that has no trailing separator. It is a public static that is not readonly, so any
        /// code can reassign it.
        /// </summary>
        public static string INIFILE_NAME = @"\MTFAnalysis.ini";
        /// <summary>
        /// Capacity, in characters, of each read buffer; it is passed as nSize, and the API copies
        /// at most nSize minus one characters plus a terminating NUL, so a stored value of 300
        /// characters comes back as its first 255.
        /// </summary>
        private const int BUFF_LEN =256;

        /// <summary>
        /// Section name for folder paths. Both the write and read methods use these constants, so
        /// renaming one changes where values are stored, and settings saved under the old name are
        /// then no longer found.
        /// </summary>
        private const string DESEC_SDF  = "System";
        private const string DESEC_KEY_LOADDIR         = "DataDir";
        private const string DESEC_KEY_SAVE_WAVEGRAPHDIR = "SaveWaveGraphDir";
        private const string DESEC_KEY_SAVE_MTFGRAPHDIR  = "SaveMtfGraphDir";
        private const string DESEC_KEY_SAVE_SWRFDIR      = "SaveSwrfDir";

        /// <summary>
        /// Section for data conversion values. The Windows profile API matches section and key
        /// names without regard to case, so 'sizeparone' is found whatever casing the file uses.
        /// </summary>
        private const string DESEC_DAT = "Data";
        private const string DESEC_KEY_BASELINE           = "BaseLine";
        private const string DESEC_KEY_DLIGHTEXPTRANSFLAG = "DLightExpConvertFlag";
        private const string DESEC_KEY_DLIGHTEXPTRANSA    = "DLightExpTransA";
        private const string DESEC_KEY_DLIGHTEXPTRANSB    = "DLightExpTransB";
        private const string DESEC_KEY_WINDOWSIZE         = "Windowsize";
        private const string DESEC_KEY_SIZEPARONE         = "sizeparone";

        /// <summary>
        /// Section for graph titles and legend options; unlike the other two sections, its read
        /// method supplies non-empty defaults for most of these keys.
        /// </summary>
        private const string DESEC_PLOT = "Plot";
        private const string DESEC_KEY_GRAPH_TITLE1  = "Graph_Title1";
        private const string DESEC_KEY_GRAPH_TITLE2  = "Graph_Title2";
        private const string DESEC_KEY_XAXISTITLE    = "XAxisTitle";
        private const string DESEC_KEY_YAXISTITLE    = "YAxisTitle";
        private const string DESEC_KEY_LEGENDFLAG    = "LegendFlag";
        private const string DESEC_KEY_LEGENDXOFFSET = "LegendXOffset";
        private const string DESEC_KEY_LEGENDYOFFSET = "LegendYOffset";
        private const string DESEC_KEY_LEGENDBORDERTYPE = "LegendBorderType";

 
        /// <summary>
        /// Copies one key's value into the StringBuilder and returns the number of characters
        /// copied; when the file, section or key does not exist it copies lpDefault instead. With
        /// no CharSet given, DllImport marshals the strings as ANSI, so characters outside the
        /// system code page do not survive a round trip.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint GetPrivateProfileString(string lpApplicationName, string lpKeyName, string lpDefault, System.Text.StringBuilder StringBuilder, uint nSize, string lpFileName);
        /// <summary>
        /// Sets one key to lpEntryString, creating the file, section or key as needed and replacing
        /// any existing value; it returns nonzero on success and zero on failure.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern uint WritePrivateProfileString(string lpApplicationName, string lpEntryName, string lpEntryString, string lpFileName);


        #region Write iniFiles class
        /// <summary>
        /// Contents of [System] section in iniFile (System menu setting)
        /// </summary>
        public static int WriteIniSystem_Key(string aFilePath, 
                                             string aDataDir,
                                             string aSaveWaveGraphDir,
                                             string aSaveMtfGraphDir,
                                             string aSaveSwrfDir)
        {
            // Ret holds each call's return value; a zero from the last call, as when the file
            // cannot be written, is raised as an exception so that status becomes -1.
            uint Ret=0;
            int status;

            // Calling Trim on a null argument throws NullReferenceException here. Keys written
            // before that argument stay in the file, so a failure can leave the section partly
            // updated.
            try
            {
                // Values are trimmed before writing, so leading and trailing spaces in a folder
                // path are never stored.
                Ret = WritePrivateProfileString(DESEC_SDF, DESEC_KEY_LOADDIR, aDataDir.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_SDF, DESEC_KEY_SAVE_WAVEGRAPHDIR, aSaveWaveGraphDir.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_SDF, DESEC_KEY_SAVE_MTFGRAPHDIR, aSaveMtfGraphDir.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_SDF, DESEC_KEY_SAVE_SWRFDIR, aSaveSwrfDir.Trim(), aFilePath);
                // A failed write (a read-only file or folder) is reported as an error below.
                if (Ret == 0) throw new System.IO.IOException();
                status = 0;
            }
            catch (Exception)  
            {
                // The box below shows only the fixed code -291, not the exception message.
                status = -1;
                // MessageBox.Show is modal, so the method returns -1 only after the user closes
                // the warning.
                MessageBox.Show("File error '-291':" + System.Environment.NewLine + "It failed in writing .ini file.", "File write error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return status;
        }

        /// <summary>
        /// Contents of [Data] section in iniFile (Data menu setting)
        /// </summary>
        public static int WriteIniData_Key(string aFilePath,
                                           string aBaseLine,
                                           string aDLightExpConvertFlag,
                                           string aDLightExpTransA,
                                           string aDLightExpTransB,
                                           string aWindowsize,
                                           string asizeparone)
        {
            uint Ret = 0;
            int status;
             
            // The flag and the numeric values are stored exactly as the caller formatted them,
            // apart from trimming; an argument of "1.5 " is stored as "1.5".
            try
            {
                // A null aBaseLine throws before anything is written, while a null asizeparone
                // throws only after the first five keys are stored.
                Ret = WritePrivateProfileString(DESEC_DAT, DESEC_KEY_BASELINE, aBaseLine.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_DAT, DESEC_KEY_DLIGHTEXPTRANSFLAG, aDLightExpConvertFlag.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_DAT, DESEC_KEY_DLIGHTEXPTRANSA, aDLightExpTransA.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_DAT, DESEC_KEY_DLIGHTEXPTRANSB, aDLightExpTransB.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_DAT, DESEC_KEY_WINDOWSIZE, aWindowsize.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_DAT, DESEC_KEY_SIZEPARONE, asizeparone.Trim(), aFilePath);
                // A failed write (a read-only file or folder) is reported as an error below.
                if (Ret == 0) throw new System.IO.IOException();
                status = 0;
            }
            catch (Exception)
            {
                status = -1;
                // Read and write failures use different codes, -290 and -291, so the message shows
                // which direction failed.
                MessageBox.Show("File error '-291':" + System.Environment.NewLine + "It failed in writing .ini file.", "File write error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return status;
        }

        /// <summary>
        /// Contents of [Plot] section in iniFile (Graph Title menu)
        /// </summary>
        public static int WriteIniPlot_Key(string aFilePath,
                                           string aGraph_Title1,
                                           string aGraph_Title2,
                                           string aXAxisTitle,
                                           string aYAxisTitle,
                                           string aLegendFlag,
                                           string aLegendXOffset,
                                           string aLegendYOffset,
                                           string aLegendBorderType)
        {
            uint Ret = 0;
            int status;

            // An empty title is still written as an empty value and replaces the stored one.
            // Reading it back then returns the empty string rather than the read method's default,
            // because the key now exists.
            try
            {
                Ret = WritePrivateProfileString(DESEC_PLOT, DESEC_KEY_GRAPH_TITLE1, aGraph_Title1.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_PLOT, DESEC_KEY_GRAPH_TITLE2, aGraph_Title2.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_PLOT, DESEC_KEY_XAXISTITLE, aXAxisTitle.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_PLOT, DESEC_KEY_YAXISTITLE, aYAxisTitle.Trim(), aFilePath);
                // aLegendFlag is stored as given; ReadIniPlot_Key falls back to "True" only when
                // this key is absent.
                Ret = WritePrivateProfileString(DESEC_PLOT, DESEC_KEY_LEGENDFLAG, aLegendFlag.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_PLOT, DESEC_KEY_LEGENDXOFFSET, aLegendXOffset.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_PLOT, DESEC_KEY_LEGENDYOFFSET, aLegendYOffset.Trim(), aFilePath);
                Ret = WritePrivateProfileString(DESEC_PLOT, DESEC_KEY_LEGENDBORDERTYPE, aLegendBorderType.Trim(), aFilePath);
                // A failed write (a read-only file or folder) is reported as an error below.
                if (Ret == 0) throw new System.IO.IOException();
                status = 0;
            }
            catch (Exception)
            {
                status = -1;
                MessageBox.Show("File error '-291':" + System.Environment.NewLine + "It failed in writing .ini file.", "File write error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return status;
        }
        #endregion


        #region Read iniFiles class
        /// <summary>
        ///  Reading of [System] section in iniFile (System menu setting)
        /// </summary>
        public static int ReadIniSystem_Key(string aFilePath,
                                            ref string aDataDir,
                                            ref string aSaveWaveGraphDir,
                                            ref string aSaveMtfGraphDir,
                                            ref string aSaveSwrfDir)
        {
            uint Ret = 0;
            // This first buffer is replaced before every read; it only gives strStBuilder a value
            // before the try block.
            System.Text.StringBuilder strStBuilder=new System.Text.StringBuilder(BUFF_LEN);
            int status;

            try
            {
                string str="";

                // A fresh buffer for each key keeps text from one value from carrying into the
                // next.
                strStBuilder = new StringBuilder(BUFF_LEN);
                // The capacity passed is BUFF_LEN, because a new StringBuilder with that capacity
                // is created just above. The empty default means a missing file, section or key
                // yields an empty string.
                Ret = GetPrivateProfileString(DESEC_SDF, DESEC_KEY_LOADDIR, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                // Any NUL characters left in the text become spaces, which the Trim below then
                // removes from both ends.
                str = str.Replace(Convert.ToChar(0), ' ');
                // The ref parameter is assigned at once, so if a later read throws, the keys
                // already read are updated while the rest keep the caller's values.
                aDataDir = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_SDF, DESEC_KEY_SAVE_WAVEGRAPHDIR, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aSaveWaveGraphDir = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_SDF, DESEC_KEY_SAVE_MTFGRAPHDIR, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aSaveMtfGraphDir = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_SDF, DESEC_KEY_SAVE_SWRFDIR, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aSaveSwrfDir = str.Trim();

                status = 0;
            }
            catch (Exception)
            {
                status = -1;
                // The failure is reported to the user here; the caller sees only -1.
                MessageBox.Show("File error '-290':" + System.Environment.NewLine + "It failed in reading .ini file.", "File read error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return status;
        }


        /// <summary>
        /// Reading of [Data] section in iniFile (Data menu setting)
        /// </summary>
        public static int ReadIniData_Key(string aFilePath,
                                          ref string aBaseLine,
                                          ref string aDLightExpConvertFlag,
                                          ref string aDLightExpTransA,
                                          ref string aDLightExpTransB,
                                          ref string aWindowsize,
                                          ref string asizeparone)
        {
            uint Ret = 0;
            System.Text.StringBuilder strStBuilder=new System.Text.StringBuilder(BUFF_LEN);
            int status;

            try
            {
                string str="";

                strStBuilder = new StringBuilder(BUFF_LEN);
            // Every Data key defaults to the empty string, so a missing key gives "" and any
            // conversion of the result to a number has to allow for that.
            Ret = GetPrivateProfileString(DESEC_DAT, DESEC_KEY_BASELINE, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
            str=strStBuilder.ToString();
            str = str.Replace(Convert.ToChar(0), ' ');
            aBaseLine = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_DAT, DESEC_KEY_DLIGHTEXPTRANSFLAG, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aDLightExpConvertFlag = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_DAT, DESEC_KEY_DLIGHTEXPTRANSA, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aDLightExpTransA = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_DAT, DESEC_KEY_DLIGHTEXPTRANSB, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aDLightExpTransB = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_DAT, DESEC_KEY_WINDOWSIZE, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aWindowsize = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_DAT, DESEC_KEY_SIZEPARONE, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                asizeparone = str.Trim();

                status = 0;
            }
            catch (Exception)
            {
                status = -1;
                MessageBox.Show("File error '-290':" + System.Environment.NewLine + "It failed in reading .ini file.", "File read error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return status;
        }

        /// <summary>
        ///  Reading of [Plot]section in iniFile (Graph Title menu)
        /// </summary>
        public static int ReadIniPlot_Key(string aFilePath,
                                          ref string aGraph_Title1,
                                          ref string aGraph_Title2,
                                          ref string aXAxisTitle,
                                          ref string aYAxisTitle,
                                          ref string aLegendFlag,
                                          ref string aLegendXOffset,
                                          ref string aLegendYOffset,
                                          ref string aLegendBorderType)
        {
            uint Ret = 0;
            System.Text.StringBuilder strStBuilder=new System.Text.StringBuilder(BUFF_LEN);
            int status;

            try
            {
                string str="";

                strStBuilder = new StringBuilder(BUFF_LEN);
            // Both graph titles default to empty, while the axis titles, legend flag, offsets and
            // border type below have non-empty defaults, so a file without a Plot section still
            // yields those values.
            Ret = GetPrivateProfileString(DESEC_PLOT, DESEC_KEY_GRAPH_TITLE1, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
            str=strStBuilder.ToString();
            str = str.Replace(Convert.ToChar(0), ' ');
            aGraph_Title1 = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_PLOT, DESEC_KEY_GRAPH_TITLE2, "", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aGraph_Title2 = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                // The default is returned only when the key is missing; a key that is present with
                // an empty value returns the empty string.
                Ret = GetPrivateProfileString(DESEC_PLOT, DESEC_KEY_XAXISTITLE, "Spatial Frequncy [cycles/mm]", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aXAxisTitle = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_PLOT, DESEC_KEY_YAXISTITLE, "Modulation Transfer Function", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aYAxisTitle = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                // The flag comes back as text, "True" unless the file says otherwise; nothing here
                // checks that it parses as a Boolean.
                Ret = GetPrivateProfileString(DESEC_PLOT, DESEC_KEY_LEGENDFLAG, "True", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aLegendFlag = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                // The offsets default to the strings "-40" and "10"; a stored value such as "abc"
                // is returned unchanged.
                Ret = GetPrivateProfileString(DESEC_PLOT, DESEC_KEY_LEGENDXOFFSET, "-40", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aLegendXOffset = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                Ret = GetPrivateProfileString(DESEC_PLOT, DESEC_KEY_LEGENDYOFFSET, "10", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aLegendYOffset = str.Trim();

                strStBuilder = new StringBuilder(BUFF_LEN);
                // The border type defaults to the string "1" and, like the other keys, is not
                // checked against any set of allowed values.
                Ret = GetPrivateProfileString(DESEC_PLOT, DESEC_KEY_LEGENDBORDERTYPE, "1", strStBuilder, Convert.ToUInt32(strStBuilder.Capacity), aFilePath);
                str=strStBuilder.ToString();
                str = str.Replace(Convert.ToChar(0), ' ');
                aLegendBorderType = str.Trim();

                status = 0;
            }
            catch (Exception)
            {
                status = -1;
                // The same -1 status and warning apply whichever of the eight reads threw.
                MessageBox.Show("File error '-290':" + System.Environment.NewLine + "It failed in reading .ini file.", "File read error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            return status;
        }
        #endregion

    }
}
