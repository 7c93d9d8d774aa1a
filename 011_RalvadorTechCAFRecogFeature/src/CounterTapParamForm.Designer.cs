namespace Ralvador.Tech.CAF.RecogFeature
{
    partial class CounterTapParamForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は、true を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if( disposing && (components != null) ) {
                components.Dispose();
            }
            
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CounterTapParamForm));
            this.tabHoles = new System.Windows.Forms.TabControl();
            this.tabPageCBTH = new System.Windows.Forms.TabPage();
            this.txtCBTHThreadComment = new System.Windows.Forms.TextBox();
            this.lblCBTHThreadComment = new System.Windows.Forms.Label();
            this.txtCBTHComment = new System.Windows.Forms.TextBox();
            this.lblCBTHComment = new System.Windows.Forms.Label();
            this.btnCBTHChangeHoleColor = new System.Windows.Forms.Button();
            this.lblCBTHHoleColorValue = new System.Windows.Forms.Label();
            this.lblCBTHHoleColor = new System.Windows.Forms.Label();
            this.pnlCBTH2 = new System.Windows.Forms.Panel();
            this.pnlCBTH1 = new System.Windows.Forms.Panel();
            this.nudCBTHCBDepth = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHCBDiameter = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHCBTolMin = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHCBTolMax = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHThreadDepth = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHPitch = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHThreadDiameter = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHBottomAngle = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHBTDepth = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHBTDiameter = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHCastHoleDiameter = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHChamferBottomAngle = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHChamferBottom = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHChamferTopAngle = new System.Windows.Forms.NumericUpDown();
            this.nudCBTHChamferTop = new System.Windows.Forms.NumericUpDown();
            this.lblCBTHCastHoleDiameter = new System.Windows.Forms.Label();
            this.lblCBTHChamferBottom = new System.Windows.Forms.Label();
            this.lblCBTHChamferTop = new System.Windows.Forms.Label();
            this.lblCBTHBottomAngle = new System.Windows.Forms.Label();
            this.cboCBTHBTDepth = new System.Windows.Forms.ComboBox();
            this.lblCBTHBTDepth = new System.Windows.Forms.Label();
            this.lblCBTHBTDiameter = new System.Windows.Forms.Label();
            this.cboCBTHThreadDepth = new System.Windows.Forms.ComboBox();
            this.lblCBTHThreadDepth = new System.Windows.Forms.Label();
            this.lblCBTHPitch = new System.Windows.Forms.Label();
            this.cboCBTHThreadSize = new System.Windows.Forms.ComboBox();
            this.lblCBTHThreadSize = new System.Windows.Forms.Label();
            this.lblCBTHThreadDiameter = new System.Windows.Forms.Label();
            this.lblCBTHCBTolMinMax = new System.Windows.Forms.Label();
            this.lblCBTHCBTolerance = new System.Windows.Forms.Label();
            this.cboCBTHCBTolerance = new System.Windows.Forms.ComboBox();
            this.lblCBTHCBDepth = new System.Windows.Forms.Label();
            this.cboCBTHCBSize = new System.Windows.Forms.ComboBox();
            this.lblCBTHSize = new System.Windows.Forms.Label();
            this.lblCBTHCBDiameter = new System.Windows.Forms.Label();
            this.lblCBTHStandard = new System.Windows.Forms.Label();
            this.cboCBTHStandard = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabHoles.SuspendLayout();
            this.tabPageCBTH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCBDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCBDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCBTolMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCBTolMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHThreadDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHThreadDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHBottomAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHBTDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHBTDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCastHoleDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHChamferBottomAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHChamferBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHChamferTopAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHChamferTop)).BeginInit();
            this.SuspendLayout();
            // 
            // tabHoles
            // 
            this.tabHoles.Controls.Add(this.tabPageCBTH);
            this.tabHoles.Location = new System.Drawing.Point(12, 12);
            this.tabHoles.Multiline = true;
            this.tabHoles.Name = "tabHoles";
            this.tabHoles.SelectedIndex = 0;
            this.tabHoles.Size = new System.Drawing.Size(413, 517);
            this.tabHoles.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabHoles.TabIndex = 2;
            // 
            // tabPageCBTH
            // 
            this.tabPageCBTH.Controls.Add(this.txtCBTHThreadComment);
            this.tabPageCBTH.Controls.Add(this.lblCBTHThreadComment);
            this.tabPageCBTH.Controls.Add(this.txtCBTHComment);
            this.tabPageCBTH.Controls.Add(this.lblCBTHComment);
            this.tabPageCBTH.Controls.Add(this.btnCBTHChangeHoleColor);
            this.tabPageCBTH.Controls.Add(this.lblCBTHHoleColorValue);
            this.tabPageCBTH.Controls.Add(this.lblCBTHHoleColor);
            this.tabPageCBTH.Controls.Add(this.pnlCBTH2);
            this.tabPageCBTH.Controls.Add(this.pnlCBTH1);
            this.tabPageCBTH.Controls.Add(this.nudCBTHCBDepth);
            this.tabPageCBTH.Controls.Add(this.nudCBTHCBDiameter);
            this.tabPageCBTH.Controls.Add(this.nudCBTHCBTolMin);
            this.tabPageCBTH.Controls.Add(this.nudCBTHCBTolMax);
            this.tabPageCBTH.Controls.Add(this.nudCBTHThreadDepth);
            this.tabPageCBTH.Controls.Add(this.nudCBTHPitch);
            this.tabPageCBTH.Controls.Add(this.nudCBTHThreadDiameter);
            this.tabPageCBTH.Controls.Add(this.nudCBTHBottomAngle);
            this.tabPageCBTH.Controls.Add(this.nudCBTHBTDepth);
            this.tabPageCBTH.Controls.Add(this.nudCBTHBTDiameter);
            this.tabPageCBTH.Controls.Add(this.nudCBTHCastHoleDiameter);
            this.tabPageCBTH.Controls.Add(this.nudCBTHChamferBottomAngle);
            this.tabPageCBTH.Controls.Add(this.nudCBTHChamferBottom);
            this.tabPageCBTH.Controls.Add(this.nudCBTHChamferTopAngle);
            this.tabPageCBTH.Controls.Add(this.nudCBTHChamferTop);
            this.tabPageCBTH.Controls.Add(this.lblCBTHCastHoleDiameter);
            this.tabPageCBTH.Controls.Add(this.lblCBTHChamferBottom);
            this.tabPageCBTH.Controls.Add(this.lblCBTHChamferTop);
            this.tabPageCBTH.Controls.Add(this.lblCBTHBottomAngle);
            this.tabPageCBTH.Controls.Add(this.cboCBTHBTDepth);
            this.tabPageCBTH.Controls.Add(this.lblCBTHBTDepth);
            this.tabPageCBTH.Controls.Add(this.lblCBTHBTDiameter);
            this.tabPageCBTH.Controls.Add(this.cboCBTHThreadDepth);
            this.tabPageCBTH.Controls.Add(this.lblCBTHThreadDepth);
            this.tabPageCBTH.Controls.Add(this.lblCBTHPitch);
            this.tabPageCBTH.Controls.Add(this.cboCBTHThreadSize);
            this.tabPageCBTH.Controls.Add(this.lblCBTHThreadSize);
            this.tabPageCBTH.Controls.Add(this.lblCBTHThreadDiameter);
            this.tabPageCBTH.Controls.Add(this.lblCBTHCBTolMinMax);
            this.tabPageCBTH.Controls.Add(this.lblCBTHCBTolerance);
            this.tabPageCBTH.Controls.Add(this.cboCBTHCBTolerance);
            this.tabPageCBTH.Controls.Add(this.lblCBTHCBDepth);
            this.tabPageCBTH.Controls.Add(this.cboCBTHCBSize);
            this.tabPageCBTH.Controls.Add(this.lblCBTHSize);
            this.tabPageCBTH.Controls.Add(this.lblCBTHCBDiameter);
            this.tabPageCBTH.Controls.Add(this.lblCBTHStandard);
            this.tabPageCBTH.Controls.Add(this.cboCBTHStandard);
            this.tabPageCBTH.Location = new System.Drawing.Point(4, 21);
            this.tabPageCBTH.Name = "tabPageCBTH";
            this.tabPageCBTH.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCBTH.Size = new System.Drawing.Size(405, 492);
            this.tabPageCBTH.TabIndex = 1;
            this.tabPageCBTH.Text = "座付きネジ穴";
            this.tabPageCBTH.UseVisualStyleBackColor = true;
            // 
            // txtCBTHThreadComment
            // 
            this.txtCBTHThreadComment.Location = new System.Drawing.Point(97, 216);
            this.txtCBTHThreadComment.Name = "txtCBTHThreadComment";
            this.txtCBTHThreadComment.ReadOnly = true;
            this.txtCBTHThreadComment.Size = new System.Drawing.Size(150, 19);
            this.txtCBTHThreadComment.TabIndex = 18;
            // 
            // lblCBTHThreadComment
            // 
            this.lblCBTHThreadComment.Location = new System.Drawing.Point(5, 219);
            this.lblCBTHThreadComment.Name = "lblCBTHThreadComment";
            this.lblCBTHThreadComment.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHThreadComment.TabIndex = 17;
            this.lblCBTHThreadComment.Text = "コメント";
            this.lblCBTHThreadComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCBTHComment
            // 
            this.txtCBTHComment.Location = new System.Drawing.Point(98, 64);
            this.txtCBTHComment.Name = "txtCBTHComment";
            this.txtCBTHComment.ReadOnly = true;
            this.txtCBTHComment.Size = new System.Drawing.Size(150, 19);
            this.txtCBTHComment.TabIndex = 5;
            // 
            // lblCBTHComment
            // 
            this.lblCBTHComment.Location = new System.Drawing.Point(6, 67);
            this.lblCBTHComment.Name = "lblCBTHComment";
            this.lblCBTHComment.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHComment.TabIndex = 4;
            this.lblCBTHComment.Text = "コメント";
            this.lblCBTHComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCBTHChangeHoleColor
            // 
            this.btnCBTHChangeHoleColor.Location = new System.Drawing.Point(330, 441);
            this.btnCBTHChangeHoleColor.Name = "btnCBTHChangeHoleColor";
            this.btnCBTHChangeHoleColor.Size = new System.Drawing.Size(61, 23);
            this.btnCBTHChangeHoleColor.TabIndex = 43;
            this.btnCBTHChangeHoleColor.Text = "変更...";
            this.btnCBTHChangeHoleColor.UseVisualStyleBackColor = true;
            this.btnCBTHChangeHoleColor.Click += new System.EventHandler(this.btnCBTHChangeHoleColor_Click);
            // 
            // lblCBTHHoleColorValue
            // 
            this.lblCBTHHoleColorValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCBTHHoleColorValue.Location = new System.Drawing.Point(304, 443);
            this.lblCBTHHoleColorValue.Name = "lblCBTHHoleColorValue";
            this.lblCBTHHoleColorValue.Size = new System.Drawing.Size(25, 19);
            this.lblCBTHHoleColorValue.TabIndex = 42;
            // 
            // lblCBTHHoleColor
            // 
            this.lblCBTHHoleColor.Location = new System.Drawing.Point(255, 446);
            this.lblCBTHHoleColor.Name = "lblCBTHHoleColor";
            this.lblCBTHHoleColor.Size = new System.Drawing.Size(45, 12);
            this.lblCBTHHoleColor.TabIndex = 41;
            this.lblCBTHHoleColor.Text = "穴の色";
            // 
            // pnlCBTH2
            // 
            this.pnlCBTH2.Location = new System.Drawing.Point(259, 127);
            this.pnlCBTH2.Name = "pnlCBTH2";
            this.pnlCBTH2.Size = new System.Drawing.Size(114, 127);
            this.pnlCBTH2.TabIndex = 45;
            // 
            // pnlCBTH1
            // 
            this.pnlCBTH1.Location = new System.Drawing.Point(259, 12);
            this.pnlCBTH1.Name = "pnlCBTH1";
            this.pnlCBTH1.Size = new System.Drawing.Size(132, 109);
            this.pnlCBTH1.TabIndex = 44;
            // 
            // nudCBTHCBDepth
            // 
            this.nudCBTHCBDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBTHCBDepth.DecimalPlaces = 3;
            this.nudCBTHCBDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHCBDepth.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBTHCBDepth.Location = new System.Drawing.Point(98, 114);
            this.nudCBTHCBDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHCBDepth.Name = "nudCBTHCBDepth";
            this.nudCBTHCBDepth.Size = new System.Drawing.Size(150, 19);
            this.nudCBTHCBDepth.TabIndex = 9;
            this.nudCBTHCBDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHCBDepth.Click += new System.EventHandler(this.nudCBTHCBDepth_Click);
            this.nudCBTHCBDepth.Enter += new System.EventHandler(this.nudCBTHCBDepth_Enter);
            // 
            // nudCBTHCBDiameter
            // 
            this.nudCBTHCBDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBTHCBDiameter.DecimalPlaces = 3;
            this.nudCBTHCBDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHCBDiameter.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBTHCBDiameter.Location = new System.Drawing.Point(98, 89);
            this.nudCBTHCBDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHCBDiameter.Name = "nudCBTHCBDiameter";
            this.nudCBTHCBDiameter.Size = new System.Drawing.Size(150, 19);
            this.nudCBTHCBDiameter.TabIndex = 7;
            this.nudCBTHCBDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHCBDiameter.Click += new System.EventHandler(this.nudCBTHCBDiameter_Click);
            this.nudCBTHCBDiameter.Enter += new System.EventHandler(this.nudCBTHCBDiameter_Enter);
            // 
            // nudCBTHCBTolMin
            // 
            this.nudCBTHCBTolMin.DecimalPlaces = 3;
            this.nudCBTHCBTolMin.Location = new System.Drawing.Point(175, 165);
            this.nudCBTHCBTolMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHCBTolMin.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudCBTHCBTolMin.Name = "nudCBTHCBTolMin";
            this.nudCBTHCBTolMin.Size = new System.Drawing.Size(73, 19);
            this.nudCBTHCBTolMin.TabIndex = 14;
            this.nudCBTHCBTolMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHCBTolMin.Click += new System.EventHandler(this.nudCBTHCBTolMin_Click);
            this.nudCBTHCBTolMin.Enter += new System.EventHandler(this.nudCBTHCBTolMin_Enter);
            // 
            // nudCBTHCBTolMax
            // 
            this.nudCBTHCBTolMax.DecimalPlaces = 3;
            this.nudCBTHCBTolMax.Location = new System.Drawing.Point(97, 165);
            this.nudCBTHCBTolMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHCBTolMax.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudCBTHCBTolMax.Name = "nudCBTHCBTolMax";
            this.nudCBTHCBTolMax.Size = new System.Drawing.Size(72, 19);
            this.nudCBTHCBTolMax.TabIndex = 13;
            this.nudCBTHCBTolMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHCBTolMax.Click += new System.EventHandler(this.nudCBTHCBTolMax_Click);
            this.nudCBTHCBTolMax.Enter += new System.EventHandler(this.nudCBTHCBTolMax_Enter);
            // 
            // nudCBTHThreadDepth
            // 
            this.nudCBTHThreadDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBTHThreadDepth.DecimalPlaces = 3;
            this.nudCBTHThreadDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHThreadDepth.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBTHThreadDepth.Location = new System.Drawing.Point(183, 291);
            this.nudCBTHThreadDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHThreadDepth.Name = "nudCBTHThreadDepth";
            this.nudCBTHThreadDepth.Size = new System.Drawing.Size(65, 19);
            this.nudCBTHThreadDepth.TabIndex = 25;
            this.nudCBTHThreadDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHThreadDepth.Click += new System.EventHandler(this.nudCBTHThreadDepth_Click);
            this.nudCBTHThreadDepth.Enter += new System.EventHandler(this.nudCBTHThreadDepth_Enter);
            // 
            // nudCBTHPitch
            // 
            this.nudCBTHPitch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBTHPitch.DecimalPlaces = 3;
            this.nudCBTHPitch.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHPitch.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBTHPitch.Location = new System.Drawing.Point(97, 266);
            this.nudCBTHPitch.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHPitch.Name = "nudCBTHPitch";
            this.nudCBTHPitch.Size = new System.Drawing.Size(151, 19);
            this.nudCBTHPitch.TabIndex = 22;
            this.nudCBTHPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHPitch.Click += new System.EventHandler(this.nudCBTHPitch_Click);
            this.nudCBTHPitch.Enter += new System.EventHandler(this.nudCBTHPitch_Enter);
            // 
            // nudCBTHThreadDiameter
            // 
            this.nudCBTHThreadDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBTHThreadDiameter.DecimalPlaces = 3;
            this.nudCBTHThreadDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHThreadDiameter.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBTHThreadDiameter.Location = new System.Drawing.Point(97, 241);
            this.nudCBTHThreadDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHThreadDiameter.Name = "nudCBTHThreadDiameter";
            this.nudCBTHThreadDiameter.Size = new System.Drawing.Size(151, 19);
            this.nudCBTHThreadDiameter.TabIndex = 20;
            this.nudCBTHThreadDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHThreadDiameter.Click += new System.EventHandler(this.nudCBTHThreadDiameter_Click);
            this.nudCBTHThreadDiameter.Enter += new System.EventHandler(this.nudCBTHThreadDiameter_Enter);
            // 
            // nudCBTHBottomAngle
            // 
            this.nudCBTHBottomAngle.BackColor = System.Drawing.SystemColors.Window;
            this.nudCBTHBottomAngle.DecimalPlaces = 3;
            this.nudCBTHBottomAngle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHBottomAngle.ForeColor = System.Drawing.SystemColors.WindowText;
            this.nudCBTHBottomAngle.Location = new System.Drawing.Point(97, 368);
            this.nudCBTHBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudCBTHBottomAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCBTHBottomAngle.Name = "nudCBTHBottomAngle";
            this.nudCBTHBottomAngle.Size = new System.Drawing.Size(151, 19);
            this.nudCBTHBottomAngle.TabIndex = 32;
            this.nudCBTHBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHBottomAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCBTHBottomAngle.Click += new System.EventHandler(this.nudCBTHBottomAngle_Click);
            this.nudCBTHBottomAngle.Enter += new System.EventHandler(this.nudCBTHBottomAngle_Enter);
            // 
            // nudCBTHBTDepth
            // 
            this.nudCBTHBTDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBTHBTDepth.DecimalPlaces = 3;
            this.nudCBTHBTDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHBTDepth.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBTHBTDepth.Location = new System.Drawing.Point(183, 342);
            this.nudCBTHBTDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHBTDepth.Name = "nudCBTHBTDepth";
            this.nudCBTHBTDepth.Size = new System.Drawing.Size(65, 19);
            this.nudCBTHBTDepth.TabIndex = 30;
            this.nudCBTHBTDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHBTDepth.Click += new System.EventHandler(this.nudCBTHBTDepth_Click);
            this.nudCBTHBTDepth.Enter += new System.EventHandler(this.nudCBTHBTDepth_Enter);
            // 
            // nudCBTHBTDiameter
            // 
            this.nudCBTHBTDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBTHBTDiameter.DecimalPlaces = 3;
            this.nudCBTHBTDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHBTDiameter.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBTHBTDiameter.Location = new System.Drawing.Point(97, 317);
            this.nudCBTHBTDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHBTDiameter.Name = "nudCBTHBTDiameter";
            this.nudCBTHBTDiameter.Size = new System.Drawing.Size(151, 19);
            this.nudCBTHBTDiameter.TabIndex = 27;
            this.nudCBTHBTDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHBTDiameter.Click += new System.EventHandler(this.nudCBTHBTDiameter_Click);
            this.nudCBTHBTDiameter.Enter += new System.EventHandler(this.nudCBTHBTDiameter_Enter);
            // 
            // nudCBTHCastHoleDiameter
            // 
            this.nudCBTHCastHoleDiameter.DecimalPlaces = 3;
            this.nudCBTHCastHoleDiameter.Location = new System.Drawing.Point(97, 443);
            this.nudCBTHCastHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHCastHoleDiameter.Name = "nudCBTHCastHoleDiameter";
            this.nudCBTHCastHoleDiameter.Size = new System.Drawing.Size(152, 19);
            this.nudCBTHCastHoleDiameter.TabIndex = 40;
            this.nudCBTHCastHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHCastHoleDiameter.Click += new System.EventHandler(this.nudCBTHCastHoleDiameter_Click);
            this.nudCBTHCastHoleDiameter.Enter += new System.EventHandler(this.nudCBTHCastHoleDiameter_Enter);
            // 
            // nudCBTHChamferBottomAngle
            // 
            this.nudCBTHChamferBottomAngle.DecimalPlaces = 3;
            this.nudCBTHChamferBottomAngle.Location = new System.Drawing.Point(175, 418);
            this.nudCBTHChamferBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudCBTHChamferBottomAngle.Name = "nudCBTHChamferBottomAngle";
            this.nudCBTHChamferBottomAngle.Size = new System.Drawing.Size(74, 19);
            this.nudCBTHChamferBottomAngle.TabIndex = 38;
            this.nudCBTHChamferBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHChamferBottomAngle.Click += new System.EventHandler(this.nudCBTHChamferBottomAngle_Click);
            this.nudCBTHChamferBottomAngle.Enter += new System.EventHandler(this.nudCBTHChamferBottomAngle_Enter);
            // 
            // nudCBTHChamferBottom
            // 
            this.nudCBTHChamferBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBTHChamferBottom.DecimalPlaces = 3;
            this.nudCBTHChamferBottom.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHChamferBottom.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBTHChamferBottom.Location = new System.Drawing.Point(97, 418);
            this.nudCBTHChamferBottom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHChamferBottom.Name = "nudCBTHChamferBottom";
            this.nudCBTHChamferBottom.Size = new System.Drawing.Size(72, 19);
            this.nudCBTHChamferBottom.TabIndex = 37;
            this.nudCBTHChamferBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHChamferBottom.Click += new System.EventHandler(this.nudCBTHChamferBottom_Click);
            this.nudCBTHChamferBottom.Enter += new System.EventHandler(this.nudCBTHChamferBottom_Enter);
            // 
            // nudCBTHChamferTopAngle
            // 
            this.nudCBTHChamferTopAngle.DecimalPlaces = 3;
            this.nudCBTHChamferTopAngle.Location = new System.Drawing.Point(175, 393);
            this.nudCBTHChamferTopAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudCBTHChamferTopAngle.Name = "nudCBTHChamferTopAngle";
            this.nudCBTHChamferTopAngle.Size = new System.Drawing.Size(73, 19);
            this.nudCBTHChamferTopAngle.TabIndex = 35;
            this.nudCBTHChamferTopAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHChamferTopAngle.Click += new System.EventHandler(this.nudCBTHChamferTopAngle_Click);
            this.nudCBTHChamferTopAngle.Enter += new System.EventHandler(this.nudCBTHChamferTopAngle_Enter);
            // 
            // nudCBTHChamferTop
            // 
            this.nudCBTHChamferTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBTHChamferTop.DecimalPlaces = 3;
            this.nudCBTHChamferTop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBTHChamferTop.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBTHChamferTop.Location = new System.Drawing.Point(97, 393);
            this.nudCBTHChamferTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBTHChamferTop.Name = "nudCBTHChamferTop";
            this.nudCBTHChamferTop.Size = new System.Drawing.Size(72, 19);
            this.nudCBTHChamferTop.TabIndex = 34;
            this.nudCBTHChamferTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBTHChamferTop.Click += new System.EventHandler(this.nudCBTHChamferTop_Click);
            this.nudCBTHChamferTop.Enter += new System.EventHandler(this.nudCBTHChamferTop_Enter);
            // 
            // lblCBTHCastHoleDiameter
            // 
            this.lblCBTHCastHoleDiameter.Location = new System.Drawing.Point(6, 446);
            this.lblCBTHCastHoleDiameter.Name = "lblCBTHCastHoleDiameter";
            this.lblCBTHCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHCastHoleDiameter.TabIndex = 39;
            this.lblCBTHCastHoleDiameter.Text = "鋳抜き穴直径";
            this.lblCBTHCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHChamferBottom
            // 
            this.lblCBTHChamferBottom.Location = new System.Drawing.Point(6, 421);
            this.lblCBTHChamferBottom.Name = "lblCBTHChamferBottom";
            this.lblCBTHChamferBottom.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHChamferBottom.TabIndex = 36;
            this.lblCBTHChamferBottom.Text = "面取り(6)";
            this.lblCBTHChamferBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHChamferTop
            // 
            this.lblCBTHChamferTop.Location = new System.Drawing.Point(6, 396);
            this.lblCBTHChamferTop.Name = "lblCBTHChamferTop";
            this.lblCBTHChamferTop.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHChamferTop.TabIndex = 33;
            this.lblCBTHChamferTop.Text = "面取り(5)";
            this.lblCBTHChamferTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHBottomAngle
            // 
            this.lblCBTHBottomAngle.Location = new System.Drawing.Point(6, 371);
            this.lblCBTHBottomAngle.Name = "lblCBTHBottomAngle";
            this.lblCBTHBottomAngle.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHBottomAngle.TabIndex = 31;
            this.lblCBTHBottomAngle.Text = "底面の角度";
            this.lblCBTHBottomAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBTHBTDepth
            // 
            this.cboCBTHBTDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBTHBTDepth.FormattingEnabled = true;
            this.cboCBTHBTDepth.Location = new System.Drawing.Point(97, 342);
            this.cboCBTHBTDepth.Name = "cboCBTHBTDepth";
            this.cboCBTHBTDepth.Size = new System.Drawing.Size(80, 20);
            this.cboCBTHBTDepth.TabIndex = 29;
            this.cboCBTHBTDepth.SelectedValueChanged += new System.EventHandler(this.cboCBTHBTDepth_SelectedValueChanged);
            // 
            // lblCBTHBTDepth
            // 
            this.lblCBTHBTDepth.Location = new System.Drawing.Point(6, 345);
            this.lblCBTHBTDepth.Name = "lblCBTHBTDepth";
            this.lblCBTHBTDepth.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHBTDepth.TabIndex = 28;
            this.lblCBTHBTDepth.Text = "下穴深さ";
            this.lblCBTHBTDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHBTDiameter
            // 
            this.lblCBTHBTDiameter.Location = new System.Drawing.Point(6, 320);
            this.lblCBTHBTDiameter.Name = "lblCBTHBTDiameter";
            this.lblCBTHBTDiameter.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHBTDiameter.TabIndex = 26;
            this.lblCBTHBTDiameter.Text = "下穴直径";
            this.lblCBTHBTDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBTHThreadDepth
            // 
            this.cboCBTHThreadDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBTHThreadDepth.FormattingEnabled = true;
            this.cboCBTHThreadDepth.Location = new System.Drawing.Point(97, 291);
            this.cboCBTHThreadDepth.Name = "cboCBTHThreadDepth";
            this.cboCBTHThreadDepth.Size = new System.Drawing.Size(80, 20);
            this.cboCBTHThreadDepth.TabIndex = 24;
            this.cboCBTHThreadDepth.SelectedValueChanged += new System.EventHandler(this.cboCBTHThreadDepth_SelectedValueChanged);
            // 
            // lblCBTHThreadDepth
            // 
            this.lblCBTHThreadDepth.Location = new System.Drawing.Point(6, 294);
            this.lblCBTHThreadDepth.Name = "lblCBTHThreadDepth";
            this.lblCBTHThreadDepth.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHThreadDepth.TabIndex = 23;
            this.lblCBTHThreadDepth.Text = "ネジ深さ(4)";
            this.lblCBTHThreadDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHPitch
            // 
            this.lblCBTHPitch.Location = new System.Drawing.Point(6, 269);
            this.lblCBTHPitch.Name = "lblCBTHPitch";
            this.lblCBTHPitch.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHPitch.TabIndex = 21;
            this.lblCBTHPitch.Text = "ネジピッチ";
            this.lblCBTHPitch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBTHThreadSize
            // 
            this.cboCBTHThreadSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBTHThreadSize.FormattingEnabled = true;
            this.cboCBTHThreadSize.Location = new System.Drawing.Point(97, 190);
            this.cboCBTHThreadSize.Name = "cboCBTHThreadSize";
            this.cboCBTHThreadSize.Size = new System.Drawing.Size(151, 20);
            this.cboCBTHThreadSize.TabIndex = 16;
            this.cboCBTHThreadSize.SelectedValueChanged += new System.EventHandler(this.cboCBTHThreadSize_SelectedValueChanged);
            // 
            // lblCBTHThreadSize
            // 
            this.lblCBTHThreadSize.Location = new System.Drawing.Point(6, 193);
            this.lblCBTHThreadSize.Name = "lblCBTHThreadSize";
            this.lblCBTHThreadSize.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHThreadSize.TabIndex = 15;
            this.lblCBTHThreadSize.Text = "ネジサイズ(3)";
            this.lblCBTHThreadSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHThreadDiameter
            // 
            this.lblCBTHThreadDiameter.Location = new System.Drawing.Point(6, 244);
            this.lblCBTHThreadDiameter.Name = "lblCBTHThreadDiameter";
            this.lblCBTHThreadDiameter.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHThreadDiameter.TabIndex = 19;
            this.lblCBTHThreadDiameter.Text = "外径";
            this.lblCBTHThreadDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHCBTolMinMax
            // 
            this.lblCBTHCBTolMinMax.Location = new System.Drawing.Point(6, 168);
            this.lblCBTHCBTolMinMax.Name = "lblCBTHCBTolMinMax";
            this.lblCBTHCBTolMinMax.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHCBTolMinMax.TabIndex = 12;
            this.lblCBTHCBTolMinMax.Text = "Max, Min";
            this.lblCBTHCBTolMinMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHCBTolerance
            // 
            this.lblCBTHCBTolerance.Location = new System.Drawing.Point(6, 142);
            this.lblCBTHCBTolerance.Name = "lblCBTHCBTolerance";
            this.lblCBTHCBTolerance.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHCBTolerance.TabIndex = 10;
            this.lblCBTHCBTolerance.Text = "公差";
            this.lblCBTHCBTolerance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBTHCBTolerance
            // 
            this.cboCBTHCBTolerance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBTHCBTolerance.FormattingEnabled = true;
            this.cboCBTHCBTolerance.Location = new System.Drawing.Point(97, 139);
            this.cboCBTHCBTolerance.MaxDropDownItems = 20;
            this.cboCBTHCBTolerance.Name = "cboCBTHCBTolerance";
            this.cboCBTHCBTolerance.Size = new System.Drawing.Size(151, 20);
            this.cboCBTHCBTolerance.TabIndex = 11;
            this.cboCBTHCBTolerance.SelectedValueChanged += new System.EventHandler(this.cboCBTHCBTolerance_SelectedValueChanged);
            // 
            // lblCBTHCBDepth
            // 
            this.lblCBTHCBDepth.Location = new System.Drawing.Point(6, 117);
            this.lblCBTHCBDepth.Name = "lblCBTHCBDepth";
            this.lblCBTHCBDepth.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHCBDepth.TabIndex = 8;
            this.lblCBTHCBDepth.Text = "座繰り穴深さ(2)";
            this.lblCBTHCBDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBTHCBSize
            // 
            this.cboCBTHCBSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.cboCBTHCBSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBTHCBSize.FormattingEnabled = true;
            this.cboCBTHCBSize.Location = new System.Drawing.Point(98, 38);
            this.cboCBTHCBSize.Name = "cboCBTHCBSize";
            this.cboCBTHCBSize.Size = new System.Drawing.Size(150, 20);
            this.cboCBTHCBSize.TabIndex = 3;
            this.cboCBTHCBSize.SelectedValueChanged += new System.EventHandler(this.cboCBTHCBSize_SelectedValueChanged);
            // 
            // lblCBTHSize
            // 
            this.lblCBTHSize.Location = new System.Drawing.Point(6, 41);
            this.lblCBTHSize.Name = "lblCBTHSize";
            this.lblCBTHSize.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHSize.TabIndex = 2;
            this.lblCBTHSize.Text = "ネジサイズ";
            this.lblCBTHSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHCBDiameter
            // 
            this.lblCBTHCBDiameter.Location = new System.Drawing.Point(6, 92);
            this.lblCBTHCBDiameter.Name = "lblCBTHCBDiameter";
            this.lblCBTHCBDiameter.Size = new System.Drawing.Size(87, 12);
            this.lblCBTHCBDiameter.TabIndex = 6;
            this.lblCBTHCBDiameter.Text = "座繰り穴直径(1)";
            this.lblCBTHCBDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBTHStandard
            // 
            this.lblCBTHStandard.Location = new System.Drawing.Point(6, 15);
            this.lblCBTHStandard.Name = "lblCBTHStandard";
            this.lblCBTHStandard.Size = new System.Drawing.Size(86, 12);
            this.lblCBTHStandard.TabIndex = 0;
            this.lblCBTHStandard.Text = "規格";
            this.lblCBTHStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBTHStandard
            // 
            this.cboCBTHStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBTHStandard.FormattingEnabled = true;
            this.cboCBTHStandard.Location = new System.Drawing.Point(98, 12);
            this.cboCBTHStandard.Name = "cboCBTHStandard";
            this.cboCBTHStandard.Size = new System.Drawing.Size(150, 20);
            this.cboCBTHStandard.TabIndex = 1;
            this.cboCBTHStandard.SelectedValueChanged += new System.EventHandler(this.cboCBTHStandard_SelectedValueChanged);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(181, 538);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // CounterTapParamForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(437, 573);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tabHoles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CounterTapParamForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.CounterTapForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CounterTapForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CounterTapForm_FormClosing);
            this.tabHoles.ResumeLayout(false);
            this.tabPageCBTH.ResumeLayout(false);
            this.tabPageCBTH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCBDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCBDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCBTolMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCBTolMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHThreadDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHThreadDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHBottomAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHBTDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHBTDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHCastHoleDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHChamferBottomAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHChamferBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHChamferTopAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBTHChamferTop)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabHoles;
        private System.Windows.Forms.TabPage tabPageCBTH;
        private System.Windows.Forms.TextBox txtCBTHThreadComment;
        private System.Windows.Forms.Label lblCBTHThreadComment;
        private System.Windows.Forms.TextBox txtCBTHComment;
        private System.Windows.Forms.Label lblCBTHComment;
        private System.Windows.Forms.Button btnCBTHChangeHoleColor;
        private System.Windows.Forms.Label lblCBTHHoleColorValue;
        private System.Windows.Forms.Label lblCBTHHoleColor;
        private System.Windows.Forms.Panel pnlCBTH2;
        private System.Windows.Forms.Panel pnlCBTH1;
        private System.Windows.Forms.NumericUpDown nudCBTHCBDepth;
        private System.Windows.Forms.NumericUpDown nudCBTHCBDiameter;
        private System.Windows.Forms.NumericUpDown nudCBTHCBTolMin;
        private System.Windows.Forms.NumericUpDown nudCBTHCBTolMax;
        private System.Windows.Forms.NumericUpDown nudCBTHThreadDepth;
        private System.Windows.Forms.NumericUpDown nudCBTHPitch;
        private System.Windows.Forms.NumericUpDown nudCBTHThreadDiameter;
        private System.Windows.Forms.NumericUpDown nudCBTHBottomAngle;
        private System.Windows.Forms.NumericUpDown nudCBTHBTDepth;
        private System.Windows.Forms.NumericUpDown nudCBTHBTDiameter;
        private System.Windows.Forms.NumericUpDown nudCBTHCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudCBTHChamferBottomAngle;
        private System.Windows.Forms.NumericUpDown nudCBTHChamferBottom;
        private System.Windows.Forms.NumericUpDown nudCBTHChamferTopAngle;
        private System.Windows.Forms.NumericUpDown nudCBTHChamferTop;
        private System.Windows.Forms.Label lblCBTHCastHoleDiameter;
        private System.Windows.Forms.Label lblCBTHChamferBottom;
        private System.Windows.Forms.Label lblCBTHChamferTop;
        private System.Windows.Forms.Label lblCBTHBottomAngle;
        private System.Windows.Forms.ComboBox cboCBTHBTDepth;
        private System.Windows.Forms.Label lblCBTHBTDepth;
        private System.Windows.Forms.Label lblCBTHBTDiameter;
        private System.Windows.Forms.ComboBox cboCBTHThreadDepth;
        private System.Windows.Forms.Label lblCBTHThreadDepth;
        private System.Windows.Forms.Label lblCBTHPitch;
        private System.Windows.Forms.ComboBox cboCBTHThreadSize;
        private System.Windows.Forms.Label lblCBTHThreadSize;
        private System.Windows.Forms.Label lblCBTHThreadDiameter;
        private System.Windows.Forms.Label lblCBTHCBTolMinMax;
        private System.Windows.Forms.Label lblCBTHCBTolerance;
        private System.Windows.Forms.ComboBox cboCBTHCBTolerance;
        private System.Windows.Forms.Label lblCBTHCBDepth;
        private System.Windows.Forms.ComboBox cboCBTHCBSize;
        private System.Windows.Forms.Label lblCBTHSize;
        private System.Windows.Forms.Label lblCBTHCBDiameter;
        private System.Windows.Forms.Label lblCBTHStandard;
        private System.Windows.Forms.ComboBox cboCBTHStandard;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
