namespace MTFAnalysis
{
    partial class frm_Main
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnOpenData = new System.Windows.Forms.Button();
            this.btnOpenImage = new System.Windows.Forms.Button();
            this.btnOpenAdd = new System.Windows.Forms.Button();
            this.btnWaveSplit = new System.Windows.Forms.Button();
            this.btnSetupGraph = new System.Windows.Forms.Button();
            this.btnSaveCsv = new System.Windows.Forms.Button();
            this.btnSaveWave = new System.Windows.Forms.Button();
            this.btnSaveMtf = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbGraphType = new System.Windows.Forms.ComboBox();
            this.lblTime = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.PlotSurface2D1 = new InsPlot2D.Windows.PlotSurface2D();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.PlotSurface2D3 = new InsPlot2D.Windows.PlotSurface2D();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.PlotSurface2D2 = new InsPlot2D.Windows.PlotSurface2D();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.DataGridView1 = new System.Windows.Forms.DataGridView();
            this.colNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCycles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContrast = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSwrf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMtf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnOpenData);
            this.panel1.Controls.Add(this.btnOpenImage);
            this.panel1.Controls.Add(this.btnOpenAdd);
            this.panel1.Controls.Add(this.btnWaveSplit);
            this.panel1.Controls.Add(this.btnSetupGraph);
            this.panel1.Controls.Add(this.btnSaveCsv);
            this.panel1.Controls.Add(this.btnSaveWave);
            this.panel1.Controls.Add(this.btnSaveMtf);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmbGraphType);
            this.panel1.Controls.Add(this.lblTime);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1200, 36);
            this.panel1.TabIndex = 0;
            // 
            // btnOpenData
            // 
            this.btnOpenData.Location = new System.Drawing.Point(3, 6);
            this.btnOpenData.Name = "btnOpenData";
            this.btnOpenData.Size = new System.Drawing.Size(90, 25);
            this.btnOpenData.TabIndex = 1;
            this.btnOpenData.Text = "データ読込";
            this.btnOpenData.UseVisualStyleBackColor = true;
            this.btnOpenData.Click += new System.EventHandler(this.btnOpenData_Click);
            // 
            // btnOpenImage
            // 
            this.btnOpenImage.Location = new System.Drawing.Point(96, 6);
            this.btnOpenImage.Name = "btnOpenImage";
            this.btnOpenImage.Size = new System.Drawing.Size(90, 25);
            this.btnOpenImage.TabIndex = 2;
            this.btnOpenImage.Text = "画像読込";
            this.btnOpenImage.UseVisualStyleBackColor = true;
            this.btnOpenImage.Click += new System.EventHandler(this.btnOpenImage_Click);
            // 
            // btnOpenAdd
            // 
            this.btnOpenAdd.Location = new System.Drawing.Point(189, 6);
            this.btnOpenAdd.Name = "btnOpenAdd";
            this.btnOpenAdd.Size = new System.Drawing.Size(110, 25);
            this.btnOpenAdd.TabIndex = 3;
            this.btnOpenAdd.Text = "重ね合わせ読込";
            this.btnOpenAdd.UseVisualStyleBackColor = true;
            this.btnOpenAdd.Click += new System.EventHandler(this.btnOpenAdd_Click);
            // 
            // btnWaveSplit
            // 
            this.btnWaveSplit.Location = new System.Drawing.Point(302, 6);
            this.btnWaveSplit.Name = "btnWaveSplit";
            this.btnWaveSplit.Size = new System.Drawing.Size(100, 25);
            this.btnWaveSplit.TabIndex = 4;
            this.btnWaveSplit.Text = "波形分離設定";
            this.btnWaveSplit.UseVisualStyleBackColor = true;
            this.btnWaveSplit.Click += new System.EventHandler(this.btnWaveSplit_Click);
            // 
            // btnSetupGraph
            // 
            this.btnSetupGraph.Location = new System.Drawing.Point(405, 6);
            this.btnSetupGraph.Name = "btnSetupGraph";
            this.btnSetupGraph.Size = new System.Drawing.Size(90, 25);
            this.btnSetupGraph.TabIndex = 5;
            this.btnSetupGraph.Text = "グラフ設定";
            this.btnSetupGraph.UseVisualStyleBackColor = true;
            this.btnSetupGraph.Click += new System.EventHandler(this.btnSetupGraph_Click);
            // 
            // btnSaveCsv
            // 
            this.btnSaveCsv.Location = new System.Drawing.Point(498, 6);
            this.btnSaveCsv.Name = "btnSaveCsv";
            this.btnSaveCsv.Size = new System.Drawing.Size(100, 25);
            this.btnSaveCsv.TabIndex = 6;
            this.btnSaveCsv.Text = "結果保存(CSV)";
            this.btnSaveCsv.UseVisualStyleBackColor = true;
            this.btnSaveCsv.Click += new System.EventHandler(this.btnSaveCsv_Click);
            // 
            // btnSaveWave
            // 
            this.btnSaveWave.Location = new System.Drawing.Point(601, 6);
            this.btnSaveWave.Name = "btnSaveWave";
            this.btnSaveWave.Size = new System.Drawing.Size(110, 25);
            this.btnSaveWave.TabIndex = 7;
            this.btnSaveWave.Text = "波形グラフ保存";
            this.btnSaveWave.UseVisualStyleBackColor = true;
            this.btnSaveWave.Click += new System.EventHandler(this.btnSaveWave_Click);
            // 
            // btnSaveMtf
            // 
            this.btnSaveMtf.Location = new System.Drawing.Point(714, 6);
            this.btnSaveMtf.Name = "btnSaveMtf";
            this.btnSaveMtf.Size = new System.Drawing.Size(110, 25);
            this.btnSaveMtf.TabIndex = 8;
            this.btnSaveMtf.Text = "MTFグラフ保存";
            this.btnSaveMtf.UseVisualStyleBackColor = true;
            this.btnSaveMtf.Click += new System.EventHandler(this.btnSaveMtf_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(834, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "波形グラフ";
            // 
            // cmbGraphType
            // 
            this.cmbGraphType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGraphType.Location = new System.Drawing.Point(905, 8);
            this.cmbGraphType.Name = "cmbGraphType";
            this.cmbGraphType.Size = new System.Drawing.Size(170, 20);
            this.cmbGraphType.TabIndex = 10;
            this.cmbGraphType.SelectedIndexChanged += new System.EventHandler(this.cmbGraphType_SelectedIndexChanged);
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(1085, 12);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(60, 12);
            this.lblTime.TabIndex = 11;
            this.lblTime.Text = "解析時間 :";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox4, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 36);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1200, 724);
            this.tableLayoutPanel1.TabIndex = 12;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.PlotSurface2D1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "波形グラフ";
            // 
            // PlotSurface2D1
            // 
            this.PlotSurface2D1.BackColor = System.Drawing.Color.White;
            this.PlotSurface2D1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlotSurface2D1.Name = "PlotSurface2D1";
            this.PlotSurface2D1.Paddings = 10;
            this.PlotSurface2D1.PlotBackColor = System.Drawing.Color.White;
            this.PlotSurface2D1.TabIndex = 14;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.PlotSurface2D3);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabIndex = 15;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "手動(bar) 入力値確認グラフ";
            // 
            // PlotSurface2D3
            // 
            this.PlotSurface2D3.BackColor = System.Drawing.Color.White;
            this.PlotSurface2D3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlotSurface2D3.Name = "PlotSurface2D3";
            this.PlotSurface2D3.Paddings = 10;
            this.PlotSurface2D3.PlotBackColor = System.Drawing.Color.White;
            this.PlotSurface2D3.TabIndex = 16;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.PlotSurface2D2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabIndex = 17;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "MTFグラフ";
            // 
            // PlotSurface2D2
            // 
            this.PlotSurface2D2.BackColor = System.Drawing.Color.White;
            this.PlotSurface2D2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PlotSurface2D2.Name = "PlotSurface2D2";
            this.PlotSurface2D2.Paddings = 10;
            this.PlotSurface2D2.PlotBackColor = System.Drawing.Color.White;
            this.PlotSurface2D2.TabIndex = 18;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.DataGridView1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.TabIndex = 19;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "解析結果";
            // 
            // DataGridView1
            // 
            this.DataGridView1.AllowUserToAddRows = false;
            this.DataGridView1.AllowUserToDeleteRows = false;
            this.DataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colNo,
            this.colCycles,
            this.colMax,
            this.colMin,
            this.colContrast,
            this.colSwrf,
            this.colMtf});
            this.DataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataGridView1.Name = "DataGridView1";
            this.DataGridView1.RowHeadersVisible = false;
            this.DataGridView1.TabIndex = 20;
            this.DataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.DataGridView1_CellEndEdit);
            // 
            // colNo
            // 
            this.colNo.HeaderText = "No.";
            this.colNo.Name = "colNo";
            this.colNo.ReadOnly = true;
            this.colNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNo.Width = 40;
            // 
            // colCycles
            // 
            this.colCycles.HeaderText = "cycles/㎜";
            this.colCycles.Name = "colCycles";
            this.colCycles.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colCycles.Width = 70;
            // 
            // colMax
            // 
            this.colMax.HeaderText = "最大値";
            this.colMax.Name = "colMax";
            this.colMax.ReadOnly = true;
            this.colMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMax.Width = 60;
            // 
            // colMin
            // 
            this.colMin.HeaderText = "最小値";
            this.colMin.Name = "colMin";
            this.colMin.ReadOnly = true;
            this.colMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMin.Width = 60;
            // 
            // colContrast
            // 
            this.colContrast.HeaderText = "コントラスト";
            this.colContrast.Name = "colContrast";
            this.colContrast.ReadOnly = true;
            this.colContrast.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colContrast.Width = 80;
            // 
            // colSwrf
            // 
            this.colSwrf.HeaderText = "SWRF";
            this.colSwrf.Name = "colSwrf";
            this.colSwrf.ReadOnly = true;
            this.colSwrf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colSwrf.Width = 60;
            // 
            // colMtf
            // 
            this.colMtf.HeaderText = "MTF";
            this.colMtf.Name = "colMtf";
            this.colMtf.ReadOnly = true;
            this.colMtf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMtf.Width = 60;
            // 
            // frm_Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panel1);
            this.Name = "frm_Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frm_Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_Main_FormClosing);
            this.Load += new System.EventHandler(this.frm_Main_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DataGridView1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnOpenData;
        private System.Windows.Forms.Button btnOpenImage;
        private System.Windows.Forms.Button btnOpenAdd;
        private System.Windows.Forms.Button btnWaveSplit;
        private System.Windows.Forms.Button btnSetupGraph;
        private System.Windows.Forms.Button btnSaveCsv;
        private System.Windows.Forms.Button btnSaveWave;
        private System.Windows.Forms.Button btnSaveMtf;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbGraphType;
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        internal InsPlot2D.Windows.PlotSurface2D PlotSurface2D1;
        private System.Windows.Forms.GroupBox groupBox3;
        internal InsPlot2D.Windows.PlotSurface2D PlotSurface2D3;
        private System.Windows.Forms.GroupBox groupBox2;
        internal InsPlot2D.Windows.PlotSurface2D PlotSurface2D2;
        private System.Windows.Forms.GroupBox groupBox4;
        internal System.Windows.Forms.DataGridView DataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCycles;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContrast;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSwrf;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMtf;
    }
}
