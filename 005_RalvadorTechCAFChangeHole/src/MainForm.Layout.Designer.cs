#pragma warning disable 1591

namespace Ralvador.Tech.CAF.ChangeHole {
	partial class MainForm {
		#region Windows フォーム デザイナで生成されたコード

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnDone = new System.Windows.Forms.Button();
			this.tabHoles = new System.Windows.Forms.TabControl();
			this.tabPageTH = new System.Windows.Forms.TabPage();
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
			this.cboTHSize = new System.Windows.Forms.ComboBox();
			this.lblTHSize = new System.Windows.Forms.Label();
			this.lblTHDiameter = new System.Windows.Forms.Label();
			this.lblTHStandard = new System.Windows.Forms.Label();
			this.cboTHStandard = new System.Windows.Forms.ComboBox();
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
			this.tabPageNH = new System.Windows.Forms.TabPage();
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
			this.cboNHStandard = new System.Windows.Forms.ComboBox();
			this.tabPageCBH = new System.Windows.Forms.TabPage();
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
			this.cboCBHStandard = new System.Windows.Forms.ComboBox();
			this.tabPagePT = new System.Windows.Forms.TabPage();
			this.txtPTComment = new System.Windows.Forms.TextBox();
			this.lblPTComment = new System.Windows.Forms.Label();
			this.nudPTCastHoleDiameter = new System.Windows.Forms.NumericUpDown();
			this.nudPTChamferBottomAngle = new System.Windows.Forms.NumericUpDown();
			this.nudPTChamferBottom = new System.Windows.Forms.NumericUpDown();
			this.nudPTChamferTopAngle = new System.Windows.Forms.NumericUpDown();
			this.nudPTChamferTop = new System.Windows.Forms.NumericUpDown();
			this.nudPTBottomAngle = new System.Windows.Forms.NumericUpDown();
			this.nudPTBTDepth = new System.Windows.Forms.NumericUpDown();
			this.nudPTBTDiameter = new System.Windows.Forms.NumericUpDown();
			this.nudPTThreadDepth = new System.Windows.Forms.NumericUpDown();
			this.nudPTPitch = new System.Windows.Forms.NumericUpDown();
			this.nudPTDiameter = new System.Windows.Forms.NumericUpDown();
			this.btnPTChangeHoleColor = new System.Windows.Forms.Button();
			this.lblPTHoleColorValue = new System.Windows.Forms.Label();
			this.lblPTHoleColor = new System.Windows.Forms.Label();
			this.pnlPT2 = new System.Windows.Forms.Panel();
			this.pnlPT1 = new System.Windows.Forms.Panel();
			this.lblPTCastHoleDiameter = new System.Windows.Forms.Label();
			this.lblPTChamferBottom = new System.Windows.Forms.Label();
			this.lblPTChamferTop = new System.Windows.Forms.Label();
			this.cboPTThread = new System.Windows.Forms.ComboBox();
			this.lblPTThread = new System.Windows.Forms.Label();
			this.lblPTBottomAngle = new System.Windows.Forms.Label();
			this.cboPTBTDepth = new System.Windows.Forms.ComboBox();
			this.lblPTBTDepth = new System.Windows.Forms.Label();
			this.lblPTBTDiameter = new System.Windows.Forms.Label();
			this.lblPTThreadDepth = new System.Windows.Forms.Label();
			this.lblPTPitch = new System.Windows.Forms.Label();
			this.cboPTSize = new System.Windows.Forms.ComboBox();
			this.lblPTSize = new System.Windows.Forms.Label();
			this.lblPTDiameter = new System.Windows.Forms.Label();
			this.lblPTStandard = new System.Windows.Forms.Label();
			this.cboPTStandard = new System.Windows.Forms.ComboBox();
			this.tabPagePH = new System.Windows.Forms.TabPage();
			this.txtPHComment = new System.Windows.Forms.TextBox();
			this.lblPHComment = new System.Windows.Forms.Label();
			this.btnPHChangeHoleColor = new System.Windows.Forms.Button();
			this.lblPHHoleColorValue = new System.Windows.Forms.Label();
			this.lblPHHoleColor = new System.Windows.Forms.Label();
			this.pnlPH2 = new System.Windows.Forms.Panel();
			this.pnlPH1 = new System.Windows.Forms.Panel();
			this.nudPHCastHoleDiameter = new System.Windows.Forms.NumericUpDown();
			this.nudPHChamferAngle = new System.Windows.Forms.NumericUpDown();
			this.nudPHChamfer = new System.Windows.Forms.NumericUpDown();
			this.lblPHCastHoleDiameter = new System.Windows.Forms.Label();
			this.lblPHChamfer = new System.Windows.Forms.Label();
			this.nudPHBottomAngle = new System.Windows.Forms.NumericUpDown();
			this.nudPHDepth = new System.Windows.Forms.NumericUpDown();
			this.nudPHEmbed = new System.Windows.Forms.NumericUpDown();
			this.nudPHDiameter = new System.Windows.Forms.NumericUpDown();
			this.nudPHAngle = new System.Windows.Forms.NumericUpDown();
			this.nudPHPlateDiameter = new System.Windows.Forms.NumericUpDown();
			this.lblPHBottomAngle = new System.Windows.Forms.Label();
			this.cboPHDepth = new System.Windows.Forms.ComboBox();
			this.lblPHDepth = new System.Windows.Forms.Label();
			this.lblPHEmbed = new System.Windows.Forms.Label();
			this.lblPHDiameter = new System.Windows.Forms.Label();
			this.lblPHAngle = new System.Windows.Forms.Label();
			this.cboPHSize = new System.Windows.Forms.ComboBox();
			this.lblPHSize = new System.Windows.Forms.Label();
			this.lblPHPlateDiameter = new System.Windows.Forms.Label();
			this.lblPHStandard = new System.Windows.Forms.Label();
			this.cboPHStandard = new System.Windows.Forms.ComboBox();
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
			this.tabPagePT.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPTCastHoleDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTChamferBottomAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTChamferBottom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTChamferTopAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTChamferTop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTBottomAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTBTDepth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTBTDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTThreadDepth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTPitch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTDiameter)).BeginInit();
			this.tabPagePH.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPHCastHoleDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHChamferAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHChamfer)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHBottomAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHDepth)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHEmbed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHAngle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHPlateDiameter)).BeginInit();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(266, 535);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(347, 535);
			this.btnDone.Name = "btnDone";
			this.btnDone.Size = new System.Drawing.Size(75, 23);
			this.btnDone.TabIndex = 1;
			this.btnDone.Text = "完了";
			this.btnDone.UseVisualStyleBackColor = true;
			this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
			// 
			// tabHoles
			// 
			this.tabHoles.Controls.Add(this.tabPageTH);
			this.tabHoles.Controls.Add(this.tabPageCBTH);
			this.tabHoles.Controls.Add(this.tabPageNH);
			this.tabHoles.Controls.Add(this.tabPageCBH);
			this.tabHoles.Controls.Add(this.tabPagePT);
			this.tabHoles.Controls.Add(this.tabPagePH);
			this.tabHoles.Location = new System.Drawing.Point(12, 12);
			this.tabHoles.Multiline = true;
			this.tabHoles.Name = "tabHoles";
			this.tabHoles.SelectedIndex = 0;
			this.tabHoles.Size = new System.Drawing.Size(413, 517);
			this.tabHoles.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabHoles.TabIndex = 5;
			this.tabHoles.SelectedIndexChanged += new System.EventHandler(this.tabHoles_SelectedIndexChanged);
			// 
			// tabPageTH
			// 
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
			this.tabPageTH.Controls.Add(this.cboTHSize);
			this.tabPageTH.Controls.Add(this.lblTHSize);
			this.tabPageTH.Controls.Add(this.lblTHDiameter);
			this.tabPageTH.Controls.Add(this.lblTHStandard);
			this.tabPageTH.Controls.Add(this.cboTHStandard);
			this.tabPageTH.Location = new System.Drawing.Point(4, 38);
			this.tabPageTH.Name = "tabPageTH";
			this.tabPageTH.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageTH.Size = new System.Drawing.Size(405, 475);
			this.tabPageTH.TabIndex = 0;
			this.tabPageTH.Text = "ネジ穴";
			this.tabPageTH.UseVisualStyleBackColor = true;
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
			this.nudTHCastHoleDiameter.Location = new System.Drawing.Point(98, 290);
			this.nudTHCastHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudTHCastHoleDiameter.Name = "nudTHCastHoleDiameter";
			this.nudTHCastHoleDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudTHCastHoleDiameter.TabIndex = 27;
			this.nudTHCastHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudTHCastHoleDiameter.Click += new System.EventHandler(this.nudTHCastHoleDiameter_Click);
			this.nudTHCastHoleDiameter.Enter += new System.EventHandler(this.nudTHCastHoleDiameter_Enter);
			// 
			// nudTHChamferBottomAngle
			// 
			this.nudTHChamferBottomAngle.DecimalPlaces = 3;
			this.nudTHChamferBottomAngle.Location = new System.Drawing.Point(184, 265);
			this.nudTHChamferBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudTHChamferBottomAngle.Name = "nudTHChamferBottomAngle";
			this.nudTHChamferBottomAngle.Size = new System.Drawing.Size(65, 19);
			this.nudTHChamferBottomAngle.TabIndex = 25;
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
			this.nudTHChamferBottom.Location = new System.Drawing.Point(98, 265);
			this.nudTHChamferBottom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudTHChamferBottom.Name = "nudTHChamferBottom";
			this.nudTHChamferBottom.Size = new System.Drawing.Size(80, 19);
			this.nudTHChamferBottom.TabIndex = 24;
			this.nudTHChamferBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudTHChamferBottom.Click += new System.EventHandler(this.nudTHChamferBottom_Click);
			this.nudTHChamferBottom.Enter += new System.EventHandler(this.nudTHChamferBottom_Enter);
			// 
			// nudTHChamferTopAngle
			// 
			this.nudTHChamferTopAngle.DecimalPlaces = 3;
			this.nudTHChamferTopAngle.Location = new System.Drawing.Point(184, 240);
			this.nudTHChamferTopAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudTHChamferTopAngle.Name = "nudTHChamferTopAngle";
			this.nudTHChamferTopAngle.Size = new System.Drawing.Size(65, 19);
			this.nudTHChamferTopAngle.TabIndex = 22;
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
			this.nudTHChamferTop.Location = new System.Drawing.Point(98, 240);
			this.nudTHChamferTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudTHChamferTop.Name = "nudTHChamferTop";
			this.nudTHChamferTop.Size = new System.Drawing.Size(80, 19);
			this.nudTHChamferTop.TabIndex = 21;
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
			this.pnlTH2.TabIndex = 35;
			// 
			// pnlTH1
			// 
			this.pnlTH1.Location = new System.Drawing.Point(262, 12);
			this.pnlTH1.Name = "pnlTH1";
			this.pnlTH1.Size = new System.Drawing.Size(130, 88);
			this.pnlTH1.TabIndex = 34;
			// 
			// lblTHCastHoleDiameter
			// 
			this.lblTHCastHoleDiameter.Location = new System.Drawing.Point(6, 293);
			this.lblTHCastHoleDiameter.Name = "lblTHCastHoleDiameter";
			this.lblTHCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblTHCastHoleDiameter.TabIndex = 26;
			this.lblTHCastHoleDiameter.Text = "鋳抜き穴直径";
			this.lblTHCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblTHChamferBottom
			// 
			this.lblTHChamferBottom.Location = new System.Drawing.Point(6, 268);
			this.lblTHChamferBottom.Name = "lblTHChamferBottom";
			this.lblTHChamferBottom.Size = new System.Drawing.Size(86, 12);
			this.lblTHChamferBottom.TabIndex = 23;
			this.lblTHChamferBottom.Text = "面取り(4)";
			this.lblTHChamferBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblTHChamferTop
			// 
			this.lblTHChamferTop.Location = new System.Drawing.Point(6, 243);
			this.lblTHChamferTop.Name = "lblTHChamferTop";
			this.lblTHChamferTop.Size = new System.Drawing.Size(86, 12);
			this.lblTHChamferTop.TabIndex = 20;
			this.lblTHChamferTop.Text = "面取り(3)";
			this.lblTHChamferTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboTHThread
			// 
			this.cboTHThread.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTHThread.FormattingEnabled = true;
			this.cboTHThread.Location = new System.Drawing.Point(98, 315);
			this.cboTHThread.Name = "cboTHThread";
			this.cboTHThread.Size = new System.Drawing.Size(151, 20);
			this.cboTHThread.TabIndex = 29;
			// 
			// lblTHThread
			// 
			this.lblTHThread.Location = new System.Drawing.Point(6, 318);
			this.lblTHThread.Name = "lblTHThread";
			this.lblTHThread.Size = new System.Drawing.Size(86, 12);
			this.lblTHThread.TabIndex = 28;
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
			// cboTHSize
			// 
			this.cboTHSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTHSize.FormattingEnabled = true;
			this.cboTHSize.Location = new System.Drawing.Point(98, 38);
			this.cboTHSize.Name = "cboTHSize";
			this.cboTHSize.Size = new System.Drawing.Size(151, 20);
			this.cboTHSize.TabIndex = 3;
			this.cboTHSize.SelectedValueChanged += new System.EventHandler(this.cboTHSize_SelectedValueChanged);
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
			// cboTHStandard
			// 
			this.cboTHStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboTHStandard.FormattingEnabled = true;
			this.cboTHStandard.Location = new System.Drawing.Point(98, 12);
			this.cboTHStandard.Name = "cboTHStandard";
			this.cboTHStandard.Size = new System.Drawing.Size(151, 20);
			this.cboTHStandard.TabIndex = 1;
			this.cboTHStandard.SelectedValueChanged += new System.EventHandler(this.cboTHStandard_SelectedValueChanged);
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
			this.tabPageCBTH.Location = new System.Drawing.Point(4, 38);
			this.tabPageCBTH.Name = "tabPageCBTH";
			this.tabPageCBTH.Padding = new System.Windows.Forms.Padding(3);
			this.tabPageCBTH.Size = new System.Drawing.Size(405, 475);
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
			this.nudCBTHCBDiameter.ValueChanged += new System.EventHandler(this.nudCBTHCBDiameter_ValueChanged);
			this.nudCBTHCBDiameter.Click += new System.EventHandler(this.nudCBTHCBDiameter_Click);
			this.nudCBTHCBDiameter.Enter += new System.EventHandler(this.nudCBTHCBDiameter_Enter);
			// 
			// nudCBTHCBTolMin
			// 
			this.nudCBTHCBTolMin.DecimalPlaces = 3;
			this.nudCBTHCBTolMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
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
			this.nudCBTHCBTolMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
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
			this.nudCBTHBottomAngle.TextChanged += new System.EventHandler(this.nudCBTHBottomAngle_TextChanged);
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
			// tabPageNH
			// 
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
			this.tabPageNH.Controls.Add(this.cboNHStandard);
			this.tabPageNH.Location = new System.Drawing.Point(4, 38);
			this.tabPageNH.Name = "tabPageNH";
			this.tabPageNH.Size = new System.Drawing.Size(405, 475);
			this.tabPageNH.TabIndex = 2;
			this.tabPageNH.Text = "通し穴";
			this.tabPageNH.UseVisualStyleBackColor = true;
			// 
			// txtNHComment
			// 
			this.txtNHComment.Location = new System.Drawing.Point(98, 64);
			this.txtNHComment.Name = "txtNHComment";
			this.txtNHComment.ReadOnly = true;
			this.txtNHComment.Size = new System.Drawing.Size(151, 19);
			this.txtNHComment.TabIndex = 5;
			// 
			// lblNHComment
			// 
			this.lblNHComment.Location = new System.Drawing.Point(6, 67);
			this.lblNHComment.Name = "lblNHComment";
			this.lblNHComment.Size = new System.Drawing.Size(86, 12);
			this.lblNHComment.TabIndex = 4;
			this.lblNHComment.Text = "コメント";
			this.lblNHComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nudNHCastHoleDiameter
			// 
			this.nudNHCastHoleDiameter.DecimalPlaces = 3;
			this.nudNHCastHoleDiameter.Location = new System.Drawing.Point(98, 265);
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
			this.nudNHChamferBottomAngle.Location = new System.Drawing.Point(176, 240);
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
			this.nudNHChamferBottom.Location = new System.Drawing.Point(98, 240);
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
			this.nudNHChamferTopAngle.Location = new System.Drawing.Point(176, 215);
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
			this.nudNHChamferTop.Location = new System.Drawing.Point(98, 215);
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
			this.nudNHTolMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudNHTolMin.Location = new System.Drawing.Point(176, 190);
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
			this.nudNHTolMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudNHTolMax.Location = new System.Drawing.Point(98, 190);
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
			this.nudNHBottomAngle.Location = new System.Drawing.Point(98, 139);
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
			this.nudNHHoleDepth.Location = new System.Drawing.Point(184, 114);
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
			this.nudNHHoleDiameter.Location = new System.Drawing.Point(98, 89);
			this.nudNHHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudNHHoleDiameter.Name = "nudNHHoleDiameter";
			this.nudNHHoleDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudNHHoleDiameter.TabIndex = 7;
			this.nudNHHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudNHHoleDiameter.ValueChanged += new System.EventHandler(this.nudNHHoleDiameter_ValueChanged);
			this.nudNHHoleDiameter.Click += new System.EventHandler(this.nudNHHoleDiameter_Click);
			this.nudNHHoleDiameter.Enter += new System.EventHandler(this.nudNHHoleDiameter_Enter);
			// 
			// cboNHSize
			// 
			this.cboNHSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNHSize.FormattingEnabled = true;
			this.cboNHSize.Location = new System.Drawing.Point(98, 38);
			this.cboNHSize.Name = "cboNHSize";
			this.cboNHSize.Size = new System.Drawing.Size(151, 20);
			this.cboNHSize.TabIndex = 3;
			this.cboNHSize.SelectedValueChanged += new System.EventHandler(this.cboNHSize_SelectedValueChanged);
			// 
			// lblNHSize
			// 
			this.lblNHSize.Location = new System.Drawing.Point(6, 41);
			this.lblNHSize.Name = "lblNHSize";
			this.lblNHSize.Size = new System.Drawing.Size(86, 12);
			this.lblNHSize.TabIndex = 2;
			this.lblNHSize.Text = "サイズ";
			this.lblNHSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btnNHChangeHoleColor
			// 
			this.btnNHChangeHoleColor.Location = new System.Drawing.Point(330, 263);
			this.btnNHChangeHoleColor.Name = "btnNHChangeHoleColor";
			this.btnNHChangeHoleColor.Size = new System.Drawing.Size(61, 23);
			this.btnNHChangeHoleColor.TabIndex = 28;
			this.btnNHChangeHoleColor.Text = "変更...";
			this.btnNHChangeHoleColor.UseVisualStyleBackColor = true;
			this.btnNHChangeHoleColor.Click += new System.EventHandler(this.btnNHChangeHoleColor_Click);
			// 
			// lblNHHoleColorValue
			// 
			this.lblNHHoleColorValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblNHHoleColorValue.Location = new System.Drawing.Point(304, 265);
			this.lblNHHoleColorValue.Name = "lblNHHoleColorValue";
			this.lblNHHoleColorValue.Size = new System.Drawing.Size(25, 19);
			this.lblNHHoleColorValue.TabIndex = 27;
			// 
			// lblNHHoleColor
			// 
			this.lblNHHoleColor.Location = new System.Drawing.Point(255, 268);
			this.lblNHHoleColor.Name = "lblNHHoleColor";
			this.lblNHHoleColor.Size = new System.Drawing.Size(45, 12);
			this.lblNHHoleColor.TabIndex = 26;
			this.lblNHHoleColor.Text = "穴の色";
			// 
			// pnlNH2
			// 
			this.pnlNH2.Location = new System.Drawing.Point(262, 125);
			this.pnlNH2.Name = "pnlNH2";
			this.pnlNH2.Size = new System.Drawing.Size(103, 124);
			this.pnlNH2.TabIndex = 30;
			// 
			// pnlNH1
			// 
			this.pnlNH1.Location = new System.Drawing.Point(262, 12);
			this.pnlNH1.Name = "pnlNH1";
			this.pnlNH1.Size = new System.Drawing.Size(131, 107);
			this.pnlNH1.TabIndex = 29;
			// 
			// lblNHCastHoleDiameter
			// 
			this.lblNHCastHoleDiameter.Location = new System.Drawing.Point(6, 268);
			this.lblNHCastHoleDiameter.Name = "lblNHCastHoleDiameter";
			this.lblNHCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblNHCastHoleDiameter.TabIndex = 24;
			this.lblNHCastHoleDiameter.Text = "鋳抜き穴直径";
			this.lblNHCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNHChamferBottom
			// 
			this.lblNHChamferBottom.Location = new System.Drawing.Point(6, 243);
			this.lblNHChamferBottom.Name = "lblNHChamferBottom";
			this.lblNHChamferBottom.Size = new System.Drawing.Size(86, 12);
			this.lblNHChamferBottom.TabIndex = 21;
			this.lblNHChamferBottom.Text = "面取り(4)";
			this.lblNHChamferBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNHChamferTop
			// 
			this.lblNHChamferTop.Location = new System.Drawing.Point(6, 218);
			this.lblNHChamferTop.Name = "lblNHChamferTop";
			this.lblNHChamferTop.Size = new System.Drawing.Size(86, 12);
			this.lblNHChamferTop.TabIndex = 18;
			this.lblNHChamferTop.Text = "面取り(3)";
			this.lblNHChamferTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNHTolMinMax
			// 
			this.lblNHTolMinMax.Location = new System.Drawing.Point(6, 193);
			this.lblNHTolMinMax.Name = "lblNHTolMinMax";
			this.lblNHTolMinMax.Size = new System.Drawing.Size(86, 12);
			this.lblNHTolMinMax.TabIndex = 15;
			this.lblNHTolMinMax.Text = "Max, Min";
			this.lblNHTolMinMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNHTolerance
			// 
			this.lblNHTolerance.Location = new System.Drawing.Point(6, 167);
			this.lblNHTolerance.Name = "lblNHTolerance";
			this.lblNHTolerance.Size = new System.Drawing.Size(86, 12);
			this.lblNHTolerance.TabIndex = 13;
			this.lblNHTolerance.Text = "公差";
			this.lblNHTolerance.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboNHTolerance
			// 
			this.cboNHTolerance.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNHTolerance.FormattingEnabled = true;
			this.cboNHTolerance.Location = new System.Drawing.Point(98, 164);
			this.cboNHTolerance.MaxDropDownItems = 20;
			this.cboNHTolerance.Name = "cboNHTolerance";
			this.cboNHTolerance.Size = new System.Drawing.Size(151, 20);
			this.cboNHTolerance.TabIndex = 14;
			this.cboNHTolerance.SelectedValueChanged += new System.EventHandler(this.cboNHTolerance_SelectedValueChanged);
			// 
			// lblNHBottomAngle
			// 
			this.lblNHBottomAngle.Location = new System.Drawing.Point(6, 141);
			this.lblNHBottomAngle.Name = "lblNHBottomAngle";
			this.lblNHBottomAngle.Size = new System.Drawing.Size(86, 12);
			this.lblNHBottomAngle.TabIndex = 11;
			this.lblNHBottomAngle.Text = "底面の角度";
			this.lblNHBottomAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboNHHoleDepthMethod
			// 
			this.cboNHHoleDepthMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNHHoleDepthMethod.FormattingEnabled = true;
			this.cboNHHoleDepthMethod.Location = new System.Drawing.Point(98, 113);
			this.cboNHHoleDepthMethod.Name = "cboNHHoleDepthMethod";
			this.cboNHHoleDepthMethod.Size = new System.Drawing.Size(80, 20);
			this.cboNHHoleDepthMethod.TabIndex = 9;
			this.cboNHHoleDepthMethod.SelectedValueChanged += new System.EventHandler(this.cboNHHoleDepthMethod_SelectedValueChanged);
			// 
			// lblNHHoleDepth
			// 
			this.lblNHHoleDepth.Location = new System.Drawing.Point(6, 116);
			this.lblNHHoleDepth.Name = "lblNHHoleDepth";
			this.lblNHHoleDepth.Size = new System.Drawing.Size(86, 12);
			this.lblNHHoleDepth.TabIndex = 8;
			this.lblNHHoleDepth.Text = "深さ(2)";
			this.lblNHHoleDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNHHoleDiameter
			// 
			this.lblNHHoleDiameter.Location = new System.Drawing.Point(6, 91);
			this.lblNHHoleDiameter.Name = "lblNHHoleDiameter";
			this.lblNHHoleDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblNHHoleDiameter.TabIndex = 6;
			this.lblNHHoleDiameter.Text = "穴直径(1)";
			this.lblNHHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblNHStandard
			// 
			this.lblNHStandard.Location = new System.Drawing.Point(6, 15);
			this.lblNHStandard.Name = "lblNHStandard";
			this.lblNHStandard.Size = new System.Drawing.Size(86, 12);
			this.lblNHStandard.TabIndex = 0;
			this.lblNHStandard.Text = "規格";
			this.lblNHStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboNHStandard
			// 
			this.cboNHStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboNHStandard.FormattingEnabled = true;
			this.cboNHStandard.Location = new System.Drawing.Point(98, 12);
			this.cboNHStandard.Name = "cboNHStandard";
			this.cboNHStandard.Size = new System.Drawing.Size(151, 20);
			this.cboNHStandard.TabIndex = 1;
			this.cboNHStandard.SelectedValueChanged += new System.EventHandler(this.cboNHStandard_SelectedValueChanged);
			// 
			// tabPageCBH
			// 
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
			this.tabPageCBH.Controls.Add(this.cboCBHStandard);
			this.tabPageCBH.Location = new System.Drawing.Point(4, 38);
			this.tabPageCBH.Name = "tabPageCBH";
			this.tabPageCBH.Size = new System.Drawing.Size(405, 475);
			this.tabPageCBH.TabIndex = 3;
			this.tabPageCBH.Text = "段付き穴";
			this.tabPageCBH.UseVisualStyleBackColor = true;
			// 
			// txtCBHComment
			// 
			this.txtCBHComment.Location = new System.Drawing.Point(98, 64);
			this.txtCBHComment.Name = "txtCBHComment";
			this.txtCBHComment.ReadOnly = true;
			this.txtCBHComment.Size = new System.Drawing.Size(151, 19);
			this.txtCBHComment.TabIndex = 5;
			// 
			// lblCBHComment
			// 
			this.lblCBHComment.Location = new System.Drawing.Point(6, 67);
			this.lblCBHComment.Name = "lblCBHComment";
			this.lblCBHComment.Size = new System.Drawing.Size(86, 12);
			this.lblCBHComment.TabIndex = 4;
			this.lblCBHComment.Text = "コメント";
			this.lblCBHComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btnCBHChangeHoleColor
			// 
			this.btnCBHChangeHoleColor.Location = new System.Drawing.Point(329, 362);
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
			this.lblCBHHoleColorValue.Location = new System.Drawing.Point(303, 364);
			this.lblCBHHoleColorValue.Name = "lblCBHHoleColorValue";
			this.lblCBHHoleColorValue.Size = new System.Drawing.Size(25, 19);
			this.lblCBHHoleColorValue.TabIndex = 36;
			// 
			// lblCBHHoleColor
			// 
			this.lblCBHHoleColor.Location = new System.Drawing.Point(255, 367);
			this.lblCBHHoleColor.Name = "lblCBHHoleColor";
			this.lblCBHHoleColor.Size = new System.Drawing.Size(45, 12);
			this.lblCBHHoleColor.TabIndex = 35;
			this.lblCBHHoleColor.Text = "穴の色";
			// 
			// pnlCBH
			// 
			this.pnlCBH.Location = new System.Drawing.Point(259, 12);
			this.pnlCBH.Name = "pnlCBH";
			this.pnlCBH.Size = new System.Drawing.Size(131, 130);
			this.pnlCBH.TabIndex = 38;
			// 
			// nudCBHCastHoleDiameter
			// 
			this.nudCBHCastHoleDiameter.DecimalPlaces = 3;
			this.nudCBHCastHoleDiameter.Location = new System.Drawing.Point(98, 367);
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
			this.nudCBHChamferBottomAngle.Location = new System.Drawing.Point(176, 342);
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
			this.nudCBHChamferBottom.Location = new System.Drawing.Point(98, 342);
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
			this.nudCBHChamferTopAngle.Location = new System.Drawing.Point(176, 317);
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
			this.nudCBHChamferTop.Location = new System.Drawing.Point(98, 317);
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
			this.nudCBHUHTolMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudCBHUHTolMin.Location = new System.Drawing.Point(176, 292);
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
			this.nudCBHUHTolMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudCBHUHTolMax.Location = new System.Drawing.Point(98, 292);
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
			this.nudCBHDepth.Location = new System.Drawing.Point(98, 165);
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
			this.nudCBHBottomAngle.Location = new System.Drawing.Point(98, 241);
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
			this.nudCBHDepthUH.Location = new System.Drawing.Point(184, 215);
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
			this.nudCBHDiameterUH.Location = new System.Drawing.Point(98, 190);
			this.nudCBHDiameterUH.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudCBHDiameterUH.Name = "nudCBHDiameterUH";
			this.nudCBHDiameterUH.Size = new System.Drawing.Size(151, 19);
			this.nudCBHDiameterUH.TabIndex = 16;
			this.nudCBHDiameterUH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCBHDiameterUH.ValueChanged += new System.EventHandler(this.nudCBHDiameterUH_ValueChanged);
			this.nudCBHDiameterUH.Click += new System.EventHandler(this.nudCBHDiameterUH_Click);
			this.nudCBHDiameterUH.Enter += new System.EventHandler(this.nudCBHDiameterUH_Enter);
			// 
			// nudCBHCBTolMin
			// 
			this.nudCBHCBTolMin.DecimalPlaces = 3;
			this.nudCBHCBTolMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudCBHCBTolMin.Location = new System.Drawing.Point(176, 140);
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
			this.nudCBHCBTolMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
			this.nudCBHCBTolMax.Location = new System.Drawing.Point(98, 140);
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
			this.nudCBHDiameter.Location = new System.Drawing.Point(98, 89);
			this.nudCBHDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudCBHDiameter.Name = "nudCBHDiameter";
			this.nudCBHDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudCBHDiameter.TabIndex = 7;
			this.nudCBHDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudCBHDiameter.ValueChanged += new System.EventHandler(this.nudCBHDiameter_ValueChanged);
			this.nudCBHDiameter.Click += new System.EventHandler(this.nudCBHDiameter_Click);
			this.nudCBHDiameter.Enter += new System.EventHandler(this.nudCBHDiameter_Enter);
			// 
			// lblCBHCastHoleDiameter
			// 
			this.lblCBHCastHoleDiameter.Location = new System.Drawing.Point(6, 370);
			this.lblCBHCastHoleDiameter.Name = "lblCBHCastHoleDiameter";
			this.lblCBHCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblCBHCastHoleDiameter.TabIndex = 33;
			this.lblCBHCastHoleDiameter.Text = "鋳抜き穴直径";
			this.lblCBHCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCBHChamferBottom
			// 
			this.lblCBHChamferBottom.Location = new System.Drawing.Point(6, 345);
			this.lblCBHChamferBottom.Name = "lblCBHChamferBottom";
			this.lblCBHChamferBottom.Size = new System.Drawing.Size(86, 12);
			this.lblCBHChamferBottom.TabIndex = 30;
			this.lblCBHChamferBottom.Text = "面取り(5)";
			this.lblCBHChamferBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCBHChamferTop
			// 
			this.lblCBHChamferTop.Location = new System.Drawing.Point(6, 320);
			this.lblCBHChamferTop.Name = "lblCBHChamferTop";
			this.lblCBHChamferTop.Size = new System.Drawing.Size(86, 12);
			this.lblCBHChamferTop.TabIndex = 27;
			this.lblCBHChamferTop.Text = "面取り(4)";
			this.lblCBHChamferTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCBHUHTolMinMax
			// 
			this.lblCBHUHTolMinMax.Location = new System.Drawing.Point(6, 295);
			this.lblCBHUHTolMinMax.Name = "lblCBHUHTolMinMax";
			this.lblCBHUHTolMinMax.Size = new System.Drawing.Size(86, 12);
			this.lblCBHUHTolMinMax.TabIndex = 24;
			this.lblCBHUHTolMinMax.Text = "Max, Min";
			this.lblCBHUHTolMinMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCBHUHTolerance
			// 
			this.lblCBHUHTolerance.Location = new System.Drawing.Point(6, 269);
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
			this.cboCBHUHTolerance.Location = new System.Drawing.Point(98, 266);
			this.cboCBHUHTolerance.MaxDropDownItems = 20;
			this.cboCBHUHTolerance.Name = "cboCBHUHTolerance";
			this.cboCBHUHTolerance.Size = new System.Drawing.Size(151, 20);
			this.cboCBHUHTolerance.TabIndex = 23;
			this.cboCBHUHTolerance.SelectedValueChanged += new System.EventHandler(this.cboCBHUHTolerance_SelectedValueChanged);
			// 
			// lblCBHBottomAngle
			// 
			this.lblCBHBottomAngle.Location = new System.Drawing.Point(6, 244);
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
			this.cboCBHDepthUH.Location = new System.Drawing.Point(98, 215);
			this.cboCBHDepthUH.Name = "cboCBHDepthUH";
			this.cboCBHDepthUH.Size = new System.Drawing.Size(80, 20);
			this.cboCBHDepthUH.TabIndex = 18;
			this.cboCBHDepthUH.SelectedValueChanged += new System.EventHandler(this.cboCBHDepthUH_SelectedValueChanged);
			// 
			// lblCBHDepthUH
			// 
			this.lblCBHDepthUH.Location = new System.Drawing.Point(6, 218);
			this.lblCBHDepthUH.Name = "lblCBHDepthUH";
			this.lblCBHDepthUH.Size = new System.Drawing.Size(86, 12);
			this.lblCBHDepthUH.TabIndex = 17;
			this.lblCBHDepthUH.Text = "下穴深さ";
			this.lblCBHDepthUH.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCBHDiameterUH
			// 
			this.lblCBHDiameterUH.Location = new System.Drawing.Point(6, 193);
			this.lblCBHDiameterUH.Name = "lblCBHDiameterUH";
			this.lblCBHDiameterUH.Size = new System.Drawing.Size(86, 12);
			this.lblCBHDiameterUH.TabIndex = 15;
			this.lblCBHDiameterUH.Text = "下穴直径(3)";
			this.lblCBHDiameterUH.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCBHCBTolMinMax
			// 
			this.lblCBHCBTolMinMax.Location = new System.Drawing.Point(6, 143);
			this.lblCBHCBTolMinMax.Name = "lblCBHCBTolMinMax";
			this.lblCBHCBTolMinMax.Size = new System.Drawing.Size(86, 12);
			this.lblCBHCBTolMinMax.TabIndex = 10;
			this.lblCBHCBTolMinMax.Text = "Max, Min";
			this.lblCBHCBTolMinMax.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCBHCBTolerance
			// 
			this.lblCBHCBTolerance.Location = new System.Drawing.Point(6, 117);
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
			this.cboCBHCBTolerance.Location = new System.Drawing.Point(98, 114);
			this.cboCBHCBTolerance.MaxDropDownItems = 20;
			this.cboCBHCBTolerance.Name = "cboCBHCBTolerance";
			this.cboCBHCBTolerance.Size = new System.Drawing.Size(151, 20);
			this.cboCBHCBTolerance.TabIndex = 9;
			this.cboCBHCBTolerance.SelectedValueChanged += new System.EventHandler(this.cboCBHCBTolerance_SelectedValueChanged);
			// 
			// lblCBHDepth
			// 
			this.lblCBHDepth.Location = new System.Drawing.Point(6, 168);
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
			this.cboCBHSize.Location = new System.Drawing.Point(98, 38);
			this.cboCBHSize.Name = "cboCBHSize";
			this.cboCBHSize.Size = new System.Drawing.Size(151, 20);
			this.cboCBHSize.TabIndex = 3;
			this.cboCBHSize.SelectedValueChanged += new System.EventHandler(this.cboCBHSize_SelectedValueChanged);
			// 
			// lblCBHSize
			// 
			this.lblCBHSize.Location = new System.Drawing.Point(6, 41);
			this.lblCBHSize.Name = "lblCBHSize";
			this.lblCBHSize.Size = new System.Drawing.Size(86, 12);
			this.lblCBHSize.TabIndex = 2;
			this.lblCBHSize.Text = "ネジサイズ";
			this.lblCBHSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCBHDiameter
			// 
			this.lblCBHDiameter.Location = new System.Drawing.Point(6, 92);
			this.lblCBHDiameter.Name = "lblCBHDiameter";
			this.lblCBHDiameter.Size = new System.Drawing.Size(87, 12);
			this.lblCBHDiameter.TabIndex = 6;
			this.lblCBHDiameter.Text = "座繰り穴直径(1)";
			this.lblCBHDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCBHStandard
			// 
			this.lblCBHStandard.Location = new System.Drawing.Point(8, 15);
			this.lblCBHStandard.Name = "lblCBHStandard";
			this.lblCBHStandard.Size = new System.Drawing.Size(85, 12);
			this.lblCBHStandard.TabIndex = 0;
			this.lblCBHStandard.Text = "規格";
			this.lblCBHStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboCBHStandard
			// 
			this.cboCBHStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboCBHStandard.FormattingEnabled = true;
			this.cboCBHStandard.Location = new System.Drawing.Point(98, 12);
			this.cboCBHStandard.Name = "cboCBHStandard";
			this.cboCBHStandard.Size = new System.Drawing.Size(151, 20);
			this.cboCBHStandard.TabIndex = 1;
			this.cboCBHStandard.SelectedValueChanged += new System.EventHandler(this.cboCBHStandard_SelectedValueChanged);
			// 
			// tabPagePT
			// 
			this.tabPagePT.Controls.Add(this.txtPTComment);
			this.tabPagePT.Controls.Add(this.lblPTComment);
			this.tabPagePT.Controls.Add(this.nudPTCastHoleDiameter);
			this.tabPagePT.Controls.Add(this.nudPTChamferBottomAngle);
			this.tabPagePT.Controls.Add(this.nudPTChamferBottom);
			this.tabPagePT.Controls.Add(this.nudPTChamferTopAngle);
			this.tabPagePT.Controls.Add(this.nudPTChamferTop);
			this.tabPagePT.Controls.Add(this.nudPTBottomAngle);
			this.tabPagePT.Controls.Add(this.nudPTBTDepth);
			this.tabPagePT.Controls.Add(this.nudPTBTDiameter);
			this.tabPagePT.Controls.Add(this.nudPTThreadDepth);
			this.tabPagePT.Controls.Add(this.nudPTPitch);
			this.tabPagePT.Controls.Add(this.nudPTDiameter);
			this.tabPagePT.Controls.Add(this.btnPTChangeHoleColor);
			this.tabPagePT.Controls.Add(this.lblPTHoleColorValue);
			this.tabPagePT.Controls.Add(this.lblPTHoleColor);
			this.tabPagePT.Controls.Add(this.pnlPT2);
			this.tabPagePT.Controls.Add(this.pnlPT1);
			this.tabPagePT.Controls.Add(this.lblPTCastHoleDiameter);
			this.tabPagePT.Controls.Add(this.lblPTChamferBottom);
			this.tabPagePT.Controls.Add(this.lblPTChamferTop);
			this.tabPagePT.Controls.Add(this.cboPTThread);
			this.tabPagePT.Controls.Add(this.lblPTThread);
			this.tabPagePT.Controls.Add(this.lblPTBottomAngle);
			this.tabPagePT.Controls.Add(this.cboPTBTDepth);
			this.tabPagePT.Controls.Add(this.lblPTBTDepth);
			this.tabPagePT.Controls.Add(this.lblPTBTDiameter);
			this.tabPagePT.Controls.Add(this.lblPTThreadDepth);
			this.tabPagePT.Controls.Add(this.lblPTPitch);
			this.tabPagePT.Controls.Add(this.cboPTSize);
			this.tabPagePT.Controls.Add(this.lblPTSize);
			this.tabPagePT.Controls.Add(this.lblPTDiameter);
			this.tabPagePT.Controls.Add(this.lblPTStandard);
			this.tabPagePT.Controls.Add(this.cboPTStandard);
			this.tabPagePT.Location = new System.Drawing.Point(4, 38);
			this.tabPagePT.Name = "tabPagePT";
			this.tabPagePT.Size = new System.Drawing.Size(405, 475);
			this.tabPagePT.TabIndex = 4;
			this.tabPagePT.Text = "管用ネジ";
			this.tabPagePT.UseVisualStyleBackColor = true;
			// 
			// txtPTComment
			// 
			this.txtPTComment.Location = new System.Drawing.Point(98, 64);
			this.txtPTComment.Name = "txtPTComment";
			this.txtPTComment.ReadOnly = true;
			this.txtPTComment.Size = new System.Drawing.Size(151, 19);
			this.txtPTComment.TabIndex = 5;
			// 
			// lblPTComment
			// 
			this.lblPTComment.Location = new System.Drawing.Point(6, 67);
			this.lblPTComment.Name = "lblPTComment";
			this.lblPTComment.Size = new System.Drawing.Size(86, 12);
			this.lblPTComment.TabIndex = 4;
			this.lblPTComment.Text = "コメント";
			this.lblPTComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nudPTCastHoleDiameter
			// 
			this.nudPTCastHoleDiameter.DecimalPlaces = 3;
			this.nudPTCastHoleDiameter.Location = new System.Drawing.Point(98, 291);
			this.nudPTCastHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTCastHoleDiameter.Name = "nudPTCastHoleDiameter";
			this.nudPTCastHoleDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudPTCastHoleDiameter.TabIndex = 26;
			this.nudPTCastHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTCastHoleDiameter.Click += new System.EventHandler(this.nudPTCastHoleDiameter_Click);
			this.nudPTCastHoleDiameter.Enter += new System.EventHandler(this.nudPTCastHoleDiameter_Enter);
			// 
			// nudPTChamferBottomAngle
			// 
			this.nudPTChamferBottomAngle.DecimalPlaces = 3;
			this.nudPTChamferBottomAngle.Location = new System.Drawing.Point(176, 266);
			this.nudPTChamferBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudPTChamferBottomAngle.Name = "nudPTChamferBottomAngle";
			this.nudPTChamferBottomAngle.Size = new System.Drawing.Size(73, 19);
			this.nudPTChamferBottomAngle.TabIndex = 24;
			this.nudPTChamferBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTChamferBottomAngle.Click += new System.EventHandler(this.nudPTChamferBottomAngle_Click);
			this.nudPTChamferBottomAngle.Enter += new System.EventHandler(this.nudPTChamferBottomAngle_Enter);
			// 
			// nudPTChamferBottom
			// 
			this.nudPTChamferBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPTChamferBottom.DecimalPlaces = 3;
			this.nudPTChamferBottom.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPTChamferBottom.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTChamferBottom.Location = new System.Drawing.Point(98, 266);
			this.nudPTChamferBottom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTChamferBottom.Name = "nudPTChamferBottom";
			this.nudPTChamferBottom.Size = new System.Drawing.Size(72, 19);
			this.nudPTChamferBottom.TabIndex = 23;
			this.nudPTChamferBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTChamferBottom.Click += new System.EventHandler(this.nudPTChamferBottom_Click);
			this.nudPTChamferBottom.Enter += new System.EventHandler(this.nudPTChamferBottom_Enter);
			// 
			// nudPTChamferTopAngle
			// 
			this.nudPTChamferTopAngle.DecimalPlaces = 3;
			this.nudPTChamferTopAngle.Location = new System.Drawing.Point(176, 241);
			this.nudPTChamferTopAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudPTChamferTopAngle.Name = "nudPTChamferTopAngle";
			this.nudPTChamferTopAngle.Size = new System.Drawing.Size(73, 19);
			this.nudPTChamferTopAngle.TabIndex = 21;
			this.nudPTChamferTopAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTChamferTopAngle.Click += new System.EventHandler(this.nudPTChamferTopAngle_Click);
			this.nudPTChamferTopAngle.Enter += new System.EventHandler(this.nudPTChamferTopAngle_Enter);
			// 
			// nudPTChamferTop
			// 
			this.nudPTChamferTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPTChamferTop.DecimalPlaces = 3;
			this.nudPTChamferTop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPTChamferTop.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTChamferTop.Location = new System.Drawing.Point(98, 241);
			this.nudPTChamferTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTChamferTop.Name = "nudPTChamferTop";
			this.nudPTChamferTop.Size = new System.Drawing.Size(72, 19);
			this.nudPTChamferTop.TabIndex = 20;
			this.nudPTChamferTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTChamferTop.Click += new System.EventHandler(this.nudPTChamferTop_Click);
			this.nudPTChamferTop.Enter += new System.EventHandler(this.nudPTChamferTop_Enter);
			// 
			// nudPTBottomAngle
			// 
			this.nudPTBottomAngle.BackColor = System.Drawing.SystemColors.Window;
			this.nudPTBottomAngle.DecimalPlaces = 3;
			this.nudPTBottomAngle.Location = new System.Drawing.Point(98, 216);
			this.nudPTBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudPTBottomAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPTBottomAngle.Name = "nudPTBottomAngle";
			this.nudPTBottomAngle.Size = new System.Drawing.Size(151, 19);
			this.nudPTBottomAngle.TabIndex = 18;
			this.nudPTBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTBottomAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPTBottomAngle.Click += new System.EventHandler(this.nudPTBottomAngle_Click);
			this.nudPTBottomAngle.Enter += new System.EventHandler(this.nudPTBottomAngle_Enter);
			this.nudPTBottomAngle.TextChanged += new System.EventHandler(this.nudPTBottomAngle_TextChanged);
			// 
			// nudPTBTDepth
			// 
			this.nudPTBTDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPTBTDepth.DecimalPlaces = 3;
			this.nudPTBTDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPTBTDepth.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTBTDepth.Location = new System.Drawing.Point(184, 190);
			this.nudPTBTDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTBTDepth.Name = "nudPTBTDepth";
			this.nudPTBTDepth.Size = new System.Drawing.Size(65, 19);
			this.nudPTBTDepth.TabIndex = 16;
			this.nudPTBTDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTBTDepth.Click += new System.EventHandler(this.nudPTBTDepth_Click);
			this.nudPTBTDepth.Enter += new System.EventHandler(this.nudPTBTDepth_Enter);
			// 
			// nudPTBTDiameter
			// 
			this.nudPTBTDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPTBTDiameter.DecimalPlaces = 3;
			this.nudPTBTDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPTBTDiameter.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTBTDiameter.Location = new System.Drawing.Point(98, 165);
			this.nudPTBTDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTBTDiameter.Name = "nudPTBTDiameter";
			this.nudPTBTDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudPTBTDiameter.TabIndex = 13;
			this.nudPTBTDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTBTDiameter.Click += new System.EventHandler(this.nudPTBTDiameter_Click);
			this.nudPTBTDiameter.Enter += new System.EventHandler(this.nudPTBTDiameter_Enter);
			// 
			// nudPTThreadDepth
			// 
			this.nudPTThreadDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPTThreadDepth.DecimalPlaces = 3;
			this.nudPTThreadDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPTThreadDepth.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTThreadDepth.Location = new System.Drawing.Point(98, 139);
			this.nudPTThreadDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTThreadDepth.Name = "nudPTThreadDepth";
			this.nudPTThreadDepth.Size = new System.Drawing.Size(151, 19);
			this.nudPTThreadDepth.TabIndex = 11;
			this.nudPTThreadDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTThreadDepth.Click += new System.EventHandler(this.nudPTThreadDepth_Click);
			this.nudPTThreadDepth.Enter += new System.EventHandler(this.nudPTThreadDepth_Enter);
			// 
			// nudPTPitch
			// 
			this.nudPTPitch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPTPitch.DecimalPlaces = 3;
			this.nudPTPitch.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPTPitch.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTPitch.Location = new System.Drawing.Point(98, 114);
			this.nudPTPitch.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTPitch.Name = "nudPTPitch";
			this.nudPTPitch.Size = new System.Drawing.Size(151, 19);
			this.nudPTPitch.TabIndex = 9;
			this.nudPTPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTPitch.Click += new System.EventHandler(this.nudPTPitch_Click);
			this.nudPTPitch.Enter += new System.EventHandler(this.nudPTPitch_Enter);
			// 
			// nudPTDiameter
			// 
			this.nudPTDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPTDiameter.DecimalPlaces = 3;
			this.nudPTDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPTDiameter.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTDiameter.Location = new System.Drawing.Point(98, 89);
			this.nudPTDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTDiameter.Name = "nudPTDiameter";
			this.nudPTDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudPTDiameter.TabIndex = 7;
			this.nudPTDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTDiameter.Click += new System.EventHandler(this.nudPTDiameter_Click);
			this.nudPTDiameter.Enter += new System.EventHandler(this.nudPTDiameter_Enter);
			// 
			// btnPTChangeHoleColor
			// 
			this.btnPTChangeHoleColor.Location = new System.Drawing.Point(330, 314);
			this.btnPTChangeHoleColor.Name = "btnPTChangeHoleColor";
			this.btnPTChangeHoleColor.Size = new System.Drawing.Size(61, 23);
			this.btnPTChangeHoleColor.TabIndex = 31;
			this.btnPTChangeHoleColor.Text = "変更...";
			this.btnPTChangeHoleColor.UseVisualStyleBackColor = true;
			this.btnPTChangeHoleColor.Click += new System.EventHandler(this.btnPTChangeHoleColor_Click);
			// 
			// lblPTHoleColorValue
			// 
			this.lblPTHoleColorValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPTHoleColorValue.Location = new System.Drawing.Point(304, 316);
			this.lblPTHoleColorValue.Name = "lblPTHoleColorValue";
			this.lblPTHoleColorValue.Size = new System.Drawing.Size(25, 19);
			this.lblPTHoleColorValue.TabIndex = 30;
			// 
			// lblPTHoleColor
			// 
			this.lblPTHoleColor.Location = new System.Drawing.Point(257, 319);
			this.lblPTHoleColor.Name = "lblPTHoleColor";
			this.lblPTHoleColor.Size = new System.Drawing.Size(45, 12);
			this.lblPTHoleColor.TabIndex = 29;
			this.lblPTHoleColor.Text = "穴の色";
			// 
			// pnlPT2
			// 
			this.pnlPT2.Location = new System.Drawing.Point(259, 125);
			this.pnlPT2.Name = "pnlPT2";
			this.pnlPT2.Size = new System.Drawing.Size(121, 100);
			this.pnlPT2.TabIndex = 33;
			// 
			// pnlPT1
			// 
			this.pnlPT1.Location = new System.Drawing.Point(259, 12);
			this.pnlPT1.Name = "pnlPT1";
			this.pnlPT1.Size = new System.Drawing.Size(132, 83);
			this.pnlPT1.TabIndex = 32;
			// 
			// lblPTCastHoleDiameter
			// 
			this.lblPTCastHoleDiameter.Location = new System.Drawing.Point(6, 294);
			this.lblPTCastHoleDiameter.Name = "lblPTCastHoleDiameter";
			this.lblPTCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblPTCastHoleDiameter.TabIndex = 25;
			this.lblPTCastHoleDiameter.Text = "鋳抜き穴直径";
			this.lblPTCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTChamferBottom
			// 
			this.lblPTChamferBottom.Location = new System.Drawing.Point(6, 269);
			this.lblPTChamferBottom.Name = "lblPTChamferBottom";
			this.lblPTChamferBottom.Size = new System.Drawing.Size(86, 12);
			this.lblPTChamferBottom.TabIndex = 22;
			this.lblPTChamferBottom.Text = "面取り(4)";
			this.lblPTChamferBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTChamferTop
			// 
			this.lblPTChamferTop.Location = new System.Drawing.Point(6, 244);
			this.lblPTChamferTop.Name = "lblPTChamferTop";
			this.lblPTChamferTop.Size = new System.Drawing.Size(86, 12);
			this.lblPTChamferTop.TabIndex = 19;
			this.lblPTChamferTop.Text = "面取り(3)";
			this.lblPTChamferTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPTThread
			// 
			this.cboPTThread.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPTThread.FormattingEnabled = true;
			this.cboPTThread.Location = new System.Drawing.Point(98, 316);
			this.cboPTThread.Name = "cboPTThread";
			this.cboPTThread.Size = new System.Drawing.Size(151, 20);
			this.cboPTThread.TabIndex = 28;
			// 
			// lblPTThread
			// 
			this.lblPTThread.Location = new System.Drawing.Point(6, 319);
			this.lblPTThread.Name = "lblPTThread";
			this.lblPTThread.Size = new System.Drawing.Size(86, 12);
			this.lblPTThread.TabIndex = 27;
			this.lblPTThread.Text = "ねじ山の追加";
			this.lblPTThread.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTBottomAngle
			// 
			this.lblPTBottomAngle.Location = new System.Drawing.Point(6, 219);
			this.lblPTBottomAngle.Name = "lblPTBottomAngle";
			this.lblPTBottomAngle.Size = new System.Drawing.Size(86, 12);
			this.lblPTBottomAngle.TabIndex = 17;
			this.lblPTBottomAngle.Text = "底面の角度";
			this.lblPTBottomAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPTBTDepth
			// 
			this.cboPTBTDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPTBTDepth.FormattingEnabled = true;
			this.cboPTBTDepth.Location = new System.Drawing.Point(98, 190);
			this.cboPTBTDepth.Name = "cboPTBTDepth";
			this.cboPTBTDepth.Size = new System.Drawing.Size(80, 20);
			this.cboPTBTDepth.TabIndex = 15;
			this.cboPTBTDepth.SelectedValueChanged += new System.EventHandler(this.cboPTBTDepth_SelectedValueChanged);
			// 
			// lblPTBTDepth
			// 
			this.lblPTBTDepth.Location = new System.Drawing.Point(6, 193);
			this.lblPTBTDepth.Name = "lblPTBTDepth";
			this.lblPTBTDepth.Size = new System.Drawing.Size(86, 12);
			this.lblPTBTDepth.TabIndex = 14;
			this.lblPTBTDepth.Text = "下穴深さ";
			this.lblPTBTDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTBTDiameter
			// 
			this.lblPTBTDiameter.Location = new System.Drawing.Point(6, 168);
			this.lblPTBTDiameter.Name = "lblPTBTDiameter";
			this.lblPTBTDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblPTBTDiameter.TabIndex = 12;
			this.lblPTBTDiameter.Text = "下穴直径";
			this.lblPTBTDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTThreadDepth
			// 
			this.lblPTThreadDepth.Location = new System.Drawing.Point(6, 142);
			this.lblPTThreadDepth.Name = "lblPTThreadDepth";
			this.lblPTThreadDepth.Size = new System.Drawing.Size(86, 12);
			this.lblPTThreadDepth.TabIndex = 10;
			this.lblPTThreadDepth.Text = "ネジ深さ(2)";
			this.lblPTThreadDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTPitch
			// 
			this.lblPTPitch.Location = new System.Drawing.Point(6, 117);
			this.lblPTPitch.Name = "lblPTPitch";
			this.lblPTPitch.Size = new System.Drawing.Size(86, 12);
			this.lblPTPitch.TabIndex = 8;
			this.lblPTPitch.Text = "ネジピッチ";
			this.lblPTPitch.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPTSize
			// 
			this.cboPTSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPTSize.FormattingEnabled = true;
			this.cboPTSize.Location = new System.Drawing.Point(98, 38);
			this.cboPTSize.Name = "cboPTSize";
			this.cboPTSize.Size = new System.Drawing.Size(151, 20);
			this.cboPTSize.TabIndex = 3;
			this.cboPTSize.SelectedValueChanged += new System.EventHandler(this.cboPTSize_SelectedValueChanged);
			// 
			// lblPTSize
			// 
			this.lblPTSize.Location = new System.Drawing.Point(6, 41);
			this.lblPTSize.Name = "lblPTSize";
			this.lblPTSize.Size = new System.Drawing.Size(86, 12);
			this.lblPTSize.TabIndex = 2;
			this.lblPTSize.Text = "ネジサイズ(1)";
			this.lblPTSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTDiameter
			// 
			this.lblPTDiameter.Location = new System.Drawing.Point(6, 92);
			this.lblPTDiameter.Name = "lblPTDiameter";
			this.lblPTDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblPTDiameter.TabIndex = 6;
			this.lblPTDiameter.Text = "外径";
			this.lblPTDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTStandard
			// 
			this.lblPTStandard.Location = new System.Drawing.Point(6, 15);
			this.lblPTStandard.Name = "lblPTStandard";
			this.lblPTStandard.Size = new System.Drawing.Size(86, 12);
			this.lblPTStandard.TabIndex = 0;
			this.lblPTStandard.Text = "規格";
			this.lblPTStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPTStandard
			// 
			this.cboPTStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPTStandard.FormattingEnabled = true;
			this.cboPTStandard.Location = new System.Drawing.Point(98, 12);
			this.cboPTStandard.Name = "cboPTStandard";
			this.cboPTStandard.Size = new System.Drawing.Size(151, 20);
			this.cboPTStandard.TabIndex = 1;
			this.cboPTStandard.SelectedValueChanged += new System.EventHandler(this.cboPTStandard_SelectedValueChanged);
			// 
			// tabPagePH
			// 
			this.tabPagePH.Controls.Add(this.txtPHComment);
			this.tabPagePH.Controls.Add(this.lblPHComment);
			this.tabPagePH.Controls.Add(this.btnPHChangeHoleColor);
			this.tabPagePH.Controls.Add(this.lblPHHoleColorValue);
			this.tabPagePH.Controls.Add(this.lblPHHoleColor);
			this.tabPagePH.Controls.Add(this.pnlPH2);
			this.tabPagePH.Controls.Add(this.pnlPH1);
			this.tabPagePH.Controls.Add(this.nudPHCastHoleDiameter);
			this.tabPagePH.Controls.Add(this.nudPHChamferAngle);
			this.tabPagePH.Controls.Add(this.nudPHChamfer);
			this.tabPagePH.Controls.Add(this.lblPHCastHoleDiameter);
			this.tabPagePH.Controls.Add(this.lblPHChamfer);
			this.tabPagePH.Controls.Add(this.nudPHBottomAngle);
			this.tabPagePH.Controls.Add(this.nudPHDepth);
			this.tabPagePH.Controls.Add(this.nudPHEmbed);
			this.tabPagePH.Controls.Add(this.nudPHDiameter);
			this.tabPagePH.Controls.Add(this.nudPHAngle);
			this.tabPagePH.Controls.Add(this.nudPHPlateDiameter);
			this.tabPagePH.Controls.Add(this.lblPHBottomAngle);
			this.tabPagePH.Controls.Add(this.cboPHDepth);
			this.tabPagePH.Controls.Add(this.lblPHDepth);
			this.tabPagePH.Controls.Add(this.lblPHEmbed);
			this.tabPagePH.Controls.Add(this.lblPHDiameter);
			this.tabPagePH.Controls.Add(this.lblPHAngle);
			this.tabPagePH.Controls.Add(this.cboPHSize);
			this.tabPagePH.Controls.Add(this.lblPHSize);
			this.tabPagePH.Controls.Add(this.lblPHPlateDiameter);
			this.tabPagePH.Controls.Add(this.lblPHStandard);
			this.tabPagePH.Controls.Add(this.cboPHStandard);
			this.tabPagePH.Location = new System.Drawing.Point(4, 38);
			this.tabPagePH.Name = "tabPagePH";
			this.tabPagePH.Size = new System.Drawing.Size(405, 475);
			this.tabPagePH.TabIndex = 5;
			this.tabPagePH.Text = "皿穴";
			this.tabPagePH.UseVisualStyleBackColor = true;
			// 
			// txtPHComment
			// 
			this.txtPHComment.Location = new System.Drawing.Point(98, 64);
			this.txtPHComment.Name = "txtPHComment";
			this.txtPHComment.ReadOnly = true;
			this.txtPHComment.Size = new System.Drawing.Size(151, 19);
			this.txtPHComment.TabIndex = 5;
			// 
			// lblPHComment
			// 
			this.lblPHComment.Location = new System.Drawing.Point(6, 67);
			this.lblPHComment.Name = "lblPHComment";
			this.lblPHComment.Size = new System.Drawing.Size(86, 12);
			this.lblPHComment.TabIndex = 4;
			this.lblPHComment.Text = "コメント";
			this.lblPHComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// btnPHChangeHoleColor
			// 
			this.btnPHChangeHoleColor.Location = new System.Drawing.Point(332, 269);
			this.btnPHChangeHoleColor.Name = "btnPHChangeHoleColor";
			this.btnPHChangeHoleColor.Size = new System.Drawing.Size(61, 23);
			this.btnPHChangeHoleColor.TabIndex = 26;
			this.btnPHChangeHoleColor.Text = "変更...";
			this.btnPHChangeHoleColor.UseVisualStyleBackColor = true;
			this.btnPHChangeHoleColor.Click += new System.EventHandler(this.btnPHChangeHoleColor_Click);
			// 
			// lblPHHoleColorValue
			// 
			this.lblPHHoleColorValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPHHoleColorValue.Location = new System.Drawing.Point(306, 271);
			this.lblPHHoleColorValue.Name = "lblPHHoleColorValue";
			this.lblPHHoleColorValue.Size = new System.Drawing.Size(25, 19);
			this.lblPHHoleColorValue.TabIndex = 25;
			// 
			// lblPHHoleColor
			// 
			this.lblPHHoleColor.Location = new System.Drawing.Point(259, 274);
			this.lblPHHoleColor.Name = "lblPHHoleColor";
			this.lblPHHoleColor.Size = new System.Drawing.Size(45, 12);
			this.lblPHHoleColor.TabIndex = 24;
			this.lblPHHoleColor.Text = "穴の色";
			// 
			// pnlPH2
			// 
			this.pnlPH2.Location = new System.Drawing.Point(263, 140);
			this.pnlPH2.Name = "pnlPH2";
			this.pnlPH2.Size = new System.Drawing.Size(102, 126);
			this.pnlPH2.TabIndex = 28;
			// 
			// pnlPH1
			// 
			this.pnlPH1.Location = new System.Drawing.Point(263, 12);
			this.pnlPH1.Name = "pnlPH1";
			this.pnlPH1.Size = new System.Drawing.Size(130, 125);
			this.pnlPH1.TabIndex = 27;
			// 
			// nudPHCastHoleDiameter
			// 
			this.nudPHCastHoleDiameter.DecimalPlaces = 3;
			this.nudPHCastHoleDiameter.Location = new System.Drawing.Point(98, 266);
			this.nudPHCastHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPHCastHoleDiameter.Name = "nudPHCastHoleDiameter";
			this.nudPHCastHoleDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudPHCastHoleDiameter.TabIndex = 23;
			this.nudPHCastHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPHCastHoleDiameter.Click += new System.EventHandler(this.nudPHCastHoleDiameter_Click);
			this.nudPHCastHoleDiameter.Enter += new System.EventHandler(this.nudPHCastHoleDiameter_Enter);
			// 
			// nudPHChamferAngle
			// 
			this.nudPHChamferAngle.DecimalPlaces = 3;
			this.nudPHChamferAngle.Location = new System.Drawing.Point(176, 241);
			this.nudPHChamferAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudPHChamferAngle.Name = "nudPHChamferAngle";
			this.nudPHChamferAngle.Size = new System.Drawing.Size(73, 19);
			this.nudPHChamferAngle.TabIndex = 21;
			this.nudPHChamferAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPHChamferAngle.Click += new System.EventHandler(this.nudPHChamferAngle_Click);
			this.nudPHChamferAngle.Enter += new System.EventHandler(this.nudPHChamferAngle_Enter);
			// 
			// nudPHChamfer
			// 
			this.nudPHChamfer.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPHChamfer.DecimalPlaces = 3;
			this.nudPHChamfer.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPHChamfer.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPHChamfer.Location = new System.Drawing.Point(98, 241);
			this.nudPHChamfer.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPHChamfer.Name = "nudPHChamfer";
			this.nudPHChamfer.Size = new System.Drawing.Size(72, 19);
			this.nudPHChamfer.TabIndex = 20;
			this.nudPHChamfer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPHChamfer.Click += new System.EventHandler(this.nudPHChamfer_Click);
			this.nudPHChamfer.Enter += new System.EventHandler(this.nudPHChamfer_Enter);
			// 
			// lblPHCastHoleDiameter
			// 
			this.lblPHCastHoleDiameter.Location = new System.Drawing.Point(6, 269);
			this.lblPHCastHoleDiameter.Name = "lblPHCastHoleDiameter";
			this.lblPHCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblPHCastHoleDiameter.TabIndex = 22;
			this.lblPHCastHoleDiameter.Text = "鋳抜き穴直径";
			this.lblPHCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPHChamfer
			// 
			this.lblPHChamfer.Location = new System.Drawing.Point(6, 243);
			this.lblPHChamfer.Name = "lblPHChamfer";
			this.lblPHChamfer.Size = new System.Drawing.Size(86, 12);
			this.lblPHChamfer.TabIndex = 19;
			this.lblPHChamfer.Text = "面取り";
			this.lblPHChamfer.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nudPHBottomAngle
			// 
			this.nudPHBottomAngle.BackColor = System.Drawing.SystemColors.Window;
			this.nudPHBottomAngle.DecimalPlaces = 3;
			this.nudPHBottomAngle.Location = new System.Drawing.Point(98, 216);
			this.nudPHBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudPHBottomAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPHBottomAngle.Name = "nudPHBottomAngle";
			this.nudPHBottomAngle.Size = new System.Drawing.Size(151, 19);
			this.nudPHBottomAngle.TabIndex = 18;
			this.nudPHBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPHBottomAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPHBottomAngle.Click += new System.EventHandler(this.nudPHBottomAngle_Click);
			this.nudPHBottomAngle.Enter += new System.EventHandler(this.nudPHBottomAngle_Enter);
			this.nudPHBottomAngle.TextChanged += new System.EventHandler(this.nudPHBottomAngle_TextChanged);
			// 
			// nudPHDepth
			// 
			this.nudPHDepth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPHDepth.DecimalPlaces = 3;
			this.nudPHDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPHDepth.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPHDepth.Location = new System.Drawing.Point(184, 190);
			this.nudPHDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPHDepth.Name = "nudPHDepth";
			this.nudPHDepth.Size = new System.Drawing.Size(65, 19);
			this.nudPHDepth.TabIndex = 16;
			this.nudPHDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPHDepth.Click += new System.EventHandler(this.nudPHDepth_Click);
			this.nudPHDepth.Enter += new System.EventHandler(this.nudPHDepth_Enter);
			// 
			// nudPHEmbed
			// 
			this.nudPHEmbed.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPHEmbed.DecimalPlaces = 3;
			this.nudPHEmbed.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPHEmbed.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPHEmbed.Location = new System.Drawing.Point(98, 165);
			this.nudPHEmbed.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPHEmbed.Name = "nudPHEmbed";
			this.nudPHEmbed.Size = new System.Drawing.Size(151, 19);
			this.nudPHEmbed.TabIndex = 13;
			this.nudPHEmbed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPHEmbed.Click += new System.EventHandler(this.nudPHEmbed_Click);
			this.nudPHEmbed.Enter += new System.EventHandler(this.nudPHEmbed_Enter);
			// 
			// nudPHDiameter
			// 
			this.nudPHDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPHDiameter.DecimalPlaces = 3;
			this.nudPHDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPHDiameter.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPHDiameter.Location = new System.Drawing.Point(98, 139);
			this.nudPHDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPHDiameter.Name = "nudPHDiameter";
			this.nudPHDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudPHDiameter.TabIndex = 11;
			this.nudPHDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPHDiameter.Click += new System.EventHandler(this.nudPHDiameter_Click);
			this.nudPHDiameter.Enter += new System.EventHandler(this.nudPHDiameter_Enter);
			// 
			// nudPHAngle
			// 
			this.nudPHAngle.BackColor = System.Drawing.SystemColors.Window;
			this.nudPHAngle.DecimalPlaces = 3;
			this.nudPHAngle.Location = new System.Drawing.Point(98, 114);
			this.nudPHAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
			this.nudPHAngle.Name = "nudPHAngle";
			this.nudPHAngle.Size = new System.Drawing.Size(151, 19);
			this.nudPHAngle.TabIndex = 9;
			this.nudPHAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPHAngle.Click += new System.EventHandler(this.nudPHAngle_Click);
			this.nudPHAngle.Enter += new System.EventHandler(this.nudPHAngle_Enter);
			// 
			// nudPHPlateDiameter
			// 
			this.nudPHPlateDiameter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.nudPHPlateDiameter.DecimalPlaces = 3;
			this.nudPHPlateDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
			this.nudPHPlateDiameter.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPHPlateDiameter.Location = new System.Drawing.Point(98, 89);
			this.nudPHPlateDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPHPlateDiameter.Name = "nudPHPlateDiameter";
			this.nudPHPlateDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudPHPlateDiameter.TabIndex = 7;
			this.nudPHPlateDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPHPlateDiameter.Click += new System.EventHandler(this.nudPHPlateDiameter_Click);
			this.nudPHPlateDiameter.Enter += new System.EventHandler(this.nudPHPlateDiameter_Enter);
			// 
			// lblPHBottomAngle
			// 
			this.lblPHBottomAngle.Location = new System.Drawing.Point(6, 219);
			this.lblPHBottomAngle.Name = "lblPHBottomAngle";
			this.lblPHBottomAngle.Size = new System.Drawing.Size(86, 12);
			this.lblPHBottomAngle.TabIndex = 17;
			this.lblPHBottomAngle.Text = "底面の角度";
			this.lblPHBottomAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPHDepth
			// 
			this.cboPHDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPHDepth.FormattingEnabled = true;
			this.cboPHDepth.Location = new System.Drawing.Point(98, 190);
			this.cboPHDepth.Name = "cboPHDepth";
			this.cboPHDepth.Size = new System.Drawing.Size(80, 20);
			this.cboPHDepth.TabIndex = 15;
			this.cboPHDepth.SelectedValueChanged += new System.EventHandler(this.cboPHDepth_SelectedValueChanged);
			// 
			// lblPHDepth
			// 
			this.lblPHDepth.Location = new System.Drawing.Point(6, 193);
			this.lblPHDepth.Name = "lblPHDepth";
			this.lblPHDepth.Size = new System.Drawing.Size(86, 12);
			this.lblPHDepth.TabIndex = 14;
			this.lblPHDepth.Text = "深さ(3)";
			this.lblPHDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPHEmbed
			// 
			this.lblPHEmbed.Location = new System.Drawing.Point(6, 167);
			this.lblPHEmbed.Name = "lblPHEmbed";
			this.lblPHEmbed.Size = new System.Drawing.Size(86, 12);
			this.lblPHEmbed.TabIndex = 12;
			this.lblPHEmbed.Text = "埋め込み量";
			this.lblPHEmbed.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPHDiameter
			// 
			this.lblPHDiameter.Location = new System.Drawing.Point(6, 141);
			this.lblPHDiameter.Name = "lblPHDiameter";
			this.lblPHDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblPHDiameter.TabIndex = 10;
			this.lblPHDiameter.Text = "内径(2)";
			this.lblPHDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPHAngle
			// 
			this.lblPHAngle.Location = new System.Drawing.Point(6, 116);
			this.lblPHAngle.Name = "lblPHAngle";
			this.lblPHAngle.Size = new System.Drawing.Size(86, 12);
			this.lblPHAngle.TabIndex = 8;
			this.lblPHAngle.Text = "角度(4)";
			this.lblPHAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPHSize
			// 
			this.cboPHSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPHSize.FormattingEnabled = true;
			this.cboPHSize.Location = new System.Drawing.Point(98, 38);
			this.cboPHSize.Name = "cboPHSize";
			this.cboPHSize.Size = new System.Drawing.Size(151, 20);
			this.cboPHSize.TabIndex = 3;
			this.cboPHSize.SelectedValueChanged += new System.EventHandler(this.cboPHSize_SelectedValueChanged);
			// 
			// lblPHSize
			// 
			this.lblPHSize.Location = new System.Drawing.Point(6, 41);
			this.lblPHSize.Name = "lblPHSize";
			this.lblPHSize.Size = new System.Drawing.Size(86, 12);
			this.lblPHSize.TabIndex = 2;
			this.lblPHSize.Text = "ネジサイズ";
			this.lblPHSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPHPlateDiameter
			// 
			this.lblPHPlateDiameter.Location = new System.Drawing.Point(6, 91);
			this.lblPHPlateDiameter.Name = "lblPHPlateDiameter";
			this.lblPHPlateDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblPHPlateDiameter.TabIndex = 6;
			this.lblPHPlateDiameter.Text = "外径(1)";
			this.lblPHPlateDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPHStandard
			// 
			this.lblPHStandard.Location = new System.Drawing.Point(6, 15);
			this.lblPHStandard.Name = "lblPHStandard";
			this.lblPHStandard.Size = new System.Drawing.Size(86, 12);
			this.lblPHStandard.TabIndex = 0;
			this.lblPHStandard.Text = "規格";
			this.lblPHStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPHStandard
			// 
			this.cboPHStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPHStandard.FormattingEnabled = true;
			this.cboPHStandard.Location = new System.Drawing.Point(98, 12);
			this.cboPHStandard.Name = "cboPHStandard";
			this.cboPHStandard.Size = new System.Drawing.Size(151, 20);
			this.cboPHStandard.TabIndex = 1;
			this.cboPHStandard.SelectedValueChanged += new System.EventHandler(this.cboPHStandard_SelectedValueChanged);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(438, 570);
			this.Controls.Add(this.tabHoles);
			this.Controls.Add(this.btnDone);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "RALVADOR CAD.CAF";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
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
			this.tabPagePT.ResumeLayout(false);
			this.tabPagePT.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPTCastHoleDiameter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTChamferBottomAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTChamferBottom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTChamferTopAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTChamferTop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTBottomAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTBTDepth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTBTDiameter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTThreadDepth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTPitch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPTDiameter)).EndInit();
			this.tabPagePH.ResumeLayout(false);
			this.tabPagePH.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudPHCastHoleDiameter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHChamferAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHChamfer)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHBottomAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHDepth)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHEmbed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHDiameter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHAngle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudPHPlateDiameter)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}

#pragma warning restore 1591
