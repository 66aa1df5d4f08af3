/*
 * Edits a set of baseline positions, each a sample index into clsCommon.gDataX, shown as vertical
 * lines over the gDataX/gDataY curve. The grid has one row per baseline: an on/off checkbox, a
 * 1-based number, a cycles/mm text and the sample index. Clicking a row restores the previous
 * row's line to its idle style, recomputes the allowed X range from the neighbouring rows and arms
 * the plot; a later left click inside that range moves the line and writes the new index back to
 * the grid. All edits go into the copy arrays Copybaseline_flag and pCopybaseline_pos. The set
 * button validates them, copies them into pbaseline_pos, reruns the analysis and sets the
 * clsCommon result flags, while the save and load buttons keep the grid in a comma-separated text
 * file.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace MTFAnalysis
{
    public partial class frm_WaveSplit : Form
    {
        /// <summary>
        /// Container released by the Dispose override in the designer part, and only when it is not
        /// null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid row currently selected; the handlers read and write this row's cells and its line
        /// on the plot, so it must stay below the grid's row count.
        /// </summary>
        private int gDataGridView6_Row = 0;
        private int gDataGridView6_Column = 0;
        //
        private int gPositionNumber = 0;
        /// <summary>
        /// Text of the selected row's cycles column, copied into txtCycles.
        /// </summary>
        private string gPosCyclesValue = "";
        /// <summary>
        /// Sample index read from column 3 of the selected row; it indexes clsCommon.gDataX and is
        /// not itself an X value.
        /// </summary>
        private int gPosLineValue = 0;
        /// <summary>
        /// Armed state for plot clicks. It is set after a row click succeeds and cleared by
        /// Reset_PosLine and by a right click, and PlotSurface2D1_MouseUp moves a line only while
        /// it is true.
        /// </summary>
        private bool gPosLineFlag = false;
        /// <summary>
        /// X value of the highlighted line. Reset_PosLine uses it with gPositionNumber to redraw
        /// the previous row's line in its idle style before a new row is taken.
        /// </summary>
        private double gPosXValue = 54;
        //
        private double gStartXValue = 0;
        /// <summary>
        /// gStartXValue and gEndXValue form the open interval a plot click must fall in; both are
        /// recomputed from the neighbouring rows on each row click.
        /// </summary>
        private double gEndXValue = 0;
        //
        public frm_WaveSplit()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once when the form opens. It snapshots pbaseline_pos into pCopybaseline_pos, draws
        /// the plot from the snapshot, fills the grid, selects row 0 with its line in the idle
        /// style and sets the movement bounds for row 0; plot clicks stay disarmed until a row is
        /// clicked.
        /// </summary>
        private void frm_WaveSplit_Load(System.Object sender, System.EventArgs e)
        {

            this.Text = "  [波形分離設定]";

            this.WindowState = System.Windows.Forms.FormWindowState.Normal;

            // Both flags start false, so they stay false unless button4_Click gets through its
            // checks and the recalculation.
            clsCommon.gForm_OkCancelFlag = false;
            clsCommon.gFormWaveSplit_OkCancelFlag = false;

            //currpos[]の座標を保存する
            for (Int32 I = 0; I < clsCommon.baseline; I++)
                clsCommon.pCopybaseline_pos[I] = clsCommon.pbaseline_pos[I];


            //グラフ描画
            Put_BaseLine_Data1(PlotSurface2D1);

            //変数を初期化する
            Init_DataGridView6();
            // Zeroes pbaseline_pos for unflagged entries while filling the grid; the snapshot
            // above was taken first, so pCopybaseline_pos still holds their earlier values until
            // Get_BaseLine_Data runs.
            Put_BaseLine_Data();

            // Row 0 is the starting selection, and column 1 is recorded as the clicked column.
            gDataGridView6_Row = 0;
            gDataGridView6_Column = 1;
            //
            gPosXValue = clsCommon.gDataX[clsCommon.pCopybaseline_pos[gPositionNumber]];
            // Draws row 0's line in the idle dotted style and leaves the plot unarmed.
            Reset_PosLine(gPositionNumber, gPosXValue);
            //
            gPositionNumber = gDataGridView6_Row;
            // Load has no exception handling, so these reads need the grid to have at least one
            // row, that is, clsCommon.baseline of at least 1.
            txtChartNo.Text = DataGridView6[1, gDataGridView6_Row].Value.ToString();
            gPosCyclesValue = DataGridView6[2, gDataGridView6_Row].Value.ToString();
            gPosLineValue = Int32.Parse(DataGridView6[3, gDataGridView6_Row].Value.ToString());
            //
            gPosXValue = clsCommon.gDataX[gPosLineValue];
            txtCycles.Text = gPosCyclesValue.Trim();
            txtPos.Text = gPosXValue.ToString();

            //追加ライン（前後のライン数を求める）
            int rr1 = gDataGridView6_Row - 1;
            // Row 0 has no previous row, so its own position is the lower bound here;
            // DataGridView6_CellClick uses sample 0 for row 0 instead.
            if (rr1 < 0)
                rr1 = 0;
            Int32 rr2 = Int32.Parse(DataGridView6[3, rr1].Value.ToString());
            gStartXValue = clsCommon.gDataX[rr2];
            //
            int rr3 = gDataGridView6_Row + 1;
            // Clamps the next-row index to the last row; for example, with baseline = 5 row 0
            // looks at row 1.
            if (rr3 >= clsCommon.baseline - 1)
                rr3 = clsCommon.baseline - 1;
            int rr4 = Int32.Parse(DataGridView6[3, rr3].Value.ToString());
            gEndXValue = clsCommon.gDataX[rr4];


        }


        /// <summary>
        /// Applies the grid. It reads the grid into the copy arrays, checks order and minimum,
        /// writes pCopybaseline_pos into pbaseline_pos, reruns clsMySystem.MyMTFAnalysis_Pos and
        /// closes with the success flags set; any failed step shows a message and keeps the dialog
        /// open.
        /// </summary>
        private void button4_Click(object sender, System.EventArgs e)
        {

            try
            {
                //------------------------------------
                //ベースラインの情報を取得_new
                Int32 rCheckFlag = Get_BaseLine_Data();
                // A position cell that does not parse gives -1; rows before it have already been
                // written to the copy arrays by then.
                if (rCheckFlag < 0)
                {
                    MessageBox.Show("波形分離設定に誤りがあります。", "設定確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                //------------------------------------
                //ベースラインのダブルチェック
                if (Check_MaxBaseLine_Data() == false)
                {
                    // Check_MaxBaseLine_Data has already shown which row is wrong and selected its
                    // cell, so this returns without a second message.
                    return;
                }

                //currpos[]の座標を元に戻す
                for (Int32 I = 0; I < clsCommon.baseline; I++)
                {
                    // The edited positions reach the live array only after both checks pass. A
                    // failing recalculation below leaves them written while the dialog stays open.
                    clsCommon.pbaseline_pos[I] = clsCommon.pCopybaseline_pos[I];
                }


                //再計算する-----------------------------
                if (clsMySystem.MyMTFAnalysis_Pos() < 0)
                {
                    MessageBox.Show("波形分離設定に誤りがあります。", "設定確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // All three flags mark a completed setting; button2_Click and Load reset the two
                // form flags to false.
                clsCommon.gForm_OkCancelFlag = true;
                clsCommon.WaveSplit_SetupFlag = true;
                clsCommon.gFormWaveSplit_OkCancelFlag = true;

            }
            catch (Exception)
            {
                MessageBox.Show("波形分離設定に誤りがあります。", "設定確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // No DialogResult is set here; the outcome is carried only by the clsCommon flags set
            // above.
            this.Close();
            this.Dispose();

        }

        /// <summary>
        /// Cancels without copying pCopybaseline_pos back into pbaseline_pos, so edits made in the
        /// grid or on the plot remain only in the copy arrays.
        /// </summary>
        private void button2_Click(object sender, System.EventArgs e)
        {
            clsCommon.gForm_OkCancelFlag = false;
            clsCommon.gFormWaveSplit_OkCancelFlag = false;
            this.Close();
            this.Dispose();
        }


        /// <summary>
        /// A click moves the selected row's line only when three things hold: the click is strictly
        /// between the neighbouring rows' lines (gStartXValue and gEndXValue, the first and last
        /// samples for the first and last rows), the row is checked,
        /// and a row click has armed gPosLineFlag. A right click disarms it.
        /// </summary>
        private void PlotSurface2D1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            var pos = new System.Drawing.Point(e.X, e.Y);
            // Converts the mouse pixel to an X value on the bottom axis so it can be compared with
            // gDataX values.
            double x = PlotSurface2D1.PhysicalXAxis1Cache.PhysicalToWorld(pos, true);


            //範囲外の時は処理しない
            if (x <= gStartXValue)
                return;
            else if (x >= gEndXValue)
                return;

            //グラフのライン位置を変更する------------------------

            //ONチェックが入っていない場合は動かさない
            if (!(bool)DataGridView6[0, gDataGridView6_Row].Value)
            {
                return;
            }

            // The bound and checkbox tests above run first, so a right click outside the bounds or
            // on an unchecked row returns early and leaves the plot armed.
            if (e.Button == MouseButtons.Right)
            {
                //右クリック
                PlotSurface2D1.ClearInteraction();
                PlotSurface2D1.AddInteraction(new InsPlot2D.Windows.PlotSurface2D.Interactions.Interaction());

                gPosLineFlag = false;
            }
            else if (gPosLineFlag == true)
            {
                //クリック位置に移動する
                gPosXValue = x;

                //-----------------------
                //線の移動ここがメイン
                Set_PosLine_Enabled(false, gDataGridView6_Row, gPosXValue, Color.Blue);

                //-----------------------
                //テキストBOXに値をセット
                txtPos.Text = gPosXValue.ToString("####0.##0");

                //-----------------------
                //datagridViewに値をセット
                DataGridView6.CurrentCell = DataGridView6[3, gDataGridView6_Row];
                DataGridView6.Refresh();
                //
                Int32 rIndex = 0;
                // Finds the first sample whose X is at or above the click. For example, gDataX =
                // {0, 0.5, 1.0} with x = 0.7 gives 2; if no sample qualifies, rIndex stays 0,
                // which the rest of the form treats as a removed line.
                for (Int32 I = 0; I < clsCommon.gLineCount; I++)
                {
                    if (x <= clsCommon.gDataX[I])
                    {
                        rIndex = I;
                        break;
                    }
                }

                // Column 3 stores the sample index, not the X shown in txtPos. Put_BaseLine_Data1
                // below rebuilds every line from pCopybaseline_pos, so the moved line snaps to
                // gDataX[rIndex] in the common blue dotted style while gPosLineFlag stays true for
                // further clicks.
                DataGridView6[3, gDataGridView6_Row].Value = rIndex.ToString().Trim();

                //-----------------------
                //線の位置をCurrpositionにコピーする
                clsCommon.pCopybaseline_pos[gDataGridView6_Row] = rIndex;

                //-----------------------
                //グラフを更新する
                Put_BaseLine_Data1(PlotSurface2D1);

            }

        }

        /// <summary>
        /// Appends one grid row per baseline entry. Row 0 shows "-" for cycles and row n shows
        /// spatialfrequency[n - 1], so spatialfrequency needs at least baseline - 1 entries; if any
        /// step throws, the method returns -1 and keeps the rows already added.
        /// </summary>
        private Int32 Put_BaseLine_Data()
        {
            try
            {

                string rData = "0";
                for (Int32 rI = 0; rI < clsCommon.baseline; rI++)
                {
                    rData = "0";
                    // An unflagged entry also has its pbaseline_pos zeroed, so its row shows 0.
                    if (clsCommon.Copybaseline_flag[rI] == 1)
                        rData = "1";
                    else
                        clsCommon.pbaseline_pos[rI] = 0;

                    if (rI == 0)
                        Add_DataGridView6(DataGridView6, rData, System.Convert.ToString(rI + 1), "-", clsCommon.pbaseline_pos[rI].ToString("####0"));
                    else
                        Add_DataGridView6(DataGridView6, rData, System.Convert.ToString(rI + 1), clsCommon.spatialfrequency[rI - 1].ToString("##0.#0"), clsCommon.pbaseline_pos[rI].ToString("####0"));

                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }
        /// <summary>
        /// Reads every grid row back into Copybaseline_flag and pCopybaseline_pos by row index and
        /// rewrites the number and cycles columns. Values below 1 become 0, an unchecked row is
        /// forced to 0 and a checked row left at 0 becomes 10: a checked row holding -3 ends as 10,
        /// and an unchecked row holding 250 ends as 0.
        /// </summary>
        private Int32 Get_BaseLine_Data()
        {
            try
            {
                Int32 RowNumber = DataGridView6.Rows.Count;
                bool rBool = false;

                for (Int32 rI = 0; rI < RowNumber; rI++)
                {
                    //ベースラインの設置個数
                    rBool = (bool)DataGridView6[0, rI].Value;
                    clsCommon.Copybaseline_flag[rI] = 0;
                    if (rBool)
                    {
                        clsCommon.Copybaseline_flag[rI] = 1;
                    }

                    //------------------------------------
                    DataGridView6[1, rI].Value = System.Convert.ToString(rI + 1); //+１はMTFと波形で合わせている。
                    if (rI == 0)
                        DataGridView6[2, rI].Value = "-";
                    else
                        DataGridView6[2, rI].Value = clsCommon.spatialfrequency[rI - 1].ToString("##0.#0");

                    // Int32.Parse throws on text such as 12.5 or an empty cell, and the catch
                    // turns that into -1.
                    clsCommon.pCopybaseline_pos[rI] = Int32.Parse(DataGridView6[3, rI].Value.ToString());

                    //1未満の場合は0を設定する
                    if (clsCommon.pCopybaseline_pos[rI] < 1)
                    {
                        clsCommon.pCopybaseline_pos[rI] = 0;
                    }

                    if (clsCommon.Copybaseline_flag[rI] == 0)
                    {
                        clsCommon.pCopybaseline_pos[rI] = 0;
                        DataGridView6[3, rI].Value = clsCommon.pCopybaseline_pos[rI].ToString();
                    }
                    else
                    {
                        //ONの場合、値が０の場合１０を設定する
                        if (clsCommon.pCopybaseline_pos[rI] == 0)
                        {
                            clsCommon.pCopybaseline_pos[rI] = 10;
                            DataGridView6[3, rI].Value = clsCommon.pCopybaseline_pos[rI].ToString();
                        }

                    }

                    // Colours are reset to white first and unflagged rows then greyed, the same
                    // scheme Add_DataGridView6 uses.
                    DataGridView6[0, rI].Style.BackColor = System.Drawing.Color.White;
                    DataGridView6[1, rI].Style.BackColor = System.Drawing.Color.White;
                    DataGridView6[2, rI].Style.BackColor = System.Drawing.Color.White;
                    DataGridView6[3, rI].Style.BackColor = System.Drawing.Color.White;
                    if (clsCommon.Copybaseline_flag[rI] == 0)
                    {
                        DataGridView6[3, rI].Value = 0;
                        DataGridView6[0, rI].Style.BackColor = System.Drawing.Color.LightGray;
                        DataGridView6[1, rI].Style.BackColor = System.Drawing.Color.LightGray;
                        DataGridView6[2, rI].Style.BackColor = System.Drawing.Color.LightGray;
                        DataGridView6[3, rI].Style.BackColor = System.Drawing.Color.LightGray;
                    }



                }
                DataGridView6.Refresh();

            }
            catch (Exception)
            {
                return -1;
            }

            return 0;
        }
        /// <summary>
        /// Returns the largest sample index in column 3, or 0 when every value is 0 or below, the
        /// grid is empty or a cell fails to parse.
        /// </summary>
        private Int32 Get_MaxBaseLine_Data()
        {
            try
            {
                Int32 RowNumber = DataGridView6.Rows.Count;
                Int32 iI = 0;
                Int32 MaxOrder = 0;
                for (Int32 I = 0; I < RowNumber; I++)
                {
                    iI = Int32.Parse(DataGridView6[3, I].Value.ToString());

                    if (iI > MaxOrder)
                        MaxOrder = iI;

                }
                return MaxOrder;

            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Validates pCopybaseline_pos, as filled by Get_BaseLine_Data, up to the last checked row,
        /// and stops at the first problem with a message. Equal neighbours pass and only a decrease
        /// fails: positions {10, 30, 20} with row 2 last checked stop at iI = 1 and report row 3.
        /// </summary>
        private bool Check_MaxBaseLine_Data()
        {
            try
            {
                //ONになっている最後の行を求める
                Int32 rCount = 0;
                // rCount ends as the index of the last checked row, or 0 when none is checked; in
                // that case row 0, forced to 0 by Get_BaseLine_Data, fails the below-1 test.
                for (Int32 iI = 0; iI < clsCommon.baseline; iI++)
                {
                    if (clsCommon.Copybaseline_flag[iI] == 1)
                        rCount = iI;

                }

                bool rFlag = true;
                // Unchecked rows before the last checked one were set to 0 by Get_BaseLine_Data,
                // so they fail the below-1 test too; a cleared row is accepted only after the last
                // checked row.
                for (Int32 iI = 0; iI <= rCount; iI++)
                {
                    Int32 rError = 0;
                    // The order test covers every pair up to rCount, the last checked row
                    // included.
                    if (iI < rCount)
                    {
                        if (clsCommon.pCopybaseline_pos[iI] > clsCommon.pCopybaseline_pos[iI + 1])
                        {
                            // rError is 1-based and names the second row of the pair, the one
                            // whose cell gets selected.
                            rError = iI + 2;
                            DataGridView6.CurrentCell = DataGridView6[3, iI + 1];
                            DataGridView6.Refresh();
                            MessageBox.Show(rError.ToString().Trim() + "番目の分離設定に誤りがあります。", "設定確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            rFlag = false;
                            break;
                        }
                    }
                    //ポジション設定が１未満の時の処理
                    if (clsCommon.pCopybaseline_pos[iI] < 1)
                    {
                        rError = iI + 1;
                        DataGridView6.CurrentCell = DataGridView6[3, iI];
                        DataGridView6.Refresh();
                        MessageBox.Show(rError.ToString().Trim() + "番目の分離設定に誤りがあります。(<=0)", "設定確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        rFlag = false;
                        break;
                    }
                }

                return rFlag;

            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Empties the grid and sets single full-row selection, editing on and no sorting, so
        /// Put_BaseLine_Data can append rows starting at index 0.
        /// </summary>
        private Int32 Init_DataGridView6()
        {

            Add_DataGridView6(DataGridView6, "0", "", "", "");

            //------------------------------------------------
            DataGridViewColumn newColumn = DataGridView6.Columns[0];
            DataGridView6.Rows.Clear();

            System.ComponentModel.ListSortDirection direction = System.ComponentModel.ListSortDirection.Ascending;
            if (DataGridView6.SortedColumn != null && DataGridView6.SortedColumn.Equals(newColumn))
            {
                direction = System.ComponentModel.ListSortDirection.Ascending;
            }
            DataGridView6.Sort(newColumn, direction);
            //------------------------------------------------

            DataGridView6.MultiSelect = false; //1行だけ選択
            DataGridView6.SelectionMode = DataGridViewSelectionMode.FullRowSelect; //行全体を選択

            DataGridView6.ReadOnly = false;
            DataGridView6.AllowUserToAddRows = false;
            DataGridView6.RowHeadersVisible = false;

            DataGridView6.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;

            // Sorting is switched off because the grid row index is used directly as the baseline
            // index everywhere else.
            foreach (DataGridViewColumn c in DataGridView6.Columns)
                c.SortMode = DataGridViewColumnSortMode.NotSortable;

            try
            {

                DataGridView6.CurrentCell = DataGridView6[3, 0];
                DataGridView6.Rows.Clear();
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Appends and fills one row. rRowNumber, taken before Rows.Add, is the new row's index
        /// because AllowUserToAddRows is false and there is no placeholder row; aData1 of "0" gives
        /// an unchecked grey row and any other text a checked white row, and the method returns -1
        /// on failure.
        /// </summary>
        public Int32 Add_DataGridView6(DataGridView DataGridView6, string aData1, string aData2, string aData3, string aData4)
        {
            Int32 rRowNumber = DataGridView6.Rows.Count;
            try
            {
                //行の追加
                DataGridView6.Rows.Add();

                DataGridView6[0, rRowNumber].Style.BackColor = System.Drawing.Color.White;
                DataGridView6[1, rRowNumber].Style.BackColor = System.Drawing.Color.White;
                DataGridView6[2, rRowNumber].Style.BackColor = System.Drawing.Color.White;
                DataGridView6[3, rRowNumber].Style.BackColor = System.Drawing.Color.White;

                DataGridView6[0, rRowNumber].Value = true;
                if (aData1.Trim() == "0")
                {
                    DataGridView6[0, rRowNumber].Value = false;
                    DataGridView6[0, rRowNumber].Style.BackColor = System.Drawing.Color.LightGray;
                    DataGridView6[1, rRowNumber].Style.BackColor = System.Drawing.Color.LightGray;
                    DataGridView6[2, rRowNumber].Style.BackColor = System.Drawing.Color.LightGray;
                    DataGridView6[3, rRowNumber].Style.BackColor = System.Drawing.Color.LightGray;
                }
                DataGridView6[1, rRowNumber].Value = aData2.Trim();
                DataGridView6[2, rRowNumber].Value = aData3.Trim();
                DataGridView6[3, rRowNumber].Value = aData4.Trim();

                //これを呼び出してスクロールを一番上に持って行く
                DataGridView6.CurrentCell = DataGridView6[3, 0];
                DataGridView6.Refresh();

            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// Handles row selection. It restores the previous row's line, loads this row's values,
        /// resyncs the grid into the copy arrays, redraws the plot, computes the movement bounds
        /// from the neighbouring rows and arms the plot.
        /// </summary>
        private void DataGridView6_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report row -1 and are ignored.
            if (e.RowIndex < 0) return;

            gDataGridView6_Row = e.RowIndex;
            gDataGridView6_Column = e.ColumnIndex;

            //まずは前回の分の線を消す
            Reset_PosLine(gPositionNumber, gPosXValue);

            //------------------------------------
            //行数を元に線の情報を取得する
            //------------------------------------
            gPositionNumber = gDataGridView6_Row;
            string swData = "";
            try
            {
                swData = DataGridView6[0, gDataGridView6_Row].Value.ToString();
                txtChartNo.Text = DataGridView6[1, gDataGridView6_Row].Value.ToString();
                gPosCyclesValue = DataGridView6[2, gDataGridView6_Row].Value.ToString();
                gPosLineValue = Int32.Parse(DataGridView6[3, gDataGridView6_Row].Value.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show("波形分離設定に誤りがあります。", "設定確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }


            //作成する
            try
            {

                // A row at 0 (off or cleared) borrows the previous row's index plus one, clamped
                // to the last sample. With gLineCount 500 and the previous row at 120 the line
                // shows at 121, and a previous row at 499 gives 499; only the displayed X changes,
                // not the grid cell.
                if (gPosLineValue < 1)
                {
                    // Row 0, or a previous row that is also 0, returns here with the plot still
                    // unarmed, since Reset_PosLine cleared gPosLineFlag.
                    if (gDataGridView6_Row < 1)
                        return;

                    //前の行の位置の次を使う
                    gPosLineValue = Int32.Parse(DataGridView6[3, gDataGridView6_Row - 1].Value.ToString());
                    if (gPosLineValue < 1)
                        return;

                    if (gPosLineValue + 1 > clsCommon.gLineCount - 1)
                        gPosLineValue = clsCommon.gLineCount - 1;
                    else
                        gPosLineValue++;
                }

                gPosXValue = clsCommon.gDataX[gPosLineValue];
                txtCycles.Text = gPosCyclesValue.Trim();
                txtPos.Text = gPosXValue.ToString();

                //------------------------------------
                //ベースラインの情報を取得_new
                Int32 rCheckFlag = Get_BaseLine_Data();
                // Get_BaseLine_Data rewrites the copy arrays from the whole grid, so a checked row
                // still at 0 is set to 10 before the plot is redrawn.
                if (rCheckFlag < 0)
                {
                    MessageBox.Show("波形分離設定に誤りがあります。", "設定確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }


                //-----------------------
                //グラフを更新する
                Put_BaseLine_Data1(PlotSurface2D1);

                //追加ライン（前後のライン数を求める）
                int rr1 = gDataGridView6_Row - 1;
                // Same neighbour lookup as in Load, with both end cases widened below.
                if (rr1 < 0)
                    rr1 = 0;

                Int32 rr2 = Int32.Parse(DataGridView6[3, rr1].Value.ToString());
                //最初の行は先頭のサンプルまで動かせる
                if (gDataGridView6_Row < 1)
                    rr2 = 0;
                gStartXValue = clsCommon.gDataX[rr2];
                //
                int rr3 = gDataGridView6_Row + 1;
                // With baseline = 5, row 2 takes row 3 as its upper neighbour, while row 4 gives
                // rr3 = 5, clamped back to 4 and equal to the row itself, so the last sample
                // becomes the bound.
                if (rr3 >= clsCommon.baseline - 1)
                    rr3 = clsCommon.baseline - 1;
                int rr4 = Int32.Parse(DataGridView6[3, rr3].Value.ToString());
                //最後の行は最後のサンプルまで動かせる
                if (rr4 < 1 || rr3 == gDataGridView6_Row)
                    rr4 = clsCommon.gLineCount - 1;
                // A next row at 0 also falls back to the last sample, so the line can move past
                // cleared rows.
                gEndXValue = clsCommon.gDataX[rr4];

                //最後の値が０（消去）以外はデ－タグリッドを白に戻す
                DataGridView6[0, rr3].Style.BackColor = System.Drawing.Color.White;
                DataGridView6[1, rr3].Style.BackColor = System.Drawing.Color.White;
                DataGridView6[2, rr3].Style.BackColor = System.Drawing.Color.White;
                DataGridView6[3, rr3].Style.BackColor = System.Drawing.Color.White;
                // Row rr3 is recoloured from its checkbox, and an unchecked next row also has its
                // position cell set to 0.
                if (!(bool)DataGridView6[0, rr3].Value)
                {
                    DataGridView6[3, rr3].Value = 0;
                    DataGridView6[0, rr3].Style.BackColor = System.Drawing.Color.LightGray;
                    DataGridView6[1, rr3].Style.BackColor = System.Drawing.Color.LightGray;
                    DataGridView6[2, rr3].Style.BackColor = System.Drawing.Color.LightGray;
                    DataGridView6[3, rr3].Style.BackColor = System.Drawing.Color.LightGray;
                }


                //-----------------------
                //線を動かすイベントをセットする
                gPosLineFlag = true;
                // Draws the selected line as a thin solid red line at gPosXValue; a row whose
                // Copybaseline_flag is 0 gets a white pen instead.
                Set_PosLine_Enabled(gPosLineFlag, gDataGridView6_Row, gPosXValue, Color.Red);

                //-----------------------
                //グラフでの位置調整
                PlotSurface2D1.ClearInteraction();
                // ShowCoordinates is turned off here, and after the second ClearInteraction only
                // the plain Interaction added last remains.
                PlotSurface2D1.ShowCoordinates = false;
                PlotSurface2D1.AddInteraction(new InsPlot2D.Windows.PlotSurface2D.Interactions.HorizontalGuideline(Color.Yellow));

                PlotSurface2D1.ClearInteraction();
                PlotSurface2D1.AddInteraction(new InsPlot2D.Windows.PlotSurface2D.Interactions.Interaction());
                DataGridView6.Refresh();

            }
            catch (Exception)
            {
                MessageBox.Show("波形分離設定に誤りがあります。", "設定確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            gPosLineFlag = true;

        }

        /// <summary>
        /// Returns a row's line to the idle style (2 px dotted blue, or white if unflagged) at the
        /// given X, restores a plain plot interaction and disarms plot clicks.
        /// </summary>
        private void Reset_PosLine(int aPositionNumber, double aPosXValue)
        {
            //-----------------------
            //まずは前回の分の線を消す
            Set_PosLine_Enabled(false, aPositionNumber, aPosXValue, Color.Blue);

            //-----------------------
            //移動操作を出来なくする
            PlotSurface2D1.ClearInteraction();
            PlotSurface2D1.AddInteraction(new InsPlot2D.Windows.PlotSurface2D.Interactions.Interaction());
            //グラフ監視動作解除
            gPosLineFlag = false;
        }




        /// <summary>
        /// Finds the VerticalLine whose label is the baseline prefix plus aXPos1, as created by
        /// Put_BaseLine_Data1, and restyles and moves only the first match. A true aPosLineFlag
        /// gives a 1 px solid pen and false a 2 px dotted one; the colour is aColor for a flagged
        /// row and white otherwise, which hides the line on the white background. Exceptions are
        /// swallowed.
        /// </summary>
        private void Set_PosLine_Enabled(
            bool aPosLineFlag,
            Int32 aXPos1,
            double aLineValueX,
            Color aColor)
        {
            try
            {

                int dCount = PlotSurface2D1.Inner.Drawables.Count;
                int rCount = 0;
                object rObject = null;
                Color rPenColor = Color.White;
                for (rCount = 0; rCount < dCount; rCount++)
                {
                    rObject = PlotSurface2D1.Inner.Drawables[rCount];
                    string aStr = rObject.ToString();

                    // Drawables are told apart by their ToString text; only those containing
                    // .VerticalLine after the first character are cast.
                    if (aStr.IndexOf(".VerticalLine") > 0)
                    {

                        InsPlot2D.VerticalLine myLine = (InsPlot2D.VerticalLine)rObject;
                        // Labels are compared whole, so row 1 does not match the line of row 10.
                        if (myLine.Label.Trim() == "ベースライン" + aXPos1.ToString().Trim())
                        {
                            if (aPosLineFlag)
                            {
                                rPenColor = Color.White;
                                if (clsCommon.Copybaseline_flag[aXPos1] == 1)
                                    rPenColor = aColor;
                                //-----------------------------------
                                myLine.Pen = new System.Drawing.Pen(rPenColor, 1);
                                myLine.Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                                myLine.AbscissaValue = aLineValueX;
                                myLine.ShowInLegend = true;

                                PlotSurface2D1.ClearInteraction();
                                PlotSurface2D1.AddInteraction(new InsPlot2D.Windows.PlotSurface2D.Interactions.VerticalGuideline(Color.Aqua));
                            }
                            else
                            {
                                rPenColor = Color.White;
                                if (clsCommon.Copybaseline_flag[aXPos1] == 1)
                                    rPenColor = aColor;
                                myLine.Pen = new System.Drawing.Pen(rPenColor, 2);
                                myLine.Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                                myLine.AbscissaValue = aLineValueX;
                                myLine.ShowInLegend = true;

                                PlotSurface2D1.ClearInteraction();
                                PlotSurface2D1.AddInteraction(new InsPlot2D.Windows.PlotSurface2D.Interactions.VerticalGuideline(Color.Aqua));
                            }
                            break;
                        }
                    }
                }

                PlotSurface2D1.Refresh();
            }
            catch (Exception)
            {
            }
        }


        /// <summary>
        /// Rebuilds the whole plot from clsCommon. It clears the surface, adds a fine grid, the
        /// gDataX/gDataY curve and one vertical line per baseline at gDataX[pCopybaseline_pos[I]],
        /// then fits the axes to the data; every line comes back in the idle style, and exceptions
        /// are swallowed.
        /// </summary>
        public static void Put_BaseLine_Data1(InsPlot2D.Windows.PlotSurface2D aPlotSurface2D1)
        {
            try
            {

                //横軸の最大・最小値
                double GraphXMin = 999999.0;
                // These start values are sentinels, and with gLineCount 0 they remain and become
                // the axis limits.
                double GraphXMax = -9999999.0;
                double GraphYMin = 999999.0;
                double GraphYMax = -9999999.0;
                double YAbs;

                //最大最小値を求める
                for (Int32 I = 0; I < clsCommon.gLineCount; I++)
                {
                    if (clsCommon.gDataX[I] < GraphXMin)
                        GraphXMin = clsCommon.gDataX[I];
                    if (clsCommon.gDataY[I] < GraphYMin)
                        GraphYMin = clsCommon.gDataY[I];
                    if (clsCommon.gDataX[I] > GraphXMax)
                        GraphXMax = clsCommon.gDataX[I];
                    if (clsCommon.gDataY[I] > GraphYMax)
                        GraphYMax = clsCommon.gDataY[I];
                }

                //Y軸上限
                YAbs = GraphYMax - GraphYMin;
                // Pads the Y range by 20% on each side: data from 0 to 1 plots from -0.2 to 1.2,
                // and a flat curve gets no padding.
                GraphYMin = GraphYMin - (YAbs * (0.2));
                GraphYMax = GraphYMax + (YAbs * (0.2));



                aPlotSurface2D1.Clear();
                aPlotSurface2D1.SerialNumberKEY = clsCommon.gSerialNumberKEY;
                aPlotSurface2D1.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighSpeed; // Faster

                //寸法の自動スケール
                aPlotSurface2D1.AutoScaleAutoGeneratedAxes = true;
                aPlotSurface2D1.AutoScaleTitle = true;

                //グラフのタイトル
                aPlotSurface2D1.Title = "";

                //グラフのグリッド線　const
                InsPlot2D.Grid aGrid = new InsPlot2D.Grid();
                aGrid.VerticalGridType = InsPlot2D.Grid.GridType.Fine;
                aGrid.HorizontalGridType = InsPlot2D.Grid.GridType.Fine;
                aPlotSurface2D1.Add(aGrid);

                //グラフの線を表示する
                InsPlot2D.LinePlot myLinePlot1 = new InsPlot2D.LinePlot();
                // The curve plots the whole gDataX and gDataY arrays, while the range scan above
                // covers only the first gLineCount samples.
                myLinePlot1.AbscissaData = clsCommon.gDataX;
                myLinePlot1.OrdinateData = clsCommon.gDataY;
                myLinePlot1.Pen = new System.Drawing.Pen(Color.Black, 0.1f);
                myLinePlot1.Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                aPlotSurface2D1.Add(myLinePlot1);


                Color rPenColor = Color.Blue;

                InsPlot2D.VerticalLine aAdd;
                //--------------------------------
                //pos位置に縦線を引く
                for (Int32 I = 0; I < clsCommon.baseline; I++)
                {

                    rPenColor = Color.White;
                    if (clsCommon.Copybaseline_flag[I] == 1)
                        rPenColor = Color.Blue;


                    // Unflagged entries are drawn in white, and a position of 0 sits at gDataX[0]
                    // and is kept out of the legend; each index must be below the length of
                    // gDataX.
                    aAdd = new InsPlot2D.VerticalLine(clsCommon.gDataX[clsCommon.pCopybaseline_pos[I]], new Pen(rPenColor, 2));
                    aAdd.Pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    // Set_PosLine_Enabled finds this line later by this label, so both must build
                    // the same text.
                    aAdd.Label = "ベースライン" + I.ToString().Trim();
                    aAdd.LengthScale = 1f;

                    //------------------
                    if (clsCommon.pCopybaseline_pos[I] != 0)
                        aAdd.ShowInLegend = true;
                    else
                        aAdd.ShowInLegend = false;


                    aPlotSurface2D1.Add(aAdd);

                }

                //横軸を取得する--------------------------------
                var xAxis = new InsPlot2D.LinearAxis(aPlotSurface2D1.XAxis1);
                xAxis.AutoScaleText = true;
                //横軸の最小
                xAxis.WorldMin = GraphXMin;
                //横軸の最大
                xAxis.WorldMax = GraphXMax;
                //横軸軸の色，横軸目盛りの色，横軸線の色
                xAxis.AxisColor = Color.Black;
                xAxis.LabelColor = Color.Black;
                xAxis.TickTextColor = Color.Black;
                aPlotSurface2D1.XAxis1 = xAxis;


                //縦軸を取得する--------------------------------
                var yAxis = new InsPlot2D.LinearAxis(aPlotSurface2D1.YAxis1);
                yAxis.AutoScaleText = true;
                //縦軸の最小
                yAxis.WorldMin = GraphYMin;
                //縦軸の最大
                yAxis.WorldMax = GraphYMax;
                //縦軸軸の色，縦軸目盛りの色，縦軸線の色
                yAxis.AxisColor = Color.Black;
                yAxis.LabelColor = Color.Black;
                yAxis.TickTextColor = Color.Black;
                aPlotSurface2D1.YAxis1 = yAxis;

                // The title was cleared above and is set here only when gGraph_Title1 has
                // non-blank text.
                if (clsCommon.gGraph_Title1.Trim() != "")
                    aPlotSurface2D1.Title = clsCommon.gGraph_Title1.Trim();

                //背景色 白
                aPlotSurface2D1.PlotBackColor = Color.White;
                aPlotSurface2D1.BackColor = Color.White;
                aPlotSurface2D1.XAxis1.Color = Color.Black;
                aPlotSurface2D1.YAxis1.Color = Color.Black;
                aPlotSurface2D1.Refresh();

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Saves the grid as text, one line per row with flag 1 or 0, number, cycles and sample
        /// index joined by commas, e.g. 1,2,12.50,345. The default name and folder come from the
        /// data file chosen by LOAD_DATA_LOAD_INDEX (1 or 2); any other value shows a warning and
        /// saves nothing.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {

            string rFName;
            SaveFileDialog f = new SaveFileDialog();

            if (clsCommon.LOAD_DATA_LOAD_INDEX == 1)
            {
                f.FileName = clsCommon.Get_File_Name_Without(clsCommon.DATA_FILE_PATH_BASIC).Trim() + ".sprm";
                f.InitialDirectory = clsCommon.Get_Directory_Name(clsCommon.DATA_FILE_PATH_BASIC);
            }
            else if (clsCommon.LOAD_DATA_LOAD_INDEX == 2)
            {
                f.FileName = clsCommon.Get_File_Name_Without(clsCommon.DATA_FILE_PATH_ADD).Trim() + ".sprm";
                f.InitialDirectory = clsCommon.Get_Directory_Name(clsCommon.DATA_FILE_PATH_ADD);
            }
            else
            {
                MessageBox.Show("データが一度も読み込まれておりません。", "データ確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            f.Filter = "SPRMファイル(*.sprm;*.sprm)|*.sprm;*.sprm|すべてのファイル(*.*)|*.*";
            f.FilterIndex = 1;
            f.Title = "保存先のファイル(bprm)を選択してください";
            f.RestoreDirectory = true;
            f.OverwritePrompt = true;
            f.CheckPathExists = true;

            if (f.ShowDialog() == DialogResult.OK)
            {
                rFName = (f.FileName);
            }
            else
            {
                return;
            }


            // Passing false overwrites an existing file; the dialog's OverwritePrompt has already
            // asked the user.
            using (System.IO.StreamWriter sw = new System.IO.StreamWriter(rFName, false, System.Text.Encoding.Default))
            {
                //グリッドから読み取り、テキストファイルへ書き込み
                try
                {
                    int RowNumber = DataGridView6.Rows.Count;
                    bool rBool;
                    string sData1;
                    string sData2;
                    string sData3;
                    string sData4;
                    string sData5;

                    for (Int32 I = 0; I < RowNumber; I++)
                    {
                        rBool = (bool)DataGridView6[0, I].Value;
                        sData1 = "0";
                        if (rBool)
                            sData1 = "1";
                        sData2 = DataGridView6[1, I].Value.ToString();
                        sData3 = DataGridView6[2, I].Value.ToString();
                        sData4 = DataGridView6[3, I].Value.ToString();
                        //
                        sData5 = sData1 + "," + sData2 + "," + sData3 + "," + sData4;

                        //テキストファイルへ書き込み
                        sw.WriteLine(sData5);
                    }

                    sw.Close();
                    sw.Dispose();

                    MessageBox.Show("ファイルを保存しました。", "ファイル保存確認", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    MessageBox.Show("ファイルを保存に失敗しました。", "ファイル保存確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }


        /// <summary>
        /// Picks a .sprm file using the same default name and folder rules as button1_Click.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {

            string fpath;

            OpenFileDialog f = new OpenFileDialog();
            if (clsCommon.LOAD_DATA_LOAD_INDEX == 1)
            {
                f.FileName = clsCommon.Get_File_Name_Without(clsCommon.DATA_FILE_PATH_BASIC).Trim() + ".sprm";
                f.InitialDirectory = clsCommon.Get_Directory_Name(clsCommon.DATA_FILE_PATH_BASIC);
            }
            else if (clsCommon.LOAD_DATA_LOAD_INDEX == 2)
            {
                f.FileName = clsCommon.Get_File_Name_Without(clsCommon.DATA_FILE_PATH_ADD).Trim() + ".sprm";
                f.InitialDirectory = clsCommon.Get_Directory_Name(clsCommon.DATA_FILE_PATH_ADD);
            }
            else
            {
                MessageBox.Show("データ読み込み指示に問題があります。", "データ指示確認", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            f.Filter = "SPRMファイル(*.sprm;*.sprm)|*.sprm;*.sprm|すべてのファイル(*.*)|*.*";
            f.FilterIndex = 1;
            f.Title = "開く設定ファイル(bprm)を選択してください";
            f.RestoreDirectory = true;
            f.CheckFileExists = true;
            f.CheckPathExists = true;

            if (f.ShowDialog() == DialogResult.OK)
            {
                fpath = (f.FileName);
            }
            else
            {
                return;
            }

            //読み込むファイルのエンコード(ここがポイント)
            System.Text.Encoding enc;


            string[] lines;
            Int32 L;
            string[] sArray;

            //テキストファイルからグリッドへ読み込み
            try
            {
                // Reads the file as Shift_JIS and fills existing grid rows in file order. Extra
                // lines or lines with fewer than four fields throw and abort the load partway.
                // Get_BaseLine_Data then copies the grid into clsCommon, so the plot below shows
                // the loaded positions.
                enc = System.Text.Encoding.GetEncoding("shift_jis");
                // All lines are read at once, and a file with fewer lines than grid rows leaves
                // the remaining rows unchanged.
                lines = System.IO.File.ReadAllLines(fpath, enc);
                L = 0;

                foreach (string line in lines)
                {

                    sArray = line.Split(','); //分離マスク

                    // Each line fills row L, and the checkbox is set only when the first field is
                    // exactly 1 after trimming.
                    DataGridView6[0, L].Value = false;
                    if (sArray[0].Trim() == "1")
                        DataGridView6[0, L].Value = true;
                    // The number and cycles cells are taken from the file, but Get_BaseLine_Data
                    // below rewrites them from the row index and spatialfrequency.
                    DataGridView6[1, L].Value = sArray[1];
                    DataGridView6[2, L].Value = sArray[2];
                    DataGridView6[3, L].Value = sArray[3];

                    L = L + 1;

                }

                //-----------------------
                //グラフを更新する
                Get_BaseLine_Data();
                Put_BaseLine_Data1(PlotSurface2D1);

                PlotSurface2D1.Update();
                PlotSurface2D1.Refresh();


                MessageBox.Show("ファイルを読み込みました。", "ファイル読み込み確認", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception)
            {
                MessageBox.Show("ファイルの読み込みに失敗しました。", "ファイル読み込み確認", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }
    }
}
