#pragma warning disable 1591

namespace MTFAnalysis
{
    partial class frm_SetupGraph
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_SetupGraph));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtYAxisTitle = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtXAxisTitle = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGraphTitle2 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.lblBasicLineAdd = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chkViewLineAdd2 = new System.Windows.Forms.CheckBox();
            this.chkViewLineAdd1 = new System.Windows.Forms.CheckBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.cmbLineTypeAdd2 = new System.Windows.Forms.ComboBox();
            this.cmbLineTypeAdd1 = new System.Windows.Forms.ComboBox();
            this.label35 = new System.Windows.Forms.Label();
            this.button9 = new System.Windows.Forms.Button();
            this.txtLineColorAdd2 = new System.Windows.Forms.TextBox();
            this.numudLineSizeAdd2 = new System.Windows.Forms.NumericUpDown();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.button10 = new System.Windows.Forms.Button();
            this.txtLineColorAdd1 = new System.Windows.Forms.TextBox();
            this.numudLineSizeAdd1 = new System.Windows.Forms.NumericUpDown();
            this.label40 = new System.Windows.Forms.Label();
            this.chkViewLine2 = new System.Windows.Forms.CheckBox();
            this.chkViewLine1 = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.cmbLineType2 = new System.Windows.Forms.ComboBox();
            this.cmbLineType1 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.txtLineColor2 = new System.Windows.Forms.TextBox();
            this.numudLineSize2 = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.txtLineColor1 = new System.Windows.Forms.TextBox();
            this.numudLineSize1 = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.chkboxMarkPlot = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.txtMarkColor2 = new System.Windows.Forms.TextBox();
            this.numudMarkSize2 = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.txtMarkColor1 = new System.Windows.Forms.TextBox();
            this.numudMarkSize1 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.grpAddData = new System.Windows.Forms.GroupBox();
            this.lblBasicMark = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.lblBasicMarkAdd = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.cmbMarkTypeAdd2 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbMarkTypeAdd1 = new System.Windows.Forms.ComboBox();
            this.chkViewMarkAdd2 = new System.Windows.Forms.CheckBox();
            this.chkViewMarkAdd1 = new System.Windows.Forms.CheckBox();
            this.label27 = new System.Windows.Forms.Label();
            this.button7 = new System.Windows.Forms.Button();
            this.label29 = new System.Windows.Forms.Label();
            this.txtMarkColorAdd2 = new System.Windows.Forms.TextBox();
            this.numudMarkSizeAdd1 = new System.Windows.Forms.NumericUpDown();
            this.numudMarkSizeAdd2 = new System.Windows.Forms.NumericUpDown();
            this.txtMarkColorAdd1 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbMarkType2 = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.cmbMarkType1 = new System.Windows.Forms.ComboBox();
            this.chkViewMark2 = new System.Windows.Forms.CheckBox();
            this.chkViewMark1 = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtLegendLabelAdd2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtLegendLabelAdd1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbLegendBorderType = new System.Windows.Forms.ComboBox();
            this.zzzzzzz = new System.Windows.Forms.Label();
            this.numudLegendOffsetY = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.numudLegendOffsetX = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtLegendLabel2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtLegendLabel1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.chkboxLegend = new System.Windows.Forms.CheckBox();
            this.lblBasicLine = new System.Windows.Forms.Label();
            this.grpBasicData = new System.Windows.Forms.GroupBox();
            this.chkboxPlotLine = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chkboxMTF = new System.Windows.Forms.CheckBox();
            this.chkboxSWRF = new System.Windows.Forms.CheckBox();
            this.chkboxGrid = new System.Windows.Forms.CheckBox();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudLineSizeAdd2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudLineSizeAdd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudLineSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudLineSize1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMarkSize2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMarkSize1)).BeginInit();
            this.grpAddData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudMarkSizeAdd1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMarkSizeAdd2)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudLegendOffsetY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudLegendOffsetX)).BeginInit();
            this.grpBasicData.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtYAxisTitle);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txtXAxisTitle);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.txtGraphTitle2);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox1.Location = new System.Drawing.Point(4, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(589, 111);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "タイトル設定";
            // 
            // txtYAxisTitle
            // 
            this.txtYAxisTitle.Location = new System.Drawing.Point(99, 72);
            this.txtYAxisTitle.Name = "txtYAxisTitle";
            this.txtYAxisTitle.Size = new System.Drawing.Size(483, 19);
            this.txtYAxisTitle.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Location = new System.Drawing.Point(22, 75);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 15;
            this.label6.Text = "Y軸タイトル：";
            // 
            // txtXAxisTitle
            // 
            this.txtXAxisTitle.Location = new System.Drawing.Point(99, 48);
            this.txtXAxisTitle.Name = "txtXAxisTitle";
            this.txtXAxisTitle.Size = new System.Drawing.Size(483, 19);
            this.txtXAxisTitle.TabIndex = 14;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(22, 51);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "X軸タイトル：";
            // 
            // txtGraphTitle2
            // 
            this.txtGraphTitle2.Location = new System.Drawing.Point(99, 21);
            this.txtGraphTitle2.Name = "txtGraphTitle2";
            this.txtGraphTitle2.Size = new System.Drawing.Size(483, 19);
            this.txtGraphTitle2.TabIndex = 12;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(22, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 12);
            this.label4.TabIndex = 11;
            this.label4.Text = "グラフタイトル：";
            // 
            // lblBasicLineAdd
            // 
            this.lblBasicLineAdd.AutoSize = true;
            this.lblBasicLineAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblBasicLineAdd.Location = new System.Drawing.Point(23, 86);
            this.lblBasicLineAdd.Name = "lblBasicLineAdd";
            this.lblBasicLineAdd.Size = new System.Drawing.Size(56, 12);
            this.lblBasicLineAdd.TabIndex = 49;
            this.lblBasicLineAdd.Text = "MTFデータ";
            // 
            // groupBox6
            // 
            this.groupBox6.BackColor = System.Drawing.Color.Green;
            this.groupBox6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox6.Location = new System.Drawing.Point(3, 90);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(582, 2);
            this.groupBox6.TabIndex = 48;
            this.groupBox6.TabStop = false;
            // 
            // chkViewLineAdd2
            // 
            this.chkViewLineAdd2.AutoSize = true;
            this.chkViewLineAdd2.Checked = true;
            this.chkViewLineAdd2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewLineAdd2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.chkViewLineAdd2.Location = new System.Drawing.Point(99, 106);
            this.chkViewLineAdd2.Name = "chkViewLineAdd2";
            this.chkViewLineAdd2.Size = new System.Drawing.Size(73, 16);
            this.chkViewLineAdd2.TabIndex = 47;
            this.chkViewLineAdd2.Text = "グラフ表示";
            this.chkViewLineAdd2.UseVisualStyleBackColor = true;
            this.chkViewLineAdd2.CheckedChanged += new System.EventHandler(this.chkViewLineAdd2_CheckedChanged);
            // 
            // chkViewLineAdd1
            // 
            this.chkViewLineAdd1.AutoSize = true;
            this.chkViewLineAdd1.Checked = true;
            this.chkViewLineAdd1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewLineAdd1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.chkViewLineAdd1.Location = new System.Drawing.Point(99, 36);
            this.chkViewLineAdd1.Name = "chkViewLineAdd1";
            this.chkViewLineAdd1.Size = new System.Drawing.Size(73, 16);
            this.chkViewLineAdd1.TabIndex = 46;
            this.chkViewLineAdd1.Text = "グラフ表示";
            this.chkViewLineAdd1.UseVisualStyleBackColor = true;
            this.chkViewLineAdd1.CheckedChanged += new System.EventHandler(this.chkViewLineAdd1_CheckedChanged);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label33.Location = new System.Drawing.Point(340, 109);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(29, 12);
            this.label33.TabIndex = 45;
            this.label33.Text = "線種";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label34.Location = new System.Drawing.Point(340, 36);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(29, 12);
            this.label34.TabIndex = 44;
            this.label34.Text = "線種";
            // 
            // cmbLineTypeAdd2
            // 
            this.cmbLineTypeAdd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineTypeAdd2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbLineTypeAdd2.FormattingEnabled = true;
            this.cmbLineTypeAdd2.Location = new System.Drawing.Point(375, 106);
            this.cmbLineTypeAdd2.Name = "cmbLineTypeAdd2";
            this.cmbLineTypeAdd2.Size = new System.Drawing.Size(74, 20);
            this.cmbLineTypeAdd2.TabIndex = 43;
            // 
            // cmbLineTypeAdd1
            // 
            this.cmbLineTypeAdd1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineTypeAdd1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbLineTypeAdd1.FormattingEnabled = true;
            this.cmbLineTypeAdd1.Location = new System.Drawing.Point(375, 33);
            this.cmbLineTypeAdd1.Name = "cmbLineTypeAdd1";
            this.cmbLineTypeAdd1.Size = new System.Drawing.Size(74, 20);
            this.cmbLineTypeAdd1.TabIndex = 42;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label35.Location = new System.Drawing.Point(470, 108);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(37, 12);
            this.label35.TabIndex = 41;
            this.label35.Text = "線太さ";
            // 
            // button9
            // 
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button9.ForeColor = System.Drawing.Color.Green;
            this.button9.Location = new System.Drawing.Point(282, 103);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(39, 23);
            this.button9.TabIndex = 40;
            this.button9.Text = "設定";
            this.button9.UseVisualStyleBackColor = true;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // txtLineColorAdd2
            // 
            this.txtLineColorAdd2.BackColor = System.Drawing.Color.White;
            this.txtLineColorAdd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLineColorAdd2.Location = new System.Drawing.Point(237, 105);
            this.txtLineColorAdd2.Name = "txtLineColorAdd2";
            this.txtLineColorAdd2.ReadOnly = true;
            this.txtLineColorAdd2.Size = new System.Drawing.Size(39, 19);
            this.txtLineColorAdd2.TabIndex = 39;
            // 
            // numudLineSizeAdd2
            // 
            this.numudLineSizeAdd2.DecimalPlaces = 1;
            this.numudLineSizeAdd2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numudLineSizeAdd2.Location = new System.Drawing.Point(513, 106);
            this.numudLineSizeAdd2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numudLineSizeAdd2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numudLineSizeAdd2.Name = "numudLineSizeAdd2";
            this.numudLineSizeAdd2.Size = new System.Drawing.Size(42, 19);
            this.numudLineSizeAdd2.TabIndex = 38;
            this.numudLineSizeAdd2.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label37.Location = new System.Drawing.Point(202, 107);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(29, 12);
            this.label37.TabIndex = 36;
            this.label37.Text = "線色";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label38.Location = new System.Drawing.Point(470, 36);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(37, 12);
            this.label38.TabIndex = 35;
            this.label38.Text = "線太さ";
            // 
            // button10
            // 
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button10.ForeColor = System.Drawing.Color.Green;
            this.button10.Location = new System.Drawing.Point(282, 31);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(39, 23);
            this.button10.TabIndex = 34;
            this.button10.Text = "設定";
            this.button10.UseVisualStyleBackColor = true;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // txtLineColorAdd1
            // 
            this.txtLineColorAdd1.BackColor = System.Drawing.Color.White;
            this.txtLineColorAdd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLineColorAdd1.Location = new System.Drawing.Point(237, 33);
            this.txtLineColorAdd1.Name = "txtLineColorAdd1";
            this.txtLineColorAdd1.ReadOnly = true;
            this.txtLineColorAdd1.Size = new System.Drawing.Size(39, 19);
            this.txtLineColorAdd1.TabIndex = 33;
            // 
            // numudLineSizeAdd1
            // 
            this.numudLineSizeAdd1.DecimalPlaces = 1;
            this.numudLineSizeAdd1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numudLineSizeAdd1.Location = new System.Drawing.Point(513, 34);
            this.numudLineSizeAdd1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numudLineSizeAdd1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numudLineSizeAdd1.Name = "numudLineSizeAdd1";
            this.numudLineSizeAdd1.Size = new System.Drawing.Size(42, 19);
            this.numudLineSizeAdd1.TabIndex = 32;
            this.numudLineSizeAdd1.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label40.Location = new System.Drawing.Point(202, 36);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(29, 12);
            this.label40.TabIndex = 30;
            this.label40.Text = "線色";
            // 
            // chkViewLine2
            // 
            this.chkViewLine2.AutoSize = true;
            this.chkViewLine2.Checked = true;
            this.chkViewLine2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewLine2.ForeColor = System.Drawing.Color.Navy;
            this.chkViewLine2.Location = new System.Drawing.Point(99, 106);
            this.chkViewLine2.Name = "chkViewLine2";
            this.chkViewLine2.Size = new System.Drawing.Size(73, 16);
            this.chkViewLine2.TabIndex = 29;
            this.chkViewLine2.Text = "グラフ表示";
            this.chkViewLine2.UseVisualStyleBackColor = true;
            this.chkViewLine2.CheckedChanged += new System.EventHandler(this.chkViewLine2_CheckedChanged);
            // 
            // chkViewLine1
            // 
            this.chkViewLine1.AutoSize = true;
            this.chkViewLine1.Checked = true;
            this.chkViewLine1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewLine1.ForeColor = System.Drawing.Color.Navy;
            this.chkViewLine1.Location = new System.Drawing.Point(99, 33);
            this.chkViewLine1.Name = "chkViewLine1";
            this.chkViewLine1.Size = new System.Drawing.Size(73, 16);
            this.chkViewLine1.TabIndex = 28;
            this.chkViewLine1.Text = "グラフ表示";
            this.chkViewLine1.UseVisualStyleBackColor = true;
            this.chkViewLine1.CheckedChanged += new System.EventHandler(this.chkViewLine1_CheckedChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(340, 109);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 12);
            this.label17.TabIndex = 27;
            this.label17.Text = "線種";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(340, 35);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(29, 12);
            this.label16.TabIndex = 26;
            this.label16.Text = "線種";
            // 
            // cmbLineType2
            // 
            this.cmbLineType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineType2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbLineType2.FormattingEnabled = true;
            this.cmbLineType2.Location = new System.Drawing.Point(375, 106);
            this.cmbLineType2.Name = "cmbLineType2";
            this.cmbLineType2.Size = new System.Drawing.Size(74, 20);
            this.cmbLineType2.TabIndex = 25;
            // 
            // cmbLineType1
            // 
            this.cmbLineType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLineType1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbLineType1.FormattingEnabled = true;
            this.cmbLineType1.Location = new System.Drawing.Point(375, 32);
            this.cmbLineType1.Name = "cmbLineType1";
            this.cmbLineType1.Size = new System.Drawing.Size(74, 20);
            this.cmbLineType1.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(470, 108);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "線太さ";
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button4.Location = new System.Drawing.Point(282, 103);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(39, 23);
            this.button4.TabIndex = 22;
            this.button4.Text = "設定";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // txtLineColor2
            // 
            this.txtLineColor2.BackColor = System.Drawing.Color.White;
            this.txtLineColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLineColor2.Location = new System.Drawing.Point(237, 105);
            this.txtLineColor2.Name = "txtLineColor2";
            this.txtLineColor2.ReadOnly = true;
            this.txtLineColor2.Size = new System.Drawing.Size(39, 19);
            this.txtLineColor2.TabIndex = 21;
            // 
            // numudLineSize2
            // 
            this.numudLineSize2.DecimalPlaces = 1;
            this.numudLineSize2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numudLineSize2.Location = new System.Drawing.Point(513, 106);
            this.numudLineSize2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numudLineSize2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numudLineSize2.Name = "numudLineSize2";
            this.numudLineSize2.Size = new System.Drawing.Size(42, 19);
            this.numudLineSize2.TabIndex = 20;
            this.numudLineSize2.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(202, 108);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 18;
            this.label9.Text = "線色";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.ForeColor = System.Drawing.Color.Transparent;
            this.groupBox2.Location = new System.Drawing.Point(3, 18);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(582, 2);
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(470, 35);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "線太さ";
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button3.Location = new System.Drawing.Point(282, 30);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(39, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "設定";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // txtLineColor1
            // 
            this.txtLineColor1.BackColor = System.Drawing.Color.White;
            this.txtLineColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLineColor1.Location = new System.Drawing.Point(237, 32);
            this.txtLineColor1.Name = "txtLineColor1";
            this.txtLineColor1.ReadOnly = true;
            this.txtLineColor1.Size = new System.Drawing.Size(39, 19);
            this.txtLineColor1.TabIndex = 8;
            // 
            // numudLineSize1
            // 
            this.numudLineSize1.DecimalPlaces = 1;
            this.numudLineSize1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.numudLineSize1.Location = new System.Drawing.Point(513, 33);
            this.numudLineSize1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numudLineSize1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numudLineSize1.Name = "numudLineSize1";
            this.numudLineSize1.Size = new System.Drawing.Size(42, 19);
            this.numudLineSize1.TabIndex = 7;
            this.numudLineSize1.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(202, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "線色";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(1026, 382);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(79, 31);
            this.button1.TabIndex = 8;
            this.button1.Text = "O K";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Location = new System.Drawing.Point(1111, 382);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(79, 31);
            this.button2.TabIndex = 9;
            this.button2.Text = "キャンセル";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // chkboxMarkPlot
            // 
            this.chkboxMarkPlot.AutoSize = true;
            this.chkboxMarkPlot.Checked = true;
            this.chkboxMarkPlot.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxMarkPlot.ForeColor = System.Drawing.Color.Navy;
            this.chkboxMarkPlot.Location = new System.Drawing.Point(367, 18);
            this.chkboxMarkPlot.Name = "chkboxMarkPlot";
            this.chkboxMarkPlot.Size = new System.Drawing.Size(84, 16);
            this.chkboxMarkPlot.TabIndex = 6;
            this.chkboxMarkPlot.Text = "マークを表示";
            this.chkboxMarkPlot.UseVisualStyleBackColor = true;
            this.chkboxMarkPlot.CheckedChanged += new System.EventHandler(this.chkboxMarkPlot_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(340, 136);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 12);
            this.label10.TabIndex = 36;
            this.label10.Text = "マークサイズ";
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button5.Location = new System.Drawing.Point(282, 131);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(39, 23);
            this.button5.TabIndex = 35;
            this.button5.Text = "設定";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // txtMarkColor2
            // 
            this.txtMarkColor2.BackColor = System.Drawing.Color.White;
            this.txtMarkColor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarkColor2.Location = new System.Drawing.Point(237, 133);
            this.txtMarkColor2.Name = "txtMarkColor2";
            this.txtMarkColor2.ReadOnly = true;
            this.txtMarkColor2.Size = new System.Drawing.Size(39, 19);
            this.txtMarkColor2.TabIndex = 34;
            // 
            // numudMarkSize2
            // 
            this.numudMarkSize2.Location = new System.Drawing.Point(407, 134);
            this.numudMarkSize2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numudMarkSize2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numudMarkSize2.Name = "numudMarkSize2";
            this.numudMarkSize2.Size = new System.Drawing.Size(42, 19);
            this.numudMarkSize2.TabIndex = 33;
            this.numudMarkSize2.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(187, 136);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(44, 12);
            this.label12.TabIndex = 31;
            this.label12.Text = "マーク色";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(340, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 12);
            this.label13.TabIndex = 30;
            this.label13.Text = "マークサイズ";
            // 
            // button6
            // 
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button6.Location = new System.Drawing.Point(282, 58);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(39, 23);
            this.button6.TabIndex = 29;
            this.button6.Text = "設定";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // txtMarkColor1
            // 
            this.txtMarkColor1.BackColor = System.Drawing.Color.White;
            this.txtMarkColor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarkColor1.Location = new System.Drawing.Point(237, 60);
            this.txtMarkColor1.Name = "txtMarkColor1";
            this.txtMarkColor1.ReadOnly = true;
            this.txtMarkColor1.Size = new System.Drawing.Size(39, 19);
            this.txtMarkColor1.TabIndex = 28;
            // 
            // numudMarkSize1
            // 
            this.numudMarkSize1.Location = new System.Drawing.Point(407, 61);
            this.numudMarkSize1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numudMarkSize1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numudMarkSize1.Name = "numudMarkSize1";
            this.numudMarkSize1.Size = new System.Drawing.Size(42, 19);
            this.numudMarkSize1.TabIndex = 27;
            this.numudMarkSize1.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(187, 63);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(44, 12);
            this.label15.TabIndex = 25;
            this.label15.Text = "マーク色";
            // 
            // grpAddData
            // 
            this.grpAddData.Controls.Add(this.lblBasicMark);
            this.grpAddData.Controls.Add(this.groupBox8);
            this.grpAddData.Controls.Add(this.lblBasicMarkAdd);
            this.grpAddData.Controls.Add(this.groupBox7);
            this.grpAddData.Controls.Add(this.label25);
            this.grpAddData.Controls.Add(this.chkViewLineAdd2);
            this.grpAddData.Controls.Add(this.cmbMarkTypeAdd2);
            this.grpAddData.Controls.Add(this.label26);
            this.grpAddData.Controls.Add(this.cmbMarkTypeAdd1);
            this.grpAddData.Controls.Add(this.label33);
            this.grpAddData.Controls.Add(this.chkViewLineAdd1);
            this.grpAddData.Controls.Add(this.chkViewMarkAdd2);
            this.grpAddData.Controls.Add(this.cmbLineTypeAdd2);
            this.grpAddData.Controls.Add(this.chkViewMarkAdd1);
            this.grpAddData.Controls.Add(this.label35);
            this.grpAddData.Controls.Add(this.label27);
            this.grpAddData.Controls.Add(this.button9);
            this.grpAddData.Controls.Add(this.label34);
            this.grpAddData.Controls.Add(this.txtLineColorAdd2);
            this.grpAddData.Controls.Add(this.button7);
            this.grpAddData.Controls.Add(this.numudLineSizeAdd2);
            this.grpAddData.Controls.Add(this.label29);
            this.grpAddData.Controls.Add(this.label37);
            this.grpAddData.Controls.Add(this.cmbLineTypeAdd1);
            this.grpAddData.Controls.Add(this.txtMarkColorAdd2);
            this.grpAddData.Controls.Add(this.numudMarkSizeAdd1);
            this.grpAddData.Controls.Add(this.numudMarkSizeAdd2);
            this.grpAddData.Controls.Add(this.txtMarkColorAdd1);
            this.grpAddData.Controls.Add(this.button8);
            this.grpAddData.Controls.Add(this.label40);
            this.grpAddData.Controls.Add(this.label31);
            this.grpAddData.Controls.Add(this.numudLineSizeAdd1);
            this.grpAddData.Controls.Add(this.label32);
            this.grpAddData.Controls.Add(this.button10);
            this.grpAddData.Controls.Add(this.txtLineColorAdd1);
            this.grpAddData.Controls.Add(this.label38);
            this.grpAddData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpAddData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.grpAddData.Location = new System.Drawing.Point(601, 173);
            this.grpAddData.Name = "grpAddData";
            this.grpAddData.Size = new System.Drawing.Size(589, 160);
            this.grpAddData.TabIndex = 10;
            this.grpAddData.TabStop = false;
            this.grpAddData.Text = "重ね合わせデータ設定";
            // 
            // lblBasicMark
            // 
            this.lblBasicMark.AutoSize = true;
            this.lblBasicMark.ForeColor = System.Drawing.Color.Navy;
            this.lblBasicMark.Location = new System.Drawing.Point(22, 18);
            this.lblBasicMark.Name = "lblBasicMark";
            this.lblBasicMark.Size = new System.Drawing.Size(64, 12);
            this.lblBasicMark.TabIndex = 64;
            this.lblBasicMark.Text = "SWRFデータ";
            // 
            // groupBox8
            // 
            this.groupBox8.BackColor = System.Drawing.Color.Transparent;
            this.groupBox8.ForeColor = System.Drawing.Color.Transparent;
            this.groupBox8.Location = new System.Drawing.Point(3, 21);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(582, 2);
            this.groupBox8.TabIndex = 63;
            this.groupBox8.TabStop = false;
            // 
            // lblBasicMarkAdd
            // 
            this.lblBasicMarkAdd.AutoSize = true;
            this.lblBasicMarkAdd.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.lblBasicMarkAdd.Location = new System.Drawing.Point(22, 87);
            this.lblBasicMarkAdd.Name = "lblBasicMarkAdd";
            this.lblBasicMarkAdd.Size = new System.Drawing.Size(56, 12);
            this.lblBasicMarkAdd.TabIndex = 62;
            this.lblBasicMarkAdd.Text = "MTFデータ";
            // 
            // groupBox7
            // 
            this.groupBox7.BackColor = System.Drawing.Color.Green;
            this.groupBox7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox7.Location = new System.Drawing.Point(3, 92);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(582, 2);
            this.groupBox7.TabIndex = 61;
            this.groupBox7.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label25.Location = new System.Drawing.Point(478, 134);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 60;
            this.label25.Text = "種類";
            // 
            // cmbMarkTypeAdd2
            // 
            this.cmbMarkTypeAdd2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMarkTypeAdd2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbMarkTypeAdd2.FormattingEnabled = true;
            this.cmbMarkTypeAdd2.Location = new System.Drawing.Point(513, 131);
            this.cmbMarkTypeAdd2.Name = "cmbMarkTypeAdd2";
            this.cmbMarkTypeAdd2.Size = new System.Drawing.Size(42, 20);
            this.cmbMarkTypeAdd2.TabIndex = 59;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label26.Location = new System.Drawing.Point(478, 64);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(29, 12);
            this.label26.TabIndex = 58;
            this.label26.Text = "種類";
            // 
            // cmbMarkTypeAdd1
            // 
            this.cmbMarkTypeAdd1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMarkTypeAdd1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbMarkTypeAdd1.FormattingEnabled = true;
            this.cmbMarkTypeAdd1.Location = new System.Drawing.Point(513, 61);
            this.cmbMarkTypeAdd1.Name = "cmbMarkTypeAdd1";
            this.cmbMarkTypeAdd1.Size = new System.Drawing.Size(42, 20);
            this.cmbMarkTypeAdd1.TabIndex = 57;
            // 
            // chkViewMarkAdd2
            // 
            this.chkViewMarkAdd2.AutoSize = true;
            this.chkViewMarkAdd2.Checked = true;
            this.chkViewMarkAdd2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewMarkAdd2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.chkViewMarkAdd2.Location = new System.Drawing.Point(99, 134);
            this.chkViewMarkAdd2.Name = "chkViewMarkAdd2";
            this.chkViewMarkAdd2.Size = new System.Drawing.Size(75, 16);
            this.chkViewMarkAdd2.TabIndex = 56;
            this.chkViewMarkAdd2.Text = "マーク表示";
            this.chkViewMarkAdd2.UseVisualStyleBackColor = true;
            this.chkViewMarkAdd2.CheckedChanged += new System.EventHandler(this.chkViewMarkAdd2_CheckedChanged);
            // 
            // chkViewMarkAdd1
            // 
            this.chkViewMarkAdd1.AutoSize = true;
            this.chkViewMarkAdd1.Checked = true;
            this.chkViewMarkAdd1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewMarkAdd1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.chkViewMarkAdd1.Location = new System.Drawing.Point(99, 64);
            this.chkViewMarkAdd1.Name = "chkViewMarkAdd1";
            this.chkViewMarkAdd1.Size = new System.Drawing.Size(75, 16);
            this.chkViewMarkAdd1.TabIndex = 55;
            this.chkViewMarkAdd1.Text = "マーク表示";
            this.chkViewMarkAdd1.UseVisualStyleBackColor = true;
            this.chkViewMarkAdd1.CheckedChanged += new System.EventHandler(this.chkViewMarkAdd1_CheckedChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(340, 135);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(61, 12);
            this.label27.TabIndex = 54;
            this.label27.Text = "マークサイズ";
            // 
            // button7
            // 
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button7.ForeColor = System.Drawing.Color.Green;
            this.button7.Location = new System.Drawing.Point(282, 130);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(39, 23);
            this.button7.TabIndex = 53;
            this.button7.Text = "設定";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label29.Location = new System.Drawing.Point(187, 64);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(44, 12);
            this.label29.TabIndex = 43;
            this.label29.Text = "マーク色";
            // 
            // txtMarkColorAdd2
            // 
            this.txtMarkColorAdd2.BackColor = System.Drawing.Color.White;
            this.txtMarkColorAdd2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarkColorAdd2.Location = new System.Drawing.Point(237, 132);
            this.txtMarkColorAdd2.Name = "txtMarkColorAdd2";
            this.txtMarkColorAdd2.ReadOnly = true;
            this.txtMarkColorAdd2.Size = new System.Drawing.Size(39, 19);
            this.txtMarkColorAdd2.TabIndex = 52;
            // 
            // numudMarkSizeAdd1
            // 
            this.numudMarkSizeAdd1.Location = new System.Drawing.Point(407, 62);
            this.numudMarkSizeAdd1.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numudMarkSizeAdd1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numudMarkSizeAdd1.Name = "numudMarkSizeAdd1";
            this.numudMarkSizeAdd1.Size = new System.Drawing.Size(42, 19);
            this.numudMarkSizeAdd1.TabIndex = 45;
            this.numudMarkSizeAdd1.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // numudMarkSizeAdd2
            // 
            this.numudMarkSizeAdd2.Location = new System.Drawing.Point(407, 133);
            this.numudMarkSizeAdd2.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numudMarkSizeAdd2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numudMarkSizeAdd2.Name = "numudMarkSizeAdd2";
            this.numudMarkSizeAdd2.Size = new System.Drawing.Size(42, 19);
            this.numudMarkSizeAdd2.TabIndex = 51;
            this.numudMarkSizeAdd2.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // txtMarkColorAdd1
            // 
            this.txtMarkColorAdd1.BackColor = System.Drawing.Color.White;
            this.txtMarkColorAdd1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMarkColorAdd1.Location = new System.Drawing.Point(237, 61);
            this.txtMarkColorAdd1.Name = "txtMarkColorAdd1";
            this.txtMarkColorAdd1.ReadOnly = true;
            this.txtMarkColorAdd1.Size = new System.Drawing.Size(39, 19);
            this.txtMarkColorAdd1.TabIndex = 46;
            // 
            // button8
            // 
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button8.ForeColor = System.Drawing.Color.Green;
            this.button8.Location = new System.Drawing.Point(282, 59);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(39, 23);
            this.button8.TabIndex = 47;
            this.button8.Text = "設定";
            this.button8.UseVisualStyleBackColor = true;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label31.Location = new System.Drawing.Point(187, 135);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(44, 12);
            this.label31.TabIndex = 49;
            this.label31.Text = "マーク色";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label32.Location = new System.Drawing.Point(340, 64);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(61, 12);
            this.label32.TabIndex = 48;
            this.label32.Text = "マークサイズ";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(478, 135);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(29, 12);
            this.label24.TabIndex = 42;
            this.label24.Text = "種類";
            // 
            // cmbMarkType2
            // 
            this.cmbMarkType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMarkType2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbMarkType2.FormattingEnabled = true;
            this.cmbMarkType2.Location = new System.Drawing.Point(513, 132);
            this.cmbMarkType2.Name = "cmbMarkType2";
            this.cmbMarkType2.Size = new System.Drawing.Size(42, 20);
            this.cmbMarkType2.TabIndex = 41;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Location = new System.Drawing.Point(478, 63);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(29, 12);
            this.label23.TabIndex = 40;
            this.label23.Text = "種類";
            // 
            // cmbMarkType1
            // 
            this.cmbMarkType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMarkType1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbMarkType1.FormattingEnabled = true;
            this.cmbMarkType1.Location = new System.Drawing.Point(513, 60);
            this.cmbMarkType1.Name = "cmbMarkType1";
            this.cmbMarkType1.Size = new System.Drawing.Size(42, 20);
            this.cmbMarkType1.TabIndex = 39;
            // 
            // chkViewMark2
            // 
            this.chkViewMark2.AutoSize = true;
            this.chkViewMark2.Checked = true;
            this.chkViewMark2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewMark2.ForeColor = System.Drawing.Color.Navy;
            this.chkViewMark2.Location = new System.Drawing.Point(99, 135);
            this.chkViewMark2.Name = "chkViewMark2";
            this.chkViewMark2.Size = new System.Drawing.Size(75, 16);
            this.chkViewMark2.TabIndex = 38;
            this.chkViewMark2.Text = "マーク表示";
            this.chkViewMark2.UseVisualStyleBackColor = true;
            this.chkViewMark2.CheckedChanged += new System.EventHandler(this.chkViewMark2_CheckedChanged);
            // 
            // chkViewMark1
            // 
            this.chkViewMark1.AutoSize = true;
            this.chkViewMark1.Checked = true;
            this.chkViewMark1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkViewMark1.ForeColor = System.Drawing.Color.Navy;
            this.chkViewMark1.Location = new System.Drawing.Point(99, 63);
            this.chkViewMark1.Name = "chkViewMark1";
            this.chkViewMark1.Size = new System.Drawing.Size(75, 16);
            this.chkViewMark1.TabIndex = 37;
            this.chkViewMark1.Text = "マーク表示";
            this.chkViewMark1.UseVisualStyleBackColor = true;
            this.chkViewMark1.CheckedChanged += new System.EventHandler(this.chkViewMark1_CheckedChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.groupBox11);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.groupBox10);
            this.groupBox3.Controls.Add(this.txtLegendLabelAdd2);
            this.groupBox3.Controls.Add(this.label8);
            this.groupBox3.Controls.Add(this.txtLegendLabelAdd1);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.cmbLegendBorderType);
            this.groupBox3.Controls.Add(this.zzzzzzz);
            this.groupBox3.Controls.Add(this.numudLegendOffsetY);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.numudLegendOffsetX);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.groupBox5);
            this.groupBox3.Controls.Add(this.txtLegendLabel2);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.txtLegendLabel1);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBox3.Location = new System.Drawing.Point(4, 143);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(589, 233);
            this.groupBox3.TabIndex = 11;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "凡例設定";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.label14.Location = new System.Drawing.Point(22, 83);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(88, 12);
            this.label14.TabIndex = 68;
            this.label14.Text = "重ね合わせデータ";
            // 
            // groupBox11
            // 
            this.groupBox11.BackColor = System.Drawing.Color.Green;
            this.groupBox11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox11.Location = new System.Drawing.Point(3, 88);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(582, 2);
            this.groupBox11.TabIndex = 67;
            this.groupBox11.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(22, 17);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 12);
            this.label11.TabIndex = 66;
            this.label11.Text = "基本データ";
            // 
            // groupBox10
            // 
            this.groupBox10.BackColor = System.Drawing.Color.Transparent;
            this.groupBox10.ForeColor = System.Drawing.Color.Transparent;
            this.groupBox10.Location = new System.Drawing.Point(3, 20);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(582, 2);
            this.groupBox10.TabIndex = 65;
            this.groupBox10.TabStop = false;
            // 
            // txtLegendLabelAdd2
            // 
            this.txtLegendLabelAdd2.Location = new System.Drawing.Point(99, 128);
            this.txtLegendLabelAdd2.Name = "txtLegendLabelAdd2";
            this.txtLegendLabelAdd2.Size = new System.Drawing.Size(483, 19);
            this.txtLegendLabelAdd2.TabIndex = 41;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(26, 131);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "MTF 凡例：";
            // 
            // txtLegendLabelAdd1
            // 
            this.txtLegendLabelAdd1.Location = new System.Drawing.Point(99, 103);
            this.txtLegendLabelAdd1.Name = "txtLegendLabelAdd1";
            this.txtLegendLabelAdd1.Size = new System.Drawing.Size(483, 19);
            this.txtLegendLabelAdd1.TabIndex = 39;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(22, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 12);
            this.label1.TabIndex = 38;
            this.label1.Text = "SWRF凡例：";
            // 
            // cmbLegendBorderType
            // 
            this.cmbLegendBorderType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLegendBorderType.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.cmbLegendBorderType.FormattingEnabled = true;
            this.cmbLegendBorderType.Location = new System.Drawing.Point(111, 175);
            this.cmbLegendBorderType.Name = "cmbLegendBorderType";
            this.cmbLegendBorderType.Size = new System.Drawing.Size(107, 20);
            this.cmbLegendBorderType.TabIndex = 37;
            // 
            // zzzzzzz
            // 
            this.zzzzzzz.AutoSize = true;
            this.zzzzzzz.ForeColor = System.Drawing.Color.Black;
            this.zzzzzzz.Location = new System.Drawing.Point(22, 178);
            this.zzzzzzz.Name = "zzzzzzz";
            this.zzzzzzz.Size = new System.Drawing.Size(83, 12);
            this.zzzzzzz.TabIndex = 36;
            this.zzzzzzz.Text = "凡例枠スタイル：";
            // 
            // numudLegendOffsetY
            // 
            this.numudLegendOffsetY.Location = new System.Drawing.Point(495, 205);
            this.numudLegendOffsetY.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numudLegendOffsetY.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numudLegendOffsetY.Name = "numudLegendOffsetY";
            this.numudLegendOffsetY.Size = new System.Drawing.Size(42, 19);
            this.numudLegendOffsetY.TabIndex = 35;
            this.numudLegendOffsetY.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(341, 207);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(148, 12);
            this.label21.TabIndex = 34;
            this.label21.Text = "凡例表示位置 Yオフセット値：";
            // 
            // numudLegendOffsetX
            // 
            this.numudLegendOffsetX.Location = new System.Drawing.Point(263, 205);
            this.numudLegendOffsetX.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numudLegendOffsetX.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            -2147483648});
            this.numudLegendOffsetX.Name = "numudLegendOffsetX";
            this.numudLegendOffsetX.Size = new System.Drawing.Size(42, 19);
            this.numudLegendOffsetX.TabIndex = 33;
            this.numudLegendOffsetX.Value = new decimal(new int[] {
            30,
            0,
            0,
            65536});
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(109, 207);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(148, 12);
            this.label20.TabIndex = 32;
            this.label20.Text = "凡例表示位置 Xオフセット値：";
            // 
            // groupBox5
            // 
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.groupBox5.Location = new System.Drawing.Point(3, 166);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(582, 2);
            this.groupBox5.TabIndex = 31;
            this.groupBox5.TabStop = false;
            // 
            // txtLegendLabel2
            // 
            this.txtLegendLabel2.Location = new System.Drawing.Point(99, 54);
            this.txtLegendLabel2.Name = "txtLegendLabel2";
            this.txtLegendLabel2.Size = new System.Drawing.Size(483, 19);
            this.txtLegendLabel2.TabIndex = 30;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(26, 57);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(62, 12);
            this.label19.TabIndex = 29;
            this.label19.Text = "MTF 凡例：";
            // 
            // txtLegendLabel1
            // 
            this.txtLegendLabel1.Location = new System.Drawing.Point(99, 29);
            this.txtLegendLabel1.Name = "txtLegendLabel1";
            this.txtLegendLabel1.Size = new System.Drawing.Size(483, 19);
            this.txtLegendLabel1.TabIndex = 28;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(22, 32);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(66, 12);
            this.label18.TabIndex = 27;
            this.label18.Text = "SWRF凡例：";
            // 
            // chkboxLegend
            // 
            this.chkboxLegend.AutoSize = true;
            this.chkboxLegend.Checked = true;
            this.chkboxLegend.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxLegend.ForeColor = System.Drawing.Color.Navy;
            this.chkboxLegend.Location = new System.Drawing.Point(4, 121);
            this.chkboxLegend.Name = "chkboxLegend";
            this.chkboxLegend.Size = new System.Drawing.Size(115, 16);
            this.chkboxLegend.TabIndex = 12;
            this.chkboxLegend.Text = "グラフに凡例を表示";
            this.chkboxLegend.UseVisualStyleBackColor = true;
            this.chkboxLegend.CheckedChanged += new System.EventHandler(this.chkboxLegend_CheckedChanged);
            // 
            // lblBasicLine
            // 
            this.lblBasicLine.AutoSize = true;
            this.lblBasicLine.ForeColor = System.Drawing.Color.Navy;
            this.lblBasicLine.Location = new System.Drawing.Point(23, 15);
            this.lblBasicLine.Name = "lblBasicLine";
            this.lblBasicLine.Size = new System.Drawing.Size(64, 12);
            this.lblBasicLine.TabIndex = 50;
            this.lblBasicLine.Text = "SWRFデータ";
            // 
            // grpBasicData
            // 
            this.grpBasicData.Controls.Add(this.lblBasicLine);
            this.grpBasicData.Controls.Add(this.lblBasicLineAdd);
            this.grpBasicData.Controls.Add(this.label2);
            this.grpBasicData.Controls.Add(this.groupBox6);
            this.grpBasicData.Controls.Add(this.numudLineSize1);
            this.grpBasicData.Controls.Add(this.txtLineColor1);
            this.grpBasicData.Controls.Add(this.button3);
            this.grpBasicData.Controls.Add(this.label3);
            this.grpBasicData.Controls.Add(this.groupBox2);
            this.grpBasicData.Controls.Add(this.cmbLineType1);
            this.grpBasicData.Controls.Add(this.label23);
            this.grpBasicData.Controls.Add(this.label16);
            this.grpBasicData.Controls.Add(this.chkViewLine2);
            this.grpBasicData.Controls.Add(this.cmbMarkType1);
            this.grpBasicData.Controls.Add(this.label17);
            this.grpBasicData.Controls.Add(this.chkViewMark1);
            this.grpBasicData.Controls.Add(this.cmbLineType2);
            this.grpBasicData.Controls.Add(this.chkViewLine1);
            this.grpBasicData.Controls.Add(this.label15);
            this.grpBasicData.Controls.Add(this.label7);
            this.grpBasicData.Controls.Add(this.label24);
            this.grpBasicData.Controls.Add(this.label13);
            this.grpBasicData.Controls.Add(this.cmbMarkType2);
            this.grpBasicData.Controls.Add(this.numudMarkSize1);
            this.grpBasicData.Controls.Add(this.chkViewMark2);
            this.grpBasicData.Controls.Add(this.label10);
            this.grpBasicData.Controls.Add(this.button4);
            this.grpBasicData.Controls.Add(this.button5);
            this.grpBasicData.Controls.Add(this.button6);
            this.grpBasicData.Controls.Add(this.txtMarkColor2);
            this.grpBasicData.Controls.Add(this.txtMarkColor1);
            this.grpBasicData.Controls.Add(this.numudMarkSize2);
            this.grpBasicData.Controls.Add(this.label9);
            this.grpBasicData.Controls.Add(this.label12);
            this.grpBasicData.Controls.Add(this.numudLineSize2);
            this.grpBasicData.Controls.Add(this.txtLineColor2);
            this.grpBasicData.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpBasicData.Location = new System.Drawing.Point(601, 4);
            this.grpBasicData.Name = "grpBasicData";
            this.grpBasicData.Size = new System.Drawing.Size(586, 163);
            this.grpBasicData.TabIndex = 13;
            this.grpBasicData.TabStop = false;
            this.grpBasicData.Text = "基本データ設定";
            // 
            // chkboxPlotLine
            // 
            this.chkboxPlotLine.AutoSize = true;
            this.chkboxPlotLine.Checked = true;
            this.chkboxPlotLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxPlotLine.ForeColor = System.Drawing.Color.Navy;
            this.chkboxPlotLine.Location = new System.Drawing.Point(257, 18);
            this.chkboxPlotLine.Name = "chkboxPlotLine";
            this.chkboxPlotLine.Size = new System.Drawing.Size(82, 16);
            this.chkboxPlotLine.TabIndex = 14;
            this.chkboxPlotLine.Text = "グラフを表示";
            this.chkboxPlotLine.UseVisualStyleBackColor = true;
            this.chkboxPlotLine.CheckedChanged += new System.EventHandler(this.chkboxPlotLine_CheckedChanged);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chkboxMTF);
            this.groupBox12.Controls.Add(this.chkboxSWRF);
            this.groupBox12.Controls.Add(this.chkboxMarkPlot);
            this.groupBox12.Controls.Add(this.chkboxPlotLine);
            this.groupBox12.Location = new System.Drawing.Point(599, 333);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(591, 43);
            this.groupBox12.TabIndex = 15;
            this.groupBox12.TabStop = false;
            // 
            // chkboxMTF
            // 
            this.chkboxMTF.AutoSize = true;
            this.chkboxMTF.Checked = true;
            this.chkboxMTF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxMTF.ForeColor = System.Drawing.Color.Navy;
            this.chkboxMTF.Location = new System.Drawing.Point(140, 18);
            this.chkboxMTF.Name = "chkboxMTF";
            this.chkboxMTF.Size = new System.Drawing.Size(80, 16);
            this.chkboxMTF.TabIndex = 16;
            this.chkboxMTF.Text = "MTFを表示";
            this.chkboxMTF.UseVisualStyleBackColor = true;
            this.chkboxMTF.CheckedChanged += new System.EventHandler(this.chkboxMTF_CheckedChanged);
            // 
            // chkboxSWRF
            // 
            this.chkboxSWRF.AutoSize = true;
            this.chkboxSWRF.Checked = true;
            this.chkboxSWRF.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxSWRF.ForeColor = System.Drawing.Color.Navy;
            this.chkboxSWRF.Location = new System.Drawing.Point(26, 18);
            this.chkboxSWRF.Name = "chkboxSWRF";
            this.chkboxSWRF.Size = new System.Drawing.Size(88, 16);
            this.chkboxSWRF.TabIndex = 15;
            this.chkboxSWRF.Text = "SWRFを表示";
            this.chkboxSWRF.UseVisualStyleBackColor = true;
            this.chkboxSWRF.CheckedChanged += new System.EventHandler(this.chkboxSWRF_CheckedChanged);
            // 
            // chkboxGrid
            // 
            this.chkboxGrid.AutoSize = true;
            this.chkboxGrid.Checked = true;
            this.chkboxGrid.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkboxGrid.ForeColor = System.Drawing.Color.Navy;
            this.chkboxGrid.Location = new System.Drawing.Point(138, 121);
            this.chkboxGrid.Name = "chkboxGrid";
            this.chkboxGrid.Size = new System.Drawing.Size(88, 16);
            this.chkboxGrid.TabIndex = 16;
            this.chkboxGrid.Text = "グリットを表示";
            this.chkboxGrid.UseVisualStyleBackColor = true;
            // 
            // frm_SetupGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1194, 415);
            this.Controls.Add(this.chkboxGrid);
            this.Controls.Add(this.grpAddData);
            this.Controls.Add(this.groupBox12);
            this.Controls.Add(this.grpBasicData);
            this.Controls.Add(this.chkboxLegend);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frm_SetupGraph";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_SetupGraph";
            this.Load += new System.EventHandler(this.frm_SetupGraph_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudLineSizeAdd2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudLineSizeAdd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudLineSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudLineSize1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMarkSize2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMarkSize1)).EndInit();
            this.grpAddData.ResumeLayout(false);
            this.grpAddData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudMarkSizeAdd1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudMarkSizeAdd2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numudLegendOffsetY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numudLegendOffsetX)).EndInit();
            this.grpBasicData.ResumeLayout(false);
            this.grpBasicData.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.CheckBox chkboxMarkPlot;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.TextBox txtLineColor1;
        private System.Windows.Forms.NumericUpDown numudLineSize1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtYAxisTitle;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtXAxisTitle;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtGraphTitle2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TextBox txtLineColor2;
        private System.Windows.Forms.NumericUpDown numudLineSize2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.TextBox txtMarkColor2;
        private System.Windows.Forms.NumericUpDown numudMarkSize2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox txtMarkColor1;
        private System.Windows.Forms.NumericUpDown numudMarkSize1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox grpAddData;
        private System.Windows.Forms.ComboBox cmbLineType1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cmbLineType2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox chkboxLegend;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtLegendLabel1;
        private System.Windows.Forms.TextBox txtLegendLabel2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.NumericUpDown numudLegendOffsetY;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.NumericUpDown numudLegendOffsetX;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label zzzzzzz;
        private System.Windows.Forms.ComboBox cmbLegendBorderType;
        private System.Windows.Forms.CheckBox chkViewLine2;
        private System.Windows.Forms.CheckBox chkViewLine1;
        private System.Windows.Forms.CheckBox chkViewMark2;
        private System.Windows.Forms.CheckBox chkViewMark1;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox cmbMarkType1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ComboBox cmbMarkType2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox chkViewLineAdd2;
        private System.Windows.Forms.CheckBox chkViewLineAdd1;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cmbLineTypeAdd2;
        private System.Windows.Forms.ComboBox cmbLineTypeAdd1;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.TextBox txtLineColorAdd2;
        private System.Windows.Forms.NumericUpDown numudLineSizeAdd2;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TextBox txtLineColorAdd1;
        private System.Windows.Forms.NumericUpDown numudLineSizeAdd1;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cmbMarkTypeAdd2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbMarkTypeAdd1;
        private System.Windows.Forms.CheckBox chkViewMarkAdd2;
        private System.Windows.Forms.CheckBox chkViewMarkAdd1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtMarkColorAdd2;
        private System.Windows.Forms.NumericUpDown numudMarkSizeAdd1;
        private System.Windows.Forms.NumericUpDown numudMarkSizeAdd2;
        private System.Windows.Forms.TextBox txtMarkColorAdd1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label lblBasicLineAdd;
        private System.Windows.Forms.Label lblBasicMarkAdd;
        private System.Windows.Forms.Label lblBasicLine;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label lblBasicMark;
        private System.Windows.Forms.GroupBox grpBasicData;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.TextBox txtLegendLabelAdd2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtLegendLabelAdd1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkboxPlotLine;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox chkboxMTF;
        private System.Windows.Forms.CheckBox chkboxSWRF;
        private System.Windows.Forms.CheckBox chkboxGrid;
    }
}

#pragma warning restore 1591
