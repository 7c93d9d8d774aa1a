namespace Ralvador.Tech.CAF.RefHole
{
    partial class HoleForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HoleForm));
            this.tabHoles = new System.Windows.Forms.TabControl();
            this.tabPageCBH = new System.Windows.Forms.TabPage();
            this.txtCBHStandard = new System.Windows.Forms.TextBox();
            this.txtCBHComment = new System.Windows.Forms.TextBox();
            this.lblCBHComment = new System.Windows.Forms.Label();
            this.btnCBHChangeHoleColor = new System.Windows.Forms.Button();
            this.lblCBHHoleColorValue = new System.Windows.Forms.Label();
            this.lblCBHHoleColor = new System.Windows.Forms.Label();
            this.pnlCBH = new System.Windows.Forms.Panel();
            this.nudCBHCastHoleDiameter = new System.Windows.Forms.NumericUpDown();
            this.nudCBHChamferBottomAngle = new System.Windows.Forms.NumericUpDown();
            this.nudCBHChamferBottom = new System.Windows.Forms.NumericUpDown();
            this.nudCBHChamferTopAngle = new System.Windows.Forms.NumericUpDown();
            this.nudCBHChamferTop = new System.Windows.Forms.NumericUpDown();
            this.nudCBHUHTolMin = new System.Windows.Forms.NumericUpDown();
            this.nudCBHUHTolMax = new System.Windows.Forms.NumericUpDown();
            this.nudCBHDepth = new System.Windows.Forms.NumericUpDown();
            this.nudCBHBottomAngle = new System.Windows.Forms.NumericUpDown();
            this.nudCBHDepthUH = new System.Windows.Forms.NumericUpDown();
            this.nudCBHDiameterUH = new System.Windows.Forms.NumericUpDown();
            this.nudCBHCBTolMin = new System.Windows.Forms.NumericUpDown();
            this.nudCBHCBTolMax = new System.Windows.Forms.NumericUpDown();
            this.nudCBHDiameter = new System.Windows.Forms.NumericUpDown();
            this.lblCBHCastHoleDiameter = new System.Windows.Forms.Label();
            this.lblCBHChamferBottom = new System.Windows.Forms.Label();
            this.lblCBHChamferTop = new System.Windows.Forms.Label();
            this.lblCBHUHTolMinMax = new System.Windows.Forms.Label();
            this.lblCBHUHTolerance = new System.Windows.Forms.Label();
            this.cboCBHUHTolerance = new System.Windows.Forms.ComboBox();
            this.lblCBHBottomAngle = new System.Windows.Forms.Label();
            this.cboCBHDepthUH = new System.Windows.Forms.ComboBox();
            this.lblCBHDepthUH = new System.Windows.Forms.Label();
            this.lblCBHDiameterUH = new System.Windows.Forms.Label();
            this.lblCBHCBTolMinMax = new System.Windows.Forms.Label();
            this.lblCBHCBTolerance = new System.Windows.Forms.Label();
            this.cboCBHCBTolerance = new System.Windows.Forms.ComboBox();
            this.lblCBHDepth = new System.Windows.Forms.Label();
            this.cboCBHSize = new System.Windows.Forms.ComboBox();
            this.lblCBHSize = new System.Windows.Forms.Label();
            this.lblCBHDiameter = new System.Windows.Forms.Label();
            this.lblCBHStandard = new System.Windows.Forms.Label();
            this.tabPageNH = new System.Windows.Forms.TabPage();
            this.txtNHStandard = new System.Windows.Forms.TextBox();
            this.txtNHComment = new System.Windows.Forms.TextBox();
            this.lblNHComment = new System.Windows.Forms.Label();
            this.nudNHCastHoleDiameter = new System.Windows.Forms.NumericUpDown();
            this.nudNHChamferBottomAngle = new System.Windows.Forms.NumericUpDown();
            this.nudNHChamferBottom = new System.Windows.Forms.NumericUpDown();
            this.nudNHChamferTopAngle = new System.Windows.Forms.NumericUpDown();
            this.nudNHChamferTop = new System.Windows.Forms.NumericUpDown();
            this.nudNHTolMin = new System.Windows.Forms.NumericUpDown();
            this.nudNHTolMax = new System.Windows.Forms.NumericUpDown();
            this.nudNHBottomAngle = new System.Windows.Forms.NumericUpDown();
            this.nudNHHoleDepth = new System.Windows.Forms.NumericUpDown();
            this.nudNHHoleDiameter = new System.Windows.Forms.NumericUpDown();
            this.cboNHSize = new System.Windows.Forms.ComboBox();
            this.lblNHSize = new System.Windows.Forms.Label();
            this.btnNHChangeHoleColor = new System.Windows.Forms.Button();
            this.lblNHHoleColorValue = new System.Windows.Forms.Label();
            this.lblNHHoleColor = new System.Windows.Forms.Label();
            this.pnlNH2 = new System.Windows.Forms.Panel();
            this.pnlNH1 = new System.Windows.Forms.Panel();
            this.lblNHCastHoleDiameter = new System.Windows.Forms.Label();
            this.lblNHChamferBottom = new System.Windows.Forms.Label();
            this.lblNHChamferTop = new System.Windows.Forms.Label();
            this.lblNHTolMinMax = new System.Windows.Forms.Label();
            this.lblNHTolerance = new System.Windows.Forms.Label();
            this.cboNHTolerance = new System.Windows.Forms.ComboBox();
            this.lblNHBottomAngle = new System.Windows.Forms.Label();
            this.cboNHHoleDepthMethod = new System.Windows.Forms.ComboBox();
            this.lblNHHoleDepth = new System.Windows.Forms.Label();
            this.lblNHHoleDiameter = new System.Windows.Forms.Label();
            this.lblNHStandard = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.tabHoles.SuspendLayout();
            this.tabPageCBH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHCastHoleDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHChamferBottomAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHChamferBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHChamferTopAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHChamferTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHUHTolMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHUHTolMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHBottomAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHDepthUH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHDiameterUH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHCBTolMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHCBTolMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHDiameter)).BeginInit();
            this.tabPageNH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHCastHoleDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHChamferBottomAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHChamferBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHChamferTopAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHChamferTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHTolMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHTolMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHBottomAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHHoleDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHHoleDiameter)).BeginInit();
            this.SuspendLayout();
            // 
            // tabHoles
            // 
            this.tabHoles.Controls.Add(this.tabPageCBH);
            this.tabHoles.Controls.Add(this.tabPageNH);
            this.tabHoles.Location = new System.Drawing.Point(12, 12);
            this.tabHoles.Name = "tabHoles";
            this.tabHoles.SelectedIndex = 0;
            this.tabHoles.Size = new System.Drawing.Size(413, 429);
            this.tabHoles.TabIndex = 13;
            this.tabHoles.SelectedIndexChanged += new System.EventHandler(this.tabHoles_SelectedIndexChanged);
            // 
            // tabPageCBH
            // 
            this.tabPageCBH.Controls.Add(this.txtCBHStandard);
            this.tabPageCBH.Controls.Add(this.txtCBHComment);
            this.tabPageCBH.Controls.Add(this.lblCBHComment);
            this.tabPageCBH.Controls.Add(this.btnCBHChangeHoleColor);
            this.tabPageCBH.Controls.Add(this.lblCBHHoleColorValue);
            this.tabPageCBH.Controls.Add(this.lblCBHHoleColor);
            this.tabPageCBH.Controls.Add(this.pnlCBH);
            this.tabPageCBH.Controls.Add(this.nudCBHCastHoleDiameter);
            this.tabPageCBH.Controls.Add(this.nudCBHChamferBottomAngle);
            this.tabPageCBH.Controls.Add(this.nudCBHChamferBottom);
            this.tabPageCBH.Controls.Add(this.nudCBHChamferTopAngle);
            this.tabPageCBH.Controls.Add(this.nudCBHChamferTop);
            this.tabPageCBH.Controls.Add(this.nudCBHUHTolMin);
            this.tabPageCBH.Controls.Add(this.nudCBHUHTolMax);
            this.tabPageCBH.Controls.Add(this.nudCBHDepth);
            this.tabPageCBH.Controls.Add(this.nudCBHBottomAngle);
            this.tabPageCBH.Controls.Add(this.nudCBHDepthUH);
            this.tabPageCBH.Controls.Add(this.nudCBHDiameterUH);
            this.tabPageCBH.Controls.Add(this.nudCBHCBTolMin);
            this.tabPageCBH.Controls.Add(this.nudCBHCBTolMax);
            this.tabPageCBH.Controls.Add(this.nudCBHDiameter);
            this.tabPageCBH.Controls.Add(this.lblCBHCastHoleDiameter);
            this.tabPageCBH.Controls.Add(this.lblCBHChamferBottom);
            this.tabPageCBH.Controls.Add(this.lblCBHChamferTop);
            this.tabPageCBH.Controls.Add(this.lblCBHUHTolMinMax);
            this.tabPageCBH.Controls.Add(this.lblCBHUHTolerance);
            this.tabPageCBH.Controls.Add(this.cboCBHUHTolerance);
            this.tabPageCBH.Controls.Add(this.lblCBHBottomAngle);
            this.tabPageCBH.Controls.Add(this.cboCBHDepthUH);
            this.tabPageCBH.Controls.Add(this.lblCBHDepthUH);
            this.tabPageCBH.Controls.Add(this.lblCBHDiameterUH);
            this.tabPageCBH.Controls.Add(this.lblCBHCBTolMinMax);
            this.tabPageCBH.Controls.Add(this.lblCBHCBTolerance);
            this.tabPageCBH.Controls.Add(this.cboCBHCBTolerance);
            this.tabPageCBH.Controls.Add(this.lblCBHDepth);
            this.tabPageCBH.Controls.Add(this.cboCBHSize);
            this.tabPageCBH.Controls.Add(this.lblCBHSize);
            this.tabPageCBH.Controls.Add(this.lblCBHDiameter);
            this.tabPageCBH.Controls.Add(this.lblCBHStandard);
            this.tabPageCBH.Location = new System.Drawing.Point(4, 21);
            this.tabPageCBH.Name = "tabPageCBH";
            this.tabPageCBH.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCBH.Size = new System.Drawing.Size(405, 404);
            this.tabPageCBH.TabIndex = 1;
            this.tabPageCBH.Text = "座繰り穴";
            this.tabPageCBH.UseVisualStyleBackColor = true;
            // 
            // txtCBHStandard
            // 
            this.txtCBHStandard.Location = new System.Drawing.Point(98, 15);
            this.txtCBHStandard.Name = "txtCBHStandard";
            this.txtCBHStandard.ReadOnly = true;
            this.txtCBHStandard.Size = new System.Drawing.Size(151, 19);
            this.txtCBHStandard.TabIndex = 1;
            // 
            // txtCBHComment
            // 
            this.txtCBHComment.Location = new System.Drawing.Point(98, 67);
            this.txtCBHComment.Name = "txtCBHComment";
            this.txtCBHComment.ReadOnly = true;
            this.txtCBHComment.Size = new System.Drawing.Size(151, 19);
            this.txtCBHComment.TabIndex = 5;
            // 
            // lblCBHComment
            // 
            this.lblCBHComment.Location = new System.Drawing.Point(6, 70);
            this.lblCBHComment.Name = "lblCBHComment";
            this.lblCBHComment.Size = new System.Drawing.Size(86, 12);
            this.lblCBHComment.TabIndex = 4;
            this.lblCBHComment.Text = "コメント";
            this.lblCBHComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnCBHChangeHoleColor
            // 
            this.btnCBHChangeHoleColor.Location = new System.Drawing.Point(329, 365);
            this.btnCBHChangeHoleColor.Name = "btnCBHChangeHoleColor";
            this.btnCBHChangeHoleColor.Size = new System.Drawing.Size(61, 23);
            this.btnCBHChangeHoleColor.TabIndex = 37;
            this.btnCBHChangeHoleColor.Text = "変更...";
            this.btnCBHChangeHoleColor.UseVisualStyleBackColor = true;
            this.btnCBHChangeHoleColor.Click += new System.EventHandler(this.btnCBHChangeHoleColor_Click);
            // 
            // lblCBHHoleColorValue
            // 
            this.lblCBHHoleColorValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblCBHHoleColorValue.Location = new System.Drawing.Point(303, 367);
            this.lblCBHHoleColorValue.Name = "lblCBHHoleColorValue";
            this.lblCBHHoleColorValue.Size = new System.Drawing.Size(25, 19);
            this.lblCBHHoleColorValue.TabIndex = 36;
            // 
            // lblCBHHoleColor
            // 
            this.lblCBHHoleColor.Location = new System.Drawing.Point(255, 370);
            this.lblCBHHoleColor.Name = "lblCBHHoleColor";
            this.lblCBHHoleColor.Size = new System.Drawing.Size(45, 12);
            this.lblCBHHoleColor.TabIndex = 35;
            this.lblCBHHoleColor.Text = "穴の色";
            // 
            // pnlCBH
            // 
            this.pnlCBH.Location = new System.Drawing.Point(259, 15);
            this.pnlCBH.Name = "pnlCBH";
            this.pnlCBH.Size = new System.Drawing.Size(131, 130);
            this.pnlCBH.TabIndex = 38;
            // 
            // nudCBHCastHoleDiameter
            // 
            this.nudCBHCastHoleDiameter.DecimalPlaces = 3;
            this.nudCBHCastHoleDiameter.Location = new System.Drawing.Point(98, 370);
            this.nudCBHCastHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHCastHoleDiameter.Name = "nudCBHCastHoleDiameter";
            this.nudCBHCastHoleDiameter.Size = new System.Drawing.Size(151, 19);
            this.nudCBHCastHoleDiameter.TabIndex = 34;
            this.nudCBHCastHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHCastHoleDiameter.Click += new System.EventHandler(this.nudCBHCastHoleDiameter_Click);
            this.nudCBHCastHoleDiameter.Enter += new System.EventHandler(this.nudCBHCastHoleDiameter_Enter);
            // 
            // nudCBHChamferBottomAngle
            // 
            this.nudCBHChamferBottomAngle.DecimalPlaces = 3;
            this.nudCBHChamferBottomAngle.Location = new System.Drawing.Point(176, 345);
            this.nudCBHChamferBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudCBHChamferBottomAngle.Name = "nudCBHChamferBottomAngle";
            this.nudCBHChamferBottomAngle.Size = new System.Drawing.Size(73, 19);
            this.nudCBHChamferBottomAngle.TabIndex = 32;
            this.nudCBHChamferBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHChamferBottomAngle.Click += new System.EventHandler(this.nudCBHChamferBottomAngle_Click);
            this.nudCBHChamferBottomAngle.Enter += new System.EventHandler(this.nudCBHChamferBottomAngle_Enter);
            // 
            // nudCBHChamferBottom
            // 
            this.nudCBHChamferBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBHChamferBottom.DecimalPlaces = 3;
            this.nudCBHChamferBottom.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBHChamferBottom.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBHChamferBottom.Location = new System.Drawing.Point(98, 345);
            this.nudCBHChamferBottom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHChamferBottom.Name = "nudCBHChamferBottom";
            this.nudCBHChamferBottom.Size = new System.Drawing.Size(72, 19);
            this.nudCBHChamferBottom.TabIndex = 31;
            this.nudCBHChamferBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHChamferBottom.Click += new System.EventHandler(this.nudCBHChamferBottom_Click);
            this.nudCBHChamferBottom.Enter += new System.EventHandler(this.nudCBHChamferBottom_Enter);
            // 
            // nudCBHChamferTopAngle
            // 
            this.nudCBHChamferTopAngle.DecimalPlaces = 3;
            this.nudCBHChamferTopAngle.Location = new System.Drawing.Point(176, 320);
            this.nudCBHChamferTopAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudCBHChamferTopAngle.Name = "nudCBHChamferTopAngle";
            this.nudCBHChamferTopAngle.Size = new System.Drawing.Size(73, 19);
            this.nudCBHChamferTopAngle.TabIndex = 29;
            this.nudCBHChamferTopAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHChamferTopAngle.Click += new System.EventHandler(this.nudCBHChamferTopAngle_Click);
            this.nudCBHChamferTopAngle.Enter += new System.EventHandler(this.nudCBHChamferTopAngle_Enter);
            // 
            // nudCBHChamferTop
            // 
            this.nudCBHChamferTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBHChamferTop.DecimalPlaces = 3;
            this.nudCBHChamferTop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBHChamferTop.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBHChamferTop.Location = new System.Drawing.Point(98, 320);
            this.nudCBHChamferTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHChamferTop.Name = "nudCBHChamferTop";
            this.nudCBHChamferTop.Size = new System.Drawing.Size(72, 19);
            this.nudCBHChamferTop.TabIndex = 28;
            this.nudCBHChamferTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHChamferTop.Click += new System.EventHandler(this.nudCBHChamferTop_Click);
            this.nudCBHChamferTop.Enter += new System.EventHandler(this.nudCBHChamferTop_Enter);
            // 
            // nudCBHUHTolMin
            // 
            this.nudCBHUHTolMin.DecimalPlaces = 3;
            this.nudCBHUHTolMin.Location = new System.Drawing.Point(176, 295);
            this.nudCBHUHTolMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHUHTolMin.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudCBHUHTolMin.Name = "nudCBHUHTolMin";
            this.nudCBHUHTolMin.Size = new System.Drawing.Size(73, 19);
            this.nudCBHUHTolMin.TabIndex = 26;
            this.nudCBHUHTolMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHUHTolMin.Click += new System.EventHandler(this.nudCBHUHTolMin_Click);
            this.nudCBHUHTolMin.Enter += new System.EventHandler(this.nudCBHUHTolMin_Enter);
            // 
            // nudCBHUHTolMax
            // 
            this.nudCBHUHTolMax.DecimalPlaces = 3;
            this.nudCBHUHTolMax.Location = new System.Drawing.Point(98, 295);
            this.nudCBHUHTolMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHUHTolMax.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudCBHUHTolMax.Name = "nudCBHUHTolMax";
            this.nudCBHUHTolMax.Size = new System.Drawing.Size(72, 19);
            this.nudCBHUHTolMax.TabIndex = 25;
            this.nudCBHUHTolMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHUHTolMax.Click += new System.EventHandler(this.nudCBHUHTolMax_Click);
            this.nudCBHUHTolMax.Enter += new System.EventHandler(this.nudCBHUHTolMax_Enter);
            // 
            // nudCBHDepth
            // 
            this.nudCBHDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBHDepth.DecimalPlaces = 3;
            this.nudCBHDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBHDepth.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBHDepth.Location = new System.Drawing.Point(98, 168);
            this.nudCBHDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHDepth.Name = "nudCBHDepth";
            this.nudCBHDepth.Size = new System.Drawing.Size(151, 19);
            this.nudCBHDepth.TabIndex = 14;
            this.nudCBHDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHDepth.Click += new System.EventHandler(this.nudCBHDepth_Click);
            this.nudCBHDepth.Enter += new System.EventHandler(this.nudCBHDepth_Enter);
            // 
            // nudCBHBottomAngle
            // 
            this.nudCBHBottomAngle.BackColor = System.Drawing.SystemColors.Window;
            this.nudCBHBottomAngle.DecimalPlaces = 3;
            this.nudCBHBottomAngle.Location = new System.Drawing.Point(98, 244);
            this.nudCBHBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudCBHBottomAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCBHBottomAngle.Name = "nudCBHBottomAngle";
            this.nudCBHBottomAngle.Size = new System.Drawing.Size(151, 19);
            this.nudCBHBottomAngle.TabIndex = 21;
            this.nudCBHBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHBottomAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCBHBottomAngle.Click += new System.EventHandler(this.nudCBHBottomAngle_Click);
            this.nudCBHBottomAngle.Enter += new System.EventHandler(this.nudCBHBottomAngle_Enter);
            this.nudCBHBottomAngle.TextChanged += new System.EventHandler(this.nudCBHBottomAngle_TextChanged);
            // 
            // nudCBHDepthUH
            // 
            this.nudCBHDepthUH.BackColor = System.Drawing.SystemColors.Window;
            this.nudCBHDepthUH.DecimalPlaces = 3;
            this.nudCBHDepthUH.Location = new System.Drawing.Point(184, 218);
            this.nudCBHDepthUH.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHDepthUH.Name = "nudCBHDepthUH";
            this.nudCBHDepthUH.Size = new System.Drawing.Size(65, 19);
            this.nudCBHDepthUH.TabIndex = 19;
            this.nudCBHDepthUH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHDepthUH.Click += new System.EventHandler(this.nudCBHDepthUH_Click);
            this.nudCBHDepthUH.Enter += new System.EventHandler(this.nudCBHDepthUH_Enter);
            // 
            // nudCBHDiameterUH
            // 
            this.nudCBHDiameterUH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBHDiameterUH.DecimalPlaces = 3;
            this.nudCBHDiameterUH.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBHDiameterUH.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBHDiameterUH.Location = new System.Drawing.Point(98, 193);
            this.nudCBHDiameterUH.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHDiameterUH.Name = "nudCBHDiameterUH";
            this.nudCBHDiameterUH.Size = new System.Drawing.Size(151, 19);
            this.nudCBHDiameterUH.TabIndex = 16;
            this.nudCBHDiameterUH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHDiameterUH.Click += new System.EventHandler(this.nudCBHDiameterUH_Click);
            this.nudCBHDiameterUH.Enter += new System.EventHandler(this.nudCBHDiameterUH_Enter);
            // 
            // nudCBHCBTolMin
            // 
            this.nudCBHCBTolMin.DecimalPlaces = 3;
            this.nudCBHCBTolMin.Location = new System.Drawing.Point(176, 143);
            this.nudCBHCBTolMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHCBTolMin.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudCBHCBTolMin.Name = "nudCBHCBTolMin";
            this.nudCBHCBTolMin.Size = new System.Drawing.Size(73, 19);
            this.nudCBHCBTolMin.TabIndex = 12;
            this.nudCBHCBTolMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHCBTolMin.Click += new System.EventHandler(this.nudCBHCBTolMin_Click);
            this.nudCBHCBTolMin.Enter += new System.EventHandler(this.nudCBHCBTolMin_Enter);
            // 
            // nudCBHCBTolMax
            // 
            this.nudCBHCBTolMax.DecimalPlaces = 3;
            this.nudCBHCBTolMax.Location = new System.Drawing.Point(98, 143);
            this.nudCBHCBTolMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHCBTolMax.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudCBHCBTolMax.Name = "nudCBHCBTolMax";
            this.nudCBHCBTolMax.Size = new System.Drawing.Size(72, 19);
            this.nudCBHCBTolMax.TabIndex = 11;
            this.nudCBHCBTolMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHCBTolMax.Click += new System.EventHandler(this.nudCBHCBTolMax_Click);
            this.nudCBHCBTolMax.Enter += new System.EventHandler(this.nudCBHCBTolMax_Enter);
            // 
            // nudCBHDiameter
            // 
            this.nudCBHDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudCBHDiameter.DecimalPlaces = 3;
            this.nudCBHDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudCBHDiameter.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudCBHDiameter.Location = new System.Drawing.Point(98, 92);
            this.nudCBHDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudCBHDiameter.Name = "nudCBHDiameter";
            this.nudCBHDiameter.Size = new System.Drawing.Size(151, 19);
            this.nudCBHDiameter.TabIndex = 7;
            this.nudCBHDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCBHDiameter.Click += new System.EventHandler(this.nudCBHDiameter_Click);
            this.nudCBHDiameter.Enter += new System.EventHandler(this.nudCBHDiameter_Enter);
            // 
            // lblCBHCastHoleDiameter
            // 
            this.lblCBHCastHoleDiameter.Location = new System.Drawing.Point(6, 373);
            this.lblCBHCastHoleDiameter.Name = "lblCBHCastHoleDiameter";
            this.lblCBHCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
            this.lblCBHCastHoleDiameter.TabIndex = 33;
            this.lblCBHCastHoleDiameter.Text = "鋳抜き穴直径";
            this.lblCBHCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBHChamferBottom
            // 
            this.lblCBHChamferBottom.Location = new System.Drawing.Point(6, 348);
            this.lblCBHChamferBottom.Name = "lblCBHChamferBottom";
            this.lblCBHChamferBottom.Size = new System.Drawing.Size(86, 12);
            this.lblCBHChamferBottom.TabIndex = 30;
            this.lblCBHChamferBottom.Text = "面取り(5)";
            this.lblCBHChamferBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBHChamferTop
            // 
            this.lblCBHChamferTop.Location = new System.Drawing.Point(6, 323);
            this.lblCBHChamferTop.Name = "lblCBHChamferTop";
            this.lblCBHChamferTop.Size = new System.Drawing.Size(86, 12);
            this.lblCBHChamferTop.TabIndex = 27;
            this.lblCBHChamferTop.Text = "面取り(4)";
            this.lblCBHChamferTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBHUHTolMinMax
            // 
            this.lblCBHUHTolMinMax.Location = new System.Drawing.Point(6, 298);
            this.lblCBHUHTolMinMax.Name = "lblCBHUHTolMinMax";
            this.lblCBHUHTolMinMax.Size = new System.Drawing.Size(86, 12);
            this.lblCBHUHTolMinMax.TabIndex = 24;
            this.lblCBHUHTolMinMax.Text = "Max, Min";
            this.lblCBHUHTolMinMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBHUHTolerance
            // 
            this.lblCBHUHTolerance.Location = new System.Drawing.Point(6, 272);
            this.lblCBHUHTolerance.Name = "lblCBHUHTolerance";
            this.lblCBHUHTolerance.Size = new System.Drawing.Size(86, 12);
            this.lblCBHUHTolerance.TabIndex = 22;
            this.lblCBHUHTolerance.Text = "公差";
            this.lblCBHUHTolerance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBHUHTolerance
            // 
            this.cboCBHUHTolerance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBHUHTolerance.FormattingEnabled = true;
            this.cboCBHUHTolerance.Location = new System.Drawing.Point(98, 269);
            this.cboCBHUHTolerance.MaxDropDownItems = 20;
            this.cboCBHUHTolerance.Name = "cboCBHUHTolerance";
            this.cboCBHUHTolerance.Size = new System.Drawing.Size(151, 20);
            this.cboCBHUHTolerance.TabIndex = 23;
            this.cboCBHUHTolerance.SelectedValueChanged += new System.EventHandler(this.cboCBHUHTolerance_SelectedValueChanged);
            // 
            // lblCBHBottomAngle
            // 
            this.lblCBHBottomAngle.Location = new System.Drawing.Point(6, 247);
            this.lblCBHBottomAngle.Name = "lblCBHBottomAngle";
            this.lblCBHBottomAngle.Size = new System.Drawing.Size(86, 12);
            this.lblCBHBottomAngle.TabIndex = 20;
            this.lblCBHBottomAngle.Text = "底面の角度";
            this.lblCBHBottomAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBHDepthUH
            // 
            this.cboCBHDepthUH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBHDepthUH.FormattingEnabled = true;
            this.cboCBHDepthUH.Location = new System.Drawing.Point(98, 218);
            this.cboCBHDepthUH.Name = "cboCBHDepthUH";
            this.cboCBHDepthUH.Size = new System.Drawing.Size(80, 20);
            this.cboCBHDepthUH.TabIndex = 18;
            this.cboCBHDepthUH.SelectedValueChanged += new System.EventHandler(this.cboCBHDepthUH_SelectedValueChanged);
            // 
            // lblCBHDepthUH
            // 
            this.lblCBHDepthUH.Location = new System.Drawing.Point(6, 221);
            this.lblCBHDepthUH.Name = "lblCBHDepthUH";
            this.lblCBHDepthUH.Size = new System.Drawing.Size(86, 12);
            this.lblCBHDepthUH.TabIndex = 17;
            this.lblCBHDepthUH.Text = "下穴深さ";
            this.lblCBHDepthUH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBHDiameterUH
            // 
            this.lblCBHDiameterUH.Location = new System.Drawing.Point(6, 196);
            this.lblCBHDiameterUH.Name = "lblCBHDiameterUH";
            this.lblCBHDiameterUH.Size = new System.Drawing.Size(86, 12);
            this.lblCBHDiameterUH.TabIndex = 15;
            this.lblCBHDiameterUH.Text = "下穴直径(3)";
            this.lblCBHDiameterUH.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBHCBTolMinMax
            // 
            this.lblCBHCBTolMinMax.Location = new System.Drawing.Point(6, 146);
            this.lblCBHCBTolMinMax.Name = "lblCBHCBTolMinMax";
            this.lblCBHCBTolMinMax.Size = new System.Drawing.Size(86, 12);
            this.lblCBHCBTolMinMax.TabIndex = 10;
            this.lblCBHCBTolMinMax.Text = "Max, Min";
            this.lblCBHCBTolMinMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBHCBTolerance
            // 
            this.lblCBHCBTolerance.Location = new System.Drawing.Point(6, 120);
            this.lblCBHCBTolerance.Name = "lblCBHCBTolerance";
            this.lblCBHCBTolerance.Size = new System.Drawing.Size(86, 12);
            this.lblCBHCBTolerance.TabIndex = 8;
            this.lblCBHCBTolerance.Text = "公差";
            this.lblCBHCBTolerance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBHCBTolerance
            // 
            this.cboCBHCBTolerance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBHCBTolerance.FormattingEnabled = true;
            this.cboCBHCBTolerance.Location = new System.Drawing.Point(98, 117);
            this.cboCBHCBTolerance.MaxDropDownItems = 20;
            this.cboCBHCBTolerance.Name = "cboCBHCBTolerance";
            this.cboCBHCBTolerance.Size = new System.Drawing.Size(151, 20);
            this.cboCBHCBTolerance.TabIndex = 9;
            this.cboCBHCBTolerance.SelectedValueChanged += new System.EventHandler(this.cboCBHCBTolerance_SelectedValueChanged);
            // 
            // lblCBHDepth
            // 
            this.lblCBHDepth.Location = new System.Drawing.Point(6, 171);
            this.lblCBHDepth.Name = "lblCBHDepth";
            this.lblCBHDepth.Size = new System.Drawing.Size(86, 12);
            this.lblCBHDepth.TabIndex = 13;
            this.lblCBHDepth.Text = "座繰り穴深さ(2)";
            this.lblCBHDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboCBHSize
            // 
            this.cboCBHSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCBHSize.FormattingEnabled = true;
            this.cboCBHSize.Location = new System.Drawing.Point(98, 41);
            this.cboCBHSize.Name = "cboCBHSize";
            this.cboCBHSize.Size = new System.Drawing.Size(151, 20);
            this.cboCBHSize.TabIndex = 3;
            this.cboCBHSize.SelectedValueChanged += new System.EventHandler(this.cboCBHSize_SelectedValueChanged);
            // 
            // lblCBHSize
            // 
            this.lblCBHSize.Location = new System.Drawing.Point(6, 44);
            this.lblCBHSize.Name = "lblCBHSize";
            this.lblCBHSize.Size = new System.Drawing.Size(86, 12);
            this.lblCBHSize.TabIndex = 2;
            this.lblCBHSize.Text = "ネジサイズ";
            this.lblCBHSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBHDiameter
            // 
            this.lblCBHDiameter.Location = new System.Drawing.Point(6, 95);
            this.lblCBHDiameter.Name = "lblCBHDiameter";
            this.lblCBHDiameter.Size = new System.Drawing.Size(87, 12);
            this.lblCBHDiameter.TabIndex = 6;
            this.lblCBHDiameter.Text = "座繰り穴直径(1)";
            this.lblCBHDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCBHStandard
            // 
            this.lblCBHStandard.Location = new System.Drawing.Point(8, 18);
            this.lblCBHStandard.Name = "lblCBHStandard";
            this.lblCBHStandard.Size = new System.Drawing.Size(84, 12);
            this.lblCBHStandard.TabIndex = 0;
            this.lblCBHStandard.Text = "規格";
            this.lblCBHStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // tabPageNH
            // 
            this.tabPageNH.Controls.Add(this.txtNHStandard);
            this.tabPageNH.Controls.Add(this.txtNHComment);
            this.tabPageNH.Controls.Add(this.lblNHComment);
            this.tabPageNH.Controls.Add(this.nudNHCastHoleDiameter);
            this.tabPageNH.Controls.Add(this.nudNHChamferBottomAngle);
            this.tabPageNH.Controls.Add(this.nudNHChamferBottom);
            this.tabPageNH.Controls.Add(this.nudNHChamferTopAngle);
            this.tabPageNH.Controls.Add(this.nudNHChamferTop);
            this.tabPageNH.Controls.Add(this.nudNHTolMin);
            this.tabPageNH.Controls.Add(this.nudNHTolMax);
            this.tabPageNH.Controls.Add(this.nudNHBottomAngle);
            this.tabPageNH.Controls.Add(this.nudNHHoleDepth);
            this.tabPageNH.Controls.Add(this.nudNHHoleDiameter);
            this.tabPageNH.Controls.Add(this.cboNHSize);
            this.tabPageNH.Controls.Add(this.lblNHSize);
            this.tabPageNH.Controls.Add(this.btnNHChangeHoleColor);
            this.tabPageNH.Controls.Add(this.lblNHHoleColorValue);
            this.tabPageNH.Controls.Add(this.lblNHHoleColor);
            this.tabPageNH.Controls.Add(this.pnlNH2);
            this.tabPageNH.Controls.Add(this.pnlNH1);
            this.tabPageNH.Controls.Add(this.lblNHCastHoleDiameter);
            this.tabPageNH.Controls.Add(this.lblNHChamferBottom);
            this.tabPageNH.Controls.Add(this.lblNHChamferTop);
            this.tabPageNH.Controls.Add(this.lblNHTolMinMax);
            this.tabPageNH.Controls.Add(this.lblNHTolerance);
            this.tabPageNH.Controls.Add(this.cboNHTolerance);
            this.tabPageNH.Controls.Add(this.lblNHBottomAngle);
            this.tabPageNH.Controls.Add(this.cboNHHoleDepthMethod);
            this.tabPageNH.Controls.Add(this.lblNHHoleDepth);
            this.tabPageNH.Controls.Add(this.lblNHHoleDiameter);
            this.tabPageNH.Controls.Add(this.lblNHStandard);
            this.tabPageNH.Location = new System.Drawing.Point(4, 21);
            this.tabPageNH.Name = "tabPageNH";
            this.tabPageNH.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNH.Size = new System.Drawing.Size(405, 404);
            this.tabPageNH.TabIndex = 2;
            this.tabPageNH.Text = "通し穴";
            this.tabPageNH.UseVisualStyleBackColor = true;
            // 
            // txtNHStandard
            // 
            this.txtNHStandard.Location = new System.Drawing.Point(98, 15);
            this.txtNHStandard.Name = "txtNHStandard";
            this.txtNHStandard.ReadOnly = true;
            this.txtNHStandard.Size = new System.Drawing.Size(151, 19);
            this.txtNHStandard.TabIndex = 1;
            // 
            // txtNHComment
            // 
            this.txtNHComment.Location = new System.Drawing.Point(98, 67);
            this.txtNHComment.Name = "txtNHComment";
            this.txtNHComment.ReadOnly = true;
            this.txtNHComment.Size = new System.Drawing.Size(151, 19);
            this.txtNHComment.TabIndex = 5;
            // 
            // lblNHComment
            // 
            this.lblNHComment.Location = new System.Drawing.Point(6, 70);
            this.lblNHComment.Name = "lblNHComment";
            this.lblNHComment.Size = new System.Drawing.Size(86, 11);
            this.lblNHComment.TabIndex = 4;
            this.lblNHComment.Text = "コメント";
            this.lblNHComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // nudNHCastHoleDiameter
            // 
            this.nudNHCastHoleDiameter.DecimalPlaces = 3;
            this.nudNHCastHoleDiameter.Location = new System.Drawing.Point(98, 268);
            this.nudNHCastHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudNHCastHoleDiameter.Name = "nudNHCastHoleDiameter";
            this.nudNHCastHoleDiameter.Size = new System.Drawing.Size(151, 19);
            this.nudNHCastHoleDiameter.TabIndex = 25;
            this.nudNHCastHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHCastHoleDiameter.Click += new System.EventHandler(this.nudNHCastHoleDiameter_Click);
            this.nudNHCastHoleDiameter.Enter += new System.EventHandler(this.nudNHCastHoleDiameter_Enter);
            // 
            // nudNHChamferBottomAngle
            // 
            this.nudNHChamferBottomAngle.DecimalPlaces = 3;
            this.nudNHChamferBottomAngle.Location = new System.Drawing.Point(176, 243);
            this.nudNHChamferBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudNHChamferBottomAngle.Name = "nudNHChamferBottomAngle";
            this.nudNHChamferBottomAngle.Size = new System.Drawing.Size(73, 19);
            this.nudNHChamferBottomAngle.TabIndex = 23;
            this.nudNHChamferBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHChamferBottomAngle.Click += new System.EventHandler(this.nudNHChamferBottomAngle_Click);
            this.nudNHChamferBottomAngle.Enter += new System.EventHandler(this.nudNHChamferBottomAngle_Enter);
            // 
            // nudNHChamferBottom
            // 
            this.nudNHChamferBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudNHChamferBottom.DecimalPlaces = 3;
            this.nudNHChamferBottom.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudNHChamferBottom.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudNHChamferBottom.Location = new System.Drawing.Point(98, 243);
            this.nudNHChamferBottom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudNHChamferBottom.Name = "nudNHChamferBottom";
            this.nudNHChamferBottom.Size = new System.Drawing.Size(72, 19);
            this.nudNHChamferBottom.TabIndex = 22;
            this.nudNHChamferBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHChamferBottom.Click += new System.EventHandler(this.nudNHChamferBottom_Click);
            this.nudNHChamferBottom.Enter += new System.EventHandler(this.nudNHChamferBottom_Enter);
            // 
            // nudNHChamferTopAngle
            // 
            this.nudNHChamferTopAngle.DecimalPlaces = 3;
            this.nudNHChamferTopAngle.Location = new System.Drawing.Point(176, 218);
            this.nudNHChamferTopAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudNHChamferTopAngle.Name = "nudNHChamferTopAngle";
            this.nudNHChamferTopAngle.Size = new System.Drawing.Size(73, 19);
            this.nudNHChamferTopAngle.TabIndex = 20;
            this.nudNHChamferTopAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHChamferTopAngle.Click += new System.EventHandler(this.nudNHChamferTopAngle_Click);
            this.nudNHChamferTopAngle.Enter += new System.EventHandler(this.nudNHChamferTopAngle_Enter);
            // 
            // nudNHChamferTop
            // 
            this.nudNHChamferTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudNHChamferTop.DecimalPlaces = 3;
            this.nudNHChamferTop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudNHChamferTop.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudNHChamferTop.Location = new System.Drawing.Point(98, 218);
            this.nudNHChamferTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudNHChamferTop.Name = "nudNHChamferTop";
            this.nudNHChamferTop.Size = new System.Drawing.Size(72, 19);
            this.nudNHChamferTop.TabIndex = 19;
            this.nudNHChamferTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHChamferTop.Click += new System.EventHandler(this.nudNHChamferTop_Click);
            this.nudNHChamferTop.Enter += new System.EventHandler(this.nudNHChamferTop_Enter);
            // 
            // nudNHTolMin
            // 
            this.nudNHTolMin.DecimalPlaces = 3;
            this.nudNHTolMin.Location = new System.Drawing.Point(176, 193);
            this.nudNHTolMin.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudNHTolMin.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudNHTolMin.Name = "nudNHTolMin";
            this.nudNHTolMin.Size = new System.Drawing.Size(73, 19);
            this.nudNHTolMin.TabIndex = 17;
            this.nudNHTolMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHTolMin.Click += new System.EventHandler(this.nudNHTolMin_Click);
            this.nudNHTolMin.Enter += new System.EventHandler(this.nudNHTolMin_Enter);
            // 
            // nudNHTolMax
            // 
            this.nudNHTolMax.DecimalPlaces = 3;
            this.nudNHTolMax.Location = new System.Drawing.Point(98, 193);
            this.nudNHTolMax.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudNHTolMax.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
            this.nudNHTolMax.Name = "nudNHTolMax";
            this.nudNHTolMax.Size = new System.Drawing.Size(72, 19);
            this.nudNHTolMax.TabIndex = 16;
            this.nudNHTolMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHTolMax.Click += new System.EventHandler(this.nudNHTolMax_Click);
            this.nudNHTolMax.Enter += new System.EventHandler(this.nudNHTolMax_Enter);
            // 
            // nudNHBottomAngle
            // 
            this.nudNHBottomAngle.DecimalPlaces = 3;
            this.nudNHBottomAngle.Location = new System.Drawing.Point(98, 142);
            this.nudNHBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudNHBottomAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNHBottomAngle.Name = "nudNHBottomAngle";
            this.nudNHBottomAngle.Size = new System.Drawing.Size(151, 19);
            this.nudNHBottomAngle.TabIndex = 12;
            this.nudNHBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHBottomAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudNHBottomAngle.Click += new System.EventHandler(this.nudNHBottomAngle_Click);
            this.nudNHBottomAngle.Enter += new System.EventHandler(this.nudNHBottomAngle_Enter);
            this.nudNHBottomAngle.TextChanged += new System.EventHandler(this.nudNHBottomAngle_TextChanged);
            // 
            // nudNHHoleDepth
            // 
            this.nudNHHoleDepth.DecimalPlaces = 3;
            this.nudNHHoleDepth.Location = new System.Drawing.Point(184, 117);
            this.nudNHHoleDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudNHHoleDepth.Name = "nudNHHoleDepth";
            this.nudNHHoleDepth.Size = new System.Drawing.Size(65, 19);
            this.nudNHHoleDepth.TabIndex = 10;
            this.nudNHHoleDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHHoleDepth.Click += new System.EventHandler(this.nudNHHoleDepth_Click);
            this.nudNHHoleDepth.Enter += new System.EventHandler(this.nudNHHoleDepth_Enter);
            // 
            // nudNHHoleDiameter
            // 
            this.nudNHHoleDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudNHHoleDiameter.DecimalPlaces = 3;
            this.nudNHHoleDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudNHHoleDiameter.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudNHHoleDiameter.Location = new System.Drawing.Point(98, 92);
            this.nudNHHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudNHHoleDiameter.Name = "nudNHHoleDiameter";
            this.nudNHHoleDiameter.Size = new System.Drawing.Size(151, 19);
            this.nudNHHoleDiameter.TabIndex = 7;
            this.nudNHHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNHHoleDiameter.Click += new System.EventHandler(this.nudNHHoleDiameter_Click);
            this.nudNHHoleDiameter.Enter += new System.EventHandler(this.nudNHHoleDiameter_Enter);
            // 
            // cboNHSize
            // 
            this.cboNHSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNHSize.FormattingEnabled = true;
            this.cboNHSize.Location = new System.Drawing.Point(98, 41);
            this.cboNHSize.Name = "cboNHSize";
            this.cboNHSize.Size = new System.Drawing.Size(151, 20);
            this.cboNHSize.TabIndex = 3;
            this.cboNHSize.SelectedValueChanged += new System.EventHandler(this.cboNHSize_SelectedValueChanged);
            // 
            // lblNHSize
            // 
            this.lblNHSize.Location = new System.Drawing.Point(6, 44);
            this.lblNHSize.Name = "lblNHSize";
            this.lblNHSize.Size = new System.Drawing.Size(86, 11);
            this.lblNHSize.TabIndex = 2;
            this.lblNHSize.Text = "サイズ";
            this.lblNHSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnNHChangeHoleColor
            // 
            this.btnNHChangeHoleColor.Location = new System.Drawing.Point(330, 266);
            this.btnNHChangeHoleColor.Name = "btnNHChangeHoleColor";
            this.btnNHChangeHoleColor.Size = new System.Drawing.Size(61, 22);
            this.btnNHChangeHoleColor.TabIndex = 28;
            this.btnNHChangeHoleColor.Text = "変更...";
            this.btnNHChangeHoleColor.UseVisualStyleBackColor = true;
            this.btnNHChangeHoleColor.Click += new System.EventHandler(this.btnNHChangeHoleColor_Click);
            // 
            // lblNHHoleColorValue
            // 
            this.lblNHHoleColorValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblNHHoleColorValue.Location = new System.Drawing.Point(304, 268);
            this.lblNHHoleColorValue.Name = "lblNHHoleColorValue";
            this.lblNHHoleColorValue.Size = new System.Drawing.Size(25, 18);
            this.lblNHHoleColorValue.TabIndex = 27;
            // 
            // lblNHHoleColor
            // 
            this.lblNHHoleColor.Location = new System.Drawing.Point(255, 271);
            this.lblNHHoleColor.Name = "lblNHHoleColor";
            this.lblNHHoleColor.Size = new System.Drawing.Size(45, 11);
            this.lblNHHoleColor.TabIndex = 26;
            this.lblNHHoleColor.Text = "穴の色";
            // 
            // pnlNH2
            // 
            this.pnlNH2.Location = new System.Drawing.Point(259, 125);
            this.pnlNH2.Name = "pnlNH2";
            this.pnlNH2.Size = new System.Drawing.Size(103, 123);
            this.pnlNH2.TabIndex = 30;
            // 
            // pnlNH1
            // 
            this.pnlNH1.Location = new System.Drawing.Point(259, 12);
            this.pnlNH1.Name = "pnlNH1";
            this.pnlNH1.Size = new System.Drawing.Size(131, 106);
            this.pnlNH1.TabIndex = 29;
            // 
            // lblNHCastHoleDiameter
            // 
            this.lblNHCastHoleDiameter.Location = new System.Drawing.Point(6, 271);
            this.lblNHCastHoleDiameter.Name = "lblNHCastHoleDiameter";
            this.lblNHCastHoleDiameter.Size = new System.Drawing.Size(86, 11);
            this.lblNHCastHoleDiameter.TabIndex = 24;
            this.lblNHCastHoleDiameter.Text = "鋳抜き穴直径";
            this.lblNHCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNHChamferBottom
            // 
            this.lblNHChamferBottom.Location = new System.Drawing.Point(6, 246);
            this.lblNHChamferBottom.Name = "lblNHChamferBottom";
            this.lblNHChamferBottom.Size = new System.Drawing.Size(86, 11);
            this.lblNHChamferBottom.TabIndex = 21;
            this.lblNHChamferBottom.Text = "面取り(4)";
            this.lblNHChamferBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNHChamferTop
            // 
            this.lblNHChamferTop.Location = new System.Drawing.Point(6, 221);
            this.lblNHChamferTop.Name = "lblNHChamferTop";
            this.lblNHChamferTop.Size = new System.Drawing.Size(86, 11);
            this.lblNHChamferTop.TabIndex = 18;
            this.lblNHChamferTop.Text = "面取り(3)";
            this.lblNHChamferTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNHTolMinMax
            // 
            this.lblNHTolMinMax.Location = new System.Drawing.Point(6, 196);
            this.lblNHTolMinMax.Name = "lblNHTolMinMax";
            this.lblNHTolMinMax.Size = new System.Drawing.Size(86, 11);
            this.lblNHTolMinMax.TabIndex = 15;
            this.lblNHTolMinMax.Text = "Max, Min";
            this.lblNHTolMinMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNHTolerance
            // 
            this.lblNHTolerance.Location = new System.Drawing.Point(6, 170);
            this.lblNHTolerance.Name = "lblNHTolerance";
            this.lblNHTolerance.Size = new System.Drawing.Size(86, 11);
            this.lblNHTolerance.TabIndex = 13;
            this.lblNHTolerance.Text = "公差";
            this.lblNHTolerance.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboNHTolerance
            // 
            this.cboNHTolerance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNHTolerance.FormattingEnabled = true;
            this.cboNHTolerance.Location = new System.Drawing.Point(98, 167);
            this.cboNHTolerance.MaxDropDownItems = 20;
            this.cboNHTolerance.Name = "cboNHTolerance";
            this.cboNHTolerance.Size = new System.Drawing.Size(151, 20);
            this.cboNHTolerance.TabIndex = 14;
            this.cboNHTolerance.SelectedValueChanged += new System.EventHandler(this.cboNHTolerance_SelectedValueChanged);
            // 
            // lblNHBottomAngle
            // 
            this.lblNHBottomAngle.Location = new System.Drawing.Point(6, 144);
            this.lblNHBottomAngle.Name = "lblNHBottomAngle";
            this.lblNHBottomAngle.Size = new System.Drawing.Size(86, 11);
            this.lblNHBottomAngle.TabIndex = 11;
            this.lblNHBottomAngle.Text = "底面の角度";
            this.lblNHBottomAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboNHHoleDepthMethod
            // 
            this.cboNHHoleDepthMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNHHoleDepthMethod.FormattingEnabled = true;
            this.cboNHHoleDepthMethod.Location = new System.Drawing.Point(98, 116);
            this.cboNHHoleDepthMethod.Name = "cboNHHoleDepthMethod";
            this.cboNHHoleDepthMethod.Size = new System.Drawing.Size(80, 20);
            this.cboNHHoleDepthMethod.TabIndex = 9;
            this.cboNHHoleDepthMethod.SelectedValueChanged += new System.EventHandler(this.cboNHHoleDepthMethod_SelectedValueChanged);
            // 
            // lblNHHoleDepth
            // 
            this.lblNHHoleDepth.Location = new System.Drawing.Point(6, 119);
            this.lblNHHoleDepth.Name = "lblNHHoleDepth";
            this.lblNHHoleDepth.Size = new System.Drawing.Size(86, 11);
            this.lblNHHoleDepth.TabIndex = 8;
            this.lblNHHoleDepth.Text = "深さ(2)";
            this.lblNHHoleDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNHHoleDiameter
            // 
            this.lblNHHoleDiameter.Location = new System.Drawing.Point(6, 94);
            this.lblNHHoleDiameter.Name = "lblNHHoleDiameter";
            this.lblNHHoleDiameter.Size = new System.Drawing.Size(86, 11);
            this.lblNHHoleDiameter.TabIndex = 6;
            this.lblNHHoleDiameter.Text = "穴直径(1)";
            this.lblNHHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNHStandard
            // 
            this.lblNHStandard.Location = new System.Drawing.Point(6, 18);
            this.lblNHStandard.Name = "lblNHStandard";
            this.lblNHStandard.Size = new System.Drawing.Size(86, 11);
            this.lblNHStandard.TabIndex = 0;
            this.lblNHStandard.Text = "規格";
            this.lblNHStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSet
            // 
            this.btnSet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSet.Location = new System.Drawing.Point(346, 447);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 14;
            this.btnSet.Text = "設定";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 447);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 15;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // HoleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(435, 478);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.tabHoles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "HoleForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.HoleForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.HoleForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.HoleForm_FormClosing);
            this.tabHoles.ResumeLayout(false);
            this.tabPageCBH.ResumeLayout(false);
            this.tabPageCBH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHCastHoleDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHChamferBottomAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHChamferBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHChamferTopAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHChamferTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHUHTolMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHUHTolMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHBottomAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHDepthUH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHDiameterUH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHCBTolMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHCBTolMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCBHDiameter)).EndInit();
            this.tabPageNH.ResumeLayout(false);
            this.tabPageNH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHCastHoleDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHChamferBottomAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHChamferBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHChamferTopAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHChamferTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHTolMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHTolMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHBottomAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHHoleDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNHHoleDiameter)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabHoles;
        private System.Windows.Forms.TabPage tabPageCBH;
        private System.Windows.Forms.TextBox txtCBHStandard;
        private System.Windows.Forms.TextBox txtCBHComment;
        private System.Windows.Forms.Label lblCBHComment;
        private System.Windows.Forms.Button btnCBHChangeHoleColor;
        private System.Windows.Forms.Label lblCBHHoleColorValue;
        private System.Windows.Forms.Label lblCBHHoleColor;
        private System.Windows.Forms.Panel pnlCBH;
        private System.Windows.Forms.NumericUpDown nudCBHCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudCBHChamferBottomAngle;
        private System.Windows.Forms.NumericUpDown nudCBHChamferBottom;
        private System.Windows.Forms.NumericUpDown nudCBHChamferTopAngle;
        private System.Windows.Forms.NumericUpDown nudCBHChamferTop;
        private System.Windows.Forms.NumericUpDown nudCBHUHTolMin;
        private System.Windows.Forms.NumericUpDown nudCBHUHTolMax;
        private System.Windows.Forms.NumericUpDown nudCBHDepth;
        private System.Windows.Forms.NumericUpDown nudCBHBottomAngle;
        private System.Windows.Forms.NumericUpDown nudCBHDepthUH;
        private System.Windows.Forms.NumericUpDown nudCBHDiameterUH;
        private System.Windows.Forms.NumericUpDown nudCBHCBTolMin;
        private System.Windows.Forms.NumericUpDown nudCBHCBTolMax;
        private System.Windows.Forms.NumericUpDown nudCBHDiameter;
        private System.Windows.Forms.Label lblCBHCastHoleDiameter;
        private System.Windows.Forms.Label lblCBHChamferBottom;
        private System.Windows.Forms.Label lblCBHChamferTop;
        private System.Windows.Forms.Label lblCBHUHTolMinMax;
        private System.Windows.Forms.Label lblCBHUHTolerance;
        private System.Windows.Forms.ComboBox cboCBHUHTolerance;
        private System.Windows.Forms.Label lblCBHBottomAngle;
        private System.Windows.Forms.ComboBox cboCBHDepthUH;
        private System.Windows.Forms.Label lblCBHDepthUH;
        private System.Windows.Forms.Label lblCBHDiameterUH;
        private System.Windows.Forms.Label lblCBHCBTolMinMax;
        private System.Windows.Forms.Label lblCBHCBTolerance;
        private System.Windows.Forms.ComboBox cboCBHCBTolerance;
        private System.Windows.Forms.Label lblCBHDepth;
        private System.Windows.Forms.ComboBox cboCBHSize;
        private System.Windows.Forms.Label lblCBHSize;
        private System.Windows.Forms.Label lblCBHDiameter;
        private System.Windows.Forms.Label lblCBHStandard;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.TabPage tabPageNH;
        private System.Windows.Forms.TextBox txtNHStandard;
        private System.Windows.Forms.TextBox txtNHComment;
        private System.Windows.Forms.Label lblNHComment;
        private System.Windows.Forms.NumericUpDown nudNHCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudNHChamferBottomAngle;
        private System.Windows.Forms.NumericUpDown nudNHChamferBottom;
        private System.Windows.Forms.NumericUpDown nudNHChamferTopAngle;
        private System.Windows.Forms.NumericUpDown nudNHChamferTop;
        private System.Windows.Forms.NumericUpDown nudNHTolMin;
        private System.Windows.Forms.NumericUpDown nudNHTolMax;
        private System.Windows.Forms.NumericUpDown nudNHBottomAngle;
        private System.Windows.Forms.NumericUpDown nudNHHoleDepth;
        private System.Windows.Forms.NumericUpDown nudNHHoleDiameter;
        private System.Windows.Forms.ComboBox cboNHSize;
        private System.Windows.Forms.Label lblNHSize;
        private System.Windows.Forms.Button btnNHChangeHoleColor;
        private System.Windows.Forms.Label lblNHHoleColorValue;
        private System.Windows.Forms.Label lblNHHoleColor;
        private System.Windows.Forms.Panel pnlNH2;
        private System.Windows.Forms.Panel pnlNH1;
        private System.Windows.Forms.Label lblNHCastHoleDiameter;
        private System.Windows.Forms.Label lblNHChamferBottom;
        private System.Windows.Forms.Label lblNHChamferTop;
        private System.Windows.Forms.Label lblNHTolMinMax;
        private System.Windows.Forms.Label lblNHTolerance;
        private System.Windows.Forms.ComboBox cboNHTolerance;
        private System.Windows.Forms.Label lblNHBottomAngle;
        private System.Windows.Forms.ComboBox cboNHHoleDepthMethod;
        private System.Windows.Forms.Label lblNHHoleDepth;
        private System.Windows.Forms.Label lblNHHoleDiameter;
        private System.Windows.Forms.Label lblNHStandard;
        private System.Windows.Forms.ToolTip toolTip;
    }
}
