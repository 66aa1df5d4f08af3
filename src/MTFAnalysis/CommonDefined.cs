/*
 * Holds the program's shared static state and a serial-number check. clsCommon keeps the analysis
 * arrays for a base file and an added file, default relative file paths, graph styling, licensing
 * flags, and helpers that return and create per-user folders. Any code can read or replace these
 * fields, so they act as globals. SerialProtect builds a machine string from the first network
 * adapter's MAC address via SystemInfo.GetSystemInfo and scrambles it by reversing fixed-size
 * chunks and moving characters. It then turns the result into an expected password through
 * per-digit chunk reversals and character substitution, which SerialPassword compares with the
 * entered text.
 */
using System;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;

using Ins_Sirial;

namespace MTFAnalysis
{
	/// <summary>
	/// 共通クラス
	/// </summary>
	public class clsCommon
	{
		//--------------------------------------
		// 解析データ
		//--------------------------------------
		public static double[] gDataX;
		/// <summary>
		/// None of these arrays is allocated here, so each starts as null until other code assigns
		/// it; readers must not index them before that.
		/// </summary>
		public static double[] gDataY;
		public static double[] gCopyDataY;
		public static int gLineCount;
		public static int[] pbaseline_pos;
		public static int[] pCopybaseline_pos;
		public static int[] Copybaseline_flag;
		public static double[] spatialfrequency;
		public static int[] wavedata_start;
		public static int[] wavedata_end;
		public static int[] wavedata_flag;
		public static double[] relative_relativemaximum;
		public static double[] relative_relativeminimum;
		public static double MINpeak;
		public static double MAXpeak;
		public static double sum;
		public static double NormalizeValue;
		public static double[] pcontrast;
		public static double[] pswrf;
		public static double[] pmtf;
		public static double[] sc_a0;
		public static double[] sc_a1;
		public static double[] sc_a2;
		public static double[] sc_a3;
		public static double[] coltman_coefficient;
		public static double[] ContrastX1;
		public static double[] ContrastY1;
		public static double[] ContrastMarkX1;
		public static double[] ContrastMarkY1;
		public static double[] ContrastX2;
		public static double[] ContrastY2;
		public static double[] ContrastMarkX2;
		public static double[] ContrastMarkY2;
		public static double[] SWRF_DATA_X;
		public static double[] SWRF_DATA_Y;
		public static double[] SWRF_MARK_X;
		public static double[] SWRF_MARK_Y;
		public static double[] MTF_DATA_X;
		public static double[] MTF_DATA_Y;
		public static double[] MTF_MARK_X;
		public static double[] MTF_MARK_Y;
		public static double[] SWRF_DATA_ADDX;
		public static double[] SWRF_DATA_ADDY;
		public static double[] SWRF_MARK_ADDX;
		public static double[] SWRF_MARK_ADDY;
		public static double[] MTF_DATA_ADDX;
		public static double[] MTF_DATA_ADDY;
		public static double[] MTF_MARK_ADDX;
		public static double[] MTF_MARK_ADDY;
		public static double[] Bar_relativemaximum;
		public static double[] Bar_relativeminimum;

		//--------------------------------------
		// パス取得
		//--------------------------------------
		public static string Get_Directory_Name(string aPath)
		{
			// Path.GetDirectoryName returns null when aPath is a root such as "C:\", so callers
			// that concatenate the result need a path with a parent.
			return Path.GetDirectoryName(aPath);
		}

		public static string Get_File_Name(string aPath)
		{
			return Path.GetFileName(aPath);
		}

		/// <summary>
		/// Only the last extension is removed, e.g. "C:\SAMPLE\TEST.CSV" gives "TEST" and "a.b.csv"
		/// gives "a.b".
		/// </summary>
		public static string Get_File_Name_Without(string aPath)
		{
			return Path.GetFileNameWithoutExtension(aPath);
		}

		public static string Get_UserPath()
		{
			// Builds "<ApplicationData>\MISSION\<gAppName_String>"; with the default name this
			// ends in "\MISSION\MTFAnalysis".
			string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MISSION", gAppName_String);
			// The folder is created on demand, so callers can write into the returned path at
			// once; CreateDirectory also creates the MISSION parent when it is missing.
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			return path.Trim();
		}

		public static string Get_MyDocumentsPath()
		{
			// Joins with a literal backslash rather than Path.Combine, giving
			// "<Documents>\MTFAnalysis" by default; like Get_UserPath it creates the folder when
			// absent.
			string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + gAppName_String;
			if (!Directory.Exists(path))
			{
				Directory.CreateDirectory(path);
			}
			return path.Trim();
		}

		//--------------------------------------
		// DEMO用
		//--------------------------------------
		public static bool DEF_DEMO_DEMO_FLAG = true;
		public static bool gCPU_LICENSE_FLAG = false;

		public static string gProtect_Flag = "NG";

		public static string gDemo_LastDate = "2016/09/03";
		public static string RSIRIAL_DRIVE = "";

		public static string gVersion_String  = "SWRF MTFデータ解析ソフトウェア Ver.3.16";
		public static string gSubTitle1_String = "Professional";
		public static string gSubTitle2_String = "Copyright 2018 (C) Example Optics Co.Ltd.";

		public static string gSerialNumberKEY = "SERIAL-NUMBER-KEY-PLACEHOLDER";
		public static string gVer_String = "Ver.3.16";
		public static string gAppName_String = "MTFAnalysis";
		public static string mTyrSirialGrup = "A139";
		public static string mSirialSubNumber = "";
		public static string mSirialNumberMsg = "";

		public static bool gToolTip_Help = true;

		public static bool gForm_OkCancelFlag = false;
		public static bool gFormWaveSplit_OkCancelFlag = false;

		//--------------------------------------
		// ファイル
		//--------------------------------------
		public static string DEF_DATA_FILE = "\\SAMPLE\\TEST.CSV";
		/// <summary>
		/// These paths begin with a backslash, so they are completed by string concatenation onto a
		/// folder. Passed as the second argument of Path.Combine they count as rooted, and the
		/// first argument would be dropped.
		/// </summary>
		public static string DEF_WAVEGRAPH_IMAGEFILE = "\\Output\\WaveGraph.jpg";
		public static string DEF_MTFGRAPH_IMAGEFILE = "\\Output\\MTFGraph.jpg";
		public static string DEF_MTF_OUTPUTFILE = "\\Output\\mtf_data.CSV";
		public static string DEF_LIGHTEXPOSURE_OUTPUTFILE = "\\Output\\LightExposure.CSV";
		public static string DEF_SELECTLAWDATA_OUTPUTFILE = "\\Output\\SelectLawdata.CSV";
		public static string DEF_MTFIMAGE_INPUTFILE = "\\SAMPLE\\MTF_SAMPLE.bmp";
		public static bool LOAD_COLTCOEFF_DATA_FLAG = false;
		public static string DEF_COLTCOEFF_FILE = "\\Parameters\\COLT_COEFF_DATA.CSV";
		public static string DEF_SPATIAL_FREQUENCY_FILE = "\\Parameters\\SPATIAL_FREQUENCY_DATA.CSV";
		/// <summary>
		/// Windows Forms file-dialog filter: each description|pattern pair is one entry in the type
		/// list, CSV first and so the default.
		/// </summary>
		public static string gOpenDlgFormat = "CSV files (*.CSV)|*.csv|All files (*.*)|*.*";

		//--------------------------------------
		// 色
		//--------------------------------------
		public static Color WHITE_COLOR = Color.White;
		public static Color BLACK_COLOR = Color.Black;
		public static Color LIGHTGRAY_COLOR = Color.LightGray;
		public static Color ORANGE_COLOR = Color.Orange;
		public static Color RED_COLOR = Color.Red;
		public static Color BLUE_COLOR = Color.Blue;

		//Cross検出条件判定カウンタ
		public static int crosscount = 0;

		//Peak検出条件判定カウンタ
		public static int pbaseline_count = 0;

		//Cross検出条件判定カウンタ
		public static int DEF_CROSS_COUNT = 2;

		//ピーク輝度値 
		public static int WINDOWSIZE = 1000;

		//基準線
		public static int baseline = 13;

		//デジタル値で読み込んだデータの補正フラグ
		public static bool Digital_ConvertFlag = false;

		//デジタルコンバータ補正（係数）
		public static double a = 6.845 ;
		public static double b = 1.886 ;

		//--------------------------------------
		//MTFカラーマップ作成用
		//--------------------------------------
		//スペース周波数データ数[Termcount(25) * 5 -1 = 124]
		public static int termcount = 25;

		//スペース周波数データの幅[1 / (sizepar * 5)]
		public static double sizeparone = 10;



		//--------------------------------------
		//コントラスト　グラフ用
		//--------------------------------------
		// スペースコントラスト・ボックスの01点数
		// 110401
		public static int ContrastCnt1 = 0;
		public static int ContrastMarkCnt1 = 0;
		public static int ContrastCnt2 = 0;
		public static int ContrastMarkCnt2 = 0;
		public static int SWRF_DATA_CNT = 0;
		public static int SWRF_MARK_CNT = 0;
		public static int MTF_DATA_CNT = 0;
		public static int MTF_MARK_CNT = 0;


		public static int SWRF_DATA_ADDCNT = 0;
		public static int SWRF_MARK_ADDCNT = 0;
		public static int MTF_DATA_ADDCNT = 0;
		public static int MTF_MARK_ADDCNT = 0;

		// シグマCI 読込みファイル ベース
		public static string DATA_FILE_PATH_BASIC = "";
		// シグマCI 読込みファイル 追加
		public static string DATA_FILE_PATH_ADD = "";
		// シグマCI 読込みADD位置  0:ベース読込みファイル  1:追加読込みファイル
		public static int LOAD_DATA_LOAD_INDEX = 0;

		//--------------------------------------
		// グラフ描画用
		//--------------------------------------
		// グラフタイトル１
		public static string gGraph_Title1 = "";
		// グラフタイトル２
		public static string gGraph_Title2 = "";
		// X軸タイトル
		public static string GraphContrast_XAxisTitle = "Spatial Frequncy [cycles/mm]";
		// Y軸タイトル
		public static string GraphContrast_YAxisTitle = "Modulation Transfer Function";
		// グリッド・ラインの表示ON/OFF
		public static int gGraph_GridOnOff = 1;
		//--------------------------------------
		// ベースファイル
		//--------------------------------------
		// 線色
		public static Color GraphContrast_LineColor1 = Color.Blue;
		public static Color GraphContrast_LineColor2 = Color.Red;
		// 線太さ
		public static float GraphContrast_LineSize1 = 0.1f;
		public static float GraphContrast_LineSize2 = 0.1f;
		// 線スタイル
		public static DashStyle GraphContrast_LineStyle1 = DashStyle.Solid;
		public static DashStyle GraphContrast_LineStyle2 = DashStyle.Solid;
		// マーク色
		public static Color GraphContrast_MarkColor1 = Color.Blue;
		public static Color GraphContrast_MarkColor2 = Color.Red;
		// マークサイズ
		public static int GraphContrast_MarkSize1 = 5;
		public static int GraphContrast_MarkSize2 = 5;
		// マークタイプ
		public static InsPlot2D.Marker.MarkerType GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.FilledSquare;
		public static InsPlot2D.Marker.MarkerType GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.FilledCircle;
		// マークタイプ番号
		public static int GraphContrast_MarkTypeNo1 = 0;
		public static int GraphContrast_MarkTypeNo2 = 2;
		// 線表示ON/OFF
		public static int GraphContrast_ViewLineOnOff1 = 1;
		public static int GraphContrast_ViewLineOnOff2 = 1;
		// 記号ON/OFF
		public static int GraphContrast_ViewMarkOnOff1 = 1;
		public static int GraphContrast_ViewMarkOnOff2 = 1;
		//--------------------------------------
		// 追加ファイル
		//--------------------------------------
		// 線色
		public static Color GraphContrast_LineColorAdd1 = Color.Blue;
		/// <summary>
		/// The added-file series reuse the base colors and marker shapes but default to
		/// DashStyle.Dash, so line style is what tells added curves from base curves at default
		/// settings.
		/// </summary>
		public static Color GraphContrast_LineColorAdd2 = Color.Red;
		// 線太さ
		public static float GraphContrast_LineSizeAdd1 = 0.1f;
		public static float GraphContrast_LineSizeAdd2 = 0.1f;
		// 線スタイル
		public static DashStyle GraphContrast_LineStyleAdd1 = DashStyle.Dash;
		public static DashStyle GraphContrast_LineStyleAdd2 = DashStyle.Dash;
		// マーク色
		public static Color GraphContrast_MarkColorAdd1 = Color.Blue;
		public static Color GraphContrast_MarkColorAdd2 = Color.Red;
		// マークサイズ
		public static int GraphContrast_MarkSizeAdd1 = 5;
		public static int GraphContrast_MarkSizeAdd2 = 5;
		// マークタイプ
		public static InsPlot2D.Marker.MarkerType GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.FilledSquare;
		public static InsPlot2D.Marker.MarkerType GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.FilledCircle;
		// マークタイプ番号
		public static int GraphContrast_MarkTypeNoAdd1 = 0;
		public static int GraphContrast_MarkTypeNoAdd2 = 2;
		// 線表示ON/OFF
		public static int GraphContrast_ViewLineOnOffAdd1 = 1;
		public static int GraphContrast_ViewLineOnOffAdd2 = 1;
		// 記号ON/OFF
		public static int GraphContrast_ViewMarkOnOffAdd1 = 1;
		public static int GraphContrast_ViewMarkOnOffAdd2 = 1;
		//--------------------------------------
		// 線引き設定
		//--------------------------------------
		// 線引きの表示ON/OFF
		public static bool GraphContrast_LinePlotFlag = true;
		// Markの表示ON/OFF
		public static bool GraphContrast_MarkPlotFlag = true;
		//--------------------------------------
		// 凡例の設定
		//--------------------------------------
		// 凡例表示の有無
		public static bool GraphContrast_LegendFlag = true;
		// 凡例での表示文字
		public static string GraphContrast_LegendLabel1 = "SWRF";
		/// <summary>
		/// Base and added series share the labels SWRF and MTF by default, so a legend showing both
		/// files lists each label twice unless one set is changed.
		/// </summary>
		public static string GraphContrast_LegendLabel2 = "MTF";
		public static string GraphContrast_LegendLabelAdd1 = "SWRF";
		public static string GraphContrast_LegendLabelAdd2 = "MTF";

		// 凡例のオフセットX
		public static int GraphContrast_LegendXOffset = -40;
		// 凡例のオフセットY
		public static int GraphContrast_LegendYOffset = 10;
		// 凡例の枠タイプ
		public static InsPlot2D.LegendBase.BorderType GraphContrast_LegendBorderType = InsPlot2D.LegendBase.BorderType.Shadow;

		//--------------------------------------
		// その他
		//--------------------------------------
		public static bool Bar_SetupmaxminFlag = false;
		public static bool Bar_TargetLineOnOff = true;
		public static float CurveGValue = 1024f;
		public static double gLeftLineValue = 0;
		public static double gRightLineValue = 0;
		public static int gMain_GraphType = 0;
		public static bool WaveSplit_SetupFlag = false;
		public static bool gContrastSubCall = false;
		public static bool IMAGEJ_EVENT_FLAG = false;
		/// <summary>
		/// Unlike the analysis arrays above, this one is allocated at startup with one element, so
		/// reading index 0 works before any analysis has run.
		/// </summary>
		public static double[] ColorValueX = new double[1];
	}
}

namespace SirialNumbers
{
	using System;
	using System.Text;
	using System.Net.NetworkInformation;
	using System.Management;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using Ins_Sirial;

	/// <summary>
	/// Summary description for SerialProtect.
	/// </summary>

	public class SerialProtect
	{
		/// <summary>
		/// Feeds the caller's aSerialID to SystemInfo.GetSystemInfo, reverses chunks of
		/// int.Parse(aIdentifier) characters, then applies Boring. This is the same machine-string
		/// step SerialPassword performs on the MAC address. For example, identifier "123" gives a
		/// chunk size of 123, so a shorter string is simply reversed whole. A non-numeric
		/// identifier makes int.Parse throw FormatException.
		/// </summary>
		public static string GetSerialID(string aIdentifier, string aSerialID)
		{
			string st        = (SystemInfo.GetSystemInfo(aSerialID));
			string EncString = Boring(InverseByBase(st, int.Parse(aIdentifier)));		//電脳番号
			return EncString;
		}

		public static string MakePassword(string st, string Identifier , string aInsightPaddwd )
		{
			// The third argument is compared after trimming; any mismatch returns an empty string
			// instead of throwing.
			if ( aInsightPaddwd.Trim() != "LICENSE-MASTER-PASSWORD" )
			{
				return "";
			}
			else
			{
				if (Identifier.Length == 3)
				{
					// Each of the three characters must be a decimal digit, or Convert.ToInt32
					// throws FormatException; e.g. "275" gives EnCode {2, 7, 5}.
					int[] EnCode=new int[3];
					EnCode[0]=Convert.ToInt32(Identifier[0].ToString(),10);
					EnCode[1]=Convert.ToInt32(Identifier[1].ToString(),10);
					EnCode[2]=Convert.ToInt32(Identifier[2].ToString(),10);
					st=Boring(st);
					// The passes reverse chunks of EnCode[0], then EnCode[1], then EnCode[2]
					// characters; each works on the previous pass's output, so swapping the order
					// changes the password.
					st=InverseByBase(st,EnCode[0]);	
					st=InverseByBase(st,EnCode[1]);	
					st=InverseByBase(st,EnCode[2]);	

					StringBuilder buf=new StringBuilder();
					foreach(char ch in st)
					{
						// Each character is uppercased and shifted by ChangeChar, so the output
						// has the same length as st.
						buf.Append(ChangeChar(ch,EnCode));
					}
					return buf.ToString();
				}
				else
				{
					// Any identifier that is not exactly three characters is rejected here, before
					// any scrambling.
					throw(new ArgumentException("識別番号は、固定数値３文字です。"));
				}
			}
		}

		/// <summary>
		/// シリアル約定条約
		/// </summary>
		/// <param name="aIdentifier"></param>
		/// <param name="aSerialPassword"></param>
		/// <returns></returns>
		public static bool SerialPassword(string aIdentifier, string aSerialPassword)
		{
			// Only this machine's first adapter MAC is used, so a password matches only on a
			// machine whose first listed adapter has the same address.
			string useMACAddress  = GetMacAddress();
			string st             = (SystemInfo.GetSystemInfo(useMACAddress));
			// Same derivation as GetSerialID; aIdentifier is parsed here as one whole number for
			// the chunk size and again in MakePassword as three separate digits.
			string EncString      = Boring(InverseByBase(st, int.Parse(aIdentifier)));		//電脳番号
			// Supplies the value MakePassword's gate expects, so the result here is a derived
			// password rather than the empty gate-failure string.
			string outPassword    = MakePassword(EncString, aIdentifier , "LICENSE-MASTER-PASSWORD");
			bool Result           = false;

			// Both sides are trimmed, so surrounding spaces in the entered text are ignored. The
			// == comparison is still case-sensitive, and ChangeChar's output is uppercase or
			// digits.
			if (outPassword.Trim() == aSerialPassword.Trim())
			{
				Result = true;
			}
			else
			{
				Result = false;
			}

			return Result;
		}

		/// <summary>
		/// MACアドレスの取得
		/// </summary>
		/// <returns></returns>
		public static string GetMacAddress()
		{
			// The order of GetAllNetworkInterfaces comes from the operating system; the loop reads
			// only the first adapter and then breaks.
			NetworkInterface[] interfaces = NetworkInterface.GetAllNetworkInterfaces();
			StringBuilder stringBuilder = new StringBuilder("");
			foreach (NetworkInterface adapter in interfaces)
			{
				PhysicalAddress address = adapter.GetPhysicalAddress();

				// Each byte becomes two uppercase hex digits, e.g. 00-1A-2B-3C-4D-5E gives
				// "001A2B3C4D5E". With no adapters, or an adapter without a physical address, the
				// result is "".
				byte[] bytes = address.GetAddressBytes();
				stringBuilder = new StringBuilder(bytes.Length); 
				foreach (byte t in bytes)
				{
					stringBuilder.Append(t.ToString("X2"));
				}
				break;
			}
			return stringBuilder.ToString();
		}

		/// <summary>
		/// MoveBaseサイズずつ区切ってInverseString関数を実行する
		/// </summary>
		/// <param name="st"></param>
		/// <param name="MoveBase"></param>
		/// <returns></returns>
		private static string InverseByBase(string st, int MoveBase)
		{
			// Splits st into consecutive MoveBase-length chunks, reverses each, and concatenates
			// them; the last chunk takes whatever remains. Example: "ABCDEFG" with MoveBase 3
			// gives "ABC", "DEF", "G", then "CBAFEDG". Length is always preserved.
			StringBuilder buf=new StringBuilder();
			int slice;
			for(int i=0;i<st.Length;i+=MoveBase)
			{
				if(i+MoveBase>st.Length-1)slice=st.Length - i;else slice=MoveBase;
				buf.Append(InverseString(st.Substring(i,slice)));
			}
			return buf.ToString();
		}

		/// <summary>
		/// 転置
		/// </summary>
		/// <param name="st"></param>
		/// <returns></returns>
		private static string InverseString(string st)
		{
			// Reverses st character by character; an empty string returns empty.
			StringBuilder buf=new StringBuilder();
			for(int i=st.Length-1;i>=0;i--)
			{
				buf.Append(st[i]);
			}
			return buf.ToString();
		}

		/// <summary>
		/// 記号を数値に変換する
		/// </summary>
		/// <param name="st"></param>
		/// <returns></returns>
		private static string ConvertToLetterDigit(string st)
		{
			// Letters and digits pass through; any other character is replaced by its decimal
			// code, e.g. '-' becomes "45", so the result can be longer than st.
			StringBuilder buf=new StringBuilder();
			foreach(char ch in st)
			{
				if(!Char.IsLetterOrDigit(ch))
					buf.Append(Convert.ToInt16(ch).ToString());
				else
					buf.Append(ch);
			}
			return buf.ToString();
		}

		/// <summary>
		/// 文字列のかく文字を桁移動する
		/// </summary>
		/// <param name="st"></param>
		/// <returns></returns>
		private static string Boring(string st)
		{
			// For each index i in turn, removes the character at i and reinserts it at (i × its
			// char code) mod length. The string changes as it goes, so later steps see moved
			// characters. Example "AB": i=0 leaves 'A' in place (0 × code = 0); i=1 moves 'B' (66,
			// 66 mod 2 = 0) to the front, giving "BA". Length is preserved, and an empty string
			// returns unchanged.
			int MovePoint;
			char ch;
			for(int i=0;i<st.Length;i++)
			{
				MovePoint=i*Convert.ToUInt16(st[i]);
				MovePoint %= st.Length;
				ch=st[i];
				st=st.Remove(i,1);
				st=st.Insert(MovePoint,ch.ToString());
			}
			return st;
		}

		/// <summary>
		/// 文字の変更
		/// </summary>
		/// <param name="ch"></param>
		/// <param name="EnCode"></param>
		/// <returns></returns>
		private static char ChangeChar(char ch,int[] EnCode)
		{
			// Uppercasing first means lowercase letters map like their capitals. Example with
			// EnCode {2, 7, 5}: 'C' (67) + 4 gives 'G'; 'K' (75) − 5 gives 'F'; 'S' (83) − 7 gives
			// 'L'.
			ch = Char.ToUpper(ch);
			// Digits 0–4 and 5–9 swap by adding or subtracting 5, e.g. '3' gives '8' and '7' gives
			// '2'. Any character outside A–Z and 0–9 becomes '0'.
			if(ch >= 'A' && ch <= 'H')
				return Convert.ToChar(Convert.ToInt16(ch) + 2 * EnCode[0]);
			else if(ch >= 'I' && ch <= 'P')
				return Convert.ToChar(Convert.ToInt16(ch) - EnCode[2]);
			else if(ch >= 'Q' && ch <= 'Z')
				return Convert.ToChar(Convert.ToInt16(ch) - EnCode[1]);
			else if(ch >= '0' && ch <= '4')
				return Convert.ToChar(Convert.ToInt16(ch) + 5);
			else if(ch >= '5' && ch <= '9')
				return Convert.ToChar(Convert.ToInt16(ch) - 5);
			else
				return '0';
		}
	}
}
