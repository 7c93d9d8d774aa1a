namespace Ralvador.Tech.CAF.RefHole
{
    partial class TapHoleForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TapHoleForm));
            this.tabHoles = new System.Windows.Forms.TabControl();
            this.tabPageTH = new System.Windows.Forms.TabPage();
            this.cboTHSize = new System.Windows.Forms.ComboBox();
            this.txtTHStandard = new System.Windows.Forms.TextBox();
            this.txtTHComment = new System.Windows.Forms.TextBox();
            this.lblTHComment = new System.Windows.Forms.Label();
            this.nudTHCastHoleDiameter = new System.Windows.Forms.NumericUpDown();
            this.nudTHChamferBottomAngle = new System.Windows.Forms.NumericUpDown();
            this.nudTHChamferBottom = new System.Windows.Forms.NumericUpDown();
            this.nudTHChamferTopAngle = new System.Windows.Forms.NumericUpDown();
            this.nudTHChamferTop = new System.Windows.Forms.NumericUpDown();
            this.nudTHBottomAngle = new System.Windows.Forms.NumericUpDown();
            this.nudTHDepthBT = new System.Windows.Forms.NumericUpDown();
            this.nudTHDiameterBT = new System.Windows.Forms.NumericUpDown();
            this.nudTHDepth = new System.Windows.Forms.NumericUpDown();
            this.nudTHPitch = new System.Windows.Forms.NumericUpDown();
            this.nudTHDiameter = new System.Windows.Forms.NumericUpDown();
            this.btnTHChangeHoleColor = new System.Windows.Forms.Button();
            this.lblTHHoleColorValue = new System.Windows.Forms.Label();
            this.lblTHHoleColor = new System.Windows.Forms.Label();
            this.pnlTH2 = new System.Windows.Forms.Panel();
            this.pnlTH1 = new System.Windows.Forms.Panel();
            this.lblTHCastHoleDiameter = new System.Windows.Forms.Label();
            this.lblTHChamferBottom = new System.Windows.Forms.Label();
            this.lblTHChamferTop = new System.Windows.Forms.Label();
            this.cboTHThread = new System.Windows.Forms.ComboBox();
            this.lblTHThread = new System.Windows.Forms.Label();
            this.lblTHBottomAngle = new System.Windows.Forms.Label();
            this.cboTHDepthBT = new System.Windows.Forms.ComboBox();
            this.lblTHDepthBT = new System.Windows.Forms.Label();
            this.lblTHDiameterBT = new System.Windows.Forms.Label();
            this.cboTHDepth = new System.Windows.Forms.ComboBox();
            this.lblTHDepth = new System.Windows.Forms.Label();
            this.lblTHPitch = new System.Windows.Forms.Label();
            this.lblTHSize = new System.Windows.Forms.Label();
            this.lblTHDiameter = new System.Windows.Forms.Label();
            this.lblTHStandard = new System.Windows.Forms.Label();
            this.btnSet = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.tabHoles.SuspendLayout();
            this.tabPageTH.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHCastHoleDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHChamferBottomAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHChamferBottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHChamferTopAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHChamferTop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHBottomAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHDepthBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHDiameterBT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHDepth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHPitch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHDiameter)).BeginInit();
            this.SuspendLayout();
            // 
            // tabHoles
            // 
            this.tabHoles.Controls.Add(this.tabPageTH);
            this.tabHoles.Location = new System.Drawing.Point(12, 12);
            this.tabHoles.Multiline = true;
            this.tabHoles.Name = "tabHoles";
            this.tabHoles.SelectedIndex = 0;
            this.tabHoles.Size = new System.Drawing.Size(413, 373);
            this.tabHoles.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabHoles.TabIndex = 6;
            // 
            // tabPageTH
            // 
            this.tabPageTH.Controls.Add(this.cboTHSize);
            this.tabPageTH.Controls.Add(this.txtTHStandard);
            this.tabPageTH.Controls.Add(this.txtTHComment);
            this.tabPageTH.Controls.Add(this.lblTHComment);
            this.tabPageTH.Controls.Add(this.nudTHCastHoleDiameter);
            this.tabPageTH.Controls.Add(this.nudTHChamferBottomAngle);
            this.tabPageTH.Controls.Add(this.nudTHChamferBottom);
            this.tabPageTH.Controls.Add(this.nudTHChamferTopAngle);
            this.tabPageTH.Controls.Add(this.nudTHChamferTop);
            this.tabPageTH.Controls.Add(this.nudTHBottomAngle);
            this.tabPageTH.Controls.Add(this.nudTHDepthBT);
            this.tabPageTH.Controls.Add(this.nudTHDiameterBT);
            this.tabPageTH.Controls.Add(this.nudTHDepth);
            this.tabPageTH.Controls.Add(this.nudTHPitch);
            this.tabPageTH.Controls.Add(this.nudTHDiameter);
            this.tabPageTH.Controls.Add(this.btnTHChangeHoleColor);
            this.tabPageTH.Controls.Add(this.lblTHHoleColorValue);
            this.tabPageTH.Controls.Add(this.lblTHHoleColor);
            this.tabPageTH.Controls.Add(this.pnlTH2);
            this.tabPageTH.Controls.Add(this.pnlTH1);
            this.tabPageTH.Controls.Add(this.lblTHCastHoleDiameter);
            this.tabPageTH.Controls.Add(this.lblTHChamferBottom);
            this.tabPageTH.Controls.Add(this.lblTHChamferTop);
            this.tabPageTH.Controls.Add(this.cboTHThread);
            this.tabPageTH.Controls.Add(this.lblTHThread);
            this.tabPageTH.Controls.Add(this.lblTHBottomAngle);
            this.tabPageTH.Controls.Add(this.cboTHDepthBT);
            this.tabPageTH.Controls.Add(this.lblTHDepthBT);
            this.tabPageTH.Controls.Add(this.lblTHDiameterBT);
            this.tabPageTH.Controls.Add(this.cboTHDepth);
            this.tabPageTH.Controls.Add(this.lblTHDepth);
            this.tabPageTH.Controls.Add(this.lblTHPitch);
            this.tabPageTH.Controls.Add(this.lblTHSize);
            this.tabPageTH.Controls.Add(this.lblTHDiameter);
            this.tabPageTH.Controls.Add(this.lblTHStandard);
            this.tabPageTH.Location = new System.Drawing.Point(4, 21);
            this.tabPageTH.Name = "tabPageTH";
            this.tabPageTH.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTH.Size = new System.Drawing.Size(405, 348);
            this.tabPageTH.TabIndex = 0;
            this.tabPageTH.Text = "ネジ穴";
            this.tabPageTH.UseVisualStyleBackColor = true;
            // 
            // cboTHSize
            // 
            this.cboTHSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTHSize.FormattingEnabled = true;
            this.cboTHSize.Location = new System.Drawing.Point(98, 37);
            this.cboTHSize.Name = "cboTHSize";
            this.cboTHSize.Size = new System.Drawing.Size(151, 20);
            this.cboTHSize.TabIndex = 3;
            this.cboTHSize.SelectedValueChanged += new System.EventHandler(this.cboTHSize_SelectedValueChanged);
            // 
            // txtTHStandard
            // 
            this.txtTHStandard.Location = new System.Drawing.Point(98, 12);
            this.txtTHStandard.Name = "txtTHStandard";
            this.txtTHStandard.ReadOnly = true;
            this.txtTHStandard.Size = new System.Drawing.Size(151, 19);
            this.txtTHStandard.TabIndex = 1;
            // 
            // txtTHComment
            // 
            this.txtTHComment.Location = new System.Drawing.Point(98, 63);
            this.txtTHComment.Name = "txtTHComment";
            this.txtTHComment.ReadOnly = true;
            this.txtTHComment.Size = new System.Drawing.Size(151, 19);
            this.txtTHComment.TabIndex = 5;
            // 
            // lblTHComment
            // 
            this.lblTHComment.Location = new System.Drawing.Point(6, 66);
            this.lblTHComment.Name = "lblTHComment";
            this.lblTHComment.Size = new System.Drawing.Size(86, 12);
            this.lblTHComment.TabIndex = 4;
            this.lblTHComment.Text = "コメント";
            this.lblTHComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // nudTHCastHoleDiameter
            // 
            this.nudTHCastHoleDiameter.DecimalPlaces = 3;
            this.nudTHCastHoleDiameter.Location = new System.Drawing.Point(98, 316);
            this.nudTHCastHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTHCastHoleDiameter.Name = "nudTHCastHoleDiameter";
            this.nudTHCastHoleDiameter.Size = new System.Drawing.Size(151, 19);
            this.nudTHCastHoleDiameter.TabIndex = 29;
            this.nudTHCastHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHCastHoleDiameter.Click += new System.EventHandler(this.nudTHCastHoleDiameter_Click);
            this.nudTHCastHoleDiameter.Enter += new System.EventHandler(this.nudTHCastHoleDiameter_Enter);
            // 
            // nudTHChamferBottomAngle
            // 
            this.nudTHChamferBottomAngle.DecimalPlaces = 3;
            this.nudTHChamferBottomAngle.Location = new System.Drawing.Point(184, 291);
            this.nudTHChamferBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudTHChamferBottomAngle.Name = "nudTHChamferBottomAngle";
            this.nudTHChamferBottomAngle.Size = new System.Drawing.Size(65, 19);
            this.nudTHChamferBottomAngle.TabIndex = 27;
            this.nudTHChamferBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHChamferBottomAngle.Click += new System.EventHandler(this.nudTHChamferBottomAngle_Click);
            this.nudTHChamferBottomAngle.Enter += new System.EventHandler(this.nudTHChamferBottomAngle_Enter);
            // 
            // nudTHChamferBottom
            // 
            this.nudTHChamferBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudTHChamferBottom.DecimalPlaces = 3;
            this.nudTHChamferBottom.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudTHChamferBottom.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudTHChamferBottom.Location = new System.Drawing.Point(98, 291);
            this.nudTHChamferBottom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTHChamferBottom.Name = "nudTHChamferBottom";
            this.nudTHChamferBottom.Size = new System.Drawing.Size(80, 19);
            this.nudTHChamferBottom.TabIndex = 26;
            this.nudTHChamferBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHChamferBottom.Click += new System.EventHandler(this.nudTHChamferBottom_Click);
            this.nudTHChamferBottom.Enter += new System.EventHandler(this.nudTHChamferBottom_Enter);
            // 
            // nudTHChamferTopAngle
            // 
            this.nudTHChamferTopAngle.DecimalPlaces = 3;
            this.nudTHChamferTopAngle.Location = new System.Drawing.Point(184, 266);
            this.nudTHChamferTopAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudTHChamferTopAngle.Name = "nudTHChamferTopAngle";
            this.nudTHChamferTopAngle.Size = new System.Drawing.Size(65, 19);
            this.nudTHChamferTopAngle.TabIndex = 24;
            this.nudTHChamferTopAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHChamferTopAngle.Click += new System.EventHandler(this.nudTHChamferTopAngle_Click);
            this.nudTHChamferTopAngle.Enter += new System.EventHandler(this.nudTHChamferTopAngle_Enter);
            // 
            // nudTHChamferTop
            // 
            this.nudTHChamferTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudTHChamferTop.DecimalPlaces = 3;
            this.nudTHChamferTop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudTHChamferTop.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudTHChamferTop.Location = new System.Drawing.Point(98, 266);
            this.nudTHChamferTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTHChamferTop.Name = "nudTHChamferTop";
            this.nudTHChamferTop.Size = new System.Drawing.Size(80, 19);
            this.nudTHChamferTop.TabIndex = 23;
            this.nudTHChamferTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHChamferTop.Click += new System.EventHandler(this.nudTHChamferTop_Click);
            this.nudTHChamferTop.Enter += new System.EventHandler(this.nudTHChamferTop_Enter);
            // 
            // nudTHBottomAngle
            // 
            this.nudTHBottomAngle.BackColor = System.Drawing.SystemColors.Window;
            this.nudTHBottomAngle.DecimalPlaces = 3;
            this.nudTHBottomAngle.Location = new System.Drawing.Point(98, 215);
            this.nudTHBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.nudTHBottomAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTHBottomAngle.Name = "nudTHBottomAngle";
            this.nudTHBottomAngle.Size = new System.Drawing.Size(151, 19);
            this.nudTHBottomAngle.TabIndex = 19;
            this.nudTHBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHBottomAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTHBottomAngle.Click += new System.EventHandler(this.nudTHBottomAngle_Click);
            this.nudTHBottomAngle.Enter += new System.EventHandler(this.nudTHBottomAngle_Enter);
            this.nudTHBottomAngle.TextChanged += new System.EventHandler(this.nudTHBottomAngle_TextChanged);
            // 
            // nudTHDepthBT
            // 
            this.nudTHDepthBT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudTHDepthBT.DecimalPlaces = 3;
            this.nudTHDepthBT.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudTHDepthBT.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudTHDepthBT.Location = new System.Drawing.Point(184, 189);
            this.nudTHDepthBT.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTHDepthBT.Name = "nudTHDepthBT";
            this.nudTHDepthBT.Size = new System.Drawing.Size(65, 19);
            this.nudTHDepthBT.TabIndex = 17;
            this.nudTHDepthBT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHDepthBT.Click += new System.EventHandler(this.nudTHDepthBT_Click);
            this.nudTHDepthBT.Enter += new System.EventHandler(this.nudTHDepthBT_Enter);
            // 
            // nudTHDiameterBT
            // 
            this.nudTHDiameterBT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudTHDiameterBT.DecimalPlaces = 3;
            this.nudTHDiameterBT.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudTHDiameterBT.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudTHDiameterBT.Location = new System.Drawing.Point(98, 164);
            this.nudTHDiameterBT.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTHDiameterBT.Name = "nudTHDiameterBT";
            this.nudTHDiameterBT.Size = new System.Drawing.Size(151, 19);
            this.nudTHDiameterBT.TabIndex = 14;
            this.nudTHDiameterBT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHDiameterBT.Click += new System.EventHandler(this.nudTHDiameterBT_Click);
            this.nudTHDiameterBT.Enter += new System.EventHandler(this.nudTHDiameterBT_Enter);
            // 
            // nudTHDepth
            // 
            this.nudTHDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudTHDepth.DecimalPlaces = 3;
            this.nudTHDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudTHDepth.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudTHDepth.Location = new System.Drawing.Point(184, 138);
            this.nudTHDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTHDepth.Name = "nudTHDepth";
            this.nudTHDepth.Size = new System.Drawing.Size(65, 19);
            this.nudTHDepth.TabIndex = 12;
            this.nudTHDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHDepth.Click += new System.EventHandler(this.nudTHDepth_Click);
            this.nudTHDepth.Enter += new System.EventHandler(this.nudTHDepth_Enter);
            // 
            // nudTHPitch
            // 
            this.nudTHPitch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudTHPitch.DecimalPlaces = 3;
            this.nudTHPitch.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudTHPitch.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudTHPitch.Location = new System.Drawing.Point(98, 113);
            this.nudTHPitch.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTHPitch.Name = "nudTHPitch";
            this.nudTHPitch.Size = new System.Drawing.Size(151, 19);
            this.nudTHPitch.TabIndex = 9;
            this.nudTHPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHPitch.Click += new System.EventHandler(this.nudTHPitch_Click);
            this.nudTHPitch.Enter += new System.EventHandler(this.nudTHPitch_Enter);
            // 
            // nudTHDiameter
            // 
            this.nudTHDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.nudTHDiameter.DecimalPlaces = 3;
            this.nudTHDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.nudTHDiameter.ForeColor = System.Drawing.Color.MediumBlue;
            this.nudTHDiameter.Location = new System.Drawing.Point(98, 88);
            this.nudTHDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudTHDiameter.Name = "nudTHDiameter";
            this.nudTHDiameter.Size = new System.Drawing.Size(151, 19);
            this.nudTHDiameter.TabIndex = 7;
            this.nudTHDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTHDiameter.Click += new System.EventHandler(this.nudTHDiameter_Click);
            this.nudTHDiameter.Enter += new System.EventHandler(this.nudTHDiameter_Enter);
            // 
            // btnTHChangeHoleColor
            // 
            this.btnTHChangeHoleColor.Location = new System.Drawing.Point(331, 314);
            this.btnTHChangeHoleColor.Name = "btnTHChangeHoleColor";
            this.btnTHChangeHoleColor.Size = new System.Drawing.Size(61, 23);
            this.btnTHChangeHoleColor.TabIndex = 32;
            this.btnTHChangeHoleColor.Text = "変更...";
            this.btnTHChangeHoleColor.UseVisualStyleBackColor = true;
            this.btnTHChangeHoleColor.Click += new System.EventHandler(this.btnTHChangeHoleColor_Click);
            // 
            // lblTHHoleColorValue
            // 
            this.lblTHHoleColorValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblTHHoleColorValue.Location = new System.Drawing.Point(305, 316);
            this.lblTHHoleColorValue.Name = "lblTHHoleColorValue";
            this.lblTHHoleColorValue.Size = new System.Drawing.Size(25, 19);
            this.lblTHHoleColorValue.TabIndex = 31;
            // 
            // lblTHHoleColor
            // 
            this.lblTHHoleColor.Location = new System.Drawing.Point(258, 319);
            this.lblTHHoleColor.Name = "lblTHHoleColor";
            this.lblTHHoleColor.Size = new System.Drawing.Size(39, 12);
            this.lblTHHoleColor.TabIndex = 30;
            this.lblTHHoleColor.Text = "穴の色";
            // 
            // pnlTH2
            // 
            this.pnlTH2.Location = new System.Drawing.Point(262, 125);
            this.pnlTH2.Name = "pnlTH2";
            this.pnlTH2.Size = new System.Drawing.Size(119, 106);
            this.pnlTH2.TabIndex = 34;
            // 
            // pnlTH1
            // 
            this.pnlTH1.Location = new System.Drawing.Point(262, 12);
            this.pnlTH1.Name = "pnlTH1";
            this.pnlTH1.Size = new System.Drawing.Size(130, 88);
            this.pnlTH1.TabIndex = 33;
            // 
            // lblTHCastHoleDiameter
            // 
            this.lblTHCastHoleDiameter.Location = new System.Drawing.Point(6, 319);
            this.lblTHCastHoleDiameter.Name = "lblTHCastHoleDiameter";
            this.lblTHCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
            this.lblTHCastHoleDiameter.TabIndex = 28;
            this.lblTHCastHoleDiameter.Text = "鋳抜き穴直径";
            this.lblTHCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTHChamferBottom
            // 
            this.lblTHChamferBottom.Location = new System.Drawing.Point(6, 294);
            this.lblTHChamferBottom.Name = "lblTHChamferBottom";
            this.lblTHChamferBottom.Size = new System.Drawing.Size(86, 12);
            this.lblTHChamferBottom.TabIndex = 25;
            this.lblTHChamferBottom.Text = "面取り(4)";
            this.lblTHChamferBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTHChamferTop
            // 
            this.lblTHChamferTop.Location = new System.Drawing.Point(6, 269);
            this.lblTHChamferTop.Name = "lblTHChamferTop";
            this.lblTHChamferTop.Size = new System.Drawing.Size(86, 12);
            this.lblTHChamferTop.TabIndex = 22;
            this.lblTHChamferTop.Text = "面取り(3)";
            this.lblTHChamferTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboTHThread
            // 
            this.cboTHThread.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTHThread.FormattingEnabled = true;
            this.cboTHThread.Location = new System.Drawing.Point(98, 240);
            this.cboTHThread.Name = "cboTHThread";
            this.cboTHThread.Size = new System.Drawing.Size(151, 20);
            this.cboTHThread.TabIndex = 21;
            // 
            // lblTHThread
            // 
            this.lblTHThread.Location = new System.Drawing.Point(6, 243);
            this.lblTHThread.Name = "lblTHThread";
            this.lblTHThread.Size = new System.Drawing.Size(86, 12);
            this.lblTHThread.TabIndex = 20;
            this.lblTHThread.Text = "ねじ山の追加";
            this.lblTHThread.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTHBottomAngle
            // 
            this.lblTHBottomAngle.Location = new System.Drawing.Point(6, 218);
            this.lblTHBottomAngle.Name = "lblTHBottomAngle";
            this.lblTHBottomAngle.Size = new System.Drawing.Size(86, 12);
            this.lblTHBottomAngle.TabIndex = 18;
            this.lblTHBottomAngle.Text = "底面の角度";
            this.lblTHBottomAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboTHDepthBT
            // 
            this.cboTHDepthBT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTHDepthBT.FormattingEnabled = true;
            this.cboTHDepthBT.Location = new System.Drawing.Point(98, 189);
            this.cboTHDepthBT.Name = "cboTHDepthBT";
            this.cboTHDepthBT.Size = new System.Drawing.Size(80, 20);
            this.cboTHDepthBT.TabIndex = 16;
            this.cboTHDepthBT.SelectedValueChanged += new System.EventHandler(this.cboTHDepthBT_SelectedValueChanged);
            // 
            // lblTHDepthBT
            // 
            this.lblTHDepthBT.Location = new System.Drawing.Point(6, 192);
            this.lblTHDepthBT.Name = "lblTHDepthBT";
            this.lblTHDepthBT.Size = new System.Drawing.Size(86, 12);
            this.lblTHDepthBT.TabIndex = 15;
            this.lblTHDepthBT.Text = "下穴深さ";
            this.lblTHDepthBT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTHDiameterBT
            // 
            this.lblTHDiameterBT.Location = new System.Drawing.Point(6, 167);
            this.lblTHDiameterBT.Name = "lblTHDiameterBT";
            this.lblTHDiameterBT.Size = new System.Drawing.Size(86, 12);
            this.lblTHDiameterBT.TabIndex = 13;
            this.lblTHDiameterBT.Text = "下穴直径";
            this.lblTHDiameterBT.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cboTHDepth
            // 
            this.cboTHDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTHDepth.FormattingEnabled = true;
            this.cboTHDepth.Location = new System.Drawing.Point(98, 138);
            this.cboTHDepth.Name = "cboTHDepth";
            this.cboTHDepth.Size = new System.Drawing.Size(80, 20);
            this.cboTHDepth.TabIndex = 11;
            this.cboTHDepth.SelectedValueChanged += new System.EventHandler(this.cboTHDepth_SelectedValueChanged);
            // 
            // lblTHDepth
            // 
            this.lblTHDepth.Location = new System.Drawing.Point(6, 141);
            this.lblTHDepth.Name = "lblTHDepth";
            this.lblTHDepth.Size = new System.Drawing.Size(86, 12);
            this.lblTHDepth.TabIndex = 10;
            this.lblTHDepth.Text = "ネジ深さ(2)";
            this.lblTHDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTHPitch
            // 
            this.lblTHPitch.Location = new System.Drawing.Point(6, 116);
            this.lblTHPitch.Name = "lblTHPitch";
            this.lblTHPitch.Size = new System.Drawing.Size(86, 12);
            this.lblTHPitch.TabIndex = 8;
            this.lblTHPitch.Text = "ネジピッチ";
            this.lblTHPitch.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTHSize
            // 
            this.lblTHSize.Location = new System.Drawing.Point(6, 41);
            this.lblTHSize.Name = "lblTHSize";
            this.lblTHSize.Size = new System.Drawing.Size(86, 12);
            this.lblTHSize.TabIndex = 2;
            this.lblTHSize.Text = "ネジサイズ(1)";
            this.lblTHSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTHDiameter
            // 
            this.lblTHDiameter.Location = new System.Drawing.Point(6, 91);
            this.lblTHDiameter.Name = "lblTHDiameter";
            this.lblTHDiameter.Size = new System.Drawing.Size(86, 12);
            this.lblTHDiameter.TabIndex = 6;
            this.lblTHDiameter.Text = "外径";
            this.lblTHDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTHStandard
            // 
            this.lblTHStandard.Location = new System.Drawing.Point(6, 15);
            this.lblTHStandard.Name = "lblTHStandard";
            this.lblTHStandard.Size = new System.Drawing.Size(86, 12);
            this.lblTHStandard.TabIndex = 0;
            this.lblTHStandard.Text = "規格";
            this.lblTHStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnSet
            // 
            this.btnSet.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnSet.Location = new System.Drawing.Point(346, 391);
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(75, 23);
            this.btnSet.TabIndex = 7;
            this.btnSet.Text = "設定";
            this.btnSet.UseVisualStyleBackColor = true;
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(265, 391);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // TapHoleForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(436, 424);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSet);
            this.Controls.Add(this.tabHoles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TapHoleForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.TapHoleForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TapHoleForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TapHoleForm_FormClosing);
            this.tabHoles.ResumeLayout(false);
            this.tabPageTH.ResumeLayout(false);
            this.tabPageTH.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHCastHoleDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHChamferBottomAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHChamferBottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHChamferTopAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHChamferTop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHBottomAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHDepthBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHDiameterBT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHDepth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHPitch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTHDiameter)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TabControl tabHoles;
        private System.Windows.Forms.TabPage tabPageTH;
        private System.Windows.Forms.ComboBox cboTHSize;
        private System.Windows.Forms.TextBox txtTHStandard;
        private System.Windows.Forms.TextBox txtTHComment;
        private System.Windows.Forms.Label lblTHComment;
        private System.Windows.Forms.NumericUpDown nudTHCastHoleDiameter;
        private System.Windows.Forms.NumericUpDown nudTHChamferBottomAngle;
        private System.Windows.Forms.NumericUpDown nudTHChamferBottom;
        private System.Windows.Forms.NumericUpDown nudTHChamferTopAngle;
        private System.Windows.Forms.NumericUpDown nudTHChamferTop;
        private System.Windows.Forms.NumericUpDown nudTHBottomAngle;
        private System.Windows.Forms.NumericUpDown nudTHDepthBT;
        private System.Windows.Forms.NumericUpDown nudTHDiameterBT;
        private System.Windows.Forms.NumericUpDown nudTHDepth;
        private System.Windows.Forms.NumericUpDown nudTHPitch;
        private System.Windows.Forms.NumericUpDown nudTHDiameter;
        private System.Windows.Forms.Button btnTHChangeHoleColor;
        private System.Windows.Forms.Label lblTHHoleColorValue;
        private System.Windows.Forms.Label lblTHHoleColor;
        private System.Windows.Forms.Panel pnlTH2;
        private System.Windows.Forms.Panel pnlTH1;
        private System.Windows.Forms.Label lblTHCastHoleDiameter;
        private System.Windows.Forms.Label lblTHChamferBottom;
        private System.Windows.Forms.Label lblTHChamferTop;
        private System.Windows.Forms.ComboBox cboTHThread;
        private System.Windows.Forms.Label lblTHThread;
        private System.Windows.Forms.Label lblTHBottomAngle;
        private System.Windows.Forms.ComboBox cboTHDepthBT;
        private System.Windows.Forms.Label lblTHDepthBT;
        private System.Windows.Forms.Label lblTHDiameterBT;
        private System.Windows.Forms.ComboBox cboTHDepth;
        private System.Windows.Forms.Label lblTHDepth;
        private System.Windows.Forms.Label lblTHPitch;
        private System.Windows.Forms.Label lblTHSize;
        private System.Windows.Forms.Label lblTHDiameter;
        private System.Windows.Forms.Label lblTHStandard;
        private System.Windows.Forms.Button btnSet;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ColorDialog colorDialog;
    }
}
