/*
 * Fills the shared plot buffers in clsCommon (gDataX, gDataY, gCopyDataY, gLineCount) from a data
 * file or from ColorValueX, and reads or writes the one-value-per-line lists for spatial frequency
 * and coefficients. File_Read_Data only stores the chosen path in DEF_DATA_FILE, while the
 * Get_File_Data methods take a path argument and parse it. Each loader works in two passes: the
 * first counts and validates every value before any shared array is touched, and the second
 * resizes, clears and fills the buffers. When more than WINDOWSIZE samples arrive, WINDOWSIZE of
 * them, spread evenly over the whole profile, are kept. Failures show a message box and return a
 * negative code, except for the initial file read in the two file loaders.
 */
using System;
namespace MTFAnalysis
{
	/// <summary>
	/// Holds no state of its own; every method writes static fields of clsCommon, so each call
	/// replaces what the previous load left there.
	/// </summary>
	internal class clsDataFile
	{
		/// <summary>
		/// Returns 0 and sets gForm_OkCancelFlag to true only when the user confirms a file; cancel
		/// or any exception gives -1 with the flag false.
		/// </summary>
		public static int File_Read_Data()
		{
			try
			{
				System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
				// The dialog starts from the name and folder of the last chosen file, because
				// DEF_DATA_FILE is overwritten below on every OK.
				openFileDialog.FileName = clsCommon.Get_File_Name(clsCommon.DEF_DATA_FILE);
				openFileDialog.InitialDirectory = clsCommon.Get_Directory_Name(clsCommon.DEF_DATA_FILE);
				openFileDialog.Filter = clsCommon.gOpenDlgFormat;
				openFileDialog.FilterIndex = 1;
				openFileDialog.Title = "開くファイル(csv)を選択してください";
				openFileDialog.RestoreDirectory = true;
				openFileDialog.CheckFileExists = true;
				openFileDialog.CheckPathExists = true;
				// Cleared before the dialog opens, so a dialog that throws cannot leave a stale
				// true from an earlier call.
				clsCommon.gForm_OkCancelFlag = false;
				if (openFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					clsCommon.DEF_DATA_FILE = openFileDialog.FileName.Trim();
					clsCommon.gForm_OkCancelFlag = true;
					return 0;
				}
				clsCommon.gForm_OkCancelFlag = false;
				return -1;
			}
			catch (System.Exception)
			{
				clsCommon.gForm_OkCancelFlag = false;
				return -1;
			}
		}

		/// <summary>
		/// Treats every field of every non-blank line as one Y sample, so a row
		/// "1.2&lt;TAB&gt;3.4,5.6" adds three consecutive points; X is a running counter, not read
		/// from the file.
		/// </summary>
		public static int Get_File_Data_TAB(string aFileName)
		{
			int result = 0;
			System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("shift_jis");
			// The read sits outside the try, so a missing or unreadable file throws to the caller
			// instead of returning -9999.
			string[] lines = System.IO.File.ReadAllLines(aFileName, encoding);
			int count = 0;
			try
			{
				// The first pass only counts and parses; an empty or non-numeric field, such as
				// the one left by a trailing comma, throws here and reaches the catch before the
				// shared arrays are resized.
				for (int i = 0; i < lines.Length; i++)
				{
					if (lines[i].Trim() != "")
					{
						string line = lines[i];
						// Tabs become commas so that tab, comma and mixed separators all split the
						// same way.
						line = line.Replace("\t", ",");
						string[] fields = line.Split(',');
						for (int j = 0; j < fields.Length; j++)
						{
							double.Parse(fields[j]);
							count++;
						}
					}
				}
				// Resized to the exact count from the first pass and zeroed, so the second pass
				// fills indices 0 to count-1 with nothing left from a longer earlier load; the
				// counter restarts, and X runs 0 to count-1 with it.
				System.Array.Resize<double>(ref clsCommon.gDataX, count);
				System.Array.Resize<double>(ref clsCommon.gDataY, count);
				System.Array.Resize<double>(ref clsCommon.gCopyDataY, count);
				System.Array.Clear(clsCommon.gDataX, 0, clsCommon.gDataX.Length);
				System.Array.Clear(clsCommon.gDataY, 0, clsCommon.gDataY.Length);
				System.Array.Clear(clsCommon.gCopyDataY, 0, clsCommon.gCopyDataY.Length);
				count = 0;
				for (int i = 0; i < lines.Length; i++)
				{
					if (lines[i].Trim() != "")
					{
						string line = lines[i];
						line = line.Replace("\t", ",");
						string[] fields = line.Split(',');
						for (int j = 0; j < fields.Length; j++)
						{
							clsCommon.gDataX[count] = count;
							clsCommon.gDataY[count] = double.Parse(fields[j]);
							count++;
						}
					}
				}
				clsCommon.gLineCount = count;
				// Thins to WINDOWSIZE points at indices i * count / WINDOWSIZE; with 2500 samples
				// and a window of 1000 that keeps 0, 2, 5, …, 2497, spanning the whole profile.
				if (count > clsCommon.WINDOWSIZE)
				{
					double[] thinX = new double[clsCommon.WINDOWSIZE];
					double[] thinY = new double[clsCommon.WINDOWSIZE];
					System.Array.Resize<double>(ref clsCommon.gDataY, clsCommon.gLineCount);
					// Because i stays below WINDOWSIZE, i*count/WINDOWSIZE stays below count, so
					// every index read is in range.
					for (int i = 0; i * count / clsCommon.WINDOWSIZE < count && i < clsCommon.WINDOWSIZE; i++)
					{
						thinX[i] = clsCommon.gDataX[i * count / clsCommon.WINDOWSIZE];
						thinY[i] = clsCommon.gDataY[i * count / clsCommon.WINDOWSIZE];
						// Lets the form process pending messages while the loop runs.
						System.Windows.Forms.Application.DoEvents();
					}
					clsCommon.gDataX = thinX;
					clsCommon.gDataY = thinY;
					// gCopyDataY and gDataY now refer to the same array object.
					clsCommon.gCopyDataY = thinY;
					clsCommon.gLineCount = clsCommon.WINDOWSIZE;
				}
				// Cleared only on success; the catch path leaves the flag as it was.
				clsCommon.Bar_SetupmaxminFlag = false;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "矩形波データの読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				result = -9999;
			}
			return result;
		}

		/// <summary>
		/// Expects at least two comma-separated numbers per line, taking field 0 as X and field 1
		/// as Y; any extra fields are ignored.
		/// </summary>
		public static int Get_File_Data(string aFileName)
		{
			int result = 0;
			System.Text.Encoding encoding = System.Text.Encoding.GetEncoding("shift_jis");
			string[] lines = System.IO.File.ReadAllLines(aFileName, encoding);
			clsCommon.gLineCount = lines.Length;
			int count = 0;
			int firstLine = 0;
			// Skips leading lines whose first two fields do not parse, such as column headers, and
			// stops at the first line that does; firstLine then indexes that first data line.
			for (int i = firstLine; i < clsCommon.gLineCount; i++)
			{
				string[] fields = lines[i].Split(',');
				try
				{
					double.Parse(fields[0]);
					double.Parse(fields[1]);
					break;
				}
				catch (System.Exception)
				{
					firstLine++;
					continue;
				}
			}
			// No parsable line at all, which includes an empty file, returns -9000 without
			// touching the buffers.
			if (firstLine == lines.Length)
			{
				result = -9000;
				return result;
			}
			try
			{
				count = 0;
				// After the first data line, blank lines are skipped but any other bad line
				// throws, so a second header row gives -9999 instead of being skipped.
				for (int i = firstLine; i < clsCommon.gLineCount; i++)
				{
					if (lines[i].Trim() != "")
					{
						string[] fields = lines[i].Split(',');
						double.Parse(fields[0]);
						double.Parse(fields[1]);
						count++;
					}
				}
				System.Array.Resize<double>(ref clsCommon.gDataX, count);
				System.Array.Resize<double>(ref clsCommon.gDataY, count);
				System.Array.Resize<double>(ref clsCommon.gCopyDataY, count);
				System.Array.Clear(clsCommon.gDataX, 0, clsCommon.gDataX.Length);
				System.Array.Clear(clsCommon.gDataY, 0, clsCommon.gDataY.Length);
				System.Array.Clear(clsCommon.gCopyDataY, 0, clsCommon.gCopyDataY.Length);
				count = 0;
				for (int i = firstLine; i < clsCommon.gLineCount; i++)
				{
					if (lines[i].Trim() != "")
					{
						string[] fields = lines[i].Split(',');
						clsCommon.gDataX[count] = double.Parse(fields[0]);
						clsCommon.gDataY[count] = double.Parse(fields[1]);
						count++;
					}
				}
				clsCommon.gLineCount = count;
				// Same thinning as the tab loader: WINDOWSIZE picks at i * count / WINDOWSIZE.
				if (count > clsCommon.WINDOWSIZE)
				{
					double[] thinX = new double[clsCommon.WINDOWSIZE];
					double[] thinY = new double[clsCommon.WINDOWSIZE];
					System.Array.Resize<double>(ref clsCommon.gDataY, clsCommon.gLineCount);
					for (int i = 0; i * count / clsCommon.WINDOWSIZE < count && i < clsCommon.WINDOWSIZE; i++)
					{
						thinX[i] = clsCommon.gDataX[i * count / clsCommon.WINDOWSIZE];
						thinY[i] = clsCommon.gDataY[i * count / clsCommon.WINDOWSIZE];
						System.Windows.Forms.Application.DoEvents();
					}
					clsCommon.gDataX = thinX;
					clsCommon.gDataY = thinY;
					clsCommon.gCopyDataY = thinY;
					clsCommon.gLineCount = clsCommon.WINDOWSIZE;
				}
				clsCommon.Bar_SetupmaxminFlag = false;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "矩形波データの読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				result = -9999;
			}
			return result;
		}

		/// <summary>
		/// Copies the intensity profile in ColorValueX into the plot buffers, using the sample
		/// index 0, 1, 2, … as X, then thins it like the file loaders.
		/// </summary>
		public static int Get_File_ImageJData()
		{
			int result = 0;
			int count = 0;
			clsCommon.gLineCount = clsCommon.ColorValueX.Length;
			try
			{
				count = clsCommon.ColorValueX.Length;
				System.Array.Resize<double>(ref clsCommon.gDataX, count);
				System.Array.Resize<double>(ref clsCommon.gDataY, count);
				System.Array.Resize<double>(ref clsCommon.gCopyDataY, count);
				System.Array.Clear(clsCommon.gDataX, 0, clsCommon.gDataX.Length);
				System.Array.Clear(clsCommon.gDataY, 0, clsCommon.gDataY.Length);
				System.Array.Clear(clsCommon.gCopyDataY, 0, clsCommon.gCopyDataY.Length);
				count = 0;
				for (int i = 0; i < clsCommon.gLineCount; i++)
				{
					clsCommon.gDataX[count] = count;
					clsCommon.gDataY[count] = clsCommon.ColorValueX[count];
					count++;
				}
				clsCommon.gLineCount = count;
				if (count > clsCommon.WINDOWSIZE)
				{
					double[] thinX = new double[clsCommon.WINDOWSIZE];
					double[] thinY = new double[clsCommon.WINDOWSIZE];
					System.Array.Resize<double>(ref clsCommon.gDataY, clsCommon.gLineCount);
					for (int i = 0; i * count / clsCommon.WINDOWSIZE < count && i < clsCommon.WINDOWSIZE; i++)
					{
						thinX[i] = clsCommon.gDataX[i * count / clsCommon.WINDOWSIZE];
						thinY[i] = clsCommon.gDataY[i * count / clsCommon.WINDOWSIZE];
						System.Windows.Forms.Application.DoEvents();
					}
					clsCommon.gDataX = thinX;
					clsCommon.gDataY = thinY;
					clsCommon.gCopyDataY = thinY;
					clsCommon.gLineCount = clsCommon.WINDOWSIZE;
				}
				clsCommon.Bar_SetupmaxminFlag = false;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "矩形波データの読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				result = -9999;
			}
			return result;
		}

		/// <summary>
		/// With LOAD_COLTCOEFF_DATA_FLAG set, reads one coefficient per line from field 1 of the
		/// file; otherwise fills a fixed built-in table. Either way termcount ends equal to the
		/// length of coltman_coefficient.
		/// </summary>
		public static int Load_ColtCoeff_Data(string aInputFilePath)
		{
			if (clsCommon.LOAD_COLTCOEFF_DATA_FLAG)
			{
				try
				{
					string[] fields = null;
					System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(932);
					string[] lines = System.IO.File.ReadAllLines(aInputFilePath, encoding);
					// termcount counts every line, blank ones too; a blank or single-field line
					// fails on fields[1], shows the message and returns -1 with the array only
					// partly filled.
					clsCommon.termcount = lines.Length;
					System.Array.Resize<double>(ref clsCommon.coltman_coefficient, clsCommon.termcount);
					for (int i = 0; i < clsCommon.termcount; i++)
					{
						fields = lines[i].Split(',');
						clsCommon.coltman_coefficient[i] = double.Parse(fields[1].Trim());
						System.Windows.Forms.Application.DoEvents();
					}
					lines = null;
				}
				catch (System.Exception ex)
				{
					System.Windows.Forms.MessageBox.Show(ex.Message, "コルトマンの換算係数用1次元配列の読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					return -1;
				}
				return 0;
			}
			try
			{
				// Built-in table of 25 signed integer values, used when the file is not read.
				clsCommon.termcount = 25;
				System.Array.Resize<double>(ref clsCommon.coltman_coefficient, clsCommon.termcount);
				clsCommon.coltman_coefficient[0] = 1;
				clsCommon.coltman_coefficient[1] = 3;
				clsCommon.coltman_coefficient[2] = -5;
				clsCommon.coltman_coefficient[3] = 7;
				clsCommon.coltman_coefficient[4] = 11;
				clsCommon.coltman_coefficient[5] = -13;
				clsCommon.coltman_coefficient[6] = -15;
				clsCommon.coltman_coefficient[7] = -17;
				clsCommon.coltman_coefficient[8] = 19;
				clsCommon.coltman_coefficient[9] = 21;
				clsCommon.coltman_coefficient[10] = 23;
				clsCommon.coltman_coefficient[11] = -29;
				clsCommon.coltman_coefficient[12] = 31;
				clsCommon.coltman_coefficient[13] = 33;
				clsCommon.coltman_coefficient[14] = -35;
				clsCommon.coltman_coefficient[15] = -37;
				clsCommon.coltman_coefficient[16] = -39;
				clsCommon.coltman_coefficient[17] = -41;
				clsCommon.coltman_coefficient[18] = 43;
				clsCommon.coltman_coefficient[19] = 47;
				clsCommon.coltman_coefficient[20] = -51;
				clsCommon.coltman_coefficient[21] = -53;
				clsCommon.coltman_coefficient[22] = -55;
				clsCommon.coltman_coefficient[23] = 57;
				clsCommon.coltman_coefficient[24] = 59;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "コルトマンの換算係数用1次元配列の読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Reads field 1 of every line into spatialfrequency, so the file written by
		/// Save_SpatialFrequency_Data loads back with its line numbers in field 0 ignored.
		/// </summary>
		public static int Load_SpatialFrequency_Data(string aInputFilePath)
		{
			try
			{
				string[] fields = null;
				System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(932);
				string[] lines = System.IO.File.ReadAllLines(aInputFilePath, encoding);
				System.Array.Resize<double>(ref clsCommon.spatialfrequency, lines.Length);
				// The array always matches the line count of the file; a line without a second
				// field throws, and the method returns -1 with later entries still zero.
				System.Array.Clear(clsCommon.spatialfrequency, 0, clsCommon.spatialfrequency.Length);
				for (int i = 0; i < lines.Length; i++)
				{
					fields = lines[i].Split(',');
					clsCommon.spatialfrequency[i] = double.Parse(fields[1].Trim());
					System.Windows.Forms.Application.DoEvents();
				}
				lines = null;
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "矩形波チャート 初期設定値の読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return -1;
			}
			return 0;
		}

		/// <summary>
		/// Overwrites the file with one "index,value" line per spatialfrequency entry, numbering
		/// from 1, in code page 932 like the loader.
		/// </summary>
		public static int Save_SpatialFrequency_Data(string aInputFilePath)
		{
			try
			{
				using (System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(aInputFilePath, false, System.Text.Encoding.GetEncoding(932)))
				{
					System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder("");
					for (int i = 0; i < clsCommon.spatialfrequency.Length; i++)
					{
						stringBuilder = new System.Text.StringBuilder("");
						// "###0.#0" always gives at least one integer digit and two decimals: 12.5
						// is written as "12.50" and 3 as "3.00".
						stringBuilder.Append((i + 1).ToString().Trim() + "," + clsCommon.spatialfrequency[i].ToString("###0.#0"));
						streamWriter.WriteLine(stringBuilder.ToString());
						System.Windows.Forms.Application.DoEvents();
					}
					streamWriter.Close();
					streamWriter.Dispose();
				}
			}
			catch (System.Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message, "矩形波チャート 初期設定値の書き込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				return -1;
			}
			return 0;
		}
	}
}
