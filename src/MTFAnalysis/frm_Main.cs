/*
 * Loads a measurement, analyses it, and shows and saves the results. A measurement comes either
 * from a data file, read as X,Y pairs or else as one column, or from the middle pixel row of an
 * image; Analysis_Data then splits the waveform into groups and computes contrast, SWRF and MTF
 * for three plots and a result grid. All state is shared through static fields of clsCommon:
 * per-group arrays of length clsCommon.baseline, separate result arrays for base and overlay
 * loads, and LOAD_DATA_LOAD_INDEX, where 0 means nothing has been loaded yet. The Load handler
 * must run first, because it resolves default paths, reads the ini file and only then allocates
 * the arrays. Settings go back to the ini file on closing and after each load or save.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace MTFAnalysis
{
    /// <summary>
    /// メインウィンドウ
    /// データ読込、解析、波形グラフ・MTFグラフ・入力値確認グラフの表示、結果の保存を行う
    /// </summary>
    public partial class frm_Main : Form
    {
        //保存先フォルダ（空の時はDEF_のフォルダ）
        private string gSaveWaveGraphDir = "";
        private string gSaveMtfGraphDir = "";
        private string gSaveSwrfDir = "";

        public frm_Main()
        {
            InitializeComponent();
        }

        private void frm_Main_Load(object sender, EventArgs e)
        {
            this.Text = clsCommon.gVersion_String + " " + clsCommon.gSubTitle1_String;
            if (clsCommon.DEF_DEMO_DEMO_FLAG) this.Text = this.Text + " DEMO";

            //ファイルのパスをプログラムのフォルダからの絶対パスにする
            clsCommon.DEF_DATA_FILE = Get_StartupPath(clsCommon.DEF_DATA_FILE);
            clsCommon.DEF_WAVEGRAPH_IMAGEFILE = Get_StartupPath(clsCommon.DEF_WAVEGRAPH_IMAGEFILE);
            clsCommon.DEF_MTFGRAPH_IMAGEFILE = Get_StartupPath(clsCommon.DEF_MTFGRAPH_IMAGEFILE);
            clsCommon.DEF_MTF_OUTPUTFILE = Get_StartupPath(clsCommon.DEF_MTF_OUTPUTFILE);
            clsCommon.DEF_LIGHTEXPOSURE_OUTPUTFILE = Get_StartupPath(clsCommon.DEF_LIGHTEXPOSURE_OUTPUTFILE);
            clsCommon.DEF_SELECTLAWDATA_OUTPUTFILE = Get_StartupPath(clsCommon.DEF_SELECTLAWDATA_OUTPUTFILE);
            clsCommon.DEF_MTFIMAGE_INPUTFILE = Get_StartupPath(clsCommon.DEF_MTFIMAGE_INPUTFILE);
            clsCommon.DEF_COLTCOEFF_FILE = Get_StartupPath(clsCommon.DEF_COLTCOEFF_FILE);
            clsCommon.DEF_SPATIAL_FREQUENCY_FILE = Get_StartupPath(clsCommon.DEF_SPATIAL_FREQUENCY_FILE);

            //設定ファイルの読込
            Read_IniFile();

            //解析用配列
            clsCommon.pbaseline_pos = new int[clsCommon.baseline];
            // These arrays, and the one above, are created after Read_IniFile so that their length
            // follows the baseline value from the ini file. Later Array.Clear calls and loops all
            // use clsCommon.baseline as the length, so baseline must not change without
            // reallocating them.
            clsCommon.pCopybaseline_pos = new int[clsCommon.baseline];
            clsCommon.Copybaseline_flag = new int[clsCommon.baseline];
            clsCommon.wavedata_start = new int[clsCommon.baseline];
            clsCommon.wavedata_end = new int[clsCommon.baseline];
            clsCommon.wavedata_flag = new int[clsCommon.baseline];
            clsCommon.pcontrast = new double[clsCommon.baseline];
            clsCommon.pswrf = new double[clsCommon.baseline];
            clsCommon.pmtf = new double[clsCommon.baseline];

            // Runs after the path conversion above, so DEF_COLTCOEFF_FILE is already an absolute
            // path when the coefficients are loaded.
            clsMySystem.SetSpatialFrequency();
            clsDataFile.Load_ColtCoeff_Data(clsCommon.DEF_COLTCOEFF_FILE);

            // The item index is the graph type passed to clsGraph.Put_XY_Data1, so the order of
            // these six entries must match the types it draws.
            cmbGraphType.Items.Clear();
            cmbGraphType.Items.Add("0:波形のみ");
            cmbGraphType.Items.Add("1:分離線・上下限値");
            cmbGraphType.Items.Add("2:ベースライン");
            cmbGraphType.Items.Add("3:エリア");
            cmbGraphType.Items.Add("4:左右限値");
            cmbGraphType.Items.Add("5:分離線(点線)");
            // Setting SelectedIndex raises cmbGraphType_SelectedIndexChanged, which redraws only
            // when data is loaded. A stored gMain_GraphType outside 0 to 5 makes the ComboBox
            // throw here.
            cmbGraphType.SelectedIndex = clsCommon.gMain_GraphType;
        }

        private void frm_Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            string rFilePath = Get_IniFilePath();
            // The [Data] values are written with ToString and read back with Parse under the same
            // current culture, so decimal separators round-trip on one machine.
            clsIniFile.WriteIniData_Key(rFilePath, clsCommon.baseline.ToString(), clsCommon.Digital_ConvertFlag.ToString(),
                clsCommon.a.ToString(), clsCommon.b.ToString(), clsCommon.WINDOWSIZE.ToString(), clsCommon.sizeparone.ToString());
            Write_PlotIni();
            Write_SystemIni();
        }

        /// <summary>
        /// "\\SAMPLE\\TEST.CSV" の形のパスをプログラムのフォルダからの絶対パスにする
        /// </summary>
        private static string Get_StartupPath(string aPath)
        {
            // Only paths beginning with a backslash are rebased; others are returned unchanged.
            // For example, "\\SAMPLE\\TEST.CSV" becomes StartupPath + "/SAMPLE/TEST.CSV" where the
            // separator is '/'. The leading separator supplies the one between the folder and the
            // rest of the path.
            if (!aPath.StartsWith("\\")) return aPath;
            return Application.StartupPath + aPath.Replace('\\', Path.DirectorySeparatorChar);
        }

        //--------------------------------------
        // 設定ファイル
        //--------------------------------------
        private static string Get_IniFilePath()
        {
            // Every read and write of settings goes through this path, so all three sections share
            // one file.
            return clsCommon.Get_UserPath() + clsIniFile.INIFILE_NAME;
        }

        private void Read_IniFile()
        {
            string rFilePath = Get_IniFilePath();
            string s1 = "", s2 = "", s3 = "", s4 = "", s5 = "", s6 = "";
            // A single try covers all three sections, so the first parse failure silently skips
            // every later read. Values already assigned stay applied, and the remaining ones keep
            // their defaults.
            try
            {
                //[Data] 空の値は既定値のまま
                clsIniFile.ReadIniData_Key(rFilePath, ref s1, ref s2, ref s3, ref s4, ref s5, ref s6);
                // An empty string means the key gave no value, so the default already in clsCommon
                // is kept. A non-empty value that fails to parse throws instead.
                if (s1 != "") clsCommon.baseline = int.Parse(s1);
                if (s2 != "") clsCommon.Digital_ConvertFlag = bool.Parse(s2);
                if (s3 != "") clsCommon.a = double.Parse(s3);
                if (s4 != "") clsCommon.b = double.Parse(s4);
                if (s5 != "") clsCommon.WINDOWSIZE = int.Parse(s5);
                if (s6 != "") clsCommon.sizeparone = double.Parse(s6);

                //[Plot]
                clsIniFile.ReadIniPlot_Key(rFilePath, ref clsCommon.gGraph_Title1, ref clsCommon.gGraph_Title2,
                    ref clsCommon.GraphContrast_XAxisTitle, ref clsCommon.GraphContrast_YAxisTitle, ref s1, ref s2, ref s3, ref s4);
                // Unlike [Data], these values are parsed without an empty check. An unparsable
                // value throws and leaves the [System] section unread.
                clsCommon.GraphContrast_LegendFlag = bool.Parse(s1);
                clsCommon.GraphContrast_LegendXOffset = int.Parse(s2);
                clsCommon.GraphContrast_LegendYOffset = int.Parse(s3);
                // The border type is stored as its integer value; Write_PlotIni writes it back
                // with the same int cast.
                clsCommon.GraphContrast_LegendBorderType = (InsPlot2D.LegendBase.BorderType)int.Parse(s4);

                //[System]
                clsIniFile.ReadIniSystem_Key(rFilePath, ref s1, ref gSaveWaveGraphDir, ref gSaveMtfGraphDir, ref gSaveSwrfDir);
                // Only the folder comes from the ini file, and the file name of the default data
                // file is kept. For example, "/data" with default ".../SAMPLE/TEST.CSV" gives
                // "/data/TEST.CSV".
                if (s1 != "") clsCommon.DEF_DATA_FILE = Path.Combine(s1, clsCommon.Get_File_Name(clsCommon.DEF_DATA_FILE));
            }
            catch (Exception)
            {
            }
        }

        private void Write_PlotIni()
        {
            clsIniFile.WriteIniPlot_Key(Get_IniFilePath(), clsCommon.gGraph_Title1, clsCommon.gGraph_Title2,
                clsCommon.GraphContrast_XAxisTitle, clsCommon.GraphContrast_YAxisTitle, clsCommon.GraphContrast_LegendFlag.ToString(),
                clsCommon.GraphContrast_LegendXOffset.ToString(), clsCommon.GraphContrast_LegendYOffset.ToString(),
                ((int)clsCommon.GraphContrast_LegendBorderType).ToString());
        }

        private void Write_SystemIni()
        {
            // Saves only the folder of the current data file, which Read_IniFile recombines with
            // the file name on the next start.
            clsIniFile.WriteIniSystem_Key(Get_IniFilePath(), clsCommon.Get_Directory_Name(clsCommon.DEF_DATA_FILE),
                gSaveWaveGraphDir, gSaveMtfGraphDir, gSaveSwrfDir);
        }

        //--------------------------------------
        // データ読込
        //--------------------------------------
        private void btnOpenData_Click(object sender, EventArgs e)
        {
            // A nonzero result from File_Read_Data ends the click without loading. The file then
            // opened is taken from clsCommon.DEF_DATA_FILE.
            if (clsDataFile.File_Read_Data() != 0) return;
            Open_Data_File(clsCommon.DEF_DATA_FILE, 1);
            Write_SystemIni();
        }

        private void btnOpenAdd_Click(object sender, EventArgs e)
        {
            if (clsDataFile.File_Read_Data() != 0) return;
            // Same as the base load, but index 2 stores the results in the overlay (ADD) arrays
            // and leaves the base results in place.
            Open_Data_File(clsCommon.DEF_DATA_FILE, 2);
            Write_SystemIni();
        }

        /// <summary>
        /// データファイルを読み込んで解析する
        /// aLoadIndex 1:ベース読込み  2:重ね合わせ読込み
        /// </summary>
        public int Open_Data_File(string aFileName, int aLoadIndex)
        {
            // Any index other than 2 is treated as a base load.
            if (aLoadIndex == 2) clsCommon.DATA_FILE_PATH_ADD = aFileName;
            else clsCommon.DATA_FILE_PATH_BASIC = aFileName;
            clsCommon.LOAD_DATA_LOAD_INDEX = aLoadIndex;
            // The file path was chosen, so the image flag set by Open_Image_File is cleared.
            clsCommon.IMAGEJ_EVENT_FLAG = false;

            //X,Yの組で読めない時は1列のデータとして読む
            int nRet = clsDataFile.Get_File_Data(aFileName);
            // Only the result -9000 triggers the retry as single-column data. Any other negative
            // result is returned at once and no analysis runs.
            if (nRet == -9000) nRet = clsDataFile.Get_File_Data_TAB(aFileName);
            if (nRet < 0) return nRet;

            return Analysis_Data(true);
        }

        private void btnOpenImage_Click(object sender, EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            // The dialog opens on the last chosen image, because the chosen path is stored back
            // into DEF_MTFIMAGE_INPUTFILE on OK.
            f.FileName = clsCommon.Get_File_Name(clsCommon.DEF_MTFIMAGE_INPUTFILE);
            f.InitialDirectory = clsCommon.Get_Directory_Name(clsCommon.DEF_MTFIMAGE_INPUTFILE);
            f.Filter = "画像ファイル(*.bmp;*.jpg;*.png)|*.bmp;*.jpg;*.jpeg;*.png|すべてのファイル(*.*)|*.*";
            f.FilterIndex = 1;
            f.Title = "開く画像ファイルを選択してください";
            f.RestoreDirectory = true;
            f.CheckFileExists = true;
            if (f.ShowDialog() != DialogResult.OK) return;
            clsCommon.DEF_MTFIMAGE_INPUTFILE = f.FileName;
            Open_Image_File(f.FileName);
            Write_SystemIni();
        }

        /// <summary>
        /// 画像の中央の行の輝度（1画素1値）を読み込んで解析する
        /// </summary>
        public int Open_Image_File(string aFileName)
        {
            // Any error while opening or reading the image is shown in a message box and reported
            // as -1; the flags below are then left unchanged.
            try
            {
                // Disposing the bitmap at the end of the using block releases the file, which GDI+
                // keeps open while a Bitmap loaded from it exists.
                using (Bitmap rBitmap = new Bitmap(aFileName))
                {
                    // Integer division picks the middle row: a height of 101 gives row 50, and a
                    // height of 100 also gives row 50.
                    int y = rBitmap.Height / 2;
                    clsCommon.ColorValueX = new double[rBitmap.Width];
                    for (int x = 0; x < rBitmap.Width; x++)
                    {
                        Color c = rBitmap.GetPixel(x, y);
                        // Brightness is the plain mean of R, G and B, and alpha is ignored. For
                        // example, pure red (255, 0, 0) gives 85.0.
                        clsCommon.ColorValueX[x] = (c.R + c.G + c.B) / 3.0;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "画像データの読み込み確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -1;
            }
            // These are set only after every pixel was read. An image is always loaded as base
            // data (index 1).
            clsCommon.IMAGEJ_EVENT_FLAG = true;
            clsCommon.DATA_FILE_PATH_BASIC = aFileName;
            clsCommon.LOAD_DATA_LOAD_INDEX = 1;

            // The row values reach clsDataFile through clsCommon.ColorValueX. A negative result
            // stops before analysis.
            int nRet = clsDataFile.Get_File_ImageJData();
            if (nRet < 0) return nRet;

            return Analysis_Data(true);
        }

        //--------------------------------------
        // 解析
        //--------------------------------------
        /// <summary>
        /// 波形を分離してコントラスト、SWRF、MTFを求め、グラフと結果を表示する
        /// aSplit が false の時は波形分離設定で決めた位置のまま再計算する
        /// 波形の分離に失敗した時はメッセージを出して -1 を返す
        /// </summary>
        public int Analysis_Data(bool aSplit)
        {
            // The timed span covers the calculation and Set_Result_Data but not the drawing.
            // Put_Result_Data reads the elapsed time.
            clsBenchmark.Start();
            // With aSplit, positions and flags are cleared so MyMTFAnalysis splits from scratch.
            // With false, the positions edited in frm_WaveSplit are kept.
            if (aSplit)
            {
                Array.Clear(clsCommon.pbaseline_pos, 0, clsCommon.baseline);
                Array.Clear(clsCommon.pCopybaseline_pos, 0, clsCommon.baseline);
                Array.Clear(clsCommon.Copybaseline_flag, 0, clsCommon.baseline);
                Array.Clear(clsCommon.wavedata_start, 0, clsCommon.baseline);
                Array.Clear(clsCommon.wavedata_end, 0, clsCommon.baseline);
                Array.Clear(clsCommon.wavedata_flag, 0, clsCommon.baseline);
                // On failure the result arrays are not cleared, so the graphs and grid keep
                // showing the previous analysis.
                if (clsMySystem.MyMTFAnalysis() < 0)
                {
                    MessageBox.Show("波形の分離に失敗しました。", "解析確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return -1;
                }
            }
            // The results are always recomputed, whether or not the waveform was re-split.
            Array.Clear(clsCommon.pcontrast, 0, clsCommon.baseline);
            Array.Clear(clsCommon.pswrf, 0, clsCommon.baseline);
            Array.Clear(clsCommon.pmtf, 0, clsCommon.baseline);

            // The steps form a chain: the optional light-exposure transform with a and b runs only
            // when Digital_ConvertFlag is set. CalculateContrast fills pcontrast, and CalculateMTF
            // reads pcontrast to fill pswrf, so the order must stay as written.
            clsMySystem.CalculateRelativeAverage(clsCommon.baseline);
            if (clsCommon.Digital_ConvertFlag)
                clsMySystem.Digital_LightExposureTransformation(clsCommon.baseline, clsCommon.a, clsCommon.b);
            clsMySystem.CalculateContrast(ref clsCommon.pcontrast, clsCommon.baseline);
            //正規化したコントラスト(SWRF)
            clsMySystem.CalculateMTF(clsCommon.pcontrast, ref clsCommon.pswrf, clsCommon.baseline);
            // Placed before clsBenchmark.End, so the Coltman MTF step counts toward the displayed
            // time.
            Set_Result_Data();
            clsBenchmark.End();

            clsGraph.Put_XY_Data1(PlotSurface2D1, clsCommon.gMain_GraphType);
            Put_Result_Data();
            return 0;
        }

        /// <summary>
        /// コルトマンの級数でMTFを求め、使用できる群のSWRFとMTFをグラフ用配列に入れる
        /// LOAD_DATA_LOAD_INDEX が2の時は重ね合わせ用の配列に入れる
        /// </summary>
        private void Set_Result_Data()
        {
            // pmtf is derived from pswrf, so Analysis_Data must fill pswrf before this runs.
            clsMySystem.CalculateColtmanMTF(clsCommon.pswrf, ref clsCommon.pmtf, clsCommon.baseline);

            // Group i pairs spatialfrequency[i-1] with pswrf[i] and pmtf[i], and group 0 is
            // skipped. For example, with baseline 4 and wavedata_flag {1,1,0,1}, rX = {sf[0],
            // sf[2]} and rSwrf = {pswrf[1], pswrf[3]}.
            double[] rX = Get_Usable_Data(clsCommon.spatialfrequency, 1);
            double[] rSwrf = Get_Usable_Data(clsCommon.pswrf, 0);
            double[] rMtf = Get_Usable_Data(clsCommon.pmtf, 0);
            int rCount = rX.Length;

            if (clsCommon.LOAD_DATA_LOAD_INDEX == 2)
            {
                // The same array objects are assigned to the data and mark fields, so they always
                // share contents. An overlay load replaces only the ADD fields.
                clsCommon.SWRF_DATA_ADDX = clsCommon.SWRF_MARK_ADDX = clsCommon.MTF_DATA_ADDX = clsCommon.MTF_MARK_ADDX = rX;
                clsCommon.SWRF_DATA_ADDY = clsCommon.SWRF_MARK_ADDY = rSwrf;
                clsCommon.MTF_DATA_ADDY = clsCommon.MTF_MARK_ADDY = rMtf;
                clsCommon.SWRF_DATA_ADDCNT = clsCommon.SWRF_MARK_ADDCNT = clsCommon.MTF_DATA_ADDCNT = clsCommon.MTF_MARK_ADDCNT = rCount;
            }
            else
            {
                clsCommon.SWRF_DATA_X = clsCommon.SWRF_MARK_X = clsCommon.MTF_DATA_X = clsCommon.MTF_MARK_X = rX;
                clsCommon.SWRF_DATA_Y = clsCommon.SWRF_MARK_Y = rSwrf;
                clsCommon.MTF_DATA_Y = clsCommon.MTF_MARK_Y = rMtf;
                clsCommon.SWRF_DATA_CNT = clsCommon.SWRF_MARK_CNT = clsCommon.MTF_DATA_CNT = clsCommon.MTF_MARK_CNT = rCount;
            }
        }

        /// <summary>
        /// 使用できる群(1以降で wavedata_flag が1)の値を群の順に返す
        /// aData[i - aOffset] が群 i の値（spatialfrequency は1つずれているので1）
        /// </summary>
        private static double[] Get_Usable_Data(double[] aData, int aOffset)
        {
            // The buffer is sized to baseline and then trimmed to the usable count, which is at
            // most baseline - 1. With no usable group the result is an empty array.
            double[] rData = new double[clsCommon.baseline];
            int rCount = 0;
            for (int i = 1; i < clsCommon.baseline; i++)
            {
                if (clsCommon.wavedata_flag[i] == 1) rData[rCount++] = aData[i - aOffset];
            }
            Array.Resize(ref rData, rCount);
            return rData;
        }

        /// <summary>
        /// MTFグラフ、入力値確認グラフ、結果の表、解析時間を表示する
        /// </summary>
        private void Put_Result_Data()
        {
            // Redraws the MTF graph from the arrays filled in Set_Result_Data.
            clsGraph.Put_XY_Data2(PlotSurface2D2);

            double[] rX = Get_Usable_Data(clsCommon.spatialfrequency, 1);
            double[] rMax = Get_Usable_Data(clsCommon.Bar_relativemaximum, 0);
            double[] rMin = Get_Usable_Data(clsCommon.Bar_relativeminimum, 0);
            int rCount = rX.Length;
            // Relative maximum and minimum are drawn as bars for the usable groups only, both at
            // the same spatial-frequency x values.
            clsGraph.Put_Bar_Data(PlotSurface2D3, rX, rMax, rCount, rX, rMin, rCount);

            //No.は波形分離設定と同じく1から
            DataGridView1.Rows.Clear();
            // Row i shows group i, including group 0, and No. is i + 1. Row 0 has no spatial
            // frequency, so its cell shows "-" and is read-only. The format "##0.#0" always shows
            // two decimals: 2.5 gives "2.50", and 1.234 gives "1.23".
            for (int i = 0; i < clsCommon.baseline; i++)
            {
                DataGridView1.Rows.Add();
                DataGridView1[0, i].Value = (i + 1).ToString();
                if (i == 0)
                {
                    DataGridView1[1, i].Value = "-";
                    DataGridView1[1, i].ReadOnly = true;
                }
                else
                    DataGridView1[1, i].Value = clsCommon.spatialfrequency[i - 1].ToString("##0.#0");
                // Groups not flagged as usable keep empty value cells, which Save_Result_Csv
                // writes as empty fields.
                if (clsCommon.wavedata_flag[i] == 1)
                {
                    DataGridView1[2, i].Value = clsCommon.relative_relativemaximum[i].ToString("0.0");
                    DataGridView1[3, i].Value = clsCommon.relative_relativeminimum[i].ToString("0.0");
                    DataGridView1[4, i].Value = clsCommon.pcontrast[i].ToString("0.000");
                    DataGridView1[5, i].Value = clsCommon.pswrf[i].ToString("0.000");
                    //MTFは空間周波数のある群(2行目から)だけ
                    if (i > 0) DataGridView1[6, i].Value = clsCommon.pmtf[i].ToString("0.000");
                }
            }

            lblTime.Text = "解析時間 : " + clsBenchmark.GetSeconds().ToString("0.000") + " 秒";
        }

        //--------------------------------------
        // 空間周波数の変更
        //--------------------------------------
        private void DataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only the spatial-frequency column from the second row on is handled. A null cell
            // becomes "", which then fails to parse.
            if (e.ColumnIndex != 1 || e.RowIndex < 1) return;
            object rValue = DataGridView1[1, e.RowIndex].Value;
            // On rejection, the cell is reset to the stored value in the same format as
            // Put_Result_Data.
            if (Set_SpatialFrequency(e.RowIndex, rValue == null ? "" : rValue.ToString()) < 0)
                DataGridView1[1, e.RowIndex].Value = clsCommon.spatialfrequency[e.RowIndex - 1].ToString("##0.#0");
        }

        /// <summary>
        /// 表の aRow 行目の空間周波数を変更して保存し、SWRF・MTFを再計算する
        /// </summary>
        public int Set_SpatialFrequency(int aRow, string aText)
        {
            double rValue;
            // Parsing uses the current culture after trimming. Zero and negative values are
            // rejected before any state changes.
            if (!double.TryParse(aText.Trim(), out rValue) || rValue <= 0)
            {
                MessageBox.Show("空間周波数の値に誤りがあります。", "入力確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -1;
            }
            // Row aRow maps to spatialfrequency[aRow - 1], the same offset of 1 that
            // Get_Usable_Data uses. The value is saved to its file immediately.
            clsCommon.spatialfrequency[aRow - 1] = rValue;
            clsDataFile.Save_SpatialFrequency_Data(clsCommon.DEF_SPATIAL_FREQUENCY_FILE);

            // Without loaded data only the stored frequency changes. Otherwise the graph arrays
            // are rebuilt without re-splitting the waveform.
            if (clsCommon.LOAD_DATA_LOAD_INDEX != 0)
            {
                Set_Result_Data();
                // BeginInvoke delays the grid rebuild until CellEndEdit has returned.
                // Put_Result_Data clears and re-adds the rows, and DataGridView rejects that as a
                // reentrant call when done inside its own edit-end event.
                BeginInvoke(new MethodInvoker(Put_Result_Data));
            }
            return 0;
        }

        //--------------------------------------
        // 設定画面
        //--------------------------------------
        private void btnWaveSplit_Click(object sender, EventArgs e)
        {
            // 0 means neither a file nor an image has been loaded, so there is no waveform to
            // split.
            if (clsCommon.LOAD_DATA_LOAD_INDEX == 0)
            {
                MessageBox.Show("データが一度も読み込まれておりません。", "データ確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            frm_WaveSplit f = new frm_WaveSplit();
            //Monoでは行の高さが12ptの文字に合わせて自動で広がらないため、文字が収まる高さにする
            f.DataGridView6.RowTemplate.Height = 26;
            f.ShowDialog();
            //OKの時は設定した位置で再計算する
            if (clsCommon.gFormWaveSplit_OkCancelFlag) Analysis_Data(false);
        }

        private void btnSetupGraph_Click(object sender, EventArgs e)
        {
            frm_SetupGraph f = new frm_SetupGraph();
            f.ShowDialog();
            // Only on OK is the MTF graph redrawn with the new titles and legend settings, and the
            // [Plot] section saved. The wave graph is not redrawn.
            if (clsCommon.gForm_OkCancelFlag)
            {
                clsGraph.Put_XY_Data2(PlotSurface2D2);
                Write_PlotIni();
            }
        }

        private void cmbGraphType_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsCommon.gMain_GraphType = cmbGraphType.SelectedIndex;
            // Only the wave graph is redrawn, and only once data has been loaded.
            if (clsCommon.LOAD_DATA_LOAD_INDEX != 0) clsGraph.Put_XY_Data1(PlotSurface2D1, clsCommon.gMain_GraphType);
        }

        //--------------------------------------
        // 保存
        //--------------------------------------
        /// <summary>
        /// 保存先のファイルを選択する（aDir が空の時は aDefPath のフォルダから、無い時は作る）
        /// キャンセルの時は空文字
        /// </summary>
        private static string Get_Save_FileName(string aDir, string aDefPath, string aFilter)
        {
            // An empty folder falls back to the folder of the default file, which is created along
            // with any missing parents so the dialog can open there.
            string rDir = aDir;
            if (rDir == "") rDir = clsCommon.Get_Directory_Name(aDefPath);
            if (!Directory.Exists(rDir)) Directory.CreateDirectory(rDir);

            SaveFileDialog f = new SaveFileDialog();
            f.FileName = clsCommon.Get_File_Name(aDefPath);
            f.InitialDirectory = rDir;
            f.Filter = aFilter + "|すべてのファイル(*.*)|*.*";
            f.FilterIndex = 1;
            f.Title = "保存先のファイルを選択してください";
            f.RestoreDirectory = true;
            f.OverwritePrompt = true;
            f.CheckPathExists = true;
            // Callers treat "" as cancel and return without saving.
            if (f.ShowDialog() != DialogResult.OK) return "";
            return f.FileName;
        }

        private void btnSaveCsv_Click(object sender, EventArgs e)
        {
            string rFName = Get_Save_FileName(gSaveSwrfDir, clsCommon.DEF_MTF_OUTPUTFILE, "CSVファイル(*.csv)|*.csv");
            if (rFName == "") return;
            // Each kind of output (CSV, wave graph, MTF graph) remembers its own last folder, and
            // Write_SystemIni persists all three.
            gSaveSwrfDir = clsCommon.Get_Directory_Name(rFName);
            if (Save_Result_Csv(rFName) == 0)
                MessageBox.Show("ファイルを保存しました。", "ファイル保存確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Runs whether or not the save succeeded, so the folder choice is kept even after a
            // failed save.
            Write_SystemIni();
        }

        private void btnSaveWave_Click(object sender, EventArgs e)
        {
            string rFName = Get_Save_FileName(gSaveWaveGraphDir, clsCommon.DEF_WAVEGRAPH_IMAGEFILE, "JPEGファイル(*.jpg)|*.jpg");
            if (rFName == "") return;
            gSaveWaveGraphDir = clsCommon.Get_Directory_Name(rFName);
            if (Save_Graph_Image(PlotSurface2D1, rFName) == 0)
                MessageBox.Show("ファイルを保存しました。", "ファイル保存確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Write_SystemIni();
        }

        private void btnSaveMtf_Click(object sender, EventArgs e)
        {
            string rFName = Get_Save_FileName(gSaveMtfGraphDir, clsCommon.DEF_MTFGRAPH_IMAGEFILE, "JPEGファイル(*.jpg)|*.jpg");
            if (rFName == "") return;
            gSaveMtfGraphDir = clsCommon.Get_Directory_Name(rFName);
            if (Save_Graph_Image(PlotSurface2D2, rFName) == 0)
                MessageBox.Show("ファイルを保存しました。", "ファイル保存確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Write_SystemIni();
        }

        /// <summary>
        /// 結果の表を1行1群のCSV（シフトJIS）で保存する
        /// </summary>
        public int Save_Result_Csv(string aFileName)
        {
            try
            {
                // Code page 932 is Shift_JIS, and false overwrites any existing file. A failure in
                // opening or writing shows a message and returns -1.
                using (StreamWriter sw = new StreamWriter(aFileName, false, System.Text.Encoding.GetEncoding(932)))
                {
                    // The first line holds the column headers, then one line per grid row. Cells
                    // are joined with commas as displayed, without quoting.
                    string[] rCells = new string[DataGridView1.Columns.Count];
                    for (int c = 0; c < rCells.Length; c++) rCells[c] = DataGridView1.Columns[c].HeaderText;
                    sw.WriteLine(string.Join(",", rCells));
                    for (int r = 0; r < DataGridView1.Rows.Count; r++)
                    {
                        for (int c = 0; c < rCells.Length; c++)
                            rCells[c] = DataGridView1[c, r].Value == null ? "" : DataGridView1[c, r].Value.ToString();
                        sw.WriteLine(string.Join(",", rCells));
                    }
                }
            }
            catch (Exception)
            {
                MessageBox.Show("ファイルを保存に失敗しました。", "ファイル保存確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// グラフを表示中の大きさでJPEGに保存する
        /// </summary>
        private int Save_Graph_Image(InsPlot2D.Windows.PlotSurface2D aPlotSurface2D, string aFileName)
        {
            try
            {
                // The bitmap matches the control's current size, so the saved image has the
                // on-screen dimensions.
                using (Bitmap rBitmap = new Bitmap(aPlotSurface2D.Width, aPlotSurface2D.Height))
                using (Graphics g = Graphics.FromImage(rBitmap))
                {
                    // A new bitmap starts transparent and JPEG has no alpha, so it is filled white
                    // first to keep the background from turning black.
                    g.Clear(Color.White);
                    // The plot is drawn over the whole bitmap before saving it as JPEG.
                    aPlotSurface2D.Inner.Draw(g, new Rectangle(0, 0, rBitmap.Width, rBitmap.Height));
                    rBitmap.Save(aFileName, ImageFormat.Jpeg);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("ファイルを保存に失敗しました。", "ファイル保存確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return -1;
            }
            return 0;
        }
    }
}
