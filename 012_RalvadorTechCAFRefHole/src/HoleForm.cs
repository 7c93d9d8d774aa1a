/*
 * Shows a two-tab dialog for one referenced component, counterbore on the first tab and plain hole
 * on the second, and writes the chosen parameters back to that component's entry in
 * AppGlobal.Components. HoleForm_Load finds the component by ComponentName and ComponentNameIndex
 * and builds both tabs from two databases: hole defaults by tap size come from the user database,
 * tolerance classes from the shared one. It then either restores the stored InputParam or picks a
 * start tab by CBorePriority. Combo box SelectedValueChanged handlers chain the rest: choosing a
 * size fills dimensions from the database, and choosing a tolerance class computes Max and Min
 * through GetToleranceMinMaxByClass. btnSet_Click copies the active tab into an InputParam, checks
 * it, stores it and sets _close, which HoleForm_FormClosing requires before it lets the form
 * close.
 */
#region Imports

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Imaging;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;

#endregion Imports

namespace Ralvador.Tech.CAF.RefHole
{
    public partial class HoleForm : Form
    {
        /// <summary>
        /// Set by the caller before the form loads; HoleForm_Load matches it against
        /// Component.Index, together with ComponentName, to pick the entry in AppGlobal.Components.
        /// </summary>
        public int ComponentNameIndex;
        /// <summary>
        /// Compared with Component.Name through string.Equals, which is ordinal and case-sensitive,
        /// so "Part1" does not match "part1".
        /// </summary>
        public string ComponentName = string.Empty;
        /// <summary>
        /// Read only when the found component has no stored input: true opens the counterbore tab
        /// and presets its depth from InsidePlateDepth, false opens the plain-hole tab.
        /// </summary>
        public bool CBorePriority;

        /// <summary>
        /// Read by DisplayParametersByInputParam for the stored InputParam; null until
        /// HoleForm_Load finds a matching component.
        /// </summary>
        private RefComponent _refComp;              //参照ｺﾝﾎﾟｰﾈﾝﾄﾃﾞｰﾀ
        /// <summary>
        /// -1 means no match was found; btnSet_Click writes its result into AppGlobal.Components at
        /// this position.
        /// </summary>
        private int _refCompIndex = -1;             //参照ｺﾝﾎﾟｰﾈﾝﾄﾃﾞｰﾀの番号
        /// <summary>
        /// Filled from the component's Property.TapSize before either Setup method runs; both use
        /// it to look up the standard and to build their size combo boxes.
        /// </summary>
        private string _tapSize = string.Empty;     //ﾈｼﾞｻｲｽﾞ(規格サイズで取得したｻｲｽﾞ名)
        /// <summary>
        /// HoleForm_FormClosing cancels every close while this is false, unless the user closes the
        /// window; btnCancel_Click and a successful btnSet_Click set it just before calling Close.
        /// </summary>
        private bool _close;                        //ﾌｫｰﾑを閉じる判断に使用するﾌﾗｸﾞ

        #region コンストラクタ

        /// <summary>
        /// ｺﾝｽﾄﾗｸﾀ
        /// </summary>
        public HoleForm()
        {
            // Must run first: it creates every control whose Text the following lines replace with
            // Lang strings, overriding the texts set in the designer.
            InitializeComponent();

            //[キャンセル]ボタンのテキスト
            btnCancel.Text = Lang.Cancel;

            //[設定]ボタンのテキスト
            btnSet.Text = Lang.Set;

            //タブページ[座繰り穴]
             tabPageCBH.Text = Lang.CBoreHole;

            //[規格]ラベルのテキスト
            lblCBHStandard.Text = Lang.Standard;

            //[ネジサイズ]ラベルのテキスト
            lblCBHSize.Text = Lang.TapSize;

            //[コメント]ラベルのテキスト
            lblCBHComment.Text = Lang.Comment;

            //[座繰り穴直径(1)]ラベルのテキスト
            lblCBHDiameter.Text = Lang.CBoreDiameter_1;

            //[座繰り穴直径(1)の公差]ラベルのテキスト
            lblCBHCBTolerance.Text = Lang.Tolerance;

            //[座繰り穴直径(1)の最大・最小]ラベルのテキスト
            lblCBHCBTolMinMax.Text = Lang.MaxMin;

            //[座繰り穴深さ(2)]ラベルのテキスト
            lblCBHDepth.Text = Lang.CBoreDepth_2;

            //[下穴直径(3)]ラベルのテキスト
            lblCBHDiameterUH.Text = Lang.Diameter_3;

            //[下穴深さ]ラベルのテキスト
            lblCBHDepthUH.Text = Lang.Depth;

            //[底面の角度]ラベルのテキスト
            lblCBHBottomAngle.Text = Lang.BottomAngle;

            //[下穴公差]ラベルのテキスト
            lblCBHUHTolerance.Text = Lang.Tolerance;

            //[下穴公差の最大・最小]ラベルのテキスト
            lblCBHUHTolMinMax.Text = Lang.MaxMin;

            //[面取り(4)]ラベルのテキスト
            lblCBHChamferTop.Text = Lang.Chamfer_4;

            //[面取り(5)]ラベルのテキスト
            lblCBHChamferBottom.Text = Lang.Chamfer_5;

            //[鋳抜き穴直径]ラベルのテキスト
            lblCBHCastHoleDiameter.Text = Lang.CloredHoleDiameter;

            //[穴の色]ラベルのテキスト
            lblCBHHoleColor.Text = Lang.HoleColor;

            //[座繰り穴_穴の色]ボタンのテキスト
            btnCBHChangeHoleColor.Text = Lang.Change;

            //Inventorのときは穴の色変更を使用できないようにする
            if (Uty.App.CadType == CadConst.CadType.Inventor)
            {
                // Under Inventor the counterbore color label, swatch and button are hidden, but
                // btnSet_Click still copies lblCBHHoleColorValue.BackColor, which
                // SetupTabPageCounterBoreHole fills from IniFile.
                lblCBHHoleColor.Visible = false;
                lblCBHHoleColorValue.Visible = false;
                btnCBHChangeHoleColor.Visible = false;
            }

            //タブページ[通し穴]
            tabPageNH.Text = Lang.Hole;

            //[規格]ラベルのテキスト
            lblNHStandard.Text = Lang.Standard;

            //[ネジサイズ]ラベルのテキスト
            lblNHSize.Text = Lang.TapSize;

            //[コメント]ラベルのテキスト
            lblNHComment.Text = Lang.Comment;

            //[穴直径(1)]ラベルのテキスト
            lblNHHoleDiameter.Text = Lang.Diameter_1;

            //[深さ(2)]ラベルのテキスト
            lblNHHoleDepth.Text = Lang.Depth_2;

            //[底面の角度]ラベルのテキスト
            lblNHBottomAngle.Text = Lang.BottomAngle;

            //[公差]ラベルのテキスト
            lblNHTolerance.Text = Lang.Tolerance;

            //[公差のMaxとMin]ラベルのテキスト
            lblNHTolMinMax.Text = Lang.MaxMin;

            //[面取り(3)]ラベルのテキスト
            lblNHChamferTop.Text = Lang.Chamfer_3;

            //[面取り(4)]ラベルのテキスト
            lblNHChamferBottom.Text = Lang.Chamfer_4;

            //[鋳抜き穴直径]ラベルのテキスト
            lblNHCastHoleDiameter.Text = Lang.CloredHoleDiameter;

            //[穴の色]ラベルのテキスト
            lblNHHoleColor.Text = Lang.HoleColor;

            //[通し穴_穴の色]ボタンのテキスト
            btnNHChangeHoleColor.Text = Lang.Change;

            //Inventorのときは穴の色変更を使用できないようにする
            if (Uty.App.CadType == CadConst.CadType.Inventor)
            {
                // Same hiding for the plain-hole tab; its swatch still receives
                // IniFile.RefHole_NormalHoleColor during setup and is still copied into
                // InputParam.
                lblNHHoleColor.Visible = false;
                lblNHHoleColorValue.Visible = false;
                btnNHChangeHoleColor.Visible = false;
            }
        }
        #endregion コンストラクタ

        #region コントロールイベント制御
        /// <summary>
        /// [キャンセル]ボタン_Click
        /// </summary>
        private void btnCancel_Click(Object sender, System.EventArgs e)
        {
            // Setting the flag before Close lets HoleForm_FormClosing accept the close; nothing is
            // written to the component, so its stored InputParam stays as it was.
            _close = true;
            //ﾌｫｰﾑを閉じる
            Close();
        }

        /// <summary>
        /// [設定]ボタン_Click
        /// </summary>
        private void btnSet_Click(Object sender, System.EventArgs e)
        {
            // The tab index doubles as the hole type stored on the component: 0 for the
            // counterbore page, 1 for the plain-hole page, following the order the designer adds
            // the pages to tabHoles.
            int holeType = tabHoles.SelectedIndex;

            // Only the fields of the active tab are filled below; fields that exist only on the
            // counterbore tab, such as CBoreDiameter, are not set here for a plain hole.
            InputParam inputParam = new InputParam();

            switch (holeType)
            {
                //座繰り穴
                case 0:

                    #region 座繰り穴

                    #region 座繰り穴のﾊﾟﾗﾒｰﾀを格納

                    //規格
                    inputParam.Standard = txtCBHStandard.Text;

                    //ﾈｼﾞｻｲｽﾞ
                    inputParam.TapSize = cboCBHSize.Text;

                    //コメント
                    inputParam.Comment = txtCBHComment.Text;

                    //座繰り穴直径(1)
                    inputParam.CBoreDiameter = nudCBHDiameter.Value;

                    //座繰り穴直径(1)の公差
                    inputParam.CBoreTolerance = cboCBHCBTolerance.Text;

                    //座繰り穴直径(1)の公差のｲﾝﾃﾞｯｸｽ
                    inputParam.CBoreToleranceIndex = cboCBHCBTolerance.SelectedIndex;

                    //座繰り穴直径(1)の最大
                    inputParam.CBoreTolMax = nudCBHCBTolMax.Value;

                    //座繰り穴直径(1)の最小
                    inputParam.CBoreTolMin = nudCBHCBTolMin.Value;

                    //座繰り穴深さ(2)
                    inputParam.CBoreDepth = nudCBHDepth.Value;

                    //下穴直径(3)
                    inputParam.Diameter = nudCBHDiameterUH.Value;

                    //下穴深さの指定方法
                    inputParam.DepthMethod = cboCBHDepthUH.SelectedIndex;

                    //下穴深さ
                    inputParam.Depth = nudCBHDepthUH.Value;

                    //底面の角度
                    inputParam.BottomAngle = nudCBHBottomAngle.Value;

                    //下穴公差
                    inputParam.Tolerance = cboCBHUHTolerance.Text;

                    //下穴公差のｲﾝﾃﾞｯｸｽ
                    inputParam.ToleranceIndex = cboCBHUHTolerance.SelectedIndex;

                    //下穴公差の最大
                    inputParam.TolMax = nudCBHUHTolMax.Value;

                    //下穴公差の最小
                    inputParam.TolMin = nudCBHUHTolMin.Value;

                    //面取り(4)
                    inputParam.ChamferTop = nudCBHChamferTop.Value;
                    // The angle comes from the narrow control beside the chamfer size, limited by
                    // the designer to 0 through 180.
                    inputParam.ChamferTopAngle = nudCBHChamferTopAngle.Value;

                    //面取り(5)
                    inputParam.ChamferBottom = nudCBHChamferBottom.Value;
                    // Chamfer sizes and angles are copied as shown and are not checked below, so a
                    // chamfer of 0 is accepted.
                    inputParam.ChamferBottomAngle= nudCBHChamferBottomAngle.Value;

                    //鋳抜き穴直径
                    inputParam.CloredHoleDiameter = nudCBHCastHoleDiameter.Value;

                    //穴の色
                    inputParam.HoleColor = lblCBHHoleColorValue.BackColor;

                    #endregion 座繰り穴のﾊﾟﾗﾒｰﾀを格納

                    #endregion 座繰り穴

                    break;

                //通し穴
                case 1:

                    #region 通し穴

                    #region 通し穴のﾊﾟﾗﾒｰﾀを格納

                    //規格
                    inputParam.Standard = txtNHStandard.Text;

                    //ﾈｼﾞｻｲｽﾞ
                    inputParam.TapSize = cboNHSize.Text;

                    //コメント
                    inputParam.Comment = txtNHComment.Text;

                    //穴直径(1)
                    inputParam.Diameter = nudNHHoleDiameter.Value;

                    //深さ(2)の指定方法
                    inputParam.DepthMethod = cboNHHoleDepthMethod.SelectedIndex;

                    //深さ(2)
                    inputParam.Depth = nudNHHoleDepth.Value;

                    //底面の角度
                    inputParam.BottomAngle = nudNHBottomAngle.Value;

                    //公差
                    inputParam.Tolerance = cboNHTolerance.Text;

                    //公差のｲﾝﾃﾞｯｸｽ
                    inputParam.ToleranceIndex = cboNHTolerance.SelectedIndex;

                    //公差のMax
                    inputParam.TolMax = nudNHTolMax.Value;

                    //公差のMin
                    inputParam.TolMin = nudNHTolMin.Value;

                    //面取り(3)
                    inputParam.ChamferTop = nudNHChamferTop.Value;
                    // For the plain hole these values were filled from CHAMFER1 and CHAMFER_ANGLE1
                    // by cboNHSize_SelectedValueChanged unless the user edited them afterwards.
                    inputParam.ChamferTopAngle = nudNHChamferTopAngle.Value;

                    //面取り(4)
                    inputParam.ChamferBottom = nudNHChamferBottom.Value;
                    inputParam.ChamferBottomAngle = nudNHChamferBottomAngle.Value;

                    //鋳抜き穴直径
                    inputParam.CloredHoleDiameter = nudNHCastHoleDiameter.Value;

                    //穴の色
                    inputParam.HoleColor = lblNHHoleColorValue.BackColor;

                    #endregion 通し穴のﾊﾟﾗﾒｰﾀを格納

                    #endregion 通し穴

                    break;
            }

            #region 入力値チェック

            // Validation runs on the filled InputParam and returns at the first failure with one
            // message, leaving _close false so the dialog stays open with the user's entries
            // intact.
            switch (holeType)
            {
                //座繰り穴
                case 0:

                    #region 座繰り穴

                    //規格
                    if (string.IsNullOrEmpty(inputParam.Standard))
                    {
                        // Standard comes from a read-only text box, so it is empty whenever
                        // GetStandardFromDBByTapSize found no standard for the component's tap
                        // size; the user cannot change it here.
                        MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                        // DoEvents pumps pending window messages after the message box closes,
                        // before the handler returns.
                        Application.DoEvents();
                        return;
                    }

                    //ﾈｼﾞｻｲｽﾞ
                    if (string.IsNullOrEmpty(inputParam.TapSize))
                    {
                        // TapSize is the combo box text, empty until an item is selected; when
                        // several rows share the size and differ only by comment, nothing is
                        // selected automatically, so the user must pick one or see this message.
                        MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //座繰り穴直径(1)
                    if (inputParam.CBoreDiameter <= 0)
                    {
                        // 0 is what cboCBHSize_SelectedValueChanged writes when COUNTER_DIA is
                        // null or no row matched, so such a size is rejected here until the user
                        // types a diameter.
                        MessageBox.Show(this, Lang.Message7, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //座繰り穴深さ(2)
                    if (inputParam.CBoreDepth <= 0)
                    {
                        // A depth of 0 is rejected as well, including a depth preset from
                        // InsidePlateDepth that scaled to 0.
                        MessageBox.Show(this, Lang.Message8, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //下穴直径(3)
                    if (inputParam.Diameter <= 0)
                    {
                        // Diameter here is nudCBHDiameterUH, the diameter (3); the plain-hole
                        // branch checks the same field with the same message.
                        MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //下穴深さ
                    switch (inputParam.DepthMethod)
                    {
                        //指定
                        case 0:

                            //下穴深さ
                            if (inputParam.Depth <= 0)
                            {
                                // Only Blind (index 0) needs a positive depth: Blind with depth 0
                                // stops here, while Through or NextSurface with depth 0 passes
                                // because their depth control is disabled.
                                MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }

                            break;
                        //貫通
                        case 1:
                        //次のサーフェスまで
                        case 2:

                            // Indexes 1 and 2 need no depth check; an index of -1, meaning no
                            // selection, matches no case and also passes.
                            break;
                    }

                    #endregion 座繰り穴

                    break;

                //通し穴
                case 1:

                    #region 通し穴

                    //規格
                    if (string.IsNullOrEmpty(inputParam.Standard))
                    {
                        // The plain-hole checks mirror the counterbore ones but skip the
                        // counterbore diameter and depth, which this tab does not have.
                        MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //ﾈｼﾞｻｲｽﾞ
                    if (string.IsNullOrEmpty(inputParam.TapSize))
                    {
                        // Same rule as on the counterbore tab: with several comment variants of
                        // one size, the user must select one before the input is accepted.
                        MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //穴直径(1)
                    if (inputParam.Diameter <= 0)
                    {
                        // Here Diameter is nudNHHoleDiameter, filled from the DIA column by
                        // cboNHSize_SelectedValueChanged, or 0 when no row matched.
                        MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }

                    //深さ(2)
                    switch (inputParam.DepthMethod)
                    {
                        //指定
                        case 0:

                            //深さ(2)
                            if (inputParam.Depth <= 0)
                            {
                                // Same rule as the counterbore tab: only Blind requires a depth
                                // above 0.
                                MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }

                            break;

                        //貫通
                        case 1:
                        //次のサーフェスまで
                        case 2:

                            break;
                    }

                    #endregion 通し穴

                    break;
            }

            #endregion 入力値チェック

            //作成した入力値を参照ｺﾝﾎﾟｰﾈﾝﾄｸﾗｽに格納
            AppGlobal.Components[_refCompIndex].InputParam = null;
            // The component keeps this new object; a reopened form reads it back through
            // DisplayParametersByInputParam.
            AppGlobal.Components[_refCompIndex].InputParam = inputParam;
            // This flag makes HoleForm_Load restore this input next time instead of choosing a tab
            // by CBorePriority.
            AppGlobal.Components[_refCompIndex].InputParamFilled = true;
            // HoleType selects the branch in DisplayParametersByInputParam and becomes the tab
            // index on reopening, so it has to stay 0 or 1 to match the tab order.
            AppGlobal.Components[_refCompIndex].HoleType = holeType;

            // The flag is set only after every check has passed and the data is stored, so the
            // following Close is the only one from this handler that FormClosing lets through.
            _close = true;
            //ﾌｫｰﾑを閉じる
            Close();
        }

        /// <summary>
        /// [座繰り穴_穴の色変更]ボタン_Click
        /// </summary>
        private void btnCBHChangeHoleColor_Click(Object sender, System.EventArgs e)
        {
            // Seeding the dialog with the swatch's current color means Cancel in the dialog leaves
            // the swatch unchanged; the swatch's BackColor is the value btnSet_Click stores.
            colorDialog.Color = lblCBHHoleColorValue.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                lblCBHHoleColorValue.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// [通し穴_穴の色変更]ボタン_Click
        /// </summary>
        private void btnNHChangeHoleColor_Click(Object sender, System.EventArgs e)
        {
            // The single colorDialog is shared with the counterbore button; each handler reseeds
            // Color from its own swatch first, so a color picked on one tab does not carry over to
            // the other.
            colorDialog.Color = lblNHHoleColorValue.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                lblNHHoleColorValue.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// ﾌｫｰﾑLoad
        /// </summary>
        private void HoleForm_Load(object sender, EventArgs e)
        {
            //ﾌｫｰﾑの位置
            Location = IniFile.RefHole_FormLocation3;


            //参照ｺﾝﾎﾟｰﾈﾝﾄｺﾚｸｼｮﾝDataの取得
            for (int i = 0; i < AppGlobal.Components.Count; i++)
            {
                // The first entry whose name and index both match wins; later duplicates are
                // ignored because of the break.
                if (AppGlobal.Components[i].Component.Name.Equals(ComponentName) && AppGlobal.Components[i].Component.Index == ComponentNameIndex)
                {
                    _refComp = AppGlobal.Components[i];
                    _refCompIndex = i;
                    break;
                }
            }


            //ﾈｼﾞｻｲｽﾞ
            if (_refCompIndex >= 0)
            {
                // Without a match _tapSize stays empty, so both Setup methods find no standard and
                // build empty size lists.
                _tapSize = _refComp.Property.TapSize;
            }

            //座繰り穴
            SetupTabPageCounterBoreHole();

            //穴
            SetupTabPageNormalHole();

            // With no matching component there is no stored input to restore, so the tabs keep
            // their setup defaults.
            if (_refComp == null)
            {
                return;
            }


            //通常ｺﾝﾎﾟｰﾈﾝﾄ参照穴ｺﾏﾝﾄﾞが実行されたときにﾊﾟﾗﾒｰﾀが設定されていないとき
            if (!_refComp.InputParamFilled)
            {
                //座繰り穴を優先するときは[座繰り穴]を表示する
                if (CBorePriority)
                {
                    // Setting the index raises tabHoles_SelectedIndexChanged only if the selection
                    // actually changes, so the form is resized only on a real switch.
                    tabHoles.SelectedIndex = 0;
                    // The plate depth is scaled by 1000, so 0.012 becomes 12. This runs after
                    // setup and so replaces any depth the size combo filled in. A product above
                    // the control's Maximum of 10000, or below 0, makes the Value setter throw.
                    nudCBHDepth.Value = Convert.ToDecimal( CadMath.Val(_refComp.InsidePlateDepth) * 1000);
                }
                //上記以外では[穴]を表示する
                else
                {
                    // The plain-hole tab keeps whatever SetupTabPageNormalHole put into it.
                    tabHoles.SelectedIndex = 1;
                }
            }
            //通常ｺﾝﾎﾟｰﾈﾝﾄ参照穴ｺﾏﾝﾄﾞの設定に戻るボタンによって起動されたとき
            else
            {
                // The stored values are displayed before the tab switch, so they are already in
                // place when the selected tab and its size change appear.
                DisplayParametersByInputParam(_refComp.HoleType);
                tabHoles.SelectedIndex = _refComp.HoleType;
            }
        }

        /// <summary>
        /// ﾌｫｰﾑFormClosing
        /// </summary>
        private void HoleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //×ﾎﾞﾀﾝを押して閉じようとしたとき
            if (e.CloseReason == CloseReason.UserClosing)
            {
                // A close started by the user, such as the title bar button, is accepted even
                // though no input is stored.
                _close = true;
            }

            //ﾌｫｰﾑを閉じない
            if (!_close)
            {
                // Any other close reason is cancelled while _close is false, which keeps the form
                // open after a failed check in btnSet_Click.
                e.Cancel = true;
                return;
            }

            //ﾌｫｰﾑの位置
            IniFile.RefHole_FormLocation3 = Location;
        }

        /// <summary>
        /// ﾌｫｰﾑFormClosed
        /// </summary>
        private void HoleForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
        #endregion コントロールイベント制御

        #region 規格関連

        /// <summary>
        /// ﾈｼﾞｻｲｽﾞから規格を取得する
        /// </summary>
        /// <param name="tapSize">ﾈｼﾞｻｲｽﾞ</param>
        /// <param name="holeType">穴種類</param>
        /// <returns>規格(規格が取得できないときは空文字)</returns>
        private string GetStandardFromDBByTapSize(string tapSize, int holeType)
        {
            //ﾈｼﾞｻｲｽﾞが無いなら規格も存在しない
            if (string.IsNullOrEmpty(tapSize))
            {
                // An empty size returns before any database connection is opened.
                return string.Empty;
            }

            //規格
            string standard = string.Empty;

            // Hole defaults come from the per-user database, while tolerance classes come from the
            // shared database through GetRalvadorCadCafDBFullFileName. The Jet 4.0 OLE DB provider
            // is available only to 32-bit processes.
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(connectString))
            {
                conn.Open();

                string commandText = string.Empty;
                // holeType 0 reads the counterbore table; any other value reads the plain-hole
                // table.
                if (holeType == 0)
                {
                    commandText = "SELECT STANDARD FROM COUNTER_HOLE_DEFAULT WHERE HOLE_SIZE=?";
                }
                else
                {
                    commandText = "SELECT STANDARD FROM HOLE_DEFAULT WHERE HOLE_SIZE=?";
                }
                OleDbCommand cmd = new OleDbCommand(commandText, conn);
                // OLE DB binds ? placeholders by position, not by name, so the parameter name is
                // only a label and the order of the Add calls must match the order of ? in the
                // text.
                cmd.Parameters.AddWithValue("@HOLE_SIZE", tapSize);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    // Only the first row read supplies the standard.
                    if (reader.Read())
                    {
                        // A null STANDARD leaves the result empty, which later makes btnSet_Click
                        // reject the input with Message5.
                        if (!Convert.IsDBNull(reader["STANDARD"]))
                        {
                            standard = (string)reader["STANDARD"];
                        }
                    }
                    reader.Close();
                }

                conn.Close();
            }

            return standard;
        }

        /// <summary>
        /// 規格からサイズ(規格サイズ)を取得し、サイズ用ｺﾝﾎﾞﾎﾞｯｸｽを構成する
        /// </summary>
        /// <param name="standard">規格</param>
        /// <param name="tapSize">ﾈｼﾞｻｲｽﾞ(ﾈｼﾞｻｲｽﾞｺﾝﾎﾞﾎﾞｯｸｽでは規格サイズとして表示する)</param>
        /// <param name="holeType">穴種類</param>
        private void ConfigureSizeComboBoxByStandardAndTapSize(string standard, string tapSize, int holeType)
        {
            // tapSizes and comments grow together from the same rows, so each item index in the
            // size combo has its comment at the same index in the Tag list.
            List<string> tapSizes = new List<string>();     //規格サイズﾘｽﾄ
            List<string> comments = new List<string>();     //規格ｺﾒﾝﾄﾞﾘｽﾄ

            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(connectString))
            {
                conn.Open();
                string commandText = string.Empty;

                //座繰り穴
                if (holeType == 0)
                {
                    // STANDARD and HOLE_SIZE are both fixed, so every item carries the same size
                    // text; the rows differ by COMMENT and are ordered by ascending DIA. For
                    // example, two M6 rows with comments "A" and "B" give two items both reading
                    // M6.
                    commandText = "SELECT HOLE_SIZE,COMMENT FROM COUNTER_HOLE_DEFAULT WHERE STANDARD = ? AND HOLE_SIZE=? ORDER BY DIA";
                }
                //穴
                else
                {
                    commandText = "SELECT HOLE_SIZE,COMMENT FROM HOLE_DEFAULT WHERE STANDARD = ? AND HOLE_SIZE=? ORDER BY DIA";
                }

                OleDbCommand cmd = new OleDbCommand(commandText, conn);
                // Null arguments are sent as empty strings, so each ? receives a string value.
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                cmd.Parameters.AddWithValue("@HOLE_SIZE", tapSize ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    string tmpComment;
                    while (reader.Read())
                    {
                        // A row with a null HOLE_SIZE is skipped for both lists, which keeps them
                        // aligned.
                        if (!Convert.IsDBNull(reader["HOLE_SIZE"]))
                        {
                            tapSizes.Add((string)reader["HOLE_SIZE"]);

                            // A null COMMENT is stored as an empty string; the size handlers match
                            // it back with IIF(COMMENT IS NULL, '', COMMENT), so such rows are
                            // still found.
                            tmpComment = string.Empty;
                            if (!Convert.IsDBNull(reader["COMMENT"]))
                            {
                                tmpComment = (string)reader["COMMENT"];
                            }
                            comments.Add(tmpComment);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }

            //ﾀｯﾌﾟｻｲｽﾞｺﾝﾎﾞﾎﾞｯｸｽに規格ﾘｽﾄの規格サイズﾘｽﾄを格納
            //座繰り穴
            if (holeType == 0)
            {
                // Clearing drops any existing selection; if there was one, SelectedValueChanged
                // fires with index -1, which the size handler ignores.
                cboCBHSize.Items.Clear();
                for (int i = 0; i < tapSizes.Count; i++)
                {
                    cboCBHSize.Items.Add(tapSizes[i]);
                }

                //ｺﾒﾝﾄﾞﾘｽﾄｺﾝﾎﾞﾎﾞｯｸｽのTAG要素に格納
                cboCBHSize.Tag = comments;

                // Tag is assigned above before this selection because selecting raises
                // cboCBHSize_SelectedValueChanged, which reads the comment from Tag at the
                // selected index. With two or more rows nothing is selected and the user chooses.
                if (cboCBHSize.Items.Count == 1)
                {
                    cboCBHSize.SelectedIndex = 0;
                }
            }
            //穴
            else
            {
                cboNHSize.Items.Clear();
                for (int i = 0; i < tapSizes.Count; i++)
                {
                    cboNHSize.Items.Add(tapSizes[i]);
                }

                //ｺﾒﾝﾄﾞﾘｽﾄｺﾝﾎﾞﾎﾞｯｸｽのTAG要素に格納
                cboNHSize.Tag = comments;

                // Same rule for the plain-hole combo: a single row is selected at once, and
                // cboNHSize_SelectedValueChanged then fills the diameter and chamfers.
                if (cboNHSize.Items.Count == 1)
                {
                    cboNHSize.SelectedIndex = 0;
                }
            }
        }
        #endregion 規格関連

        #region ユーザーデータベースファイルの取得

        /// <summary>
        /// 全ユーザー共通でADO.NETのコネクション文字列で使う例
        /// </summary>
        /// <returns></returns>
        private string GetRalvadorCadCafDBFullFileName()
        {
            // Path of the shared database, which holds the TOLERANCE table.
            return IniFile.CAFDBFullFileName;
        }

        /// <summary>
        /// 個別ユーザー設定限定でADO.NETのコネクション文字列で使う例
        /// </summary>
        /// <returns></returns>
        private string GetRalvadorCadCafUserDBFullFileName()
        {
            // Path of the user database, which holds COUNTER_HOLE_DEFAULT and HOLE_DEFAULT.
            return IniFile.CAFUserDBFullFileName;
        }
        #endregion ユーザーデータベースファイルの取得

        #region 各ﾀﾌﾞﾍﾟｰｼﾞ

        /// <summary>
        /// ﾀﾌﾞﾍﾟｰｼﾞ[穴]の設定をする
        /// </summary>
        private void SetupTabPageNormalHole()
        {
            #region 規格とﾈｼﾞｻｲｽﾞのｺﾝﾎﾞﾎﾞｯｸｽ

            List<string> tolClasses = new List<string>();       //公差Classﾘｽﾄ

            //規格
            string standard = GetStandardFromDBByTapSize(_tapSize, 1);

            //規格
            txtNHStandard.Text = standard;

            //規格からﾈｼﾞｻｲｽﾞｺﾝﾎﾞﾎﾞｯｸｽを構成また規格サイズを取得
            //ｺﾝﾎﾞﾎﾞｯｸｽの項目が1つならcboNHSize_SelectedValueChangedが穴ﾃﾞｰﾀを表示する
            ConfigureSizeComboBoxByStandardAndTapSize(standard, _tapSize, 1);

            #endregion 規格とﾈｼﾞｻｲｽﾞのｺﾝﾎﾞﾎﾞｯｸｽ

            #region I.深さ

            //I.深さ
            cboNHHoleDepthMethod.Items.Clear();
            // Items are added as Blind, Through, NextSurface, matching the indexes 0, 1 and 2 that
            // cboNHHoleDepthMethod_SelectedValueChanged and the depth check in btnSet_Click switch
            // on.
            cboNHHoleDepthMethod.Items.Add(Lang.Blind);
            cboNHHoleDepthMethod.Items.Add(Lang.Through);

            //Inventorでは上下それぞれの接触終端間の距離は求められないので選択肢から除外する
            if (Uty.App.CadType != CadConst.CadType.Inventor)
            {
                // NextSurface is the only optional item, so it has to stay last to keep Blind and
                // Through at 0 and 1 for every CAD type.
                cboNHHoleDepthMethod.Items.Add(Lang.NextSurface);
                // Setting the index raises SelectedValueChanged, which disables the depth input
                // for NextSurface. Under Inventor the hole tab starts at Blind (0), while the
                // counterbore tab starts at Through (1).
                cboNHHoleDepthMethod.SelectedIndex = 2;
            }
            else
            {
                // Index 0 is Blind, which enables the depth input through the change handler.
                cboNHHoleDepthMethod.SelectedIndex = 0;
            }

            #endregion I.深さ

            #region II.公差

            //公差
            tolClasses.Clear();

            // Tolerance classes come from the shared database; the query is run once for each
            // tolerance combo box.
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(connectString))
            {
                conn.Open();
                // DISTINCT lists each class once; TOLERANCE holds several rows per class, one per
                // value range, as read by GetToleranceMinMaxByClass.
                string commandText = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand(commandText, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["CLASS"]))
                        {
                            tolClasses.Add((string)reader["CLASS"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }

            //公差ｺﾝﾎﾞﾎﾞｯｸｽにUserDb公差ﾘｽﾄの規格ﾘｽﾄ名を格納
            cboNHTolerance.Items.Clear();
            // The two fixed items set the index meaning UpdateNHTolerance relies on: 0 no
            // tolerance, 1 custom, 2 and up a class name from the database.
            cboNHTolerance.Items.Add(Lang.NoTolerance);     //公差なし
            cboNHTolerance.Items.Add(Lang.Custom);          //ｶｽﾀﾑ
            for (int i = 0; i < tolClasses.Count; i++)
            {
                cboNHTolerance.Items.Add(tolClasses[i]);
            }

            //規格で始めの項目を選択
            cboNHTolerance.SelectedIndex = 0;

            #endregion II.公差

            //H.底面の角度の初期値
            nudNHBottomAngle.Value = 118;

            #region V.穴の色

            //穴の色
            lblNHHoleColorValue.BackColor = IniFile.RefHole_NormalHoleColor;

            #endregion V.穴の色

            #region PictureBox

            //使用するﾘｿｰｽは[埋込みﾘｿｰｽ]でないと読み込めない
            //Managed Binaryﾘｿｰｽの場合は"Ralvador.Tech.CAF.RefHole.Bitmap.NH1.bmp"のように展開ﾜｰﾄﾞ「アセンブリ名.ﾘｿｰｽが存在する相対パス」で指定する
            //展開ﾜｰﾄﾞの[\]がないことに注意
            Assembly myAssembly = Assembly.GetExecutingAssembly();

            // GetManifestResourceStream returns null for an unknown name, and the Bitmap
            // constructor then throws, so the names below must match the embedded resource paths
            // exactly.
            Bitmap myBitmap;

            //NH1
            myBitmap = new Bitmap(myAssembly.GetManifestResourceStream("Ralvador.Tech.CAF.RefHole.Bitmap.NH1.bmp"));
            // Pixels of exactly this color become transparent so the panel background shows
            // through; the counterbore bitmap uses a different key color.
            myBitmap.MakeTransparent(Color.FromArgb(244, 243, 238));
            pnlNH1.BackgroundImage = myBitmap;

            //NH2
            myBitmap = new Bitmap(myAssembly.GetManifestResourceStream("Ralvador.Tech.CAF.RefHole.Bitmap.NH2.bmp"));
            myBitmap.MakeTransparent(Color.FromArgb(244, 243, 238));
            pnlNH2.BackgroundImage = myBitmap;
            #endregion PictureBox

        }

        /// <summary>
        /// ﾀﾌﾞﾍﾟｰｼﾞ[座繰り穴]の設定をする
        /// </summary>
        private void SetupTabPageCounterBoreHole()
        {
            #region 規格とﾈｼﾞｻｲｽﾞのｺﾝﾎﾞﾎﾞｯｸｽ

            List<string> tolClasses = new List<string>();       //公差Classﾘｽﾄ

            //規格
            string standard = GetStandardFromDBByTapSize(_tapSize, 0);

            //規格
            txtCBHStandard.Text = standard;

            //規格からﾈｼﾞｻｲｽﾞｺﾝﾎﾞﾎﾞｯｸｽを構成また規格サイズを取得
            //ｺﾝﾎﾞﾎﾞｯｸｽの項目が1つならcboCBHSize_SelectedValueChangedが穴ﾃﾞｰﾀを表示する
            ConfigureSizeComboBoxByStandardAndTapSize(standard, _tapSize, 0);

            #endregion 規格とﾈｼﾞｻｲｽﾞのｺﾝﾎﾞﾎﾞｯｸｽ

            #region I.座繰り穴直径(1)の公差

            //公差
            tolClasses.Clear();

            // The same class query runs twice on this tab, once for the counterbore diameter and
            // once for the diameter (3), so both combos get the same class list.
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(connectString))
            {
                conn.Open();
                string commandText = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand(commandText, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["CLASS"]))
                        {
                            tolClasses.Add((string)reader["CLASS"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }

            //公差ｺﾝﾎﾞﾎﾞｯｸｽにUserDb公差ﾘｽﾄの規格ﾘｽﾄ名を格納
            cboCBHCBTolerance.Items.Clear();
            // Same index layout as the plain-hole tolerance combo, expected by
            // UpdateCBHCBoreTolerance.
            cboCBHCBTolerance.Items.Add(Lang.NoTolerance);     //公差なし
            cboCBHCBTolerance.Items.Add(Lang.Custom);          //ｶｽﾀﾑ
            for (int i = 0; i < tolClasses.Count; i++)
            {
                cboCBHCBTolerance.Items.Add(tolClasses[i]);
            }

            //規格で始めの項目を選択
            cboCBHCBTolerance.SelectedIndex = 0;

            #endregion I.座繰り穴直径(1)の公差

            #region II.下穴深さ

            //下穴深さ
            cboCBHDepthUH.Items.Clear();
            // Same order rule as the plain-hole depth combo, but here Inventor starts at Through
            // instead of Blind.
            cboCBHDepthUH.Items.Add(Lang.Blind);
            cboCBHDepthUH.Items.Add(Lang.Through);

            //Inventorでは上下それぞれの接触終端間の距離は求められないので選択肢から除外する
            if (Uty.App.CadType != CadConst.CadType.Inventor)
            {
                cboCBHDepthUH.Items.Add(Lang.NextSurface);
                // Index 2 is NextSurface, so the depth input starts disabled.
                cboCBHDepthUH.SelectedIndex = 2;
            }
            else
            {
                // Index 1 is Through, which also disables the depth input.
                cboCBHDepthUH.SelectedIndex = 1;
            }

            #endregion II.下穴深さ

            #region III.下穴公差

            //公差
            tolClasses.Clear();

            connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(connectString))
            {
                conn.Open();
                string commandText = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand(commandText, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["CLASS"]))
                        {
                            tolClasses.Add((string)reader["CLASS"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }

            //公差ｺﾝﾎﾞﾎﾞｯｸｽにUserDb公差ﾘｽﾄの規格ﾘｽﾄ名を格納
            cboCBHUHTolerance.Items.Clear();
            // Index layout expected by UpdateCBHTolerance: 0 no tolerance, 1 custom, then the
            // classes.
            cboCBHUHTolerance.Items.Add(Lang.NoTolerance);     //公差なし
            cboCBHUHTolerance.Items.Add(Lang.Custom);          //ｶｽﾀﾑ
            for (int i = 0; i < tolClasses.Count; i++)
            {
                cboCBHUHTolerance.Items.Add(tolClasses[i]);
            }

            //規格で始めの項目を選択
            cboCBHUHTolerance.SelectedIndex = 0;

            #endregion III.下穴公差

            #region IV.下穴底面の角度

            //H.底面の角度の初期値
            nudCBHBottomAngle.Value = 118;

            #endregion IV.下穴底面の角度

            #region IV.穴の色

            //穴の色
            this.lblCBHHoleColorValue.BackColor = IniFile.RefHole_CounterBoreHoleColor;

            #endregion IV.穴の色

            #region V.面取り

            //I.面取り(4)の角度の初期値
            nudCBHChamferTopAngle.Value = Convert.ToDecimal(90D);

            //II.面取り(5)の角度の初期値
            nudCBHChamferBottomAngle.Value = Convert.ToDecimal(90D);

            #endregion V.面取り

            #region PictureBox

            //使用するﾘｿｰｽは[埋込みﾘｿｰｽ]でないと読み込めない
            //Managed Binaryﾘｿｰｽの場合は"Ralvador.Tech.CAF.RefHole.Bitmap.CBH.bmp"のように展開ﾜｰﾄﾞ「アセンブリ名.ﾘｿｰｽが存在する相対パス」で指定する
            //展開ﾜｰﾄﾞの[\]がないことに注意
            Assembly myAssembly = Assembly.GetExecutingAssembly();

            Bitmap myBitmap;

            //CBH
            myBitmap = new Bitmap(myAssembly.GetManifestResourceStream("Ralvador.Tech.CAF.RefHole.Bitmap.CBH.bmp"));

            // Pixels of exactly this color turn transparent; the value differs from the one used
            // for NH1 and NH2.
            myBitmap.MakeTransparent(Color.FromArgb(236, 233, 216));
            pnlCBH.BackgroundImage = myBitmap;
            #endregion PictureBox
        }
        #endregion 各ﾀﾌﾞﾍﾟｰｼﾞ

        #region 座繰り穴関連

        /// <summary>
        /// 規格ｺﾝﾎﾞﾎﾞｯｸｽ_SelectedValueChanged
        /// </summary>
        private void cboCBHSize_SelectedValueChanged(object sender, EventArgs e)
        {
            // The standard is read from the text box, not looked up again, so it must be set
            // before the size combo is configured, as SetupTabPageCounterBoreHole and
            // DisplayParametersByInputParam do.
            string standard = txtCBHStandard.Text;      //規格
            // Every item carries the same size text, so the comment taken from Tag below is what
            // tells the rows apart.
            string tapSize = (string)cboCBHSize.SelectedItem;       //ﾈｼﾞｻｲｽﾞ
            int index = cboCBHSize.SelectedIndex;

            //選択ｲﾍﾞﾝﾄによって値が-1になるのでその場合は以降の処理を行わない
            if (index < 0)
            {
                return;
            }

            //ｺﾒﾝﾄﾞ
            string comment = ((List<string>)cboCBHSize.Tag)[index];

            //穴ﾃﾞｰﾀ
            double counterDia = 0.0;
            double counterHeight = 0.0;
            double holeDia = 0.0;
            double holeChamfer = 0.0;

            //ﾕｰｻﾞのﾃﾞｰﾀﾍﾞｰｽﾌｧｲﾙから規格とﾈｼﾞｻｲｽﾞとｺﾒﾝﾄが等しい穴ﾃﾞｰﾀを取得する
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(connectString))
            {
                conn.Open();
                // The IIF turns a null COMMENT into '' so that a row stored with an empty comment
                // in Tag is matched; only the first matching row is used.
                string commandText = "SELECT * FROM COUNTER_HOLE_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
                OleDbCommand cmd = new OleDbCommand(commandText, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                cmd.Parameters.AddWithValue("@HOLE_SIZE", tapSize ?? string.Empty);
                cmd.Parameters.AddWithValue("@COMMENT", comment ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["COUNTER_DIA"]))
                        {
                            counterDia = (double)reader["COUNTER_DIA"];
                        }
                        else
                        {
                            // Null fields and an empty result both leave 0, which btnSet_Click
                            // later rejects for the diameters and the depth.
                            counterDia = 0;
                        }

                        if (!Convert.IsDBNull(reader["COUNTER_DEPTH"]))
                        {
                            counterHeight = (double)reader["COUNTER_DEPTH"];
                        }
                        else
                        {
                            counterHeight = 0;
                        }

                        if (!Convert.IsDBNull(reader["DIA"]))
                        {
                            holeDia = (double)reader["DIA"];
                        }
                        else
                        {
                            holeDia = 0;
                        }

                        if (!Convert.IsDBNull(reader["CHAMFER"]))
                        {
                            holeChamfer = (double)reader["CHAMFER"];
                        }
                        else
                        {
                            holeChamfer = 0;
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }

            //コメント
            txtCBHComment.Text = comment;

            //座繰り穴直径(1)
            nudCBHDiameter.Value = Convert.ToDecimal(counterDia);

            //座繰り穴深さ(2)
            nudCBHDepth.Value = Convert.ToDecimal(counterHeight);

            //下穴直径(3)
            nudCBHDiameterUH.Value = Convert.ToDecimal(holeDia);

            //面取り(4)
            nudCBHChamferTop.Value = Convert.ToDecimal(holeChamfer);

            //面取り(5)
            nudCBHChamferBottom.Value = Convert.ToDecimal(holeChamfer);
        }

        /// <summary>
        /// 座繰り穴直径(1)の公差ｺﾝﾎﾞﾎﾞｯｸｽ_SelectedValueChanged
        /// </summary>
        private void cboCBHCBTolerance_SelectedValueChanged(object sender, EventArgs e)
        {
            // Every selection change recomputes Max and Min; a later change of the diameter does
            // not, because no diameter event calls this method.
            UpdateCBHCBoreTolerance();
        }

        /// <summary>
        /// 座繰り穴直径(1)の公差ｺﾝﾎﾞﾎﾞｯｸｽで選択したｲﾝﾃﾞｯｸｽによって公差を設定する
        /// </summary>
        private void UpdateCBHCBoreTolerance()
        {
            // An index of -1, when nothing is selected, also lands in the default branch below,
            // and its null item is sent to the lookup as an empty class name.
            int index = cboCBHCBTolerance.SelectedIndex;
            string item = (string)cboCBHCBTolerance.SelectedItem;

            //ﾂｰﾙﾁｯﾌﾟﾃｷｽﾄ
            toolTip.SetToolTip(cboCBHCBTolerance, item);

            double tolClassMin;
            double tolClassMax;
            double value;

            switch (index)
            {
                //公差なし
                case 0:

                    //座繰り穴直径(1)の公差の最大
                    nudCBHCBTolMax.Value = 0;
                    // Without a tolerance the limits are forced to 0 and locked, so btnSet_Click
                    // stores 0 for both.
                    nudCBHCBTolMax.Enabled = false;

                    //座繰り穴直径(1)の公差の最小
                    nudCBHCBTolMin.Value = 0;
                    nudCBHCBTolMin.Enabled = false;
                    break;

                //ｶｽﾀﾑ
                case 1:
                    nudCBHCBTolMax.Value = 0;
                    // Custom starts from 0 and unlocks both fields for manual entry; values typed
                    // earlier are lost on each switch to Custom.
                    nudCBHCBTolMax.Enabled = true;
                    nudCBHCBTolMin.Value = 0;
                    nudCBHCBTolMin.Enabled = true;
                    break;

                //公差ｸﾗｽ
                default:

                    // The -1 starting values are always replaced, because
                    // GetToleranceMinMaxByClass assigns both limits before every return it
                    // reaches.
                    tolClassMin = -1;
                    tolClassMax = -1;

                    // The limits depend on the counterbore diameter shown at this moment; with
                    // TO_VAL rows 3, 6 and 10, a diameter of 5 takes the limits of the row with 6.
                    value = Convert.ToDouble(nudCBHDiameter.Value);

                    // The returned flag is ignored; a class with no rows yields 0 for both limits.
                    GetToleranceMinMaxByClass(item, value, ref tolClassMin, ref tolClassMax);

                    //座繰り穴直径(1)の公差の最大
                    if (tolClassMax > 1000.0)
                    {
                        // A missing MIN_VAL or MAX_VAL is read as 99999, so any limit above 1000
                        // is shown as 0 instead.
                        nudCBHCBTolMax.Value = 0;
                    }
                    else
                    {
                        nudCBHCBTolMax.Value = Convert.ToDecimal(tolClassMax);
                    }
                    nudCBHCBTolMax.Enabled = true;

                    //座繰り穴直径(1)の公差の最小
                    if (tolClassMin > 1000.0)
                    {
                        nudCBHCBTolMin.Value = 0;
                    }
                    else
                    {
                        nudCBHCBTolMin.Value = Convert.ToDecimal(tolClassMin);
                    }
                    nudCBHCBTolMin.Enabled = true;

                    break;
            }
        }

        /// <summary>
        /// 下穴深さｺﾝﾎﾞﾎﾞｯｸｽ_SelectedValueChanged
        /// </summary>
        private void cboCBHDepthUH_SelectedValueChanged(object sender, EventArgs e)
        {
            // Indexes follow the item order built in SetupTabPageCounterBoreHole: 0 Blind, 1
            // Through, 2 NextSurface.
            int index = cboCBHDepthUH.SelectedIndex;

            switch (index)
            {
                //指定
                case 0:
                    nudCBHDepthUH.Enabled = true;
                    break;

                //貫通
                case 1:
                //次のサーフェスまで
                case 2:
                    // Disabling keeps the current depth value; btnSet_Click still copies it into
                    // Depth but checks it only for Blind.
                    nudCBHDepthUH.Enabled = false;
                    break;
            }


            //ﾂｰﾙﾁｯﾌﾟﾃｷｽﾄ
            if (index >= 0)
            {
                toolTip.SetToolTip(cboCBHDepthUH, (string)cboCBHDepthUH.Items[index]);
            }
            else
            {
                // With no selection, as after a clear, the tooltip is emptied and the depth input
                // keeps its previous enabled state, since no case matches -1.
                toolTip.SetToolTip(cboCBHDepthUH,string.Empty);
            }

        }

        /// <summary>
        /// 下穴公差ｺﾝﾎﾞﾎﾞｯｸｽ_SelectedValueChanged
        /// </summary>
        private void cboCBHUHTolerance_SelectedValueChanged(object sender, EventArgs e)
        {
            // Works like the counterbore-diameter tolerance handler, but for the diameter (3).
            UpdateCBHTolerance();
        }

        /// <summary>
        /// 下穴公差ｺﾝﾎﾞﾎﾞｯｸｽで選択したｲﾝﾃﾞｯｸｽによって公差を設定する
        /// </summary>
        private void UpdateCBHTolerance()
        {
            int index = cboCBHUHTolerance.SelectedIndex;
            string item = (string)cboCBHUHTolerance.SelectedItem;

            //ﾂｰﾙﾁｯﾌﾟﾃｷｽﾄ
            toolTip.SetToolTip(cboCBHUHTolerance, item);

            double tolClassMin;
            double tolClassMax;
            double value;

            switch (index)
            {
                //公差なし
                case 0:

                    //下穴公差の最大
                    nudCBHUHTolMax.Value = 0;
                    nudCBHUHTolMax.Enabled = false;

                    //下穴公差の最小
                    nudCBHUHTolMin.Value = 0;
                    nudCBHUHTolMin.Enabled = false;
                    break;

                //ｶｽﾀﾑ
                case 1:
                    // Custom resets both fields to 0 even if they held values typed before.
                    nudCBHUHTolMax.Value = 0;
                    nudCBHUHTolMax.Enabled = true;
                    nudCBHUHTolMin.Value = 0;
                    nudCBHUHTolMin.Enabled = true;
                    break;

                //公差ｸﾗｽ
                default:

                    tolClassMin = -1;
                    tolClassMax = -1;

                    // The class limits are looked up for nudCBHDiameterUH, the diameter (3), not
                    // for the counterbore diameter.
                    value = Convert.ToDouble(nudCBHDiameterUH.Value);

                    GetToleranceMinMaxByClass(item, value, ref tolClassMin, ref tolClassMax);

                    //下穴公差の最大
                    if (tolClassMax > 1000.0)
                    {
                        // Same 1000 threshold as the counterbore tolerance, turning the 99999
                        // placeholder into 0.
                        nudCBHUHTolMax.Value = 0;
                    }
                    else
                    {
                        nudCBHUHTolMax.Value = Convert.ToDecimal(tolClassMax);
                    }
                    nudCBHUHTolMax.Enabled = true;

                    //下穴公差の最小
                    if (tolClassMin > 1000.0)
                    {
                        nudCBHUHTolMin.Value = 0;
                    }
                    else
                    {
                        nudCBHUHTolMin.Value = Convert.ToDecimal(tolClassMin);
                    }
                    nudCBHUHTolMin.Enabled = true;
                    break;
            }

        }

        #endregion 座繰り穴関連

        #region 穴関連

        /// <summary>
        /// 深さｺﾝﾎﾞﾎﾞｯｸｽ_SelectedValueChanged
        /// </summary>
        private void cboNHHoleDepthMethod_SelectedValueChanged(object sender, EventArgs e)
        {
            // Same index meaning as the counterbore depth combo; under Inventor only 0 and 1
            // exist.
            int index = cboNHHoleDepthMethod.SelectedIndex;
            switch (index)
            {
                //指定
                case 0:
                    nudNHHoleDepth.Enabled = true;
                    break;

                //貫通
                case 1:
                //次のサーフェスまで
                case 2:
                    nudNHHoleDepth.Enabled = false;
                    break;
            }


            //ﾂｰﾙﾁｯﾌﾟﾃｷｽﾄ
            if (index >= 0)
            {
                toolTip.SetToolTip(cboNHHoleDepthMethod, (string)cboNHHoleDepthMethod.Items[index]);
            }
            else
            {
                toolTip.SetToolTip(cboNHHoleDepthMethod, string.Empty);
            }

        }

        /// <summary>
        /// 公差ｺﾝﾎﾞﾎﾞｯｸｽ_SelectedValueChanged
        /// </summary>
        private void cboNHTolerance_SelectedValueChanged(object sender, EventArgs e)
        {
            // Also runs for the SelectedIndex = 0 set during SetupTabPageNormalHole, which
            // disables both limit fields at start.
            UpdateNHTolerance();
        }

        /// <summary>
        /// 公差ｺﾝﾎﾞﾎﾞｯｸｽで選択したｲﾝﾃﾞｯｸｽによって公差を設定する
        /// </summary>
        private void UpdateNHTolerance()
        {
            int index = cboNHTolerance.SelectedIndex;
            string item = (string)cboNHTolerance.SelectedItem;

            //ﾂｰﾙﾁｯﾌﾟﾃｷｽﾄ
            toolTip.SetToolTip(cboNHTolerance, item);

            double tolClassMin;
            double tolClassMax;
            double value;

            switch (index)
            {
                //公差なし
                case 0:

                    //公差のMax
                    nudNHTolMax.Value = 0;
                    nudNHTolMax.Enabled = false;

                    //公差のMin
                    nudNHTolMin.Value = 0;
                    nudNHTolMin.Enabled = false;
                    break;

                //ｶｽﾀﾑ
                case 1:
                    nudNHTolMax.Value = 0;
                    nudNHTolMax.Enabled = true;
                    nudNHTolMin.Value = 0;
                    nudNHTolMin.Enabled = true;
                    break;

                //公差ｸﾗｽ
                default:

                    tolClassMin = -1;
                    tolClassMax = -1;

                    // Limits are looked up for the plain-hole diameter (1) as shown when the class
                    // is chosen; a later diameter change does not update them.
                    value = Convert.ToDouble(this.nudNHHoleDiameter.Value);

                    GetToleranceMinMaxByClass(item, value, ref tolClassMin, ref tolClassMax);

                    //公差のMax
                    if (tolClassMax > 1000.0)
                    {
                        // Values above 1000, such as the 99999 placeholder for a null limit, are
                        // shown as 0.
                        nudNHTolMax.Value = 0;
                    }
                    else
                    {
                        nudNHTolMax.Value = Convert.ToDecimal(tolClassMax);
                    }
                    nudNHTolMax.Enabled = true;

                    //公差のMin
                    if (tolClassMin > 1000.0)
                    {
                        nudNHTolMin.Value = 0;
                    }
                    else
                    {
                        nudNHTolMin.Value = Convert.ToDecimal(tolClassMin);
                    }
                    nudNHTolMin.Enabled = true;

                    break;
            }

        }
        #endregion 穴関連

        /// <summary>
        /// TAB選択ｲﾍﾞﾝﾄ
        /// </summary>
        private void tabHoles_SelectedIndexChanged(object sender, EventArgs e)
        {
            //選択しているﾀﾌﾞのﾍﾟｰｼﾞ
            switch (((TabControl)sender).SelectedIndex)
            {
                //座繰り穴
                case 0:
                    //ﾌｫｰﾑのｻｲｽﾞ
                    this.Size = new Size(this.Size.Width, 521);

                    //ﾀﾌﾞのｻｲｽﾞ
                    tabHoles.Size = new Size(tabHoles.Size.Width, 440);

                    //OK/ｷｬﾝｾﾙﾎﾞﾀﾝの位置
                    btnCancel.Location = new Point(btnCancel.Location.X, 458);
                    // Each tab has fixed heights: counterbore uses form 521, tab 440 and buttons
                    // at 458; the plain-hole tab uses 421, 340 and 358. Each pair differs by 100,
                    // and the buttons sit 6 pixels below the tab, whose top is at 12 (12 + 440 =
                    // 452, 452 + 6 = 458).
                    btnSet.Location = new Point(btnSet.Location.X, 458);
                    // DoEvents lets pending layout and paint messages run before the handler
                    // returns.
                    Application.DoEvents();
                    break;

                //穴
                case 1:
                    //ﾀﾌﾞのｻｲｽﾞ
                    tabHoles.Size = new Size(tabHoles.Size.Width, 340);

                    //OK/ｷｬﾝｾﾙﾎﾞﾀﾝの位置
                    btnCancel.Location = new Point(btnCancel.Location.X, 358);
                    // Here the tab shrinks and the buttons move up before the form shrinks, the
                    // reverse of the counterbore order, where the form grows first.
                    btnSet.Location = new Point(btnSet.Location.X, 358);

                    //ﾌｫｰﾑのｻｲｽﾞ
                    this.Size = new Size(this.Size.Width, 421);
                    Application.DoEvents();
                    break;
            }
        }

        #region 穴データベース関連

        /// <summary>
        /// 公差ｸﾗｽとその値からMaxとMinを取得する
        /// </summary>
        /// <param name="toleranceClass">公差ｸﾗｽ名</param>
        /// <param name="value">公差Classの適応値</param>
        /// <param name="min">最小値</param>
        /// <param name="max">最大値</param>
        /// <returns>対象の公差ClassがありのときTrue</returns>
        private bool GetToleranceMinMaxByClass(string toleranceClass, double value, ref double min, ref double max)
        {
            // Tolerance rows live in the shared database, not in the user database that holds hole
            // defaults.
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();

            // Each row becomes [TO_VAL, MIN_VAL, MAX_VAL], where TO_VAL is the upper end of the
            // value range that row covers.
            List<double[]> table = new List<double[]>();
            using (OleDbConnection conn = new OleDbConnection(connectString))
            {
                conn.Open();
                string commandText = "SELECT * FROM TOLERANCE WHERE CLASS=? AND TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand(commandText, conn);
                // The class is bound to the single ? placeholder, and a null class is sent as an
                // empty string; TYPE is fixed to 'HL', as in the queries that list the classes.
                cmd.Parameters.AddWithValue("@CLASS", toleranceClass ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        double[] buff = new double[3];
                        if (reader["TO_VAL"] == DBNull.Value)
                        {
                            // A null TO_VAL counts as 0, which places that row below every
                            // positive value.
                            buff[0] = 0;
                        }
                        else
                        {
                            buff[0] = Convert.ToDouble(reader["TO_VAL"]);
                        }

                        if (reader["MIN_VAL"] == DBNull.Value)
                        {
                            // A null MIN_VAL or MAX_VAL becomes 99999, which the Update methods
                            // catch with their above-1000 check and show as 0.
                            buff[1] = 99999;
                        }
                        else
                        {
                            buff[1] = Convert.ToDouble(reader["MIN_VAL"]);
                        }

                        if (reader["MAX_VAL"] == DBNull.Value)
                        {
                            buff[2] = 99999;
                        }
                        else
                        {
                            buff[2] = Convert.ToDouble(reader["MAX_VAL"]);
                        }

                        table.Add(buff);
                    }
                    reader.Close();
                }
                conn.Close();
            }

            // With no rows for the class both limits are 0 and false is returned; the callers
            // ignore the flag and show 0.
            if (table.Count == 0)
            {
                min = 0;
                max = 0;
                //対象の公差クラスなし
                return false;
            }

            // The walk goes from the last row back, stops at the first row whose TO_VAL is below
            // value and takes the limits of the row after it; it expects rows in ascending TO_VAL
            // order. With TO_VAL 3, 6 and 10, value 5 stops at 3 and takes the row with 6, and
            // value 6 does too, so TO_VAL is inclusive.
            for (int i = table.Count - 1; i >= 0; i--)
            {
                if (table[i][0] < value)
                {
                    // A value above the last TO_VAL, such as 12 with a last TO_VAL of 10, lies
                    // past every range and gets 0 for both limits while still returning true.
                    if (i == table.Count - 1)
                    {
                        min = 0;
                        max = 0;
                    }
                    else
                    {
                        min = table[i + 1][1];
                        max = table[i + 1][2];
                    }
                    return true;
                }
                else
                {
                    // No row lies below value, so the first row's limits are used. Example: with
                    // TO_VAL 3, 6 and 10, value 2 gets the limits of the row with 3.
                    if (i == 0)
                    {
                        min = table[0][1];
                        max = table[0][2];
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 入力ﾊﾟﾗﾒｰﾀからFormの各部にﾊﾟﾗﾒｰﾀを表示する
        /// </summary>
        /// <param name="holeType">穴種類</param>
        private void DisplayParametersByInputParam(int holeType)
        {
            // Only the tab named by holeType is refilled; the other tab keeps its setup defaults.
            // A null InputParam leaves both tabs unchanged.
            InputParam param = _refComp.InputParam;            //入力ﾊﾟﾗﾒｰﾀ
            if (param != null)
            {
                switch (holeType)
                {
                    //座繰り穴
                    case 0:
                        // The stored standard replaces the looked-up one; the size handler reads
                        // txtCBHStandard, so this line has to come before the size is selected.
                        txtCBHStandard.Text = param.Standard;                       //規格
                        // With a DropDownList combo, setting Text selects the item with that text.
                        // If that changes the selection, cboCBHSize_SelectedValueChanged reloads
                        // diameters, depth and chamfers from the database, and the lines after it
                        // overwrite them with stored values, so this assignment must stay before
                        // them.
                        cboCBHSize.Text = param.TapSize;                            //ﾈｼﾞｻｲｽﾞ
                        txtCBHComment.Text = param.Comment;                         //コメント
                        nudCBHDiameter.Value = param.CBoreDiameter;                 //座繰り穴直径(1)
                        // If this changes the selection, UpdateCBHCBoreTolerance recomputes Max
                        // and Min from the diameter set just above and sets their enabled state;
                        // the next two lines then put the stored Max and Min back.
                        cboCBHCBTolerance.Text = param.CBoreTolerance;              //座繰り穴直径(1)の公差
                        nudCBHCBTolMax.Value = param.CBoreTolMax;                   //座繰り穴直径(1)の最大
                        nudCBHCBTolMin.Value = param.CBoreTolMin;                   //座繰り穴直径(1)の最小
                        nudCBHDepth.Value = param.CBoreDepth;                       //座繰り穴深さ(2)
                        nudCBHDiameterUH.Value = param.Diameter;                    //下穴直径(3)
                        // The stored index must be below the item count: three items, or two under
                        // Inventor. A larger index throws. Setting it also enables or disables the
                        // depth input through cboCBHDepthUH_SelectedValueChanged.
                        cboCBHDepthUH.SelectedIndex = param.DepthMethod;            //下穴深さ
                        // Set after the method, so the stored depth is kept even when the chosen
                        // method disables the field.
                        nudCBHDepthUH.Value = param.Depth;                          //下穴深さ
                        nudCBHBottomAngle.Value = param.BottomAngle;                //底面の角度
                        // As with the counterbore tolerance, a changed selection recomputes the
                        // limits from nudCBHDiameterUH, and the stored limits overwrite them on
                        // the next lines.
                        cboCBHUHTolerance.Text = param.Tolerance;                   //下穴公差
                        nudCBHUHTolMax.Value = param.TolMax;                        //下穴公差の最大
                        nudCBHUHTolMin.Value = param.TolMin;                        //下穴公差の最小
                        nudCBHChamferTop.Value = param.ChamferTop;                  //面取り(4)
                        nudCBHChamferTopAngle.Value = param.ChamferTopAngle;        //面取り(4)の角度
                        nudCBHChamferBottom.Value = param.ChamferBottom;            //面取り(5)
                        nudCBHChamferBottomAngle.Value = param.ChamferBottomAngle;  //面取り(5)の角度
                        nudCBHCastHoleDiameter.Value = param.CloredHoleDiameter;    //鋳抜き穴直径
                        // The stored color replaces the IniFile default set during setup.
                        this.lblCBHHoleColorValue.BackColor = param.HoleColor;      //穴の色
                        break;

                    //通し穴
                    case 1:
                        txtNHStandard.Text = param.Standard;                        //規格
                        // Same order rule as the counterbore branch: a changed selection reloads
                        // diameter and chamfers from HOLE_DEFAULT, which the following lines
                        // overwrite with stored values.
                        cboNHSize.Text = param.TapSize;                             //ﾈｼﾞｻｲｽﾞ
                        txtNHComment.Text = param.Comment;                          //コメント
                        nudNHHoleDiameter.Value = param.Diameter;                   //穴直径(1)
                        // Setting this index toggles nudNHHoleDepth through
                        // cboNHHoleDepthMethod_SelectedValueChanged; it has to be below the item
                        // count, which is two under Inventor.
                        cboNHHoleDepthMethod.SelectedIndex = param.DepthMethod;     //深さ(2)
                        nudNHHoleDepth.Value = param.Depth;                         //深さ(2)
                        nudNHBottomAngle.Value = param.BottomAngle;                 //底面の角度
                        // A changed class selection runs UpdateNHTolerance with the diameter
                        // restored above; the stored Max and Min then replace the computed values.
                        cboNHTolerance.Text = param.Tolerance;                      //公差
                        nudNHTolMax.Value = param.TolMax;                           //公差のMax
                        nudNHTolMin.Value = param.TolMin;                           //公差のMin
                        nudNHChamferTop.Value = param.ChamferTop;                   //面取り(3)
                        nudNHChamferTopAngle.Value = param.ChamferTopAngle;         //面取り(3)の角度
                        nudNHChamferBottom.Value = param.ChamferBottom;             //面取り(4)
                        nudNHChamferBottomAngle.Value = param.ChamferBottomAngle;   //面取り(4)の角度
                        this.nudNHCastHoleDiameter.Value = param.CloredHoleDiameter;//鋳抜き穴直径
                        this.lblNHHoleColorValue.BackColor = param.HoleColor;       //穴の色
                        break;
                }
            }
        }

        /// <summary>
        /// 規格ｺﾝﾎﾞﾎﾞｯｸｽ_SelectedValueChanged
        /// </summary>
        private void cboNHSize_SelectedValueChanged(object sender, EventArgs e)
        {
            // txtNHStandard is set by SetupTabPageNormalHole before the size combo is built, or by
            // DisplayParametersByInputParam before it selects a size.
            string standard = this.txtNHStandard.Text;      //規格
            string tapSize = (string)cboNHSize.SelectedItem;       //ﾈｼﾞｻｲｽﾞ
            int index = cboNHSize.SelectedIndex;

            //選択ｲﾍﾞﾝﾄによって値が-1になるのでその場合は以降の処理を行わない
            if (index < 0)
            {
                return;
            }

            //穴ﾃﾞｰﾀ
            double dia = 0;
            // Unlike the counterbore table, HOLE_DEFAULT holds separate sizes and angles for the
            // two chamfers, so all four chamfer controls are filled from the row.
            double chamfer1 = 0;
            double chamferAngle1 = 0;
            double chamfer2 = 0;
            double chamferAngle2 = 0;

            //ｺﾒﾝﾄﾞ
            string comment = ((List<string>)cboNHSize.Tag)[index];

            //ﾕｰｻﾞのﾃﾞｰﾀﾍﾞｰｽﾌｧｲﾙから規格とﾈｼﾞｻｲｽﾞとｺﾒﾝﾄが等しい穴ﾃﾞｰﾀを取得する
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(connectString))
            {
                conn.Open();
                // Rows are matched on standard, size and comment with the same null-to-empty rule
                // as the counterbore lookup; the first match is used.
                string commandText = "SELECT * FROM HOLE_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
                OleDbCommand cmd = new OleDbCommand(commandText, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                cmd.Parameters.AddWithValue("@HOLE_SIZE", tapSize ?? string.Empty);
                cmd.Parameters.AddWithValue("@COMMENT", comment ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["DIA"]))
                        {
                            // Same direct (double) unboxing as the counterbore lookup, so these
                            // columns must hold Double values.
                            dia = (double)reader["DIA"];
                        }
                        else
                        {
                            // A null DIA leaves 0, which btnSet_Click rejects with Message9.
                            dia = 0;
                        }

                        if (!Convert.IsDBNull(reader["CHAMFER1"]))
                        {
                            chamfer1 = (double)reader["CHAMFER1"];
                        }
                        else
                        {
                            chamfer1 = 0;
                        }

                        if (!Convert.IsDBNull(reader["CHAMFER_ANGLE1"]))
                        {
                            chamferAngle1 = (double)reader["CHAMFER_ANGLE1"];
                        }
                        else
                        {
                            // A null angle becomes 0; the angle controls take 0 to 180, so a
                            // stored angle above 180 makes the assignment below throw.
                            chamferAngle1 = 0;
                        }

                        if (!Convert.IsDBNull(reader["CHAMFER2"]))
                        {
                            chamfer2 = (double)reader["CHAMFER2"];
                        }
                        else
                        {
                            chamfer2 = 0;
                        }

                        if (!Convert.IsDBNull(reader["CHAMFER_ANGLE2"]))
                        {
                            chamferAngle2 = (double)reader["CHAMFER_ANGLE2"];
                        }
                        else
                        {
                            chamferAngle2 = 0;
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }

            //コメント
            txtNHComment.Text = comment;

            //穴直径(1)
            nudNHHoleDiameter.Value = Convert.ToDecimal(dia);

            //面取り(3)
            nudNHChamferTop.Value = Convert.ToDecimal(chamfer1);
            // The angle from CHAMFER_ANGLE1 replaces whatever was shown, since the plain-hole
            // setup gives these controls no default.
            nudNHChamferTopAngle.Value = Convert.ToDecimal(chamferAngle1);

            //面取り(4)
            nudNHChamferBottom.Value = Convert.ToDecimal(chamfer2);
            // The bottom chamfer uses the second chamfer columns, so top and bottom can differ
            // here, unlike the counterbore tab, where both come from CHAMFER.
            nudNHChamferBottomAngle.Value = Convert.ToDecimal(chamferAngle2);
        }
        #endregion 穴データベース関連

        #region NumericUpDownのコントロール制御

        /// <summary>
        /// [座繰り穴底面の角度NumericUpDown]のｺﾝﾄﾛｰﾙがﾌｫｰｶｽ状態でｷｰﾎﾞｰﾄﾞからｿﾌﾄｷｰが入力されたとき
        /// </summary>
        private void nudCBHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            // This runs once the key has changed the text, so Text holds the new content. The key
            // itself is not suppressed; the messages only warn.
            string str = ((NumericUpDown)sender).Text;
            // Deleting all digits leaves an empty text, which fails TryParse and shows Message17;
            // parsing follows the current culture.
            double tmp = 0.0;
            if (!double.TryParse(str, out tmp))
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            // Zero or a negative number shows Message18; this handler does not apply the control's
            // Minimum of 1.
            if (tmp <= 0)
            {
                MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
        }

        /// <summary>
        /// [通し穴底面の角度NumericUpDown]のｺﾝﾄﾛｰﾙがﾌｫｰｶｽ状態でｷｰﾎﾞｰﾄﾞからｿﾌﾄｷｰが入力されたとき
        /// </summary>
        private void nudNHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            // Same check as nudCBHBottomAngle_TextChanged, with the same timing.
            string str = ((NumericUpDown)sender).Text;
            double tmp = 0.0;
            if (!double.TryParse(str, out tmp))
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            // For example, typing 0 into this box shows Message18, while 118.5 passes both checks
            // without a message.
            if (tmp <= 0)
            {
                MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
        }

        /// <summary>
        /// NumericUpDownに表示されているすべてのテキストを選択状態にする
        /// </summary>
        /// <param name="numericUpDown"></param>
        private void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
        {
            // Select(0, Text.Length) marks the whole edit text, so the next keystroke replaces the
            // value instead of being inserted; for "118.000" it selects seven characters.
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }

        #region 座繰り穴

        /// <summary>
        /// 座繰り穴直径(1)が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHDiameter_Click(object sender, EventArgs e)
        {
            // Click covers a click in a box that already has focus, where Enter does not fire
            // again.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 座繰り穴直径(1)がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHDiameter_Enter(object sender, EventArgs e)
        {
            // Enter covers focus gained through the Tab key as well as through the first click.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 座繰り穴直径(1)の公差の最大が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHCBTolMax_Click(object sender, EventArgs e)
        {
            // The limit controls are disabled under No tolerance, so neither event reaches them
            // then; their range runs from -10000 to 10000.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 座繰り穴直径(1)の公差の最大がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHCBTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 座繰り穴直径(1)の公差の最小が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHCBTolMin_Click(object sender, EventArgs e)
        {
            // Min accepts negative values down to -10000, like Max.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 座繰り穴直径(1)の公差の最小がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHCBTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 座繰り穴深さ(2)が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHDepth_Click(object sender, EventArgs e)
        {
            // The depth may have been preset from InsidePlateDepth on load; with all text
            // selected, one typed value replaces it.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 座繰り穴深さ(2)がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHDepth_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 下穴直径(3)が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHDiameterUH_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 下穴直径(3)がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHDiameterUH_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 下穴深さが編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHDepthUH_Click(object sender, EventArgs e)
        {
            // This control gets neither event while Through or NextSurface is chosen, since it is
            // disabled then.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 下穴深さがｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHDepthUH_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 座繰り穴底面の角度が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHBottomAngle_Click(object sender, EventArgs e)
        {
            // With all text selected, the next keystroke raises nudCBHBottomAngle_TextChanged with
            // only that character, for example "1", which passes both checks.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 座繰り穴底面の角度がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 下穴公差の最大が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHUHTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 下穴公差の最大がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHUHTolMax_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 下穴公差の最小が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHUHTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 下穴公差の最小がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHUHTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(4)が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHChamferTop_Click(object sender, EventArgs e)
        {
            // The chamfer size is preset from the CHAMFER column by
            // cboCBHSize_SelectedValueChanged, which writes the same value to the bottom chamfer.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(4)がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(4)の角度が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHChamferTopAngle_Click(object sender, EventArgs e)
        {
            // Angle controls on this tab are limited to 0 through 180 and start at 90 from
            // SetupTabPageCounterBoreHole.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(4)の角度がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(5)が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(5)がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(5)の角度が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(5)の角度がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 鋳抜き穴直径が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudCBHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            // The cast hole diameter is never preset by the database lookups; it is stored as
            // typed and not checked by btnSet_Click.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 鋳抜き穴直径がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudCBHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }
        #endregion 座繰り穴

        #region 通し穴

        /// <summary>
        /// 穴直径(1)が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHHoleDiameter_Click(object sender, EventArgs e)
        {
            // The plain-hole handlers repeat the counterbore pattern one to one for their own
            // controls.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 穴直径(1)がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHHoleDiameter_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 深さが編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHHoleDepth_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 深さがｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHHoleDepth_Enter(object sender, EventArgs e)
        {
            // This control is disabled unless Blind is selected, so these events reach it only for
            // Blind.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 底面の角度が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 底面の角度がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHBottomAngle_Enter(object sender, EventArgs e)
        {
            // The bottom angle starts at 118 from SetupTabPageNormalHole, and its TextChanged
            // handler checks each edit.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 公差のMaxが編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHTolMax_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 公差のMaxがｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHTolMax_Enter(object sender, EventArgs e)
        {
            // Enabled only for Custom or a tolerance class, like the counterbore limits.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 公差のMinが編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHTolMin_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 公差のMinがｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHTolMin_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(3)が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHChamferTop_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(3)がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHChamferTop_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(3)の角度が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHChamferTopAngle_Click(object sender, EventArgs e)
        {
            // Unlike on the counterbore tab, this angle is overwritten from CHAMFER_ANGLE1
            // whenever a size is chosen.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(3)の角度がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(4)が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHChamferBottom_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(4)がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHChamferBottom_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(4)の角度が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 面取り(4)の角度がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 鋳抜き穴直径が編集中にﾃｷｽﾄがｸﾘｯｸされた状態
        /// </summary>
        private void nudNHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 鋳抜き穴直径がｸﾘｯｸまたはｷｰﾎﾞｰﾄﾞ入力でﾌｫｰｶｽを得たとき
        /// </summary>
        private void nudNHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            // Like the counterbore cast hole diameter, this value is stored as typed and is not
            // checked by btnSet_Click.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }
        #endregion 通し穴
        #endregion NumericUpDownのコントロール制御
    }
}
