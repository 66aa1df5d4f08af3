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
					int result = 0;
					return result;
				}
				clsCommon.gForm_OkCancelFlag = false;
				return -1;
			}
			catch (System.Exception ex)
			{
				string text = ex.Message;
				clsCommon.gForm_OkCancelFlag = false;
				int result = -1;
				return result;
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
			string[] array = System.IO.File.ReadAllLines(aFileName, encoding);
			double num = 0;
			double num2 = 0;
			int num3 = 0;
			int num4 = 0;
			try
			{
				num3 = 0;
				// The first pass only counts and parses; an empty or non-numeric field, such as
				// the one left by a trailing comma, throws here and reaches the catch before the
				// shared arrays are resized.
				for (int i = 0; i < array.Length; i++)
				{
					if (array[i].Trim() != "")
					{
						string text = array[i];
						// Tabs become commas so that tab, comma and mixed separators all split the
						// same way.
						text = text.Replace("\t", ",");
						string[] array2 = text.Split(new char[]
						{
							','
						});
						for (int j = 0; j < array2.Length; j++)
						{
							num = (double)num4;
							num2 = double.Parse(array2[j]);
							num4++;
							num3++;
						}
					}
				}
				// Resized to the exact count from the first pass and zeroed, so the second pass
				// fills indices 0 to num3-1 with nothing left from a longer earlier load; both
				// counters restart, so X also runs 0 to num3-1.
				System.Array.Resize<double>(ref clsCommon.gDataX, num3);
				System.Array.Resize<double>(ref clsCommon.gDataY, num3);
				System.Array.Resize<double>(ref clsCommon.gCopyDataY, num3);
				System.Array.Clear(clsCommon.gDataX, 0, clsCommon.gDataX.Length);
				System.Array.Clear(clsCommon.gDataY, 0, clsCommon.gDataY.Length);
				System.Array.Clear(clsCommon.gCopyDataY, 0, clsCommon.gCopyDataY.Length);
				num3 = 0;
				num4 = 0;
				for (int i = 0; i < array.Length; i++)
				{
					if (array[i].Trim() != "")
					{
						string text = array[i];
						text = text.Replace("\t", ",");
						string[] array2 = text.Split(new char[]
						{
							','
						});
						for (int j = 0; j < array2.Length; j++)
						{
							clsCommon.gDataX[num3] = (double)num4;
							clsCommon.gDataY[num3] = double.Parse(array2[j]);
							num4++;
							num3++;
						}
					}
				}
				clsCommon.gLineCount = num3;
				// Thins to WINDOWSIZE points at indices i * num3 / WINDOWSIZE; with 2500 samples
				// and a window of 1000 that keeps 0, 2, 5, …, 2497, spanning the whole profile.
				if (num3 > clsCommon.WINDOWSIZE)
				{
					int num5 = clsCommon.WINDOWSIZE;
					double[] array3 = new double[num5];
					double[] array4 = new double[num5];
					System.Array.Resize<double>(ref clsCommon.gDataY, clsCommon.gLineCount);
					// Because i stays below WINDOWSIZE, i*num3/WINDOWSIZE stays below num3, so
					// every index read is in range.
					for (int i = 0; i * num3 / clsCommon.WINDOWSIZE < num3 && i < num5; i++)
					{
						array3[i] = clsCommon.gDataX[i * num3 / clsCommon.WINDOWSIZE];
						array4[i] = clsCommon.gDataY[i * num3 / clsCommon.WINDOWSIZE];
						// Lets the form process pending messages while the loop runs.
						System.Windows.Forms.Application.DoEvents();
					}
					clsCommon.gDataX = array3;
					clsCommon.gDataY = array4;
					// gCopyDataY and gDataY now refer to the same array object.
					clsCommon.gCopyDataY = array4;
					clsCommon.gLineCount = num5;
				}
				// Cleared only on success; the catch path leaves the flag as it was.
				clsCommon.Bar_SetupmaxminFlag = false;
			}
			catch (System.Exception ex)
			{
				string text2 = ex.Message;
				System.Windows.Forms.MessageBox.Show(text2, "矩形波データの読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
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
			string[] array = System.IO.File.ReadAllLines(aFileName, encoding);
			clsCommon.gLineCount = array.Length;
			double num = 0;
			double num2 = 0;
			int num3 = 0;
			int num4 = 0;
			num4 = 0;
			// Skips leading lines whose first two fields do not parse, such as column headers, and
			// stops at the first line that does; num4 then indexes that first data line.
			for (int i = num4; i < clsCommon.gLineCount; i++)
			{
				string[] array2 = array[i].Split(new char[]
				{
					','
				});
				try
				{
					double num5 = double.Parse(array2[0]);
					double num6 = double.Parse(array2[1]);
					break;
				}
				catch (System.Exception ex)
				{
					string text = ex.Message;
					num4++;
					continue;
				}
			}
			// No parsable line at all, which includes an empty file, returns -9000 without
			// touching the buffers.
			if (num4 == array.Length)
			{
				result = -9000;
				return result;
			}
			try
			{
				num3 = 0;
				// After the first data line, blank lines are skipped but any other bad line
				// throws, so a second header row gives -9999 instead of being skipped.
				for (int i = num4; i < clsCommon.gLineCount; i++)
				{
					if (array[i].Trim() != "")
					{
						string[] array2 = array[i].Split(new char[]
						{
							','
						});
						num = double.Parse(array2[0]);
						num2 = double.Parse(array2[1]);
						num3++;
					}
				}
				System.Array.Resize<double>(ref clsCommon.gDataX, num3);
				System.Array.Resize<double>(ref clsCommon.gDataY, num3);
				System.Array.Resize<double>(ref clsCommon.gCopyDataY, num3);
				System.Array.Clear(clsCommon.gDataX, 0, clsCommon.gDataX.Length);
				System.Array.Clear(clsCommon.gDataY, 0, clsCommon.gDataY.Length);
				System.Array.Clear(clsCommon.gCopyDataY, 0, clsCommon.gCopyDataY.Length);
				num3 = 0;
				for (int i = num4; i < clsCommon.gLineCount; i++)
				{
					if (array[i].Trim() != "")
					{
						string[] array2 = array[i].Split(new char[]
						{
							','
						});
						clsCommon.gDataX[num3] = double.Parse(array2[0]);
						clsCommon.gDataY[num3] = double.Parse(array2[1]);
						num3++;
					}
				}
				clsCommon.gLineCount = num3;
				// Same thinning as the tab loader: WINDOWSIZE picks at i * num3 / WINDOWSIZE.
				if (num3 > clsCommon.WINDOWSIZE)
				{
					int num7 = clsCommon.WINDOWSIZE;
					double[] array3 = new double[num7];
					double[] array4 = new double[num7];
					System.Array.Resize<double>(ref clsCommon.gDataY, clsCommon.gLineCount);
					for (int i = 0; i * num3 / clsCommon.WINDOWSIZE < num3 && i < num7; i++)
					{
						array3[i] = clsCommon.gDataX[i * num3 / clsCommon.WINDOWSIZE];
						array4[i] = clsCommon.gDataY[i * num3 / clsCommon.WINDOWSIZE];
						System.Windows.Forms.Application.DoEvents();
					}
					clsCommon.gDataX = array3;
					clsCommon.gDataY = array4;
					clsCommon.gCopyDataY = array4;
					clsCommon.gLineCount = num7;
				}
				clsCommon.Bar_SetupmaxminFlag = false;
			}
			catch (System.Exception ex2)
			{
				string text = ex2.Message;
				System.Windows.Forms.MessageBox.Show(text, "矩形波データの読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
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
			int num = 0;
			int num2 = 0;
			clsCommon.gLineCount = clsCommon.ColorValueX.Length;
			try
			{
				num = clsCommon.ColorValueX.Length;
				System.Array.Resize<double>(ref clsCommon.gDataX, num);
				System.Array.Resize<double>(ref clsCommon.gDataY, num);
				System.Array.Resize<double>(ref clsCommon.gCopyDataY, num);
				System.Array.Clear(clsCommon.gDataX, 0, clsCommon.gDataX.Length);
				System.Array.Clear(clsCommon.gDataY, 0, clsCommon.gDataY.Length);
				System.Array.Clear(clsCommon.gCopyDataY, 0, clsCommon.gCopyDataY.Length);
				num = 0;
				for (int i = num2; i < clsCommon.gLineCount; i++)
				{
					clsCommon.gDataX[num] = (double)num;
					clsCommon.gDataY[num] = clsCommon.ColorValueX[num];
					num++;
				}
				clsCommon.gLineCount = num;
				if (num > clsCommon.WINDOWSIZE)
				{
					int num3 = clsCommon.WINDOWSIZE;
					double[] array = new double[num3];
					double[] array2 = new double[num3];
					System.Array.Resize<double>(ref clsCommon.gDataY, clsCommon.gLineCount);
					for (int i = 0; i * num / clsCommon.WINDOWSIZE < num && i < num3; i++)
					{
						array[i] = clsCommon.gDataX[i * num / clsCommon.WINDOWSIZE];
						array2[i] = clsCommon.gDataY[i * num / clsCommon.WINDOWSIZE];
						System.Windows.Forms.Application.DoEvents();
					}
					clsCommon.gDataX = array;
					clsCommon.gDataY = array2;
					clsCommon.gCopyDataY = array2;
					clsCommon.gLineCount = num3;
				}
				clsCommon.Bar_SetupmaxminFlag = false;
			}
			catch (System.Exception ex)
			{
				string text = ex.Message;
				System.Windows.Forms.MessageBox.Show(text, "矩形波データの読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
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
					string[] array = null;
					System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(932);
					string[] array2 = System.IO.File.ReadAllLines(aInputFilePath, encoding);
					// termcount counts every line, blank ones too; a blank or single-field line
					// fails on array[1], shows the message and returns -1 with the array only
					// partly filled.
					clsCommon.termcount = array2.Length;
					System.Array.Resize<double>(ref clsCommon.coltman_coefficient, clsCommon.termcount);
					for (int i = 0; i < clsCommon.termcount; i++)
					{
						array = array2[i].Split(new char[]
						{
							','
						});
						clsCommon.coltman_coefficient[i] = double.Parse(array[1].Trim());
						System.Windows.Forms.Application.DoEvents();
					}
					array2 = null;
				}
				catch (System.Exception ex)
				{
					string text = ex.Message;
					System.Windows.Forms.MessageBox.Show(text, "コルトマンの換算係数用1次元配列の読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
					int result = -1;
					return result;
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
			catch (System.Exception ex2)
			{
				string text2 = ex2.Message;
				System.Windows.Forms.MessageBox.Show(text2, "コルトマンの換算係数用1次元配列の読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				int result = -1;
				return result;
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
				string[] array = null;
				System.Text.Encoding encoding = System.Text.Encoding.GetEncoding(932);
				string[] array2 = System.IO.File.ReadAllLines(aInputFilePath, encoding);
				int num = array2.Length;
				System.Array.Resize<double>(ref clsCommon.spatialfrequency, num);
				// The array always matches the line count of the file; a line without a second
				// field throws, and the method returns -1 with later entries still zero.
				System.Array.Clear(clsCommon.spatialfrequency, 0, clsCommon.spatialfrequency.Length);
				for (int i = 0; i < num; i++)
				{
					array = array2[i].Split(new char[]
					{
						','
					});
					clsCommon.spatialfrequency[i] = double.Parse(array[1].Trim());
					System.Windows.Forms.Application.DoEvents();
				}
				array2 = null;
			}
			catch (System.Exception ex)
			{
				string text = ex.Message;
				System.Windows.Forms.MessageBox.Show(text, "矩形波チャート 初期設定値の読み込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				int result = -1;
				return result;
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
				string text = ex.Message;
				System.Windows.Forms.MessageBox.Show(text, "矩形波チャート 初期設定値の書き込み確認", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
				int result = -1;
				return result;
			}
			return 0;
		}
	}
}
