/*
 * Edits the graph display settings that live in static fields of clsCommon. Load copies each
 * stored value into the controls that the designer part lays out. The OK handler checks the
 * choices and writes them back, while Cancel only records a false flag. Four series are
 * configured: rows 1 and 2 of the basic data and rows 1 and 2 of the overlay data, labelled SWRF
 * and MTF in the designer. Each has a line colour, width and dash style, a marker colour, size and
 * type, and separate show/hide checkboxes. Master checkboxes cascade into the per-series
 * checkboxes, whose handlers in turn show or hide that row's editing controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace MTFAnalysis
{
    /// <summary>
    /// グラフ設定ウィンドウ
    /// </summary>
    public partial class frm_SetupGraph : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public frm_SetupGraph()
        {
            // Builds every control and wires the event handlers, so it must run before Load
            // touches any control field. The designer also starts every checkbox checked, and Load
            // relies on that: each assignment in Load fires a handler only when it actually
            // changes that state.
            InitializeComponent();
        }

        /// <summary>
        /// ウィンドウが開くときのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frm_SetupGraph_Load(object sender, EventArgs e)
        {
            // Replaces the designer caption with the display title each time the form opens.
            this.Text = "  [MTFグラフ表示設定]";
            // Forces a normal window state, so the fixed layout is shown at its designed size.
            this.WindowState = FormWindowState.Normal;

            // Titles are trimmed both here and when saved, so leading or trailing spaces never
            // survive a round trip through the form.
            this.txtGraphTitle2.Text = clsCommon.gGraph_Title2.Trim();
            this.txtXAxisTitle.Text = clsCommon.GraphContrast_XAxisTitle.Trim();
            this.txtYAxisTitle.Text = clsCommon.GraphContrast_YAxisTitle.Trim();

            // Runs before the per-series flags further down. Because the designer leaves this box
            // checked, a stored false changes its state and fires chkboxPlotLine_CheckedChanged,
            // which unchecks all four line checkboxes. The assignments in the display-condition
            // block below then set each box from its own stored flag, so the per-series values are
            // what the user finally sees.
            this.chkboxPlotLine.Checked = clsCommon.GraphContrast_LinePlotFlag;

            // Only the value 1 counts as on; 0 or any other stored number leaves the grid box
            // unchecked. The OK handler writes back strictly 0 or 1.
            if (clsCommon.gGraph_GridOnOff == 1) chkboxGrid.Checked = true;
            else chkboxGrid.Checked = false;

            // The read-only text box is used only as a colour swatch. Its BackColor holds the
            // series colour, the colour buttons change it, and button1_Click reads it back.
            this.txtLineColor1.BackColor = clsCommon.GraphContrast_LineColor1;
            // Per the designer, the width spinner takes values from 0.1 to 20 with one decimal
            // place and steps of 0.5. The NumericUpDown Value setter rejects a stored width
            // outside that range with ArgumentOutOfRangeException.
            this.numudLineSize1.Value = (decimal)clsCommon.GraphContrast_LineSize1;
            // The five dash-style names are added in a fixed order. They must match the strings
            // compared in button1_Click, because the style is saved back by its text, not by its
            // index.
            this.cmbLineType1.Items.Clear();
            this.cmbLineType1.Items.Add("実線");
            this.cmbLineType1.Items.Add("点線");
            this.cmbLineType1.Items.Add("破線");
            this.cmbLineType1.Items.Add("一点鎖線");
            this.cmbLineType1.Items.Add("二点鎖線");

            // Maps the stored DashStyle onto one of the five names. For example, DashStyle.DashDot
            // selects the fourth entry. Any other style, such as Custom, is shown as the solid
            // entry and so is saved as Solid if the user presses OK.
            if (clsCommon.GraphContrast_LineStyle1 == DashStyle.Solid) this.cmbLineType1.Text = ("実線");
            else if (clsCommon.GraphContrast_LineStyle1 == DashStyle.Dot) this.cmbLineType1.Text = ("点線");
            else if (clsCommon.GraphContrast_LineStyle1 == DashStyle.Dash) this.cmbLineType1.Text = ("破線");
            else if (clsCommon.GraphContrast_LineStyle1 == DashStyle.DashDot) this.cmbLineType1.Text = ("一点鎖線");
            else if (clsCommon.GraphContrast_LineStyle1 == DashStyle.DashDotDot) this.cmbLineType1.Text = ("二点鎖線");
            else this.cmbLineType1.Text = ("実線");

            // Same swatch, width and style pattern as series 1, applied to the first overlay
            // series.
            this.txtLineColorAdd1.BackColor = clsCommon.GraphContrast_LineColorAdd1;
            this.numudLineSizeAdd1.Value = (decimal)clsCommon.GraphContrast_LineSizeAdd1;
            this.cmbLineTypeAdd1.Items.Clear();
            this.cmbLineTypeAdd1.Items.Add("実線");
            this.cmbLineTypeAdd1.Items.Add("点線");
            this.cmbLineTypeAdd1.Items.Add("破線");
            this.cmbLineTypeAdd1.Items.Add("一点鎖線");
            this.cmbLineTypeAdd1.Items.Add("二点鎖線");

            // Same DashStyle-to-name mapping as for series 1, with the solid entry as the
            // fallback.
            if (clsCommon.GraphContrast_LineStyleAdd1 == DashStyle.Solid) this.cmbLineTypeAdd1.Text = ("実線");
            else if (clsCommon.GraphContrast_LineStyleAdd1 == DashStyle.Dot) this.cmbLineTypeAdd1.Text = ("点線");
            else if (clsCommon.GraphContrast_LineStyleAdd1 == DashStyle.Dash) this.cmbLineTypeAdd1.Text = ("破線");
            else if (clsCommon.GraphContrast_LineStyleAdd1 == DashStyle.DashDot) this.cmbLineTypeAdd1.Text = ("一点鎖線");
            else if (clsCommon.GraphContrast_LineStyleAdd1 == DashStyle.DashDotDot) this.cmbLineTypeAdd1.Text = ("二点鎖線");
            else this.cmbLineTypeAdd1.Text = ("実線");


            // Loads the second basic series in the same way. Its width spinner shares the 0.1 to
            // 20 range.
            this.txtLineColor2.BackColor = clsCommon.GraphContrast_LineColor2;
            this.numudLineSize2.Value = (decimal)clsCommon.GraphContrast_LineSize2;
            this.cmbLineType2.Items.Clear();
            this.cmbLineType2.Items.Add("実線");
            this.cmbLineType2.Items.Add("点線");
            this.cmbLineType2.Items.Add("破線");
            this.cmbLineType2.Items.Add("一点鎖線");
            this.cmbLineType2.Items.Add("二点鎖線");

            // Same mapping again; any style outside the five listed ones falls back to the solid
            // entry.
            if (clsCommon.GraphContrast_LineStyle2 == DashStyle.Solid)  this.cmbLineType2.Text = ("実線");
            else if (clsCommon.GraphContrast_LineStyle2 == DashStyle.Dot)  this.cmbLineType2.Text = ("点線");
            else if (clsCommon.GraphContrast_LineStyle2 == DashStyle.Dash)  this.cmbLineType2.Text = ("破線");
            else if (clsCommon.GraphContrast_LineStyle2 == DashStyle.DashDot) this.cmbLineType2.Text = ("一点鎖線");
            else if (clsCommon.GraphContrast_LineStyle2 == DashStyle.DashDotDot) this.cmbLineType2.Text = ("二点鎖線");
            else this.cmbLineType2.Text = ("実線");

            // Loads the second overlay series, whose controls may be hidden further down when no
            // overlay data is loaded.
            this.txtLineColorAdd2.BackColor = clsCommon.GraphContrast_LineColorAdd2;
            this.numudLineSizeAdd2.Value = (decimal)clsCommon.GraphContrast_LineSizeAdd2;
            this.cmbLineTypeAdd2.Items.Clear();
            this.cmbLineTypeAdd2.Items.Add("実線");
            this.cmbLineTypeAdd2.Items.Add("点線");
            this.cmbLineTypeAdd2.Items.Add("破線");
            this.cmbLineTypeAdd2.Items.Add("一点鎖線");
            this.cmbLineTypeAdd2.Items.Add("二点鎖線");

            if (clsCommon.GraphContrast_LineStyleAdd2 == DashStyle.Solid)  this.cmbLineTypeAdd2.Text = ("実線");
            else if (clsCommon.GraphContrast_LineStyleAdd2 == DashStyle.Dot)  this.cmbLineTypeAdd2.Text = ("点線");
            else if (clsCommon.GraphContrast_LineStyleAdd2 == DashStyle.Dash)  this.cmbLineTypeAdd2.Text = ("破線");
            else if (clsCommon.GraphContrast_LineStyleAdd2 == DashStyle.DashDot) this.cmbLineTypeAdd2.Text = ("一点鎖線");
            else if (clsCommon.GraphContrast_LineStyleAdd2 == DashStyle.DashDotDot) this.cmbLineTypeAdd2.Text = ("二点鎖線");
            else this.cmbLineTypeAdd2.Text = ("実線");


            // Like the line flag above, a stored false fires chkboxMarkPlot_CheckedChanged and
            // unchecks all four marker checkboxes. The per-series marker flags applied further
            // down then set each box individually.
            this.chkboxMarkPlot.Checked = clsCommon.GraphContrast_MarkPlotFlag;
            this.txtMarkColor1.BackColor = clsCommon.GraphContrast_MarkColor1;
            // The int marker size converts to decimal without loss. The designer limits these
            // spinners to whole numbers from 1 to 20, so a stored size outside that range makes
            // the setter throw.
            this.numudMarkSize1.Value = clsCommon.GraphContrast_MarkSize1;
            // The eight marker symbols are added in the order in which Set_Mark_Type1 maps indexes
            // 0 to 7 onto marker types. The list here and each switch must be changed together, or
            // saved markers will not match what was picked.
            this.cmbMarkType1.Items.Clear();
            this.cmbMarkType1.Items.Add("●");
            this.cmbMarkType1.Items.Add("○");
            this.cmbMarkType1.Items.Add("■");
            this.cmbMarkType1.Items.Add("□");
            this.cmbMarkType1.Items.Add("▼");
            this.cmbMarkType1.Items.Add("▽");
            this.cmbMarkType1.Items.Add("×");
            this.cmbMarkType1.Items.Add("＋");
            // The stored number is used directly as the list index. It must be -1 (no selection)
            // or 0 to 7, otherwise ComboBox raises ArgumentOutOfRangeException.
            this.cmbMarkType1.SelectedIndex = clsCommon.GraphContrast_MarkTypeNo1;

            // First overlay series uses the same marker swatch, size range and symbol order as
            // series 1.
            this.txtMarkColorAdd1.BackColor = clsCommon.GraphContrast_MarkColorAdd1;
            this.numudMarkSizeAdd1.Value = clsCommon.GraphContrast_MarkSizeAdd1;
            this.cmbMarkTypeAdd1.Items.Clear();
            this.cmbMarkTypeAdd1.Items.Add("●");
            this.cmbMarkTypeAdd1.Items.Add("○");
            this.cmbMarkTypeAdd1.Items.Add("■");
            this.cmbMarkTypeAdd1.Items.Add("□");
            this.cmbMarkTypeAdd1.Items.Add("▼");
            this.cmbMarkTypeAdd1.Items.Add("▽");
            this.cmbMarkTypeAdd1.Items.Add("×");
            this.cmbMarkTypeAdd1.Items.Add("＋");
            // The same 0 to 7 index rule applies; Set_Mark_TypeAdd1 turns this index back into a
            // marker type when OK is pressed.
            this.cmbMarkTypeAdd1.SelectedIndex = clsCommon.GraphContrast_MarkTypeNoAdd1;

            // Second basic series markers, loaded with the same pattern.
            this.txtMarkColor2.BackColor = clsCommon.GraphContrast_MarkColor2;
            this.numudMarkSize2.Value = clsCommon.GraphContrast_MarkSize2;
            this.cmbMarkType2.Items.Clear();
            this.cmbMarkType2.Items.Add("●");
            this.cmbMarkType2.Items.Add("○");
            this.cmbMarkType2.Items.Add("■");
            this.cmbMarkType2.Items.Add("□");
            this.cmbMarkType2.Items.Add("▼");
            this.cmbMarkType2.Items.Add("▽");
            this.cmbMarkType2.Items.Add("×");
            this.cmbMarkType2.Items.Add("＋");
            // The index must again lie within the eight symbols added just above.
            this.cmbMarkType2.SelectedIndex = clsCommon.GraphContrast_MarkTypeNo2;

            // Second overlay series markers, loaded with the same pattern.
            this.txtMarkColorAdd2.BackColor = clsCommon.GraphContrast_MarkColorAdd2;
            this.numudMarkSizeAdd2.Value = clsCommon.GraphContrast_MarkSizeAdd2;
            this.cmbMarkTypeAdd2.Items.Clear();
            this.cmbMarkTypeAdd2.Items.Add("●");
            this.cmbMarkTypeAdd2.Items.Add("○");
            this.cmbMarkTypeAdd2.Items.Add("■");
            this.cmbMarkTypeAdd2.Items.Add("□");
            this.cmbMarkTypeAdd2.Items.Add("▼");
            this.cmbMarkTypeAdd2.Items.Add("▽");
            this.cmbMarkTypeAdd2.Items.Add("×");
            this.cmbMarkTypeAdd2.Items.Add("＋");
            // The index is later translated by Set_Mark_TypeAdd2.
            this.cmbMarkTypeAdd2.SelectedIndex = clsCommon.GraphContrast_MarkTypeNoAdd2;


            //■凡例

            this.chkboxLegend.Checked = clsCommon.GraphContrast_LegendFlag;
            // Legend labels are trimmed on load and again on save, like the titles.
            this.txtLegendLabel1.Text = clsCommon.GraphContrast_LegendLabel1.Trim();
            this.txtLegendLabel2.Text = clsCommon.GraphContrast_LegendLabel2.Trim();

            // Overlay legend labels are filled even when the overlay controls elsewhere are
            // hidden, and they are saved unchanged if not edited.
            this.txtLegendLabelAdd1.Text = clsCommon.GraphContrast_LegendLabelAdd1.Trim();
            this.txtLegendLabelAdd2.Text = clsCommon.GraphContrast_LegendLabelAdd2.Trim();

            // Three border entries are added. Their text must match the comparisons in
            // button1_Click, because the border type round-trips by text.
            this.cmbLegendBorderType.Items.Clear();
            this.cmbLegendBorderType.Items.Add("枠なし");
            this.cmbLegendBorderType.Items.Add("実線");
            this.cmbLegendBorderType.Items.Add("実線影付き");

            // BorderType None, Line and Shadow map to the three entries in order. Any other value
            // is shown as the no-border entry and therefore saved as None.
            if (clsCommon.GraphContrast_LegendBorderType == InsPlot2D.LegendBase.BorderType.None) this.cmbLegendBorderType.Text = ("枠なし");
            else if (clsCommon.GraphContrast_LegendBorderType == InsPlot2D.LegendBase.BorderType.Line) this.cmbLegendBorderType.Text = ("実線");
            else if (clsCommon.GraphContrast_LegendBorderType == InsPlot2D.LegendBase.BorderType.Shadow) this.cmbLegendBorderType.Text = ("実線影付き");
            else this.cmbLegendBorderType.Text = ("枠なし");

            // The offsets are whole numbers, and the designer limits both spinners to -200 to 200.
            // A stored offset outside that range makes the Value setter throw.
            this.numudLegendOffsetX.Value = clsCommon.GraphContrast_LegendXOffset;
            this.numudLegendOffsetY.Value = clsCommon.GraphContrast_LegendYOffset;



            //表示条件
            if (clsCommon.GraphContrast_ViewLineOnOff1 == 0) chkViewLine1.Checked = false;
            else chkViewLine1.Checked = true;

            // Each per-series flag follows one rule: 0 unchecks the box and any nonzero value
            // checks it. A change fires that row's CheckedChanged handler, which hides or shows
            // the row's editing controls and switches its caption.
            if (clsCommon.GraphContrast_ViewLineOnOff2 == 0) chkViewLine2.Checked = false;
            else chkViewLine2.Checked = true;

            // Overlay flags are applied even when no overlay data is loaded. The hidden overlay
            // checkboxes still keep these states and take part in the OK check.
            if (clsCommon.GraphContrast_ViewLineOnOffAdd1 == 0) chkViewLineAdd1.Checked = false;
            else chkViewLineAdd1.Checked = true;

            // Same rule for the second overlay line row.
            if (clsCommon.GraphContrast_ViewLineOnOffAdd2 == 0) chkViewLineAdd2.Checked = false;
            else chkViewLineAdd2.Checked = true;

            // Marker flags override the blanket result of the chkboxMarkPlot assignment above, so
            // each row ends up matching its own stored value.
            if (clsCommon.GraphContrast_ViewMarkOnOff1 == 0) chkViewMark1.Checked = false;
            else chkViewMark1.Checked = true;

            // Same rule for the second basic marker row.
            if (clsCommon.GraphContrast_ViewMarkOnOff2 == 0) chkViewMark2.Checked = false;
            else chkViewMark2.Checked = true;

            // Same rule for the first overlay marker row.
            if (clsCommon.GraphContrast_ViewMarkOnOffAdd1 == 0) chkViewMarkAdd1.Checked = false;
            else chkViewMarkAdd1.Checked = true;

            // Same rule for the second overlay marker row.
            if (clsCommon.GraphContrast_ViewMarkOnOffAdd2 == 0) chkViewMarkAdd2.Checked = false;
            else chkViewMarkAdd2.Checked = true;


            //ラベル
            if (clsCommon.LOAD_DATA_LOAD_INDEX == 0)  grpBasicData.Text = "基本データ設定 : ";
            else grpBasicData.Text = "基本データ設定 : " + clsCommon.Get_File_Name(clsCommon.DATA_FILE_PATH_BASIC);

            // The preceding test adds the basic file name for any index other than 0. This one
            // shows overlay settings only for index 2. For example, index 1 names the basic
            // group's file and hides every overlay control, while index 0 leaves both group titles
            // without a name and also hides the overlay controls.
            if (clsCommon.LOAD_DATA_LOAD_INDEX == 2) grpAddData.Text = "重ね合わせデータ設定 : " + clsCommon.Get_File_Name(clsCommon.DATA_FILE_PATH_ADD);
            else
            {
                // The overlay rows' editing controls are hidden one by one. The group box itself
                // stays visible, and the hidden controls still hold the values loaded above, which
                // button1_Click saves unchanged.
                this.chkViewLineAdd1.Visible = false;
                this.label40.Visible = false;
                this.txtLineColorAdd1.Visible = false;
                this.button10.Visible = false;
                this.label34.Visible = false;
                this.cmbLineTypeAdd1.Visible = false;
                this.label38.Visible = false;
                this.numudLineSizeAdd1.Visible = false;

                // Hides the second overlay line row: its checkbox, colour label, swatch, colour
                // button, style label and combo, and width label and spinner.
                this.chkViewLineAdd2.Visible = false;
                this.label37.Visible = false;
                this.txtLineColorAdd2.Visible = false;
                this.button9.Visible = false;
                this.label33.Visible = false;
                this.cmbLineTypeAdd2.Visible = false;
                this.label35.Visible = false;
                this.numudLineSizeAdd2.Visible = false;

                // Hides the first overlay marker row, including its size spinner and symbol combo.
                this.chkViewMarkAdd1.Visible = false;
                this.label29.Visible = false;
                this.txtMarkColorAdd1.Visible = false;
                this.button8.Visible = false;
                this.label32.Visible = false;
                this.numudMarkSizeAdd1.Visible = false;
                this.label26.Visible = false;
                this.cmbMarkTypeAdd1.Visible = false;

                // Hides the second overlay marker row in the same way.
                this.chkViewMarkAdd2.Visible = false;
                this.label31.Visible = false;
                this.txtMarkColorAdd2.Visible = false;
                this.button7.Visible = false;
                this.label27.Visible = false;
                this.numudMarkSizeAdd2.Visible = false;
                this.label25.Visible = false;
                this.cmbMarkTypeAdd2.Visible = false;

                // With no overlay file, the group title ends with the separator but no name.
                grpAddData.Text = "重ね合わせデータ設定 : "; 
            }
        }

        /// <summary>
        /// OKボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {

            // Refuses to save when all eight show checkboxes are cleared, counting overlay boxes
            // that may be hidden. The handler returns before anything is written, so the form
            // stays open with the edits intact. One checked box in any row is enough to pass.
            if (!chkViewLine1.Checked && !chkViewLine2.Checked && !chkViewMark1.Checked && !chkViewMark2.Checked && !chkViewLineAdd1.Checked && !chkViewLineAdd2.Checked && !chkViewMarkAdd1.Checked && !chkViewMarkAdd2.Checked)
            {
                // An exclamation-style warning with a single OK button; dismissing it returns the
                // user to the unchanged form.
                MessageBox.Show("すべて非表示が指定されております。","表示確認",MessageBoxButtons.OK,MessageBoxIcon.Exclamation);
                return;
            }

            

            // Everything from here on is written straight into the static fields of clsCommon, and
            // only after the check above has passed.
            clsCommon.gGraph_Title2 = this.txtGraphTitle2.Text.Trim();
            clsCommon.GraphContrast_XAxisTitle = this.txtXAxisTitle.Text.Trim();
            clsCommon.GraphContrast_YAxisTitle = this.txtYAxisTitle.Text.Trim();

            // The master line flag is stored as-is, independently of the per-series line flags
            // below, which may differ from it.
            clsCommon.GraphContrast_LinePlotFlag = chkboxPlotLine.Checked;
            // Resetting to 0 and then setting 1 when checked keeps the stored value strictly 0 or
            // 1.
            clsCommon.gGraph_GridOnOff = 0;
            if (chkboxGrid.Checked) clsCommon.gGraph_GridOnOff = 1; 

            // The per-series visibility flags use the same 0-then-1 pattern, so Load's
            // zero/nonzero test reads them back exactly.
            clsCommon.GraphContrast_ViewLineOnOff1 = 0;
            if (this.chkViewLine1.Checked) clsCommon.GraphContrast_ViewLineOnOff1 = 1;
            // The colour comes from the swatch's BackColor, which holds either the loaded colour
            // or the one picked in the ColorDialog.
            clsCommon.GraphContrast_LineColor1 = this.txtLineColor1.BackColor;
            // The decimal goes through its string form: 2.5 becomes "2.5" and then 2.5f. Both
            // conversions use the current culture.
            clsCommon.GraphContrast_LineSize1 = float.Parse(this.numudLineSize1.Value.ToString());
            // The trimmed combo text is compared with the names added in Load. Text that matches
            // none of them, such as an empty text when nothing is selected, is saved as Solid.
            if (this.cmbLineType1.Text.Trim() == "実線") 
            {
                clsCommon.GraphContrast_LineStyle1 = DashStyle.Solid;
            }
            else if (this.cmbLineType1.Text.Trim() == "点線")
            {
                clsCommon.GraphContrast_LineStyle1 = DashStyle.Dot;
            }
            else if (this.cmbLineType1.Text.Trim() == "破線") 
            {
                clsCommon.GraphContrast_LineStyle1 = DashStyle.Dash;
            }
            else if (this.cmbLineType1.Text.Trim() == "一点鎖線")
            {
                clsCommon.GraphContrast_LineStyle1 = DashStyle.DashDot;
            }
            else if (this.cmbLineType1.Text.Trim() == "二点鎖線")
            {
                clsCommon.GraphContrast_LineStyle1 = DashStyle.DashDotDot;
            }
            else
            {
                clsCommon.GraphContrast_LineStyle1 = DashStyle.Solid;
            }

            // First overlay line row; it is saved even when its controls were hidden at load.
            clsCommon.GraphContrast_ViewLineOnOffAdd1 = 0;
            if (this.chkViewLineAdd1.Checked) clsCommon.GraphContrast_ViewLineOnOffAdd1 = 1;
            clsCommon.GraphContrast_LineColorAdd1 = this.txtLineColorAdd1.BackColor;
            // Same string-based decimal-to-float conversion as series 1.
            clsCommon.GraphContrast_LineSizeAdd1 = float.Parse(this.numudLineSizeAdd1.Value.ToString());
            // Same name-to-DashStyle mapping, with Solid as the fallback.
            if (this.cmbLineTypeAdd1.Text.Trim() == "実線")
            {
                clsCommon.GraphContrast_LineStyleAdd1 = DashStyle.Solid;
            }
            else if (this.cmbLineTypeAdd1.Text.Trim() == "点線")
            {
                clsCommon.GraphContrast_LineStyleAdd1 = DashStyle.Dot;
            }
            else if (this.cmbLineTypeAdd1.Text.Trim() == "破線")
            {
                clsCommon.GraphContrast_LineStyleAdd1 = DashStyle.Dash;
            }
            else if (this.cmbLineTypeAdd1.Text.Trim() == "一点鎖線")
            {
                clsCommon.GraphContrast_LineStyleAdd1 = DashStyle.DashDot;
            }
            else if (this.cmbLineTypeAdd1.Text.Trim() == "二点鎖線")
            {
                clsCommon.GraphContrast_LineStyleAdd1 = DashStyle.DashDotDot;
            }
            else
            {
                clsCommon.GraphContrast_LineStyleAdd1 = DashStyle.Solid;
            }



            // Second basic line row, saved with the same steps.
            clsCommon.GraphContrast_ViewLineOnOff2 = 0;
            if (this.chkViewLine2.Checked) clsCommon.GraphContrast_ViewLineOnOff2 = 1;
            clsCommon.GraphContrast_LineColor2 = this.txtLineColor2.BackColor;
            // Width conversion, e.g. a spinner value of 3.0 is stored as 3f.
            clsCommon.GraphContrast_LineSize2 = float.Parse(this.numudLineSize2.Value.ToString());
            // Same name-to-DashStyle mapping.
            if (this.cmbLineType2.Text.Trim() == "実線")
            {
                clsCommon.GraphContrast_LineStyle2 = DashStyle.Solid;
            }
            else if (this.cmbLineType2.Text.Trim() == "点線")
            {
                clsCommon.GraphContrast_LineStyle2 = DashStyle.Dot;
            }
            else if (this.cmbLineType2.Text.Trim() == "破線")
            {
                clsCommon.GraphContrast_LineStyle2 = DashStyle.Dash;
            }
            else if (this.cmbLineType2.Text.Trim() == "一点鎖線")
            {
                clsCommon.GraphContrast_LineStyle2 = DashStyle.DashDot;
            }
            else if (this.cmbLineType2.Text.Trim() == "二点鎖線")
            {
                clsCommon.GraphContrast_LineStyle2 = DashStyle.DashDotDot;
            }
            else
            {
                clsCommon.GraphContrast_LineStyle2 = DashStyle.Solid;
            }

            // Second overlay line row, saved with the same steps.
            clsCommon.GraphContrast_ViewLineOnOffAdd2 = 0;
            if (this.chkViewLineAdd2.Checked) clsCommon.GraphContrast_ViewLineOnOffAdd2 = 1;
            clsCommon.GraphContrast_LineColorAdd2 = this.txtLineColorAdd2.BackColor;
            clsCommon.GraphContrast_LineSizeAdd2 = float.Parse(this.numudLineSizeAdd2.Value.ToString());
            // Same name-to-DashStyle mapping, with Solid as the fallback.
            if (this.cmbLineTypeAdd2.Text.Trim() == "実線")
            {
                clsCommon.GraphContrast_LineStyleAdd2 = DashStyle.Solid;
            }
            else if (this.cmbLineTypeAdd2.Text.Trim() == "点線")
            {
                clsCommon.GraphContrast_LineStyleAdd2 = DashStyle.Dot;
            }
            else if (this.cmbLineTypeAdd2.Text.Trim() == "破線")
            {
                clsCommon.GraphContrast_LineStyleAdd2 = DashStyle.Dash;
            }
            else if (this.cmbLineTypeAdd2.Text.Trim() == "一点鎖線")
            {
                clsCommon.GraphContrast_LineStyleAdd2 = DashStyle.DashDot;
            }
            else if (this.cmbLineTypeAdd2.Text.Trim() == "二点鎖線")
            {
                clsCommon.GraphContrast_LineStyleAdd2 = DashStyle.DashDotDot;
            }
            else
            {
                clsCommon.GraphContrast_LineStyleAdd2 = DashStyle.Solid;
            }

            // The master marker flag is stored on its own; the four per-series marker flags below
            // are saved separately and may differ from it.
            clsCommon.GraphContrast_MarkPlotFlag = this.chkboxMarkPlot.Checked;

            // Marker visibility is stored as 0 or 1, like the line flags.
            clsCommon.GraphContrast_ViewMarkOnOff1 = 0;
            if (this.chkViewMark1.Checked) clsCommon.GraphContrast_ViewMarkOnOff1 = 1;
            clsCommon.GraphContrast_MarkColor1 = this.txtMarkColor1.BackColor;
            // The cast truncates toward zero. These spinners have no decimal places, so a value
            // such as 5 stays 5.
            clsCommon.GraphContrast_MarkSize1 = (int)this.numudMarkSize1.Value;
            // Both the raw combo index and, via Set_Mark_Type1, the matching marker type are
            // stored, so the two stay in step. Load later uses the index to reselect the symbol.
            clsCommon.GraphContrast_MarkTypeNo1 = this.cmbMarkType1.SelectedIndex;
            Set_Mark_Type1(clsCommon.GraphContrast_MarkTypeNo1);

            // First overlay marker row, saved with the same steps.
            clsCommon.GraphContrast_ViewMarkOnOffAdd1 = 0;
            if (this.chkViewMarkAdd1.Checked) clsCommon.GraphContrast_ViewMarkOnOffAdd1 = 1;
            clsCommon.GraphContrast_MarkColorAdd1 = this.txtMarkColorAdd1.BackColor;
            clsCommon.GraphContrast_MarkSizeAdd1 = (int)this.numudMarkSizeAdd1.Value;
            clsCommon.GraphContrast_MarkTypeNoAdd1 = this.cmbMarkTypeAdd1.SelectedIndex;
            // Translates the overlay index, with FilledCircle as the fallback.
            Set_Mark_TypeAdd1(clsCommon.GraphContrast_MarkTypeNoAdd1);

            // Second basic marker row.
            clsCommon.GraphContrast_ViewMarkOnOff2 = 0;
            if (this.chkViewMark2.Checked) clsCommon.GraphContrast_ViewMarkOnOff2 = 1;
            clsCommon.GraphContrast_MarkColor2 = this.txtMarkColor2.BackColor;
            clsCommon.GraphContrast_MarkSize2 = (int)this.numudMarkSize2.Value;
            clsCommon.GraphContrast_MarkTypeNo2 = this.cmbMarkType2.SelectedIndex;
            // Translates index 0 to 7 for series 2.
            Set_Mark_Type2(clsCommon.GraphContrast_MarkTypeNo2);

            // Second overlay marker row.
            clsCommon.GraphContrast_ViewMarkOnOffAdd2 = 0;
            if (this.chkViewMarkAdd2.Checked) clsCommon.GraphContrast_ViewMarkOnOffAdd2 = 1;
            clsCommon.GraphContrast_MarkColorAdd2 = this.txtMarkColorAdd2.BackColor;
            clsCommon.GraphContrast_MarkSizeAdd2 = (int)this.numudMarkSizeAdd2.Value;
            clsCommon.GraphContrast_MarkTypeNoAdd2 = this.cmbMarkTypeAdd2.SelectedIndex;
            // Translates the second overlay index.
            Set_Mark_TypeAdd2(clsCommon.GraphContrast_MarkTypeNoAdd2);
 
            // Legend settings are saved even while groupBox3 is disabled by an unchecked legend
            // box, so the labels and offsets are kept for later.
            clsCommon.GraphContrast_LegendFlag = this.chkboxLegend.Checked;
            clsCommon.GraphContrast_LegendLabel1 = this.txtLegendLabel1.Text.Trim();
            clsCommon.GraphContrast_LegendLabel2 = this.txtLegendLabel2.Text.Trim();

            // Overlay legend labels are trimmed before storing, like the basic ones.
            clsCommon.GraphContrast_LegendLabelAdd1 = this.txtLegendLabelAdd1.Text.Trim();
            clsCommon.GraphContrast_LegendLabelAdd2 = this.txtLegendLabelAdd2.Text.Trim();

            // The border type round-trips by text. An unmatched text falls back to None, the same
            // default Load uses for unknown types.
            if (this.cmbLegendBorderType.Text.Trim() == "枠なし") clsCommon.GraphContrast_LegendBorderType = InsPlot2D.LegendBase.BorderType.None;
            else if (this.cmbLegendBorderType.Text.Trim() == "実線") clsCommon.GraphContrast_LegendBorderType = InsPlot2D.LegendBase.BorderType.Line;
            else if (this.cmbLegendBorderType.Text.Trim() == "実線影付き") clsCommon.GraphContrast_LegendBorderType = InsPlot2D.LegendBase.BorderType.Shadow;
            else clsCommon.GraphContrast_LegendBorderType = InsPlot2D.LegendBase.BorderType.None;

            // Decimal spinner values are cast to int; the designer range keeps them between -200
            // and 200.
            clsCommon.GraphContrast_LegendXOffset = (int)this.numudLegendOffsetX.Value;
            clsCommon.GraphContrast_LegendYOffset = (int)this.numudLegendOffsetY.Value;

            // Set only after every field is written, so a true flag means the whole settings set
            // was replaced.
            clsCommon.gForm_OkCancelFlag = true;

            // The form is closed and then disposed at once; no control is touched after this point
            // in the handler.
            this.Close();
            Dispose();
        }

        /// <summary>
        /// キャンセルボタンのイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            // Cancel writes only this flag. All edits made in the form, including colour choices,
            // are discarded because nothing else is copied into clsCommon.
            clsCommon.gForm_OkCancelFlag = false;
            this.Close();
            Dispose();
        }

        
        //▼色定義ボタン

        /// <summary>
        /// 色定義ウィンドウで色変更するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button3_Click(object sender, EventArgs e)
        {
            // Each colour handler creates a fresh ColorDialog seeded with the current swatch
            // colour, and disposes it afterwards whether or not the user accepted.
            ColorDialog aColorDlg = new ColorDialog();

            aColorDlg.Color = this.txtLineColor1.BackColor;
            aColorDlg.AllowFullOpen = true;
            aColorDlg.SolidColorOnly = false;
            // The same sixteen-entry custom colour table is passed in every colour handler.
            // Because a new dialog is created each time, the custom slots start from this table on
            // every opening.
            aColorDlg.CustomColors = new int[16] { 51, 102, 153, 204, 13056, 13107, 13158, 13209, 13260, 26112, 26163, 26214, 26265, 26316, 39168, 39219 };

            // Only the dialog's OK result applies a colour; cancelling leaves the swatches
            // unchanged.
            if (aColorDlg.ShowDialog() == DialogResult.OK)
            {
                // A line colour choice is copied to this series' marker swatch too, so markers
                // follow the line colour unless changed afterwards with the marker button.
                this.txtLineColor1.BackColor = aColorDlg.Color;
                this.txtMarkColor1.BackColor = aColorDlg.Color;
            }

            aColorDlg.Dispose();
        }

        /// <summary>
        /// 色定義ウィンドウで色変更するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button10_Click(object sender, EventArgs e)
        {
            // First overlay line colour; like button3_Click, it also sets the overlay marker
            // swatch.
            ColorDialog aColorDlg = new ColorDialog();

            aColorDlg.Color = this.txtLineColorAdd1.BackColor;
            aColorDlg.AllowFullOpen = true;
            aColorDlg.SolidColorOnly = false;
            aColorDlg.CustomColors = new int[16] { 51, 102, 153, 204, 13056, 13107, 13158, 13209, 13260, 26112, 26163, 26214, 26265, 26316, 39168, 39219 };

            if (aColorDlg.ShowDialog() == DialogResult.OK)
            {
                // Both overlay swatches take the picked colour.
                this.txtLineColorAdd1.BackColor = aColorDlg.Color;
                this.txtMarkColorAdd1.BackColor = aColorDlg.Color;
            }

            aColorDlg.Dispose();
        }

        /// <summary>
        /// 色定義ウィンドウで色変更するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button4_Click(object sender, EventArgs e)
        {
            // Second basic series line colour, copied to its marker swatch as well.
            ColorDialog aColorDlg = new ColorDialog();

            aColorDlg.Color = this.txtLineColor2.BackColor;
            aColorDlg.AllowFullOpen = true;
            aColorDlg.SolidColorOnly = false;
            aColorDlg.CustomColors = new int[16] { 51, 102, 153, 204, 13056, 13107, 13158, 13209, 13260, 26112, 26163, 26214, 26265, 26316, 39168, 39219 };

            if (aColorDlg.ShowDialog() == DialogResult.OK)
            {
                this.txtLineColor2.BackColor = aColorDlg.Color;
                this.txtMarkColor2.BackColor = aColorDlg.Color;
            }
            aColorDlg.Dispose();
        }

        /// <summary>
        /// 色定義ウィンドウで色変更するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button9_Click(object sender, EventArgs e)
        {
            // Second overlay series line colour, copied to its marker swatch as well.
            ColorDialog aColorDlg = new ColorDialog();

            aColorDlg.Color = this.txtLineColorAdd2.BackColor;
            aColorDlg.AllowFullOpen = true;
            aColorDlg.SolidColorOnly = false;
            aColorDlg.CustomColors = new int[16] { 51, 102, 153, 204, 13056, 13107, 13158, 13209, 13260, 26112, 26163, 26214, 26265, 26316, 39168, 39219 };

            if (aColorDlg.ShowDialog() == DialogResult.OK)
            {
                this.txtLineColorAdd2.BackColor = aColorDlg.Color;
                this.txtMarkColorAdd2.BackColor = aColorDlg.Color;
            }
            aColorDlg.Dispose();
        }


        /// <summary>
        /// 色定義ウィンドウで色変更するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Click(object sender, EventArgs e)
        {
            // Marker-only colour choice for series 1; the line swatch is left untouched.
            ColorDialog aColorDlg = new ColorDialog();

            aColorDlg.Color = this.txtMarkColor1.BackColor;
            aColorDlg.AllowFullOpen = true;
            aColorDlg.SolidColorOnly = false;
            aColorDlg.CustomColors = new int[16] { 51, 102, 153, 204, 13056, 13107, 13158, 13209, 13260, 26112, 26163, 26214, 26265, 26316, 39168, 39219 };

            if (aColorDlg.ShowDialog() == DialogResult.OK)
            {
                this.txtMarkColor1.BackColor = aColorDlg.Color;
            }

            aColorDlg.Dispose();
        }

        /// <summary>
        /// 色定義ウィンドウで色変更するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button8_Click(object sender, EventArgs e)
        {
            // Marker-only colour choice for the first overlay series.
            ColorDialog aColorDlg = new ColorDialog();

            aColorDlg.Color = this.txtMarkColorAdd1.BackColor;
            aColorDlg.AllowFullOpen = true;
            aColorDlg.SolidColorOnly = false;
            aColorDlg.CustomColors = new int[16] { 51, 102, 153, 204, 13056, 13107, 13158, 13209, 13260, 26112, 26163, 26214, 26265, 26316, 39168, 39219 };

            if (aColorDlg.ShowDialog() == DialogResult.OK)
            {
                this.txtMarkColorAdd1.BackColor = aColorDlg.Color;
            }

            aColorDlg.Dispose();
        }

        /// <summary>
        /// 色定義ウィンドウで色変更するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button5_Click(object sender, EventArgs e)
        {
            // Marker-only colour choice for series 2.
            ColorDialog aColorDlg = new ColorDialog();

            aColorDlg.Color = this.txtMarkColor2.BackColor;
            aColorDlg.AllowFullOpen = true;
            aColorDlg.SolidColorOnly = false;
            aColorDlg.CustomColors = new int[16] { 51, 102, 153, 204, 13056, 13107, 13158, 13209, 13260, 26112, 26163, 26214, 26265, 26316, 39168, 39219 };

            if (aColorDlg.ShowDialog() == DialogResult.OK)
            {
                this.txtMarkColor2.BackColor = aColorDlg.Color;
            }
            aColorDlg.Dispose();
        }

        /// <summary>
        /// 色定義ウィンドウで色変更するイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_Click(object sender, EventArgs e)
        {
            // Marker-only colour choice for the second overlay series.
            ColorDialog aColorDlg = new ColorDialog();

            aColorDlg.Color = this.txtMarkColorAdd2.BackColor;
            aColorDlg.AllowFullOpen = true;
            aColorDlg.SolidColorOnly = false;
            aColorDlg.CustomColors = new int[16] { 51, 102, 153, 204, 13056, 13107, 13158, 13209, 13260, 26112, 26163, 26214, 26265, 26316, 39168, 39219 };

            if (aColorDlg.ShowDialog() == DialogResult.OK)
            {
                this.txtMarkColorAdd2.BackColor = aColorDlg.Color;
            }
            aColorDlg.Dispose();
        }


        /// <summary>
        /// Keeps the row's controls in step with the checkbox. Checked shows the colour label,
        /// swatch, colour button, style label and combo, and width label and spinner, and resets
        /// the caption. Unchecked hides all seven and changes the caption. Values in hidden
        /// controls are kept and still saved by OK.
        /// </summary>
        private void chkViewLine1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkViewLine1.Checked)
            {
                chkViewLine1.Text = "グラフ表示";
                label2.Visible = true;
                txtLineColor1.Visible = true;
                button3.Visible = true;
                label16.Visible = true;
                cmbLineType1.Visible = true;
                label3.Visible = true;
                numudLineSize1.Visible = true;
            }
            else 
            {
                chkViewLine1.Text = "グラフ非表示";
                label2.Visible = false;
                txtLineColor1.Visible = false;
                button3.Visible = false;
                label16.Visible = false;
                cmbLineType1.Visible = false;
                label3.Visible = false;
                numudLineSize1.Visible = false;
            }
        }

        /// <summary>
        /// Same show/hide behaviour for the first overlay line row, using its own set of seven
        /// controls.
        /// </summary>
        private void chkViewLineAdd1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkViewLineAdd1.Checked)
            {
                chkViewLineAdd1.Text = "グラフ表示";
                label40.Visible = true;
                txtLineColorAdd1.Visible = true;
                button10.Visible = true;
                label34.Visible = true;
                cmbLineTypeAdd1.Visible = true;
                label38.Visible = true;
                numudLineSizeAdd1.Visible = true;
            }
            else
            {
                chkViewLineAdd1.Text = "グラフ非表示";
                label40.Visible = false;
                txtLineColorAdd1.Visible = false;
                button10.Visible = false;
                label34.Visible = false;
                cmbLineTypeAdd1.Visible = false;
                label38.Visible = false;
                numudLineSizeAdd1.Visible = false;
            }
        }

        /// <summary>
        /// Same show/hide behaviour for the second basic line row.
        /// </summary>
        private void chkViewLine2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkViewLine2.Checked)
            {
                chkViewLine2.Text = "グラフ表示";
                label9.Visible= true;
                txtLineColor2.Visible= true;
                button4.Visible = true;
                label17.Visible = true;
                cmbLineType2.Visible = true;
                label7.Visible= true;
                numudLineSize2.Visible = true;
            }
            else
            {
                chkViewLine2.Text = "グラフ非表示";
                label9.Visible= false;
                txtLineColor2.Visible= false;
                button4.Visible = false;
                label17.Visible= false;
                cmbLineType2.Visible= false;
                label7.Visible = false;
                numudLineSize2.Visible = false;
            }
        }

        /// <summary>
        /// Same show/hide behaviour for the second overlay line row.
        /// </summary>
        private void chkViewLineAdd2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkViewLineAdd2.Checked)
            {
                chkViewLineAdd2.Text = "グラフ表示";
                label37.Visible = true;
                txtLineColorAdd2.Visible = true;
                button9.Visible = true;
                label33.Visible = true;
                cmbLineTypeAdd2.Visible = true;
                label35.Visible = true;
                numudLineSizeAdd2.Visible = true;
            }
            else
            {
                chkViewLineAdd2.Text = "グラフ非表示";
                label37.Visible = false;
                txtLineColorAdd2.Visible = false;
                button9.Visible = false;
                label33.Visible = false;
                cmbLineTypeAdd2.Visible = false;
                label35.Visible = false;
                numudLineSizeAdd2.Visible = false;
            }
        }

        /// <summary>
        /// Marker rows follow the same pattern with their own seven controls: colour label, swatch,
        /// button, size label and spinner, and type label and combo.
        /// </summary>
        private void chkViewMark1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkViewMark1.Checked)
            {
                chkViewMark1.Text = "マーク表示";
                label15.Visible= true;
                txtMarkColor1.Visible= true;
                button6.Visible = true;
                label13.Visible = true;
                numudMarkSize1.Visible = true;
                label23.Visible = true;
                cmbMarkType1.Visible = true;

            }
            else
            {
                chkViewMark1.Text = "マーク非表示";
                label15.Visible= false;
                txtMarkColor1.Visible= false;
                button6.Visible = false;
                label13.Visible= false;
                numudMarkSize1.Visible = false;
                label23.Visible = false;
                cmbMarkType1.Visible = false;
            }
        }

        /// <summary>
        /// Same show/hide behaviour for the first overlay marker row.
        /// </summary>
        private void chkViewMarkAdd1_CheckedChanged(object sender, EventArgs e)
        {
            if (chkViewMarkAdd1.Checked)
            {
                chkViewMarkAdd1.Text = "マーク表示";
                label29.Visible = true;
                txtMarkColorAdd1.Visible = true;
                button8.Visible = true;
                label32.Visible = true;
                numudMarkSizeAdd1.Visible = true;
                label26.Visible = true;
                cmbMarkTypeAdd1.Visible = true;

            }
            else
            {
                chkViewMarkAdd1.Text = "マーク非表示";
                label29.Visible = false;
                txtMarkColorAdd1.Visible = false;
                button8.Visible = false;
                label32.Visible = false;
                numudMarkSizeAdd1.Visible = false;
                label26.Visible = false;
                cmbMarkTypeAdd1.Visible = false;
            }
        }
        /// <summary>
        /// Same show/hide behaviour for the second basic marker row.
        /// </summary>
        private void chkViewMark2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkViewMark2.Checked)
            {
                chkViewMark2.Text = "マーク表示";
                label12.Visible = true;
                txtMarkColor2.Visible = true;
                button5.Visible = true;
                label10.Visible = true;
                numudMarkSize2.Visible = true;
                label24.Visible = true;
                cmbMarkType2.Visible = true;

            }
            else
            {
                chkViewMark2.Text = "マーク非表示";
                label12.Visible = false;
                txtMarkColor2.Visible = false;
                button5.Visible = false;
                label10.Visible = false;
                numudMarkSize2.Visible = false;
                label24.Visible = false;
                cmbMarkType2.Visible = false;
            }
        }

        /// <summary>
        /// Same show/hide behaviour for the second overlay marker row.
        /// </summary>
        private void chkViewMarkAdd2_CheckedChanged(object sender, EventArgs e)
        {
            if (chkViewMarkAdd2.Checked)
            {
                chkViewMarkAdd2.Text = "マーク表示";
                label31.Visible = true;
                txtMarkColorAdd2.Visible = true;
                button7.Visible = true;
                label27.Visible = true;
                numudMarkSizeAdd2.Visible = true;
                label25.Visible = true;
                cmbMarkTypeAdd2.Visible = true;
            }
            else
            {
                chkViewMarkAdd2.Text = "マーク非表示";
                label31.Visible = false;
                txtMarkColorAdd2.Visible = false;
                button7.Visible = false;
                label27.Visible = false;
                numudMarkSizeAdd2.Visible = false;
                label25.Visible = false;
                cmbMarkTypeAdd2.Visible = false;
            }
        }


        /// <summary>
        /// Turns a symbol combo index into an InsPlot2D marker type, following the item order added
        /// in Load. For example, index 4 (the filled down triangle) gives FilledTriangle and index
        /// 7 gives Cross2. Any other index, including -1, falls to FilledCircle.
        /// </summary>
        private void Set_Mark_Type1(int aMarkNo)
        {
            switch (aMarkNo)
            {
                case 0: clsCommon.GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.FilledCircle;   //●
                    break;
                case 1: clsCommon.GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.Circle;  //○
                    break;
                case 2: clsCommon.GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.FilledSquare;   //■
                    break;
                case 3: clsCommon.GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.Square;  //□
                    break;
                case 4: clsCommon.GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.FilledTriangle;  //▼
                    break;
                case 5: clsCommon.GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.Triangle;  //▽
                    break;
                case 6: clsCommon.GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.Cross1;  //×
                    break;
                case 7: clsCommon.GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.Cross2;  //＋
                    break;
                default: clsCommon.GraphContrast_MarkType1 = InsPlot2D.Marker.MarkerType.FilledCircle;   //●
                    break;
            }
        }

        /// <summary>
        /// Same index-to-marker mapping, written to the first overlay series field.
        /// </summary>
        private void Set_Mark_TypeAdd1(int aMarkNo)
        {
            switch (aMarkNo)
            {
                case 0: clsCommon.GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.FilledCircle;   //●
                    break;
                case 1: clsCommon.GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.Circle;  //○
                    break;
                case 2: clsCommon.GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.FilledSquare;   //■
                    break;
                case 3: clsCommon.GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.Square;  //□
                    break;
                case 4: clsCommon.GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.FilledTriangle;  //▼
                    break;
                case 5: clsCommon.GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.Triangle;  //▽
                    break;
                case 6: clsCommon.GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.Cross1;  //×
                    break;
                case 7: clsCommon.GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.Cross2;  //＋
                    break;
                default: clsCommon.GraphContrast_MarkTypeAdd1 = InsPlot2D.Marker.MarkerType.FilledCircle;   //●
                    break;
            }
        }

        /// <summary>
        /// Same index-to-marker mapping, written to the second basic series field.
        /// </summary>
        private void Set_Mark_Type2(int aMarkNo)
        {
            switch (aMarkNo)
            {
                case 0: clsCommon.GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.FilledCircle;   //●
                    break;
                case 1: clsCommon.GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.Circle;  //○
                    break;
                case 2: clsCommon.GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.FilledSquare;   //■
                    break;
                case 3: clsCommon.GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.Square;  //□
                    break;
                case 4: clsCommon.GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.FilledTriangle;  //▼
                    break;
                case 5: clsCommon.GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.Triangle;  //▽
                    break;
                case 6: clsCommon.GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.Cross1;  //×
                    break;
                case 7: clsCommon.GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.Cross2;  //＋
                    break;
                default: clsCommon.GraphContrast_MarkType2 = InsPlot2D.Marker.MarkerType.FilledCircle;   //●
                    break;
            }
        }

        /// <summary>
        /// Same index-to-marker mapping, written to the second overlay series field.
        /// </summary>
        private void Set_Mark_TypeAdd2(int aMarkNo)
        {
            switch (aMarkNo)
            {
                case 0: clsCommon.GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.FilledCircle;   //●
                    break;
                case 1: clsCommon.GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.Circle;  //○
                    break;
                case 2: clsCommon.GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.FilledSquare;   //■
                    break;
                case 3: clsCommon.GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.Square;  //□
                    break;
                case 4: clsCommon.GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.FilledTriangle;  //▼
                    break;
                case 5: clsCommon.GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.Triangle;  //▽
                    break;
                case 6: clsCommon.GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.Cross1;  //×
                    break;
                case 7: clsCommon.GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.Cross2;  //＋
                    break;
                default: clsCommon.GraphContrast_MarkTypeAdd2 = InsPlot2D.Marker.MarkerType.FilledCircle;   //●
                    break;
            }
        }

        /// <summary>
        /// Copies the master marker state to all four per-series marker boxes. Each assignment that
        /// actually changes a box fires that row's handler and shows or hides its controls; boxes
        /// already in that state fire nothing.
        /// </summary>
        private void chkboxMarkPlot_CheckedChanged(object sender, EventArgs e)
        {
            chkViewMark1.Checked = chkboxMarkPlot.Checked;
            chkViewMark2.Checked = chkboxMarkPlot.Checked;
            chkViewMarkAdd1.Checked = chkboxMarkPlot.Checked;
            chkViewMarkAdd2.Checked = chkboxMarkPlot.Checked;
        }
        /// <summary>
        /// Same cascade for the four line boxes. chkViewLine1 and the others are also driven by
        /// chkboxSWRF and chkboxMTF, so whichever master box was toggled last decides.
        /// </summary>
        private void chkboxPlotLine_CheckedChanged(object sender, EventArgs e)
        {
            chkViewLine1.Checked = chkboxPlotLine.Checked;
            chkViewLine2.Checked = chkboxPlotLine.Checked;
            chkViewLineAdd1.Checked = chkboxPlotLine.Checked;
            chkViewLineAdd2.Checked = chkboxPlotLine.Checked;
        }
        /// <summary>
        /// Disabling the legend group greys out its controls but keeps their values, which
        /// button1_Click still saves.
        /// </summary>
        private void chkboxLegend_CheckedChanged(object sender, EventArgs e)
        {
            groupBox3.Enabled = chkboxLegend.Checked;
        }

        /// <summary>
        /// Neither this box nor chkboxMTF is loaded from stored state, so both start checked on
        /// every opening. Unchecking it clears the row-1 line and marker boxes of both the basic
        /// and the overlay data.
        /// </summary>
        private void chkboxSWRF_CheckedChanged(object sender, EventArgs e)
        {
            //SWRFを表示にチェックを変更したとき、SWRFのチェックも変更する
            chkViewLine1.Checked = chkboxSWRF.Checked;
            chkViewMark1.Checked = chkboxSWRF.Checked;
            chkViewLineAdd1.Checked = chkboxSWRF.Checked;
            chkViewMarkAdd1.Checked = chkboxSWRF.Checked;
        }

        /// <summary>
        /// Drives the row-2 boxes of both data sets. Unchecking both this and the SWRF box clears
        /// all eight show boxes, which the OK handler then refuses with its warning.
        /// </summary>
        private void chkboxMTF_CheckedChanged(object sender, EventArgs e)
        {
            //MTFを表示にチェックを変更したとき、MTFのチェックも変更する
            chkViewLine2.Checked = chkboxMTF.Checked;
            chkViewMark2.Checked = chkboxMTF.Checked;
            chkViewLineAdd2.Checked = chkboxMTF.Checked;
            chkViewMarkAdd2.Checked = chkboxMTF.Checked;
        }
    }
}
