/*
 * Edits the parameters of a tapped hole in a dialog and hands them back through
 * AppGlobal.holeParams. On load the form restores its last position, fills the combo boxes from
 * the TAP_DEFAULT table of the user Access database, and copies the current hole parameters into
 * the controls, turning metres into millimetres and radians into degrees. Picking a standard
 * reloads the size list, and picking a size fills the numeric fields from the matching table row.
 * OK checks the entries, builds a new HoleParams in metres and radians, stores it globally and
 * closes. The title-bar close is refused until OK has set _close. cboTHSize.Tag holds a comment
 * list kept in step with the size items.
 */
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace Ralvador.Tech.CAF.RecogFeature
{
  public class TapParamForm : Form
  {
    #region インスタンス変数
    /// <summary>
    /// 必要なデザイナー変数です。
    /// </summary>
    private IContainer components;
    private TabControl tabHoles;
    private TabPage tabPageTH;
    private Panel pnlTH2;
    private Panel pnlTH1;
    private TextBox txtTHComment;
    private Label lblTHComment;
    private NumericUpDown nudTHCastHoleDiameter;
    private Label lblTHCastHoleDiameter;
    private NumericUpDown nudTHChamferBottomAngle;
    private NumericUpDown nudTHChamferBottom;
    private Label lblTHChamferBottom;
    private NumericUpDown nudTHChamferTopAngle;
    private NumericUpDown nudTHChamferTop;
    private Label lblTHChamferTop;
    private ComboBox cboTHThread;
    private Label lblTHThread;
    private NumericUpDown nudTHBottomAngle;
    private Label lblTHBottomAngle;
    private ComboBox cboTHDepthBT;
    private NumericUpDown nudTHDepthBT;
    private Label lblTHDepthBT;
    private NumericUpDown nudTHDiameterBT;
    private Label lblTHDiameterBT;
    private ComboBox cboTHDepth;
    private NumericUpDown nudTHDepth;
    private Label lblTHDepth;
    private NumericUpDown nudTHPitch;
    private Label lblTHPitch;
    /// <summary>
    /// Its Tag holds a List&lt;String&gt; of comments, one per item and in item order, filled by
    /// cboTHStandard_SelectedValueChanged and read by index in cboTHSize_SelectedValueChanged.
    /// </summary>
    private ComboBox cboTHSize;
    private Label lblTHSize;
    private NumericUpDown nudTHDiameter;
    private Label lblTHDiameter;
    private Label lblTHStandard;
    private ComboBox cboTHStandard;
    private Button btnTHChangeHoleColor;
    private Label lblTHHoleColorValue;
    private Label lblTHHoleColor;
    private Button btnOK;
    /// <summary>
    /// Shows the full text of the selected depth mode over the two narrow depth combo boxes.
    /// </summary>
    private ToolTip toolTip;
    private ColorDialog colorDialog;

    /// <summary>
    /// ×ボタンが押されればTrueにする。
    /// </summary>
    private Boolean _close = false;
    #endregion

    #region デザイナのコード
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TapParamForm));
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
      this.btnOK = new System.Windows.Forms.Button();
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
      this.tabHoles.Size = new System.Drawing.Size(413, 376);
      this.tabHoles.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
      this.tabHoles.TabIndex = 0;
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
      this.tabPageTH.Location = new System.Drawing.Point(4, 21);
      this.tabPageTH.Name = "tabPageTH";
      this.tabPageTH.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageTH.Size = new System.Drawing.Size(405, 351);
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
      this.nudTHCastHoleDiameter.TabIndex = 26;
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
      this.nudTHPitch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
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
      this.btnTHChangeHoleColor.TabIndex = 31;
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
      this.lblTHHoleColorValue.TabIndex = 30;
      // 
      // lblTHHoleColor
      // 
      this.lblTHHoleColor.Location = new System.Drawing.Point(258, 319);
      this.lblTHHoleColor.Name = "lblTHHoleColor";
      this.lblTHHoleColor.Size = new System.Drawing.Size(39, 12);
      this.lblTHHoleColor.TabIndex = 29;
      this.lblTHHoleColor.Text = "穴の色";
      // 
      // pnlTH2
      // 
      this.pnlTH2.Location = new System.Drawing.Point(262, 125);
      this.pnlTH2.Name = "pnlTH2";
      this.pnlTH2.Size = new System.Drawing.Size(119, 106);
      this.pnlTH2.TabIndex = 33;
      // 
      // pnlTH1
      // 
      this.pnlTH1.Location = new System.Drawing.Point(262, 12);
      this.pnlTH1.Name = "pnlTH1";
      this.pnlTH1.Size = new System.Drawing.Size(130, 88);
      this.pnlTH1.TabIndex = 32;
      // 
      // lblTHCastHoleDiameter
      // 
      this.lblTHCastHoleDiameter.Location = new System.Drawing.Point(6, 293);
      this.lblTHCastHoleDiameter.Name = "lblTHCastHoleDiameter";
      this.lblTHCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
      this.lblTHCastHoleDiameter.TabIndex = 32;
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
      this.cboTHThread.TabIndex = 28;
      // 
      // lblTHThread
      // 
      this.lblTHThread.Location = new System.Drawing.Point(6, 318);
      this.lblTHThread.Name = "lblTHThread";
      this.lblTHThread.Size = new System.Drawing.Size(86, 12);
      this.lblTHThread.TabIndex = 27;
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
      // btnOK
      // 
      this.btnOK.Location = new System.Drawing.Point(181, 394);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 10;
      this.btnOK.Text = "OK";
      this.btnOK.UseVisualStyleBackColor = true;
      this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
      // 
      // TapParamForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(436, 428);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.tabHoles);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "TapParamForm";
      this.ShowInTaskbar = false;
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
      this.Text = "RALVADOR CAD.CAF";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.TapParamForm_Load);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TapParamForm_FormClosing);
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

    #endregion

    #endregion

    /// <summary>
    /// デフォルトコンストラクタ
    /// </summary>
    public TapParamForm()
    {
      // The controls are created here, so this call must come before any of the text assignments
      // below.
      InitializeComponent();

      // The designer's Japanese captions are replaced with the strings held by Lang.
      btnOK.Text = Lang.OK;

      tabPageTH.Text = Lang.THTab;
      lblTHStandard.Text = Lang.THStandard;
      lblTHSize.Text = Lang.THSize;
      lblTHComment.Text = Lang.THComment;
      lblTHDiameter.Text = Lang.THThreadDiameter;
      lblTHPitch.Text = Lang.THThreadPitch;
      lblTHDepth.Text = Lang.THThreadDepth;
      lblTHDiameterBT.Text = Lang.THDiameter;
      lblTHDepthBT.Text = Lang.THDepth;
      lblTHBottomAngle.Text = Lang.THBottomAngle;
      lblTHThread.Text = Lang.THThreadAnnotation;
      lblTHChamferTop.Text = Lang.THChamferTop;
      lblTHChamferBottom.Text = Lang.THChamferBottom;
      lblTHCastHoleDiameter.Text = Lang.THCloredHoleDiameter;
      lblTHHoleColor.Text = Lang.HoleColor;
      btnTHChangeHoleColor.Text = Lang.Change;

      // The Inventor CAD type hides the thread and colour inputs. SetupTabPageTappedHole also leaves the
      // "next surface" depth item out for it.
      if (Uty.App.CadType == CadConst.CadType.Inventor)
      {
        lblTHThread.Visible = false;
        cboTHThread.Visible = false;
        lblTHHoleColor.Visible = false;
        lblTHHoleColorValue.Visible = false;
        btnTHChangeHoleColor.Visible = false;
      }
    }
    /// <summary>
    /// フォームＬｏａｄイベントハンドラ。
    /// </summary>
    private void TapParamForm_Load(object sender, EventArgs e)
    {
      //前回の場所に表示
      Location = IniFile.RecogFeature_FormLocation;

      // This must run before the values below are applied, because it fills the combo items. Its
      // selection of "ISO" also fires cboTHStandard_SelectedValueChanged, which loads the size
      // list that is searched further down.
      SetupTabPageTappedHole();

      // ネジ穴情報の領域を参照する
      HoleParams th = AppGlobal.holeParams;
      //規格
      if (th.StandardType == CadConst.StandardType.Iso)
      {
        // Selecting the item fires cboTHStandard_SelectedValueChanged, which reloads the sizes for
        // this standard. For any other StandardType the "ISO" selection made in
        // SetupTabPageTappedHole stays.
        cboTHStandard.SelectedItem = "ISO";
      }
      else if (th.StandardType == CadConst.StandardType.AnsiInch)
      {
        cboTHStandard.SelectedItem = "ANSI";
      }
      //ネジサイズ
      cboTHSize.SelectedItem = th.TapSize.ToString();
      // Setting the size above fires cboTHSize_SelectedValueChanged, which fills the numeric
      // fields from the table. The assignments that follow overwrite them, so the stored hole
      // parameters win. If TryParse fails, d is 0. Example: TapDiameter 0.008 m gives 8.000 mm. A
      // NumericUpDown throws if Value falls outside Minimum..Maximum, here 0..10000.
      decimal d;
      //ネジ外径[m]→[mm]
      decimal.TryParse(th.TapDiameter.ToString(), out d);
      nudTHDiameter.Value = d * 1000;
      //ネジピッチ[m]→[mm]
      decimal.TryParse(th.Pitch.ToString(), out d);
      // A pitch that is zero or negative is not written, and the control keeps whatever value it
      // already holds.
      if (d > 0) { nudTHPitch.Value = d * 1000; }
      //ネジ深さ
      decimal.TryParse(th.TapDepth.ToString(), out d);
      // Depths are encoded the way btnOK_Click writes them: negative means the third item (next
      // surface), 0 means through, and a positive value is a blind depth in metres.
      if (d < 0)
      {
        // Setting SelectedIndex fires cboTHDepth_SelectedValueChanged. For index 1 or 2 it copies
        // the same index into cboTHDepthBT and disables it, before the pilot-hole depth is applied
        // below.
        cboTHDepth.SelectedIndex = 2;
        nudTHDepth.Value = 0;
      }
      else if (d == 0)
      {
        cboTHDepth.SelectedIndex = 1;
        nudTHDepth.Value = 0;
      }
      else
      {
        cboTHDepth.SelectedIndex = 0;
        nudTHDepth.Value = d * 1000;
      }
      //下穴直径
      decimal.TryParse(th.Diameter.ToString(), out d);
      nudTHDiameterBT.Value = d * 1000;
      //下穴深さ
      decimal.TryParse(th.Depth.ToString(), out d);
      // The pilot-hole depth uses the same encoding as the thread depth, with negative for next
      // surface, 0 for through and positive for a blind depth.
      if (d < 0)
      {
        cboTHDepthBT.SelectedIndex = 2;
        nudTHDepthBT.Value = 0;
      }
      else if (d == 0)
      {
        cboTHDepthBT.SelectedIndex = 1;
        nudTHDepthBT.Value = 0;
      }
      else
      {
        cboTHDepthBT.SelectedIndex = 0;
        nudTHDepthBT.Value = d * 1000;
      }
      //底面の角度
      double buf = th.BottomAngle * 180 / Math.PI;
      // BottomAngle is stored in radians and is converted to degrees here; for example, 2.0595 rad
      // gives about 118.
      decimal.TryParse(buf.ToString(), out d);
      // The 118 fallback keeps the value inside the control's range of 1..180, since 0 would be
      // below its Minimum of 1.
      if (d <= 0) { d = 118; }
      nudTHBottomAngle.Value = d;
      //ねじ山の追加
      if (th.ThreadExists)
      {
        // Index 1 is the "use" item and index 0 the "none" item, in the order
        // SetupTabPageTappedHole adds them.
        cboTHThread.SelectedIndex = 1;
      }
      else
      {
        cboTHThread.SelectedIndex = 0;
      }
      //面取り(3)
      //径を直径に変更
      buf = 0;
      // The field shows the radial width of the chamfer, not its diameter. Example: a chamfer
      // diameter of 0.012 m and a pilot diameter of 0.0085 m give (0.012 − 0.0085) / 2 = 0.00175
      // m, shown as 1.75 mm. btnOK_Click reverses this.
      if (th.UpperChamferDiameter > 0)
      {
        buf = (th.UpperChamferDiameter - th.Diameter) / 2;
      }
      // If the chamfer is smaller than the pilot hole, the result would be negative, so it is
      // clamped to 0 to stay at or above the control's Minimum.
      if (buf < 0) { buf = 0; }
      buf *= 1000;    //[m]→[mm]
      decimal.TryParse(buf.ToString(), out d);
      nudTHChamferTop.Value = d;
      //面取り(3)角度
      buf = th.UpperChamferAngle * 180 / Math.PI;
      decimal.TryParse(buf.ToString(), out d);
      // A stored angle of zero or less shows as 90 degrees.
      if (d <= 0) { d = 90; }
      nudTHChamferTopAngle.Value = d;
      //面取り(4)
      //径を直径に変更
      buf = 0;
      // This mirrors the upper chamfer above. Here the factor of 1000 is applied after parsing,
      // which gives the same millimetre value.
      if (th.LowerChamferDiameter > 0)
      {
        buf = (th.LowerChamferDiameter - th.Diameter) / 2;
      }
      if (buf < 0) { buf = 0; }
      //[m]→[mm]
      decimal.TryParse(buf.ToString(), out d);
      nudTHChamferBottom.Value = d * 1000;
      //面取り(4)角度
      buf = th.LowerChamferAngle * 180 / Math.PI;
      decimal.TryParse(buf.ToString(), out d);
      if (d <= 0) { d = 90; }
      nudTHChamferBottomAngle.Value = d;

      //鋳抜き穴直径
      nudTHCastHoleDiameter.Value = 0;
    }
    /// <summary>
    /// フォームＣｌｏｓｉｎｇイベントハンドラ。
    /// </summary>
    private void TapParamForm_FormClosing(Object sender, FormClosingEventArgs e)
    {
      //×は禁止
      if (!_close && e.CloseReason == CloseReason.UserClosing)
      {
        // Only a close started by the user, such as the title-bar button, is cancelled before OK.
        // Other close reasons go ahead, and so does any close after OK has set _close.
        e.Cancel = true;
        return;
      }
      // The location is saved only when the close actually goes ahead, and TapParamForm_Load
      // restores it.
      IniFile.RecogFeature_FormLocation = Location;
    }

    #region メソッド
    /// <summary>
    /// Acess規格テーブル(RalvadorCadCAF.mdb)のファイル名を返す。
    /// </summary>
    /// <returns></returns>
    private String GetRalvadorCadCafDBFullFileName()
    {
      //規格テーブルファイル
      return IniFile.CAFDBFullFileName;
    }
    /// <summary>
    /// Acessユーザーテーブル(RalvadorCadCafUser.mdb)のファイル名を返す。
    /// </summary>
    /// <returns></returns>
    private String GetRalvadorCadCafUserDBFullFileName()
    {
      // All three TAP_DEFAULT queries in this form read from this user database file.
      return IniFile.CAFUserDBFullFileName;
    }
    /// <summary>
    /// ネジ穴のタブページを初期化する。
    /// </summary>
    private void SetupTabPageTappedHole()
    {
      //規格
      List<String> listStandard = new List<string>();
      // The Jet 4.0 OLE DB provider opens the Access file. Each query in this form opens and
      // disposes its own connection.
      String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                              + this.GetRalvadorCadCafUserDBFullFileName();
      using (OleDbConnection connection = new OleDbConnection(connectionString))
      {
        connection.Open();

        //SQL文
        String sql = "SELECT DISTINCT STANDARD FROM TAP_DEFAULT";

        // SQLとコネクションを指定してOleDbCommandの初期化
        OleDbCommand command = new OleDbCommand(sql, connection);

        using (OleDbDataReader dr = command.ExecuteReader())
        {
          while (dr.Read())
          {
            if (!Convert.IsDBNull(dr["STANDARD"]))
            {
              // Null STANDARD values are skipped, and DISTINCT leaves one entry per standard. The
              // cast requires the column to hold text.
              listStandard.Add((String)dr["STANDARD"]);
            }
          }
          dr.Close();  // Close処理
        }
        connection.Close();
      }
      cboTHStandard.Items.Clear();
      for (Int32 i = 0; i < listStandard.Count; i++)
      {
        cboTHStandard.Items.Add(listStandard[i]);
      }
      // This selection fires cboTHStandard_SelectedValueChanged, which loads the sizes for ISO.
      cboTHStandard.SelectedItem = "ISO";
      //深さ
      cboTHDepth.Items.Clear();
      cboTHDepth.Items.Add(Lang.Blind);         //止まり
      cboTHDepth.Items.Add(Lang.Through);       //貫通
      // The items are kept in the order blind, through, next surface, because the index is the
      // depth encoding that TapParamForm_Load and btnOK_Click rely on.
      if (Uty.App.CadType != CadConst.CadType.Inventor)
      {
        cboTHDepth.Items.Add(Lang.NextSurface); //次の面
      }
      // This fires cboTHDepth_SelectedValueChanged, which enables the thread depth input and the
      // pilot-depth combo box.
      cboTHDepth.SelectedIndex = 0;
      //下穴深さ
      cboTHDepthBT.Items.Clear();
      cboTHDepthBT.Items.Add(Lang.Blind);         //止まり
      cboTHDepthBT.Items.Add(Lang.Through);       //貫通
      if (Uty.App.CadType != CadConst.CadType.Inventor)
      {
        cboTHDepthBT.Items.Add(Lang.NextSurface); //次の面
      }
      cboTHDepthBT.SelectedIndex = 0;
      //底面の角度
      nudTHBottomAngle.Value = 118;
      //ねじ山の追加
      cboTHThread.Items.Clear();
      cboTHThread.Items.Add(Lang.None);
      cboTHThread.Items.Add(Lang.Use);
      cboTHThread.SelectedIndex = 0;

      // The starting colour comes from the ini settings, not from holeParams. btnOK_Click copies
      // whatever is shown here into th.Color.
      lblTHHoleColorValue.BackColor = IniFile.RecogFeature_TappedHoleColor;
      {
        //ネジ穴設定のイメージファイル(TH1)
        Assembly asm = Assembly.GetExecutingAssembly();
        // The two diagram bitmaps are read from resources embedded in this assembly.
        Stream sm = asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.TH1.bmp");
        Bitmap bmp = new Bitmap(sm);
        // Pixels of exactly this colour become transparent, so the panel background shows through
        // them.
        bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
        pnlTH1.BackgroundImage = bmp;
        //ネジ穴設定の画像(TH2)
        sm = asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.TH2.bmp");
        bmp = new Bitmap(sm);
        bmp.MakeTransparent(Color.FromArgb(236, 233, 216));
        pnlTH2.BackgroundImage = bmp;
      }
    }
    /// <summary>
    /// ネジ穴設定の規格コンボボックス選択変更時処理
    /// </summary>
    private void cboTHStandard_SelectedValueChanged(Object sender, EventArgs e)
    {
      // When nothing is selected this is null. It is then sent as an empty string, and the size
      // list is cleared to match whatever that query returns.
      String standard = (String)cboTHStandard.SelectedItem;
      List<String> listHoleSize = new List<string>();
      List<String> listComment = new List<string>();
      String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                              + this.GetRalvadorCadCafUserDBFullFileName();
      using (OleDbConnection connection = new OleDbConnection(connectionString))
      {
        connection.Open();
        //SQL文
        String sql = "SELECT HOLE_SIZE,COMMENT FROM TAP_DEFAULT WHERE "
                   + "STANDARD = ? ORDER BY DIA";

        // SQLとコネクションを指定してOleDbCommandの初期化
        OleDbCommand command = new OleDbCommand(sql, connection);
        // OLE DB binds "?" placeholders by position, so the order in which parameters are added
        // must match the SQL; the names serve only as labels.
        command.Parameters.AddWithValue("@STANDARD", standard ?? String.Empty);

        using (OleDbDataReader dr = command.ExecuteReader())
        {
          while (dr.Read())
          {
            if (!Convert.IsDBNull(dr["HOLE_SIZE"]))
            {
              listHoleSize.Add((String)dr["HOLE_SIZE"]);
              String strComment = String.Empty;
              if (!Convert.IsDBNull(dr["COMMENT"]))
              {
                strComment = (String)dr["COMMENT"];
              }
              // A comment is added for every size added, with null stored as an empty string, so
              // both lists stay the same length and line up index for index.
              listComment.Add(strComment);
            }
          }
          dr.Close();  // Close処理
        }
        connection.Close();
      }
      // Clearing the items resets the selection, which can fire cboTHSize_SelectedValueChanged
      // with index −1; that handler returns early in this case.
      cboTHSize.Items.Clear();
      for (Int32 i = 0; i < listHoleSize.Count; i++)
      {
        cboTHSize.Items.Add(listHoleSize[i]);
      }
      cboTHSize.Tag = listComment;
    }
    /// <summary>
    /// ネジ穴設定のネジサイズコンボボックス選択変更時処理
    /// </summary>
    private void cboTHSize_SelectedValueChanged(Object sender, EventArgs e)
    {
      String standard = (String)cboTHStandard.SelectedItem;
      String hole_size = (String)cboTHSize.SelectedItem;
      Int32 idx = cboTHSize.SelectedIndex;
      // Index −1 occurs when nothing is selected, for example just after the list has been
      // reloaded.
      if (idx < 0) { return; }
      // The same HOLE_SIZE can appear with different comments, so the row is looked up by
      // standard, size and comment together.
      String comment = ((List<String>)cboTHSize.Tag)[idx];
      Double tap_dia = 0;
      Double tap_depth = 0;
      Double pitch = 0;
      Double dia = 0;
      Double depth = 0;
      Double chamfer = 0;
      String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
                              + this.GetRalvadorCadCafUserDBFullFileName();
      using (OleDbConnection connection = new OleDbConnection(connectionString))
      {
        connection.Open();
        //SQL文
        String sql = "SELECT * FROM TAP_DEFAULT WHERE "
                   + "STANDARD=? AND "
                   + "HOLE_SIZE=? AND "
                   + "IIF(COMMENT IS NULL, '', COMMENT)=?";
        //SQLとコネクションを指定してOleDbCommandの初期化
        OleDbCommand command = new OleDbCommand(sql, connection);
        command.Parameters.AddWithValue("@STANDARD", standard ?? String.Empty);
        command.Parameters.AddWithValue("@HOLE_SIZE", hole_size ?? String.Empty);
        // In the query, IIF turns a null COMMENT into '', so a row with no comment matches the
        // empty string stored in the Tag list.
        command.Parameters.AddWithValue("@COMMENT", comment ?? String.Empty);
        using (OleDbDataReader dr = command.ExecuteReader())
        {
          // Only the first matching row is read. If there is none, every value stays 0 and the
          // fields are cleared to zero.
          if (dr.Read())
          {
            if (!Convert.IsDBNull(dr["TAP_DIA"]))
            {
              // The direct cast to Double requires these columns to hold double values.
              tap_dia = (Double)dr["TAP_DIA"];
            }
            else
            {
              tap_dia = 0;
            }
            if (!Convert.IsDBNull(dr["PITCH"]))
            {
              pitch = (Double)dr["PITCH"];
            }
            else
            {
              pitch = 0;
            }
            if (!Convert.IsDBNull(dr["DIA"]))
            {
              dia = (Double)dr["DIA"];
            }
            else
            {
              dia = 0;
            }
            if (!Convert.IsDBNull(dr["DEPTH"]))
            {
              depth = (Double)dr["DEPTH"];
            }
            else
            {
              depth = 0;
            }
            if (!Convert.IsDBNull(dr["TAP_DEPTH"]))
            {
              tap_depth = (Double)dr["TAP_DEPTH"];
            }
            else
            {
              tap_depth = 0;
            }
            if (!Convert.IsDBNull(dr["CHAMFER"]))
            {
              chamfer = (Double)dr["CHAMFER"];
            }
            else
            {
              chamfer = 0;
            }
          }
          dr.Close();//Close処理
        }
        connection.Close();
      }
      txtTHComment.Text = comment;
      // The table values go into the controls without scaling, unlike the holeParams values in
      // TapParamForm_Load, which are multiplied by 1000. A value outside a control's range throws.
      nudTHDiameter.Value = Convert.ToDecimal(tap_dia);       //ネジ外径
      nudTHPitch.Value = Convert.ToDecimal(pitch);            //ネジピッチ
      nudTHDepth.Value = Convert.ToDecimal(tap_depth);        //ネジ深さ
      nudTHDiameterBT.Value = Convert.ToDecimal(dia);         //下穴径
      nudTHDepthBT.Value = Convert.ToDecimal(depth);          //下穴深さ
      // A single CHAMFER column supplies both the upper and lower chamfer.
      nudTHChamferTop.Value = Convert.ToDecimal(chamfer);     //面取り3
      nudTHChamferBottom.Value = Convert.ToDecimal(chamfer);  //面取り4
    }
    /// <summary>
    /// ネジ穴設定の深さコンボボックス選択変更時処理
    /// </summary>
    private void cboTHDepth_SelectedValueChanged(Object sender, EventArgs e)
    {
      Int32 selectIndex = cboTHDepth.SelectedIndex;
      // With index 0 (blind), the depth can be typed and the pilot-depth mode can be chosen, while
      // nudTHDepthBT keeps the state its own combo box last gave it. With through or next surface,
      // the pilot depth is forced into the same mode and locked.
      switch (selectIndex)
      {
        case 0:
          nudTHDepth.Enabled = true;
          cboTHDepthBT.Enabled = true;
          break;

        case 1:
        case 2:
          nudTHDepth.Enabled = false;
          cboTHDepthBT.Enabled = false;
          // This fires cboTHDepthBT_SelectedValueChanged, which updates that box's tooltip.
          cboTHDepthBT.SelectedIndex = selectIndex;
          nudTHDepthBT.Enabled = false;
          break;
      }
      if (selectIndex >= 0)
      {
        // The tooltip shows the full item text, since the combo box is only 80 pixels wide.
        toolTip.SetToolTip(cboTHDepth, (String)cboTHDepth.Items[selectIndex]);
      }
      else
      {
        toolTip.SetToolTip(cboTHDepth, "");
      }
    }
    /// <summary>
    /// ネジ穴設定の下穴深さコンボボックス選択変更時処理
    /// </summary>
    private void cboTHDepthBT_SelectedValueChanged(Object sender, EventArgs e)
    {
      Int32 selectIndex = cboTHDepthBT.SelectedIndex;
      switch (selectIndex)
      {
        case 0:
          nudTHDepthBT.Enabled = true;
          break;

        case 1:
        case 2:
          nudTHDepthBT.Enabled = false;
          break;
      }
      if (selectIndex >= 0)
      {
        toolTip.SetToolTip(cboTHDepthBT, (String)cboTHDepthBT.Items[selectIndex]);
      }
      else
      {
        toolTip.SetToolTip(cboTHDepthBT, "");
      }
    }
    /// <summary>
    /// ネジ穴設定の変更ボタン押下時処理
    /// </summary>
    private void btnTHChangeHoleColor_Click(Object sender, EventArgs e)
    {
      // The dialog opens with the current colour, and a cancel leaves the label unchanged.
      colorDialog.Color = lblTHHoleColorValue.BackColor;
      if (colorDialog.ShowDialog() == DialogResult.OK)
      {
        lblTHHoleColorValue.BackColor = colorDialog.Color;
      }
    }
    /// <summary>
    /// OKボタン押下時処理
    /// </summary>
    private void btnOK_Click(Object sender, EventArgs e)
    {
      // A fresh object is filled here. AppGlobal.holeParams is replaced only after every check
      // passes, so any early return keeps the previous parameters and leaves the form open.
      HoleParams th = new HoleParams();

      //穴のタイプ
      th.HoleType = CadConst.HoleType.Tap;

      //規格
      switch (((String)cboTHStandard.SelectedItem).ToUpper())
      {
        // Any other standard name leaves StandardType at HoleParams' default.
        case "ISO":
          th.StandardType = CadConst.StandardType.Iso;
          break;
        case "ANSI":
          th.StandardType = CadConst.StandardType.AnsiInch;
          break;
      }
      if (cboTHSize.SelectedIndex < 0)
      {
        MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
        // The checks run in order, and only the first failure shows its message.
        Application.DoEvents();
        return;
      }
      th.Size = (String)cboTHSize.SelectedItem;
      //ネジ外径
      th.TapDiameter = Convert.ToDouble(nudTHDiameter.Value) / 1000;
      if (th.TapDiameter <= 0)
      {
        MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");

        Application.DoEvents();
        return;
      }
      //ネジピッチ
      th.Pitch = Convert.ToDouble(nudTHPitch.Value) / 1000;
      if (th.Pitch <= 0)
      {
        MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");

        Application.DoEvents();
        return;
      }
      //ネジ深さ
      th.TapDepth = Convert.ToDouble(nudTHDepth.Value) / 1000;
      // This writes the encoding read back in TapDepth: blind keeps the typed depth and requires
      // it to be positive, through stores 0, and next surface stores −1.
      switch (cboTHDepth.SelectedIndex)
      {
        case 0:
          if (th.TapDepth <= 0)
          {
            MessageBox.Show(this, Lang.Message4, "RALVADOR CAD.CAF");

            Application.DoEvents();
            return;
          }
          break;

        case 1:
          th.TapDepth = 0;
          break;

        case 2:
          th.TapDepth = -1;
          break;
      }
      //下穴直径
      th.Diameter = Convert.ToDouble(nudTHDiameterBT.Value) / 1000;
      if (th.Diameter <= 0)
      {
        MessageBox.Show(this, Lang.Message11, "RALVADOR CAD.CAF");

        Application.DoEvents();
        return;
      }
      //下穴深さ
      th.Depth = Convert.ToDouble(nudTHDepthBT.Value) / 1000;
      switch (cboTHDepthBT.SelectedIndex)
      {
        case 0:
          // A positive pilot depth is required only when the thread itself is blind with a
          // positive depth.
          if (th.TapDepth > 0 && th.Depth <= 0)
          {
            MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");

            Application.DoEvents();
            return;
          }
          break;

        case 1:
          th.Depth = 0;
          break;

        case 2:
          th.Depth = -1;
          break;
      }
      //底面の角度
      th.BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudTHBottomAngle.Value));
      //ねじ山の追加
      switch (cboTHThread.SelectedIndex)
      {
        case 0:
          th.ThreadExists = false;
          break;


        case 1:
          th.ThreadExists = true;
          break;
      }
      //面取り(3)
      if (nudTHChamferTop.Value <= 0)
      {
        th.UpperChamferDiameter = 0;
      }
      else
      {
        // This is the reverse of the load conversion. Example: 1.75 mm and a pilot diameter of
        // 0.0085 m give 2 × 0.00175 + 0.0085 = 0.012 m.
        th.UpperChamferDiameter = 2 * Convert.ToDouble(nudTHChamferTop.Value) / 1000
                                + th.Diameter;
      }
      th.UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudTHChamferTopAngle.Value));
      //面取り(4)
      if (nudTHChamferBottom.Value <= 0)
      {
        th.LowerChamferDiameter = 0;
      }
      else
      {
        th.LowerChamferDiameter = 2 * Convert.ToDouble(nudTHChamferBottom.Value) / 1000
                                + th.Diameter;
      }
      th.LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(nudTHChamferBottomAngle.Value));
      //鋳抜き穴直径
      th.BeforehandDiameter = Convert.ToDouble(nudTHCastHoleDiameter.Value) / 1000;
      //穴の色
      th.Color = lblTHHoleColorValue.BackColor;

      // Callers read the result from this global after the form closes.
      AppGlobal.holeParams = th;

      // Setting the flag lets TapParamForm_FormClosing allow the close.
      _close = true;
      Close();
    }
    /// <summary>
    /// 底面の角度タイピング時処理
    /// </summary>
    private void nudTHBottomAngle_TextChanged(Object sender, EventArgs e)
    {
      // This runs once the key has changed the text, so the new text is checked. It only warns;
      // the key is not suppressed.
      String buf = ((System.Windows.Forms.UpDownBase)sender).Text;
      // The text is parsed as a Double with the current culture. An emptied field fails and shows
      // Message17, while "0" or a negative value shows Message18.
      Double d;
      if (!Double.TryParse(buf, out d))
      {
        MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");

        Application.DoEvents();
        return;
      }
      if (d <= 0)
      {
        MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");

        Application.DoEvents();
        return;
      }
    }

    /// <summary>
    /// Numericコントロールに入力済みの文字列を選択状態にさせる。
    /// </summary>
    /// <param name="numericUpDown"></param>
    private void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
    {
      // Selecting the whole text means the next typed character replaces the value instead of
      // being added to it.
      numericUpDown.Select(0, numericUpDown.Text.Length);
    }
    #endregion

    #region コントロールイベント
    /// <summary>
    /// Every numeric field sends both its Click and its Enter event through
    /// SelectAllInNumericUpDown.
    /// </summary>
    private void nudTHDiameter_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHDiameter_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHPitch_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHPitch_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHDepth_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHDepth_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHDiameterBT_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHDiameterBT_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHDepthBT_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHDepthBT_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHBottomAngle_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHBottomAngle_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHChamferTop_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHChamferTop_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHChamferTopAngle_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHChamferTopAngle_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHChamferBottom_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHChamferBottom_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHChamferBottomAngle_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHChamferBottomAngle_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHCastHoleDiameter_Click(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    private void nudTHCastHoleDiameter_Enter(Object sender, EventArgs e)
    { SelectAllInNumericUpDown((NumericUpDown)sender); }
    #endregion
  }
}
