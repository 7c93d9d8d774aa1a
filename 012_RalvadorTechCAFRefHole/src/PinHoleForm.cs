/*
 * A modal dialog with two tabs that edits the hole parameters of one entry in
 * AppGlobal.Components: index 0 is the counterbore hole and index 1 the plain hole. The caller
 * picks the entry by setting ComponentName and ComponentNameIndex. On load the form finds that
 * entry and reads its tap size. It then fills both tabs from two Jet databases: size rows come
 * from the user database and tolerance classes from the TOLERANCE table. Next it either seeds the
 * diameter and depth from the component's properties or, when the entry already holds saved
 * parameters, writes those back into the controls. Combo box handlers do the follow-on lookups: a
 * size loads that row's dimensions, a tolerance class loads limits for the current diameter, and a
 * depth method enables or disables the depth field. The Set button copies the visible tab into a
 * new InputParam, checks it, and stores it on the entry with the tab index as HoleType; a private
 * _close flag decides in FormClosing whether a close may go ahead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using System.Data.OleDb;
using System.Reflection;
using System.Resources;

using Ralvador.Tech.MW;
using static Ralvador.Tech.MW.CadConst;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.RefHole
{
	public partial class PinHoleForm : Form
	{
		/// <summary>
		/// Matched against Component.Index in PinHoleForm_Load, together with ComponentName, to
		/// find the entry; both must be set before the form loads.
		/// </summary>
		public int ComponentNameIndex = 0; // CAFTag（初期設定）
		/// <summary>
		/// Read only for a new entry, one whose InputParamFilled is false: true opens the
		/// counterbore tab and false the plain-hole tab.
		/// </summary>
		public bool CBorePriority;

		/// <summary>
		/// Compared with each Component.Name by string.Equals, which is an exact, case-sensitive
		/// ordinal match.
		/// </summary>
		public string ComponentName = "";
		/// <summary>
		/// Position of the matched entry in AppGlobal.Components. It stays -1 until
		/// PinHoleForm_Load finds a match, and btnSet_Click writes its result to this position.
		/// </summary>
		private int _refCompIndex = -1;
		/// <summary>
		/// The matched entry itself. Its Property values seed a new form, its InputParam restores
		/// an edited one, and its InputParamFilled flag chooses between the two.
		/// </summary>
		private RefComponent _refComp;
		/// <summary>
		/// Copied from the entry's Property.TapSize during load and used as the HOLE_SIZE key for
		/// both tabs' database lookups; when empty, the standard text stays empty and the size
		/// query searches for empty keys.
		/// </summary>
		private string _tapSize = string.Empty; // 呼び出し側から渡されるサイズ

		/// <summary>
		/// Gate read by PinHoleForm_FormClosing: a close that is not a user close is cancelled
		/// unless Cancel or a successful Set has turned this on first.
		/// </summary>
		private bool _close;

		public PinHoleForm()
		{
			// InitializeComponent has to run first, because every caption assignment below needs
			// the controls it creates.
			InitializeComponent();

            // The designer's captions are overwritten here, so the shown text of a label or button
            // is changed through Lang, not in the designer file.
            this.btnCancel.Text = Lang.Cancel;
            this.btnSet.Text = Lang.Set;

            // 座繰部穴部性画面

            this.tabPageCBH.Text = Lang.CBoreHole;

            this.lblCBHStandard.Text = Lang.Standard;
            this.lblCBHSize.Text = Lang.TapSize;
            this.lblCBHComment.Text= Lang.Comment;

            // The numbered texts, (1) to (5) on this tab, label the fields of the counterbore
            // page; the plain-hole page has its own numbering from (1) to (4).
            this.lblCBHDiameter.Text = Lang.CBoreDiameter_1;
            this.lblCBHCBTolerance.Text = Lang.Tolerance;
            this.lblCBHCBTolMinMax.Text= Lang.MaxMin;
            this.lblCBHDepth.Text= Lang.CBoreDepth_2;
            
            this.lblCBHDiameterUH.Text= Lang.Diameter_3;
            this.lblCBHDepthUH.Text = Lang.Depth; 
            this.lblCBHBottomAngle.Text= Lang.BottomAngle;
            this.lblCBHUHTolerance.Text = Lang.Tolerance; 
            this.lblCBHUHTolMinMax.Text = Lang.MaxMin; 
            
            this.lblCBHChamferTop.Text = Lang.Chamfer_4; 
            this.lblCBHChamferBottom.Text = Lang.Chamfer_5; 
            this.lblCBHCastHoleDiameter.Text = Lang.CloredHoleDiameter; 

            this.lblCBHHoleColor.Text = Lang.HoleColor; 
            this.btnCBHChangeHoleColor.Text = Lang.Change;


            // InventorではLabelは非表示
            if (Uty.App.CadType == CadType.Inventor)
            {
                // For Inventor the colour controls are only hidden. btnSet still saves the label's
                // BackColor, which the setup fills from the ini default.
                this.lblCBHHoleColor.Visible = false;
                this.lblCBHHoleColorValue.Visible = false;
                this.btnCBHChangeHoleColor.Visible = false;
            }

            // 通し穴性画面

            this.tabPageNH.Text = Lang.Hole;

            this.lblNHStandard.Text = Lang.Standard;
            this.lblNHSize.Text = Lang.TapSize;
            this.lblNHComment.Text= Lang.Comment;

            this.lblNHHoleDiameter.Text= Lang.Diameter_1;
            this.lblNHHoleDepth.Text= Lang.Depth_2;
            this.lblNHBottomAngle.Text = Lang.BottomAngle;
            this.lblNHTolerance.Text = Lang.Tolerance;
            this.lblNHTolMinMax.Text= Lang.MaxMin;

            this.lblNHChamferTop.Text = Lang.Chamfer_3;
            this.lblNHChamferBottom.Text = Lang.Chamfer_4;
            this.lblNHCastHoleDiameter.Text = Lang.CloredHoleDiameter;

            this.lblNHHoleColor.Text = Lang.HoleColor;
            this.btnNHChangeHoleColor.Text = Lang.Change;

            // InventorではLabelは非表示
            if (Uty.App.CadType == CadType.Inventor)
            {
                // Same hiding on the plain-hole tab; btnSet_Click still reads
                // lblNHHoleColorValue.BackColor, which SetupTabPageNormalHole fills from
                // IniFile.RefHole_NormalHoleColor.
                this.lblNHHoleColor.Visible = false;
                this.lblNHHoleColorValue.Visible = false;
                this.btnNHChangeHoleColor.Visible = false;
            }


        }

		/// <summary>[取消]ボタンイベント</summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{			
			// Setting _close before Close lets PinHoleForm_FormClosing accept the close; nothing
			// is written to the component entry.
			_close = true;

			this.Close();
		}

		/// <summary>
		/// [設定]ボタンイベント
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSet_Click(object sender, EventArgs e)
		{

            // 現在のタブで判断する
            int _currentHoleType = this.tabHoles.SelectedIndex;


            // 現在タブのデータを使ってパラメータをUpdateする
            InputParam tempInputParam = new InputParam();


            // Only the selected tab's controls are copied. Fields that belong to the other hole
            // type keep the defaults of a fresh InputParam, so a plain-hole result carries no
            // CBore values from the form.
            switch (_currentHoleType)
            {
                case 0:     // 座繰り穴
                    tempInputParam.Standard = this.txtCBHStandard.Text; // LabelはExcel連携のため非表示に
                    // TapSize is the combo text, that is the HOLE_SIZE of the selected row; rows
                    // that differ only by comment share this text, and the comment travels
                    // separately.
                    tempInputParam.TapSize = this.cboCBHSize.Text;// LabelはExcel連携のため非表示に
                    tempInputParam.Comment = this.txtCBHComment.Text;

                    tempInputParam.CBoreDiameter = this.nudCBHDiameter.Value;
                    tempInputParam.CBoreTolerance = this.cboCBHCBTolerance.Text;
                    // Both the class text and its index are kept: index 0 is no tolerance, 1 is
                    // custom, and 2 and up are database classes, as the setup methods build the
                    // list.
                    tempInputParam.CBoreToleranceIndex = this.cboCBHCBTolerance.SelectedIndex;
                    tempInputParam.CBoreTolMax =this.nudCBHCBTolMax.Value;
                    tempInputParam.CBoreTolMin = this.nudCBHCBTolMin.Value;
                    tempInputParam.CBoreDepth = this.nudCBHDepth.Value;

                    tempInputParam.Diameter = this.nudCBHDiameterUH.Value;
                    // DepthMethod is the raw combo index, and DisplayParametersByInputParam
                    // restores it by index, so the item order built in setup must not change.
                    tempInputParam.DepthMethod =this.cboCBHDepthUH.SelectedIndex;
                    tempInputParam.Depth= this.nudCBHDepthUH.Value;
                    tempInputParam.BottomAngle= this.nudCBHBottomAngle.Value;
                    tempInputParam.Tolerance= this.cboCBHUHTolerance.Text; 
                    tempInputParam.ToleranceIndex = this.cboCBHUHTolerance.SelectedIndex; 
                    tempInputParam.TolMax = this.nudCBHUHTolMax.Value;
                    tempInputParam.TolMin = this.nudCBHUHTolMin.Value;

                    tempInputParam.ChamferTop = this.nudCBHChamferTop.Value;
                    tempInputParam.ChamferTopAngle = this.nudCBHChamferTopAngle.Value;
                    tempInputParam.ChamferBottom = this.nudCBHChamferBottom.Value;
                    tempInputParam.ChamferBottomAngle = this.nudCBHChamferBottomAngle.Value;

                    tempInputParam.CloredHoleDiameter = this.nudCBHCastHoleDiameter.Value;

                    // The colour is held only in the label's BackColor, which setup, the colour
                    // button and DisplayParametersByInputParam write.
                    tempInputParam.HoleColor = this.lblCBHHoleColorValue.BackColor;
                    break;

                case 1:     // 通し穴
                    tempInputParam.Standard = this.txtNHStandard.Text; // LabelはExcel連携のため非表示に
                    tempInputParam.TapSize = this.cboNHSize.Text;// LabelはExcel連携のため非表示に
                    tempInputParam.Comment = this.txtNHComment.Text;

                    tempInputParam.Diameter = this.nudNHHoleDiameter.Value;
                    tempInputParam.DepthMethod = this.cboNHHoleDepthMethod.SelectedIndex;
                    tempInputParam.Depth = this.nudNHHoleDepth.Value;
                    tempInputParam.BottomAngle = this.nudNHBottomAngle.Value;
                    tempInputParam.Tolerance = this.cboNHTolerance.Text;
                    tempInputParam.ToleranceIndex = this.cboNHTolerance.SelectedIndex; 
                    tempInputParam.TolMax = this.nudNHTolMax.Value;
                    tempInputParam.TolMin = this.nudNHTolMin.Value;

                    tempInputParam.ChamferTop = this.nudNHChamferTop.Value;
                    tempInputParam.ChamferTopAngle = this.nudNHChamferTopAngle.Value;
                    tempInputParam.ChamferBottom = this.nudNHChamferBottom.Value;
                    tempInputParam.ChamferBottomAngle = this.nudNHChamferBottomAngle.Value;

                    tempInputParam.CloredHoleDiameter = this.nudNHCastHoleDiameter.Value;

                    tempInputParam.HoleColor = this.lblNHHoleColorValue.BackColor;
                    break;
                default:
                    break;
            }

            // 主要Check
            switch (_currentHoleType)
            {
                case 0: // CBoreHole

                    // Checks run in a fixed order and stop at the first failure with its message.
                    // Each early return leaves _close false and the entry untouched, so the dialog
                    // stays open for correction.
                    if (string.IsNullOrEmpty(tempInputParam.Standard) == true)
                    {
                        MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    if (string.IsNullOrEmpty(tempInputParam.TapSize) == true)
                    {
                        MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    // Counterbore diameter and depth must be positive; 0 is what the size lookup
                    // leaves when no row matched or the column was null.
                    if (tempInputParam.CBoreDiameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message7, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    if (tempInputParam.CBoreDepth <= 0)
                    {
                        MessageBox.Show(this, Lang.Message8, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    if (tempInputParam.Diameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    // Depth is checked only for Blind (0); Through and NextSurface accept whatever
                    // depth is left in the disabled field.
                    switch (tempInputParam.DepthMethod)
                    {
                        case 0:  // Blind
                            if (tempInputParam.Depth <= 0)
                            {
                                MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        default:
                            break;
                    }
                    break;
                case 1:  // NormalHole
                    if (string.IsNullOrEmpty(tempInputParam.Standard) == true)
                    {
                        MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    if (string.IsNullOrEmpty(tempInputParam.TapSize) == true)
                    {
                        MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    // The plain-hole tab checks no counterbore values, only standard, size,
                    // diameter and, for Blind, depth.
                    if (tempInputParam.Diameter <= 0)
                    {
                        MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
                        Application.DoEvents();
                        return;
                    }
                    switch (tempInputParam.DepthMethod)
                    {
                        case 0:  // Blind
                            if (tempInputParam.Depth <= 0)
                            {
                                MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
                                Application.DoEvents();
                                return;
                            }
                            break;
                        default:
                            break;
                    }

                    break;
                default:
                    break;
            }


            // Writes to the entry found during load. InputParam is replaced by the new object,
            // InputParamFilled makes the next opening take the edit branch, and HoleType records
            // which tab supplied the values.
            AppGlobal.Components[_refCompIndex].InputParam = null;
            AppGlobal.Components[_refCompIndex].InputParam = tempInputParam;
            AppGlobal.Components[_refCompIndex].InputParamFilled = true;
            AppGlobal.Components[_refCompIndex].HoleType = _currentHoleType; 

            _close = true;

			this.Close();
		}


		// 色の変更ボタン（座繰り穴）
		private void btnCBHChangeHoleColor_Click(object sender, EventArgs e)
		{
			// The shared dialog opens at the label's current colour; a cancelled dialog leaves the
			// label as it was.
			this.colorDialog.Color = this.lblCBHHoleColorValue.BackColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				this.lblCBHHoleColorValue.BackColor = colorDialog.Color;
			}
		}

		// 色の変更ボタン（通し穴）
		private void btnNHChangeHoleColor_Click(object sender, EventArgs e)
		{
			// Same as the counterbore button, for lblNHHoleColorValue.
			this.colorDialog.Color = this.lblNHHoleColorValue.BackColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				this.lblNHHoleColorValue.BackColor = colorDialog.Color;
			}
		}
		

		/// <summary>
		/// Runs once when the form first shows: restores the saved position, finds the entry, fills
		/// both tabs, then applies either new-entry defaults or the saved InputParam and picks the
		/// tab.
		/// </summary>
		private void PinHoleForm_Load(object sender, EventArgs e)
		{
			// --------------------------------------
			// 設定位置取得
			// --------------------------------------
			// 前回位置を復元

            this.Location = IniFile.RefHole_FormLocation3;

			// --------------------------------------
			// 初期化
			// --------------------------------------
            // 対象のComponentを抽出し、_refCompIndex値を更新する
			for (int i = 0; i < AppGlobal.Components.Count; i++)
			{
				// The first entry whose Component.Name and Component.Index both match is used; any
				// later duplicates are ignored.
				if (AppGlobal.Components[i].Component.Name.Equals(ComponentName) == true &&
					AppGlobal.Components[i].Component.Index == ComponentNameIndex)
				{
					_refComp = AppGlobal.Components[i];
					_refCompIndex = i;
					break;
				}
            }

            // _refCompIndex値が抽出された場合
            if (_refCompIndex >= 0)
            {
                // The tap size must be known before the two setup calls below, which use it as
                // their lookup key.
                _tapSize = _refComp.Property.TapSize;
            }

            // ----------------------------------
            // CounterBore を表示を行う

            SetupTabPageCounterBoreHole();

            // NormalHole を表示を行う
            SetupTabPageNormalHole();
            

            // ----------------------------------
            // 用途に従った突き込みを行う（前回Key値を出力して設定に行く）
            // ----------------------------------

            // false -> New Condition
            if (_refComp.InputParamFilled == false)
            {
                 
                // Runs after the counterbore setup, whose first size selection already loaded
                // nudCBHDiameter from the database; the component's DownDia replaces that value. A
                // negative result is clamped to 0.
                double tempDiameter = CadMath.Val(_refComp.Property.DownDia);   // 座繰り穴(下穴）
                if (tempDiameter < 0.0)
                {
                    tempDiameter = 0.0;
                }
                this.nudCBHDiameter.Value = Convert.ToDecimal(tempDiameter);


                // 穴深さ 
                double tempHoleDepth = CadMath.Val(_refComp.Property.PinLength - _refComp.Property.HolePositionParams[0].Center[2] * 1000.0 + _refComp.InsidePlateDepth * 1000.0);

                // The depth is PinLength minus Center[2] times 1000 plus InsidePlateDepth times
                // 1000. For example, PinLength 20, Center[2] 0.005 and InsidePlateDepth 0.002 give
                // 20 − 5 + 2 = 17; a negative result is clamped to 0.
                if (tempHoleDepth < 0.0)
                {
                    tempHoleDepth = 0.0;
                }

                // The same depth seeds both tabs and replaces the counterbore depth that the size
                // lookup loaded.
                this.nudNHHoleDepth.Value = Convert.ToDecimal(tempHoleDepth);
                this.nudCBHDepth.Value = Convert.ToDecimal(tempHoleDepth);


                // A change of SelectedIndex raises tabHoles_SelectedIndexChanged, which resizes
                // the window for the chosen tab.
                if (this.CBorePriority == true)
                {
                    this.tabHoles.SelectedIndex = 0;
                }
                else
                {
                    this.tabHoles.SelectedIndex = 1;
                }
                

            }
            else// Form On Edit mode
            {
                                
                // 対象Property（Box）のHoleTypeを求め、
                // 現在の Holeが CounterBoreかNormalHoleかを判断を行う。
                // その該当ParamsをUIにSetupする

                DisplayParametersByInputParam(_refComp.HoleType);

                // 現在のホールのタイプにあわせてタブを選択する
                this.tabHoles.SelectedIndex = _refComp.HoleType;    // 0:Counterbore 1:NormalHole
            }


		}



		/// <summary>
		/// Close Request handler 
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PinHoleForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// --------------------------------------
			// クローズ判定
			// --------------------------------------

			if (e.CloseReason == CloseReason.UserClosing)	// コントロールメニュー/CLOSEボタンイベント
			{
				// A close with CloseReason.UserClosing, such as from the title-bar close button,
				// is let through like Cancel; no parameters are saved.
				_close = true;
			}


			// Any other close requested before Cancel or a successful Set is cancelled. The window
			// position is saved to IniFile only when the close is allowed.
			if (_close == false)
			{
				e.Cancel = true;
			}
			else
			{
				// ----------------------------------
				// 現在位置保存
				// ----------------------------------

                IniFile.RefHole_FormLocation3 = this.Location;


			}

		}


        private void PinHoleForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }
		#region Function

		// Take Standard from DB by TAP_SIZE 
		private string GetStandardFromDBByTapSize(string tapSize, int holeType)
		{
			// A null or empty tap size skips the database and yields an empty standard.
			if (string.IsNullOrEmpty(tapSize) == true)
			{
				return string.Empty;
			}

			// TapSizeに関連するStandardを抽出を行う
            string ret = string.Empty;

            // Size defaults come from the user database file; the tolerance classes used elsewhere
            // come from the other database file.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();

			using (OleDbConnection cn = new OleDbConnection(connectionString))
			{
				cn.Open();

				string sql = string.Empty;
                // holeType 0 reads the counterbore table, and any other value reads the plain-hole
                // table.
                if (holeType == 0)
                {
                    sql = "SELECT STANDARD FROM COUNTER_HOLE_DEFAULT WHERE HOLE_SIZE=?";
                } 
                else
                {
                    sql = "SELECT STANDARD FROM HOLE_DEFAULT WHERE HOLE_SIZE=?";
                }


				OleDbCommand cm = new OleDbCommand(sql, cn);
				// OLE DB binds ? markers by position, so the parameter name is only a label, and
				// the order of the AddWithValue calls must match the order of the markers.
				cm.Parameters.AddWithValue("@HOLE_SIZE", tapSize);
				using (OleDbDataReader dr = cm.ExecuteReader())
				{
					// Only the first row the reader returns is used; a null STANDARD leaves the
					// result empty.
					if (dr.Read() == true)
					{
						if (Convert.IsDBNull(dr["STANDARD"]) == false)
						{
							ret = (string)dr["STANDARD"];
						}
					}

					dr.Close();
				}

				cn.Close();
			}

			return ret;
		}
		// Make in a cboCBHSIZE Items
        private void ConfigureSizeComboBoxByStandardAndTapSize(string standard, string tapSize, int holeType)
        {
            // The two lists are filled together and stay index-aligned: comment i belongs to size
            // item i, which the size handlers rely on.
            List<string> sizeList = new List<string>();
            List<string> commentList = new List<string>();

            // StandardとTapSizeに該当するSizeを抽出を行う
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();

            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();

                string sql = string.Empty;
                if (holeType == 0)
                {
                    // Both WHERE terms fix the size, so every item gets the same HOLE_SIZE text;
                    // rows differ by COMMENT and are ordered by DIA. For example, two rows for one
                    // size with comments empty and B give two identical items and a Tag of empty
                    // and B.
                    sql = "SELECT HOLE_SIZE,COMMENT FROM COUNTER_HOLE_DEFAULT WHERE STANDARD = ? AND HOLE_SIZE=? ORDER BY DIA";
                }
                else
                {
                    sql = "SELECT HOLE_SIZE,COMMENT FROM HOLE_DEFAULT WHERE STANDARD = ? AND HOLE_SIZE=? ORDER BY DIA";
                }
             

                OleDbCommand cm = new OleDbCommand(sql, cn);
                // Null keys are sent as empty strings, which match only rows whose text is empty.
                cm.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                cm.Parameters.AddWithValue("@HOLE_SIZE", tapSize ?? string.Empty);
                using (OleDbDataReader dr = cm.ExecuteReader())
                {
                    while (dr.Read() == true)
                    {
                        // Rows with a null HOLE_SIZE are skipped for both lists, keeping them
                        // aligned; a null COMMENT is stored as empty, which the size handlers' IIF
                        // test matches.
                        if (Convert.IsDBNull(dr["HOLE_SIZE"]) == false)
                        {
                            sizeList.Add((string)dr["HOLE_SIZE"]);

                            // Comment
                            string tempComment = string.Empty;
                            if (Convert.IsDBNull(dr["COMMENT"]) == false)
                            {
                                tempComment = (string)dr["COMMENT"];
                            }
                            commentList.Add(tempComment);
                        }
                    }

                    dr.Close();
                }

                cn.Close();
            }

            // Sizeの一覧をcboCBHSIZEに配置を行う
            if (holeType == 0)
            {
                // Sizoのcombobox追加
                this.cboCBHSize.Items.Clear();
                // After the list is cleared no item is selected, and the size handler returns
                // early for index -1.
                for (int i = 0; i < sizeList.Count; i++)
                {
                    this.cboCBHSize.Items.Add(sizeList[i]);
                }
                // Tag must hold the comment list before SelectedIndex is set, because the
                // SelectedValueChanged handler reads Tag at the selected index to build its query.
                this.cboCBHSize.Tag = commentList;


                // 先頭を選択の状態
                if (this.cboCBHSize.Items.Count > 0)
                {
                    // Selecting the first row runs cboCBHSize_SelectedValueChanged, which loads
                    // that row's dimensions into the counterbore fields; with no rows nothing is
                    // selected and the fields keep their values.
                    this.cboCBHSize.SelectedIndex = 0;
                }
            }
            else
            {

                   // Sizoのcombobox追加
                this.cboNHSize.Items.Clear();
                for (int i = 0; i < sizeList.Count; i++)
                {
                    this.cboNHSize.Items.Add(sizeList[i]);
                }
                // Same Tag rule as above, for cboNHSize and its handler.
                this.cboNHSize.Tag = commentList;


                // 先頭を選択の状態
                if (this.cboNHSize.Items.Count > 0)
                {
                    // Runs cboNHSize_SelectedValueChanged, which loads the plain-hole diameter and
                    // chamfers from the first row.
                    this.cboNHSize.SelectedIndex = 0;
                }
            }
        }

        // 規格表の該当ファイルを参照を行う
        private string GetRalvadorCadCafDBFullFileName()
		{
			// File holding the TOLERANCE table, with its path taken from IniFile.
			return IniFile.CAFDBFullFileName;
		}
		
		// ユーザーデータ該当ファイルを参照を行う
		private string GetRalvadorCadCafUserDBFullFileName()
		{
			// File holding COUNTER_HOLE_DEFAULT and HOLE_DEFAULT, with its path taken from
			// IniFile.
			return IniFile.CAFUserDBFullFileName;
		}


		/// <summary>
		/// 通し穴を初期化を行う
		/// </summary>
		private void SetupTabPageNormalHole()
		{
			// The order matters. Standard and sizes come first, so the size handler fills the
			// diameter and chamfers. The depth and tolerance combos then select their first
			// entries, and their handlers set which dependent fields are enabled.
			List<string> classList = new List<string>();


            // 規格値を自動抽出を行う
            string tempStandard = GetStandardFromDBByTapSize(_tapSize, 1);

            // 規格がTextに
            this.txtNHStandard.Text = tempStandard;
            
            

            // The combo holds only rows for this standard and tap size, so the user chooses
            // between comment variants of one size.
            ConfigureSizeComboBoxByStandardAndTapSize(tempStandard, _tapSize ,1);


			// ----------------------------------
			// 穴形状
			// ----------------------------------
			// cboNHHoleDepthMethodのitem追加
			this.cboNHHoleDepthMethod.Items.Clear();
            // The item order is saved as DepthMethod and read back as an index: 0 Blind, 1
            // Through, 2 NextSurface. Inventor has no NextSurface, so only 0 and 1 exist there.
            this.cboNHHoleDepthMethod.Items.Add(Lang.Blind);
            this.cboNHHoleDepthMethod.Items.Add(Lang.Through);
            if (Uty.App.CadType != CadType.Inventor)				// InventorではNextSrufaceは不可
            {
                this.cboNHHoleDepthMethod.Items.Add(Lang.NextSurface);
            }
			// 初期値
			this.cboNHHoleDepthMethod.SelectedIndex = 0;


			// ----------------------------------
			// 公差
			// ----------------------------------
			classList.Clear();
			
			// Tolerance classes are the distinct CLASS values with TYPE HL; null classes are
			// skipped.
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();

			// Tolerance ClassをCAF.DBから抽出を行う
			using (OleDbConnection cn = new OleDbConnection(connectionString))
			{				
				cn.Open();

				string sql = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='" + "HL" + "'";
				OleDbCommand cm = new OleDbCommand(sql, cn);
				using (OleDbDataReader dr = cm.ExecuteReader())
				{
					while (dr.Read() == true)
					{
						if (Convert.IsDBNull(dr["CLASS"]) == false)
						{
							classList.Add((string)dr["CLASS"]);
						}
					}
					dr.Close();
				}
				
				cn.Close();
			}
			
			// cboNHToleranceに配置を行う
			this.cboNHTolerance.Items.Clear();
			// The two fixed entries take indexes 0 and 1, which the tolerance handlers treat as no
			// tolerance and custom, so database classes start at index 2. Selecting index 0
			// afterwards clears and disables both limit fields.
			this.cboNHTolerance.Items.Add(Lang.NoTolerance);
			this.cboNHTolerance.Items.Add(Lang.Custom);
			for (int i = 0; i < classList.Count; i++)
			{
				this.cboNHTolerance.Items.Add(classList[i]);
			}
			
			// 先頭を選択の状態
			this.cboNHTolerance.SelectedIndex = 0;




			// ----------------------------------
			// 化ライブラリパラメータ
			// ----------------------------------
            this.nudNHBottomAngle.Value = 118;

			// ----------------------------------
			// 穴の色
			// ----------------------------------
			this.lblNHHoleColorValue.BackColor = IniFile.RefHole_NormalHoleColor;


			// ----------------------------------
			// 図面パース
			// ----------------------------------
			Assembly asm = Assembly.GetExecutingAssembly();
			
			// Each diagram is read from an embedded resource of this assembly, and pixels of
			// exactly the given colour become transparent so the panel background shows through.
			Bitmap bmp;
			Stream st;
			
			// Naraml_Pic1
			st = asm.GetManifestResourceStream(@"Ralvador.Tech.CAF.RefHole.Bitmap.NH1.bmp");
			bmp = new Bitmap(st);
			bmp.MakeTransparent(Color.FromArgb(244, 243, 238));// Form_BackColor = 244, 243, 238
			pnlNH1.BackgroundImage = bmp;
			
			// Naraml_Pic2
			st = asm.GetManifestResourceStream(@"Ralvador.Tech.CAF.RefHole.Bitmap.NH2.bmp");
			bmp = new Bitmap(st);
			bmp.MakeTransparent(Color.FromArgb(244, 243, 238));
			pnlNH2.BackgroundImage = bmp;
		}

		/// <summary>
		/// 座繰り穴を初期化を行う
		/// </summary>
		private void SetupTabPageCounterBoreHole()
		{
			// Same order as the plain-hole setup, with two tolerance combos: one for
			// nudCBHDiameter and one for nudCBHDiameterUH.
			List<string> classList = new List<string>();


            // 規格値を自動抽出を行う
            string tempStandard = GetStandardFromDBByTapSize(_tapSize, 0);

            // 規格がTextに
            this.txtCBHStandard.Text = tempStandard;


            // The first size selection here fills nudCBHDiameter, nudCBHDepth, nudCBHDiameterUH
            // and both chamfer lengths.
            ConfigureSizeComboBoxByStandardAndTapSize(tempStandard, _tapSize,0);



			// ----------------------------------
			// 公差（座繰り穴径）
			// ----------------------------------
			classList.Clear();
			
			// This class list feeds cboCBHCBTolerance; selecting index 0 below leaves its limits
			// at 0 and disabled.
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();

			// Tolerance ClassをCAF.DBから抽出を行う
			using (OleDbConnection cn = new OleDbConnection(connectionString))
			{				
				cn.Open();

				string sql = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='" + "HL" + "'";
				OleDbCommand cm = new OleDbCommand(sql, cn);
				using (OleDbDataReader dr = cm.ExecuteReader())
				{
					while (dr.Read() == true)
					{
						if (Convert.IsDBNull(dr["CLASS"]) == false)
						{
							classList.Add((string)dr["CLASS"]);
						}
					}
					dr.Close();
				}
				
				cn.Close();
			}
			
			// cboCBHCBToleranceに配置を行う
			this.cboCBHCBTolerance.Items.Clear();
			this.cboCBHCBTolerance.Items.Add(Lang.NoTolerance);
			this.cboCBHCBTolerance.Items.Add(Lang.Custom);
			for (int i = 0; i < classList.Count; i++)
			{
				this.cboCBHCBTolerance.Items.Add(classList[i]);
			}

			
			// 先頭を選択の状態
			this.cboCBHCBTolerance.SelectedIndex = 0;


			// ----------------------------------
			// 穴形状
			// ----------------------------------
			// cboCBHDepthUHのitem追加
			this.cboCBHDepthUH.Items.Clear();
			// Items are Blind and Through, plus NextSurface except for Inventor; the selected
			// index is what btnSet_Click stores as DepthMethod.
			this.cboCBHDepthUH.Items.Add(Lang.Blind);
			this.cboCBHDepthUH.Items.Add(Lang.Through);
            if (Uty.App.CadType != CadType.Inventor)				// InventorではNextSrufaceは不可
            {
                this.cboCBHDepthUH.Items.Add(Lang.NextSurface);
                 
               // Defaults to NextSurface, or to Through for Inventor, where NextSurface is not
               // offered. Either way the depth handler disables the depth field.
               this.cboCBHDepthUH.SelectedIndex = 2; //　RevD9
            }
            else
            {
                                this.cboCBHDepthUH.SelectedIndex = 1;// RevD9　Formは初期でthrough

            }


            

            // The same class query runs again for the second tolerance combo, so both lists hold
            // the same entries.
            classList.Clear();

            // Tolerance ClassをCAF.DBから抽出を行う
            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();

                string sql = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='" + "HL" + "'";
                OleDbCommand cm = new OleDbCommand(sql, cn);
                using (OleDbDataReader dr = cm.ExecuteReader())
                {
                    while (dr.Read() == true)
                    {
                        if (Convert.IsDBNull(dr["CLASS"]) == false)
                        {
                            classList.Add((string)dr["CLASS"]);
                        }
                    }
                    dr.Close();
                }

                cn.Close();
            }

            // cboCBHUHToleranceに配置を行う
            this.cboCBHUHTolerance.Items.Clear();
            // Same fixed entries at 0 and 1; the database classes follow from index 2.
            this.cboCBHUHTolerance.Items.Add(Lang.NoTolerance);
			this.cboCBHUHTolerance.Items.Add(Lang.Custom);
            for (int i = 0; i < classList.Count; i++)
            {
                this.cboCBHUHTolerance.Items.Add(classList[i]);
            }


            // 先頭を選択の状態
            this.cboCBHUHTolerance.SelectedIndex = 0;



            // ----------------------------------
            // 化ライブラリパラメータ
            // ----------------------------------
            this.nudCBHBottomAngle.Value = 118;


            // ----------------------------------
            // 穴の色
            // ----------------------------------
            this.lblCBHHoleColorValue.BackColor = IniFile.RefHole_CounterBoreHoleColor;

            // The size handler loads chamfer lengths but no angles for this tab, so these values
            // of 90 stay until edited or restored.
            this.nudCBHChamferTopAngle.Value = Convert.ToDecimal(90.0);
            this.nudCBHChamferBottomAngle.Value = Convert.ToDecimal(90.0);


			// ----------------------------------
			// 図面パース
			// ----------------------------------

			Assembly asm = Assembly.GetExecutingAssembly();

			Bitmap bmp;
			Stream st;
			
			// Naraml_Pic1
			st = asm.GetManifestResourceStream(@"Ralvador.Tech.CAF.RefHole.Bitmap.CBH.bmp");
			// This tab has one diagram, with its own transparent key colour.
			bmp = new Bitmap(st);
			bmp.MakeTransparent(Color.FromArgb(236, 233, 216));// backColor(236, 233, 216)
			pnlCBH.BackgroundImage = bmp;


		}
        #endregion Function




        #region Event

        	/// <summary>
        	/// Fits the window to the selected tab: the counterbore tab has more rows, so the form,
        	/// tab control and button row are taller for it than for the plain-hole tab.
        	/// </summary>
        	private void tabHoles_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The sender is the tabHoles control the handler is wired to.
			TabControl tabHoles = (TabControl)sender;

            // 現在選択したタブによって表示枠を調整
            switch (tabHoles.SelectedIndex)
            {
                case 0: // 座繰り穴

                    // Counterbore tab: form height 480 + 40 + 1 = 521, tab control 480 − 40 = 440,
                    // buttons at y 480 − 22 = 458.
                    this.Size = new Size(this.Size.Width, 480 + 40 + 1); // タブ表示枠分を加算を行う（Tab表示幅40、縦横にそれぞれ2ピクセルの罫線のため+1を行う）
                    this.tabHoles.Size = new Size(this.tabHoles.Size.Width, 480 - 40); // タブ表示枠分を差し引く
                    this.btnCancel.Location = new Point(this.btnCancel.Location.X, 480 - 22);
                    this.btnSet.Location = new Point(this.btnSet.Location.X, 480 - 22);

                    // DoEvents processes the pending layout and paint messages before the handler
                    // returns.
                    Application.DoEvents();

					break;
				case 1: // 通し穴

                    // Plain-hole tab: tab control 240 + 100 = 340, buttons at y 340 + 18 = 358,
                    // form height 280 + 40 + 1 + 100 = 421.
                    this.tabHoles.Size = new Size(this.tabHoles.Size.Width, 240 + 100); // 「座繰り穴径」等余分項目分
                    this.btnCancel.Location = new Point(this.btnCancel.Location.X, 240 + 100 + 18);
                    this.btnSet.Location = new Point(this.btnSet.Location.X, 240 + 100 + 18);
                    this.Size = new Size(this.Size.Width, 280 + 40 + 1 + 100);// 座繰り穴径

                    Application.DoEvents();
				
					break;
				default:
					break;
			}

		}

        #region CounterBoreHole

        		/// <summary>【座繰り穴】サイズの変化イベント</summary>
        private void cboCBHSize_SelectedValueChanged(object sender, EventArgs e)
		{
			// The row key is the standard shown in the text box, the selected size text, and the
			// comment at the same index in Tag.
			string tempStandard = this.txtCBHStandard.Text;
			string tempSize = (string)this.cboCBHSize.SelectedItem;
			int tempIndex = this.cboCBHSize.SelectedIndex;
			// Index -1 occurs while the list is cleared or empty; the fields are then left alone.
			if (tempIndex < 0)
			{
				return;
			}
			string tempComment = ((List<string>)this.cboCBHSize.Tag)[tempIndex];

			// All four values start at 0, so if no row matches, every field below is set to 0.
			double tempCounterDia = 0.0;
			double tempCounterDepth = 0.0;
			double tempTapDia= 0.0;
			double tempCounterRh= 0.0;

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
  
			using (OleDbConnection cn = new OleDbConnection(connectionString))
			{
				cn.Open();

				// Standard,Size,Commentで決まり
				string sql = "SELECT * FROM COUNTER_HOLE_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
				// IIF maps a null COMMENT to empty, so the empty string stored in Tag for such a
				// row still matches it.
				OleDbCommand cm = new OleDbCommand(sql, cn);
				cm.Parameters.AddWithValue("@STANDARD", tempStandard ?? string.Empty);
				cm.Parameters.AddWithValue("@HOLE_SIZE", tempSize ?? string.Empty);
				cm.Parameters.AddWithValue("@COMMENT", tempComment ?? string.Empty);
				using (OleDbDataReader dr = cm.ExecuteReader())
				{
					// Only the first matching row is used, and the (double) casts need these
					// columns to be stored as double values.
					if (dr.Read() == true)
					{
						if (Convert.IsDBNull(dr["COUNTER_DIA"]) == false)
						{
							tempCounterDia = (double)dr["COUNTER_DIA"];
						}
                        else
                        {
                            tempCounterDia = 0.0;
                        }

						if (Convert.IsDBNull(dr["COUNTER_DEPTH"]) == false)
						{
							tempCounterDepth = (double)dr["COUNTER_DEPTH"];
						}
						else
						{
							tempCounterDepth = 0.0;
						}

						if (Convert.IsDBNull(dr["DIA"]) == false)
						{
							tempTapDia = (double)dr["DIA"];
						}
						else
						{
							tempTapDia = 0.0;
						}

						// The single CHAMFER column feeds both the top and bottom chamfer fields.
						if (Convert.IsDBNull(dr["CHAMFER"]) == false)
						{
							tempCounterRh = (double)dr["CHAMFER"];
						}
						else
						{
							tempCounterRh = 0.0;
						}

					}
					
					dr.Close();
				}
				
				cn.Close();
			}
			
			// コメント表示
			this.txtCBHComment.Text = tempComment;



			// 座繰り径
            this.nudCBHDiameter.Value = Convert.ToDecimal(tempCounterDia);
			// 座繰り深さ
            this.nudCBHDepth.Value = Convert.ToDecimal(tempCounterDepth);
			// 下穴径
            this.nudCBHDiameterUH.Value = Convert.ToDecimal(tempTapDia);
			// 面取
            this.nudCBHChamferTop.Value = Convert.ToDecimal(tempCounterRh);
            // Changing these values does not recompute the tolerance limits; the limits follow
            // only a change of tolerance selection.
            this.nudCBHChamferBottom.Value = Convert.ToDecimal(tempCounterRh);
		}

		/// <summary>
		/// Recomputes the counterbore diameter limits on every selection change, including those
		/// made by setup and by DisplayParametersByInputParam.
		/// </summary>
		private void cboCBHCBTolerance_SelectedValueChanged(object sender, EventArgs e)
		{
			UpdateCBHCBoreTolerance();
		}

		// 【座繰り穴部品へのギャラリパラメータ一括更新】
		private void UpdateCBHCBoreTolerance()
		{
			// Index 0 means no tolerance, 1 custom, and 2 and up a TOLERANCE class whose name is
			// the selected item text.
			int index = this.cboCBHCBTolerance.SelectedIndex;
			string toleranceClass = (string)this.cboCBHCBTolerance.SelectedItem;

			// [設定值]の変更
			toolTip.SetToolTip(this.cboCBHCBTolerance, toleranceClass);

			double tmpMax, tmpMin, tmpValue;
			switch (index)
			{
				case 0:	// No Tolerance
					this.nudCBHCBTolMax.Value = 0;
					this.nudCBHCBTolMax.Enabled = false;
					this.nudCBHCBTolMin.Value = 0;
					this.nudCBHCBTolMin.Enabled = false;
					break;
				case 1:	// Custom
					// Custom starts both limits at 0 and opens them for typing.
					this.nudCBHCBTolMax.Value = 0;
					this.nudCBHCBTolMax.Enabled = true;
					this.nudCBHCBTolMin.Value = 0;
					this.nudCBHCBTolMin.Enabled = true;
					break;
				default:
					// A class looks up its limits for the current nudCBHDiameter value, so the
					// diameter must be set before the class is chosen.
					tmpMax = -1; tmpMin = -1; tmpValue = Convert.ToDouble(this.nudCBHDiameter.Value);

					// Class抽出
					this.GetToleranceMinMaxByClass(toleranceClass, tmpValue, ref tmpMin, ref tmpMax);

					// Limits above 1000 are shown as 0; this catches the 99999 that
					// GetToleranceMinMaxByClass uses for a null MIN_VAL or MAX_VAL.
					if (tmpMax > 1000)
					{
						this.nudCBHCBTolMax.Value = 0;
					}
					else
					{
						this.nudCBHCBTolMax.Value = Convert.ToDecimal(tmpMax);
					}
					this.nudCBHCBTolMax.Enabled = true;
					if (tmpMin > 1000)
					{
						this.nudCBHCBTolMin.Value = 0;
					}
					else
					{
						this.nudCBHCBTolMin.Value = Convert.ToDecimal(tmpMin);
					}
					this.nudCBHCBTolMin.Enabled = true;

					break;
			}
		}

		// 【座繰り穴部の下穴深さ一括更新】
		private void cboCBHDepthUH_SelectedValueChanged(object sender, EventArgs e)
		{
			// Only Blind keeps the depth field editable. Disabling it does not reset its value,
			// and btnSet_Click still stores that value.
			int tempSelectIndex = this.cboCBHDepthUH.SelectedIndex;


			switch (tempSelectIndex)
			{
				case 0: // Blind
					this.nudCBHDepthUH.Enabled = true;
					break;
				case 1: // Through
				case 2: // NextSurface
					this.nudCBHDepthUH.Enabled = false;
					break;
				default:
					break;
			}

            // Index:-1ではないければコメント表示を行う
            if (tempSelectIndex >= 0)
            {

                // The tooltip repeats the selected item's text.
                toolTip.SetToolTip(this.cboCBHDepthUH, (string)this.cboCBHDepthUH.Items[tempSelectIndex]);
            }
            else
            {                
                // Index:-1ならコメントを消去を行う

                toolTip.SetToolTip(this.cboCBHDepthUH, "");
            }
		}

		/// <summary>
		/// Recomputes the limits for the second tolerance combo on the counterbore tab.
		/// </summary>
		private void cboCBHUHTolerance_SelectedValueChanged(object sender, EventArgs e)
		{
			UpdateCBHTolerance();
		}

		// 【座繰り穴部品へのギャラリパラメータ一括更新】
		private void UpdateCBHTolerance()
		{
			// Same as UpdateCBHCBoreTolerance, but for cboCBHUHTolerance and nudCBHUHTolMax and
			// Min, with nudCBHDiameterUH as the lookup value.
			int index = this.cboCBHUHTolerance.SelectedIndex;
            string toleranceClass = (string)this.cboCBHUHTolerance.SelectedItem;

            // [設定值]の変更
            toolTip.SetToolTip(this.cboCBHUHTolerance, toleranceClass);

			double tmpMax, tmpMin, tmpValue;
			switch (index)
			{
				case 0:	// No Tolerance
					this.nudCBHUHTolMax.Value = 0;
					this.nudCBHUHTolMax.Enabled = false;
					this.nudCBHUHTolMin.Value = 0;
					this.nudCBHUHTolMin.Enabled = false;
					break;
				case 1:	// Custom
					this.nudCBHUHTolMax.Value = 0;
					this.nudCBHUHTolMax.Enabled = true;
					this.nudCBHUHTolMin.Value = 0;
					this.nudCBHUHTolMin.Enabled = true;
					break;
				default:

					// The lookup uses the current nudCBHDiameterUH, which the size handler sets,
					// so choose the size before the class.
					tmpMax = -1; tmpMin = -1; tmpValue = Convert.ToDouble(this.nudCBHDiameterUH.Value);

					// Class抽出
					GetToleranceMinMaxByClass(toleranceClass, tmpValue, ref tmpMin, ref tmpMax);

					if (tmpMax > 1000)
					{
						this.nudCBHUHTolMax.Value = 0;
					}
					else
					{
						this.nudCBHUHTolMax.Value = Convert.ToDecimal(tmpMax);
					}
					this.nudCBHUHTolMax.Enabled = true;
					if (tmpMin > 1000)
					{
						this.nudCBHUHTolMin.Value = 0;
					}
					else
					{
						this.nudCBHUHTolMin.Value = Convert.ToDecimal(tmpMin);
					}
					this.nudCBHUHTolMin.Enabled = true;

					break;
            }


        }

        #endregion CounterBoreHole


        #region NormalHole

        // 穴形状の変更
        private void cboNHHoleDepthMethod_SelectedValueChanged(object sender, EventArgs e)
        {
            // Plain-hole version of the depth-method handler: only Blind enables nudNHHoleDepth,
            // and the value is kept when the field is disabled.
            int tempSelectIndex = this.cboNHHoleDepthMethod.SelectedIndex;


            switch (tempSelectIndex)
            {
                case 0: // Blind
                    this.nudNHHoleDepth.Enabled = true;
                    break;
                case 1: // Through
                case 2: // NextSurface
                    this.nudNHHoleDepth.Enabled = false;
                    break;
                default:
                    break;
            }

            // Index:-1ではないければコメント表示を行う
            if (tempSelectIndex >= 0)
            {

                toolTip.SetToolTip(this.cboNHHoleDepthMethod, (string)this.cboNHHoleDepthMethod.Items[tempSelectIndex]);
            }
            else
            {
                // Index:-1ならコメントを消去を行う
                toolTip.SetToolTip(this.cboNHHoleDepthMethod, "");
            }
        }

        /// <summary>
        /// Recomputes the plain-hole limits on every selection change.
        /// </summary>
        private void cboNHTolerance_SelectedValueChanged(object sender, EventArgs e)
        {
            UpdateNHTolerance();
        }
        
        // 公差の変更
        private void UpdateNHTolerance()
        {
            // Plain-hole counterpart of UpdateCBHCBoreTolerance, with nudNHHoleDiameter as the
            // lookup value.
            int index = this.cboNHTolerance.SelectedIndex;
            string toleranceClass = (string)this.cboNHTolerance.SelectedItem;

            // [設定值]の変更
            toolTip.SetToolTip(this.cboNHTolerance, toleranceClass);

            double tmpMax, tmpMin, tmpValue;
            switch (index)
            {
                case 0: // No Tolerance
                    this.nudNHTolMax.Value = 0;
                    this.nudNHTolMax.Enabled = false;
                    this.nudNHTolMin.Value = 0;
                    this.nudNHTolMin.Enabled = false;
                    break;
                case 1: // Custom

                    this.nudNHTolMax.Value = 0;
                    this.nudNHTolMax.Enabled = true;
                    this.nudNHTolMin.Value = 0;
                    this.nudNHTolMin.Enabled = true;
                    break;
                default:

                    tmpMax = -1; tmpMin = -1; tmpValue = Convert.ToDouble(this.nudNHHoleDiameter.Value);

                    // Class抽出
                    GetToleranceMinMaxByClass(toleranceClass, tmpValue, ref tmpMin, ref tmpMax);

                    // A null MAX_VAL arrives as 99999 and is shown as 0 here; the same holds for
                    // MIN_VAL below.
                    if (tmpMax > 1000)
                    {
                        this.nudNHTolMax.Value = 0;
                    }
                    else
                    {
                        this.nudNHTolMax.Value = Convert.ToDecimal(tmpMax);
                    }
                    this.nudNHTolMax.Enabled = true;
                    if (tmpMin > 1000)
                    {
                        this.nudNHTolMin.Value = 0;
                    }
                    else
                    {
                        this.nudNHTolMin.Value = Convert.ToDecimal(tmpMin);
                    }
                    this.nudNHTolMin.Enabled = true;

                    break;
            }
        
        
        }




        // +++[Function, Method] Selected toleranceClass + value -> Combo box sync　+++++++++++++++++
        // calculate MaxnumericUpDown1,MinnumericUpDown1 by data
        private bool GetToleranceMinMaxByClass(string toleranceClass, double value, ref double min, ref double max)
        {
            // Collects every row of the class as TO_VAL, MIN_VAL and MAX_VAL. A null TO_VAL
            // becomes 0, and a null MIN_VAL or MAX_VAL becomes 99999.
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafDBFullFileName();

            // 抽出用配列
            List<double[]> list = new List<double[]>();



            using (OleDbConnection cn = new OleDbConnection(connectionString))
            {
                cn.Open();

                // The class is bound as a parameter, and TYPE is fixed to HL as in the class
                // lists.
                string sql = "SELECT * FROM TOLERANCE WHERE CLASS=? AND TYPE='" + "HL" + "'";
                OleDbCommand cm = new OleDbCommand(sql, cn);
                cm.Parameters.AddWithValue("@CLASS", toleranceClass ?? string.Empty);
                using (OleDbDataReader dr = cm.ExecuteReader())
                {
                    while (dr.Read() == true)
                    {
                        double[] item = new Double[3];

                        if (dr["TO_VAL"] == System.DBNull.Value)
                        {
                            item[0] = 0;
                        }
                        else
                        {
                            item[0] = Convert.ToDouble(dr["TO_VAL"]);
                        }
                        if (dr["MIN_VAL"] == System.DBNull.Value)
                        {
                            item[1] = 99999;
                        }
                        else
                        {
                            item[1] = Convert.ToDouble(dr["MIN_VAL"]);
                        }
                        if (dr["MAX_VAL"] == System.DBNull.Value)
                        {
                            item[2] = 99999;
                        }
                        else
                        {
                            item[2] = Convert.ToDouble(dr["MAX_VAL"]);
                        }
                        list.Add(item);
                    }
                    dr.Close();
                }

                cn.Close();
            }

            // For an unknown class, both limits are 0 and the method returns false; the callers
            // ignore the return value and show the 0s.
            if (list.Count == 0)
            {
                min = 0;
                max = 0;
                return false;
            }


            // テーブルから順に都市参照を行う
            for (int i = list.Count - 1; i >= 0; i--)
            {
                // Finds the highest row whose TO_VAL is below value and uses the next row's
                // limits, so each row covers values above the previous TO_VAL up to its own. With
                // TO_VAL 3, 6, 10: value 5 stops at row 0 and uses row 1; value 6 also uses row 1,
                // because 6 < 6 fails; value 12 stops at the last row. The rows are taken in the
                // order the reader returns them.
                if (list[i][0] < value)	// iitemの中で該当
                {
                    // A value above every TO_VAL matches no band, so both limits are 0.
                    if (i == list.Count - 1)	// 最大寸法以下
                    {
                        min = 0;
                        max = 0;
                        return true;
                    }
                    else
                    {
                        min = list[i + 1][1];
                        max = list[i + 1][2];
                        return true;
                    }
                }
                else if (i == 0)	// 最小寸法以下
                {
                    // Reached only when the value is not above the smallest TO_VAL, for example 2
                    // with the rows above. The first row's limits are used.
                    min = list[0][1];
                    max = list[0][2];
                    return true;
                }

            }

            return false;
        }


        // InputParam情報から穴データ（通し穴または座繰り穴へ）突っ込み表示を行う
        private void DisplayParametersByInputParam(int holeType)
        {
            // Form が使用している現在のData
            InputParam current = _refComp.InputParam;
            // A null InputParam leaves the setup values in place. Setting a combo's Text selects
            // the matching item and runs its handler, which overwrites the dependent fields, so
            // each saved number is written after its combo.
            if (current != null)
            {

                switch (holeType)
                {
                    case 0:

                        this.txtCBHStandard.Text = current.Standard;
                        // Selects the first item with this text and runs
                        // cboCBHSize_SelectedValueChanged, which reloads the comment, diameters,
                        // depth and chamfers from that row; the lines that follow put the saved
                        // values back.
                        this.cboCBHSize.Text = current.TapSize;
                        this.txtCBHComment.Text = current.Comment;

                        this.nudCBHDiameter.Value = current.CBoreDiameter;
                        // Runs UpdateCBHCBoreTolerance with the diameter restored just above; that
                        // resets the limits and their enabled state, and the next two lines
                        // restore the saved limits.
                        this.cboCBHCBTolerance.Text = current.CBoreTolerance;
                        this.nudCBHCBTolMax.Value = current.CBoreTolMax;
                        this.nudCBHCBTolMin.Value = current.CBoreTolMin;
                        this.nudCBHDepth.Value = current.CBoreDepth;

                        this.nudCBHDiameterUH.Value = current.Diameter;
                        // DepthMethod must be less than the item count built in setup: 2 for
                        // Inventor, 3 otherwise. Setting it also enables or disables the depth field.
                        this.cboCBHDepthUH.SelectedIndex = current.DepthMethod;
                        this.nudCBHDepthUH.Value = current.Depth;
                        this.nudCBHBottomAngle.Value = current.BottomAngle;
                        // Same pattern for the second class: the handler runs with the restored
                        // nudCBHDiameterUH, and the saved limits overwrite its result.
                        this.cboCBHUHTolerance.Text = current.Tolerance;
                        this.nudCBHUHTolMax.Value = current.TolMax;
                        this.nudCBHUHTolMin.Value = current.TolMin;

                        this.nudCBHChamferTop.Value = current.ChamferTop;
                        this.nudCBHChamferTopAngle.Value = current.ChamferTopAngle;
                        this.nudCBHChamferBottom.Value = current.ChamferBottom;
                        this.nudCBHChamferBottomAngle.Value = current.ChamferBottomAngle;

                        this.nudCBHCastHoleDiameter.Value = current.CloredHoleDiameter;

                        this.lblCBHHoleColorValue.BackColor = current.HoleColor;
                        break;
                    case 1:

                        this.txtNHStandard.Text = current.Standard;
                        // As on the counterbore tab, the size handler reloads the diameter and
                        // chamfers, and the lines after this restore them.
                        this.cboNHSize.Text = current.TapSize;
                        this.txtNHComment.Text = current.Comment;

                        this.nudNHHoleDiameter.Value = current.Diameter;
                        // Also sets whether nudNHHoleDepth is enabled, through
                        // cboNHHoleDepthMethod_SelectedValueChanged; DepthMethod must be below the
                        // item count built in setup.
                        this.cboNHHoleDepthMethod.SelectedIndex = current.DepthMethod;
                        this.nudNHHoleDepth.Value = current.Depth;
                        this.nudNHBottomAngle.Value = current.BottomAngle;
                        // Runs UpdateNHTolerance with the restored diameter, and the next two
                        // lines replace its limits with the saved ones.
                        this.cboNHTolerance.Text = current.Tolerance;
                        this.nudNHTolMax.Value = current.TolMax;
                        this.nudNHTolMin.Value = current.TolMin;

                        this.nudNHChamferTop.Value = current.ChamferTop;
                        this.nudNHChamferTopAngle.Value = current.ChamferTopAngle;
                        this.nudNHChamferBottom.Value = current.ChamferBottom;
                        this.nudNHChamferBottomAngle.Value = current.ChamferBottomAngle;

                        this.nudNHCastHoleDiameter.Value = current.CloredHoleDiameter;

                        this.lblNHHoleColorValue.BackColor = current.HoleColor;
                        break;

                    default:
                        break;

                }

            }

        }


        #endregion NormalHole



        #region UI Common

        /// <summary>
        /// 選択した規格及びサイズによって、該当したExtenssionsを抽出してUIのコンポーネントに配置
        /// tabHole(NormalHole) NormalHole条件が使用する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboNHSize_SelectedValueChanged(object sender, EventArgs e)
        {

            // ---------------------------------------------------
            // 選択したサイズに適した拡張フィールドの値をセットアップを行う
            // ---------------------------------------------------

            // Selected Standard
            string tempStandard = this.txtNHStandard.Text;
            // Selected Size
            string tempSize = (string)this.cboNHSize.SelectedItem;
            // 選択したSizeのIndex
            int tempIndex = this.cboNHSize.SelectedIndex;
            // Index -1 occurs while the list is cleared or empty, and the fields are then left
            // alone.
            if (tempIndex < 0)
            {
                return;
            }

            // Comment
            string tempComment = ((List<string>)this.cboNHSize.Tag)[tempIndex];

            // 抽出パラメータ用の定義
            double tempDiameter = 0.0;
            // All values start at 0, so a missing row or a null column sets the matching field to
            // 0.
            double tempChamfer1 = 0.0;
            double tempAngle1 = 0.0;
            double tempChamfer2 = 0.0;
            double tempAngle2 = 0.0;


            // ------------
            // 一致する_LIBをHOLE_DEFAULTテーブルから抽出を行う
            // ------------
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();

            using (OleDbConnection cn = new OleDbConnection(connectionString))
			{				
                // Open CnnえCtionを確立を行う
				cn.Open();

				// Standard,Size,Commentで決まり
				string sql = "SELECT * FROM HOLE_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
				// IIF maps a null COMMENT to empty, matching the empty string stored in Tag for
				// such rows.
				OleDbCommand cm = new OleDbCommand(sql, cn);
				cm.Parameters.AddWithValue("@STANDARD", tempStandard ?? string.Empty);
				cm.Parameters.AddWithValue("@HOLE_SIZE", tempSize ?? string.Empty);
				cm.Parameters.AddWithValue("@COMMENT", tempComment ?? string.Empty);
				using (OleDbDataReader dr = cm.ExecuteReader())
				{
					if (dr.Read() == true)
					{
						// Only the first matching row is used, and the (double) casts need these
						// columns to be stored as double values.
						if (Convert.IsDBNull(dr["DIA"]) == false)
						{
							tempDiameter = (double)dr["DIA"];
						}
                        else
                        {
                            tempDiameter = 0.0;
                        }

						if (Convert.IsDBNull(dr["CHAMFER1"]) == false)
						{
							tempChamfer1 = (double)dr["CHAMFER1"];
						}
						else
						{
							tempChamfer1 = 0.0;
						}

						if (Convert.IsDBNull(dr["CHAMFER_ANGLE1"]) == false)
						{
							tempAngle1 = (double)dr["CHAMFER_ANGLE1"];
						}
						else
						{
							tempAngle1 = 0.0;
						}

						if (Convert.IsDBNull(dr["CHAMFER2"]) == false)
						{
							tempChamfer2 = (double)dr["CHAMFER2"];
						}
						else
						{
							tempChamfer2 = 0.0;
						}

						if (Convert.IsDBNull(dr["CHAMFER_ANGLE2"]) == false)
						{
							tempAngle2 = (double)dr["CHAMFER_ANGLE2"];
						}
						else
						{
							tempAngle2 = 0.0;
						}
					}
					
					dr.Close();
				}
				
				cn.Close();
			}
			
			// --------------
			// コメント
			// --------------
			this.txtNHComment.Text = tempComment;


			// --------------
			// 穴径（Normal Hole）
			// --------------
            this.nudNHHoleDiameter.Value = Convert.ToDecimal(tempDiameter);


			// --------------
			// 面取り
			// --------------
            this.nudNHChamferTop.Value = Convert.ToDecimal(tempChamfer1);
            // Unlike on the counterbore tab, the angles come from the row: CHAMFER1 and
            // CHAMFER_ANGLE1 fill the top pair, and CHAMFER2 and CHAMFER_ANGLE2 the bottom pair.
            this.nudNHChamferTopAngle.Value = Convert.ToDecimal(tempAngle1);
            this.nudNHChamferBottom.Value = Convert.ToDecimal(tempChamfer2);
            this.nudNHChamferBottomAngle.Value = Convert.ToDecimal(tempAngle2);
        }


#endregion UI Common


#region Bottom Angle KeyEvent(Just to evoid crash)

        /// <summary>
        /// This runs once the key has changed the text, so the new text is checked. An empty or
        /// non-numeric text shows Message17. The key itself is never suppressed, and only
        /// nudCBHBottomAngle has this handler attached.
        /// </summary>
        private void nudCBHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            
            // Text is the string shown while typing, not the committed Value, so partial input
            // such as an empty field is seen here.
            string tmp = ((NumericUpDown)sender).Text;

            double val = 0.0;
            // double.TryParse uses the current culture's number format.
            if (double.TryParse(tmp, out val) == false)
            {

                // CAD Crush回避対策
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }


            // Zero or a negative number, for example a typed 0, gets Message18; neither message
            // changes the text or Value.
            if (val <= 0)
            {
                // minus Valueは基本的に発生されない
                MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                Application.DoEvents();
            }

            return;

        }

#endregion Bottom Angle KeyEvent(Just to evoid crash)


// NumericUpdate調整枠（「Number 0」の幅が領域が足らなくて、各種Switch）
#region NumericUpdate Click and Enter


        private void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
        {
            // Selects the whole displayed text, such as 12.500, so the next keystrokes replace it
            // instead of being inserted into it.
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }

        ////  TabPageCboCBHDiameter
        private void nudCBHDiameter_Click(object sender, EventArgs e)
        {
            // Every Click and Enter handler below does the same for its own control: Enter covers
            // focus by keyboard, and Click covers a mouse press inside a field that already has
            // focus.
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }


        ////  TabPageCBH.nudCBHCBTolMax
        private void nudCBHCBTolMax_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHCBTolMax_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageCBH.nudCBHCBTolMin
        private void nudCBHCBTolMin_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHCBTolMin_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageCBH.nudCBHDepth
        private void nudCBHDepth_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDepth_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageCBH.nudCBHDiameterUH
        private void nudCBHDiameterUH_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDiameterUH_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }


        ////  TabPageCBH.nudCBHDepthUH
        private void nudCBHDepthUH_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHDepthUH_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }


        ////  TabPageCBH.nudCBHBottomAngle
        private void nudCBHBottomAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHBottomAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageCBH.nudCBHUHTolMax
        private void nudCBHUHTolMax_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHUHTolMax_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageCBH.nudCBHUHTolMin
        private void nudCBHUHTolMin_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHUHTolMin_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageCBH.nudCBHChamferTop
        private void nudCBHChamferTop_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferTop_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageCBH.nudCBHChamferTopAngle
        private void nudCBHChamferTopAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageCBH.nudCBHChamferBottom
        private void nudCBHChamferBottom_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferBottom_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageCBH.nudCBHChamferBottomAngle
        private void nudCBHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }


        ////  TabPageCBH.nudCBHCastHoleDiameter
        private void nudCBHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudCBHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageNH.HoleDiameter
        private void nudNHHoleDiameter_Click(object sender, EventArgs e)
        {
            // Fields on the plain-hole tab get the same select-all on Click and Enter.
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHHoleDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageNH.nudNHHoleDepth
        private void nudNHHoleDepth_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHHoleDepth_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }


        ////  TabPageNH.nudNHBottomAngle
        private void nudNHBottomAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHBottomAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        
        ////  TabPageNH.nudNHTolMax
        private void nudNHTolMax_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHTolMax_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageNH.nudNHTolMin
        private void nudNHTolMin_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHTolMin_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageNH.nudNHChamferTop
        private void nudNHChamferTop_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferTop_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageNH.nudNHChamferTopAngle
        private void nudNHChamferTopAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageNH.nudNHChamferBottom
        private void nudNHChamferBottom_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferBottom_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        ////  TabPageNH.nudNHChamferBottomAngle
        private void nudNHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        private void nudNHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }


        ////  TabPageNH.nudNHCastHoleDiameter
        private void nudNHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
        /// <summary>
        /// Last of the pairs; every NumericUpDown on both tabs has a Click and an Enter handler of
        /// this form, wired in the designer file.
        /// </summary>
        private void nudNHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }



#endregion NumericUpdate Click and Enter


#endregion Event

    }
}
