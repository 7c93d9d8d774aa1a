/*
 * Lists each referenced pin component in a grid grouped by tap size, lets the user open a
 * hole-parameter dialog per row, and then cuts the holes into the part that owns the selected
 * reference face. Load fills the grid from AppGlobal.Components and restores the saved window
 * position, which FormClosing writes back. Each row starts yellow and turns white only after its
 * dialog returns OK. btnDone_Click stops while any component still has InputParamFilled false;
 * otherwise it turns each component's InputParam (millimetres and degrees) into a HoleParams
 * (metres and radians), maps every hole centre into the reference part's coordinates, and creates
 * one sketch and one hole feature per component in that part's document. MakeHoleName builds each
 * feature's base name from the converted parameters and the number of sketch points, and the
 * active document is rebuilt before the form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.RefHole
{
    /// <summary>
    /// ピン設定一覧フォーム
    /// </summary>
    public partial class PinListForm : Form
    {
        /// <summary>
        /// テーブルの列インデックス
        /// </summary>
        private enum TableColumnIndex
        {
            /// <summary>
            /// 部品
            /// </summary>
            Part = 0,

            /// <summary>
            /// サイズ
            /// </summary>
            Size = 1,

            /// <summary>
            /// 埋まり深さ
            /// </summary>
            Depth = 2,

            /// <summary>
            /// ピン長さ
            /// </summary>
            PinLength = 3,

            /// <summary>
            /// 上側直径
            /// </summary>
            UpperDiameter = 4,

            /// <summary>
            /// 下側直径
            /// </summary>
            LowerDiameter = 5,

            /// <summary>
            /// パラメータ
            /// </summary>
            HoleParam = 6,

            /// <summary>
            /// 同じ穴
            /// </summary>
            SameHoleParam = 7,
        }


        /// <summary>
        /// 初期化
        /// </summary>
        public PinListForm()
        {
            // InitializeComponent must run first, because it creates the grid columns that the
            // lines below look up by their designer Name.
            InitializeComponent();

            // テーブルの表題名
            this.dgvList.Columns["columnPart"].HeaderText = Lang.RefParts;
            // Columns are found by the Name string set in the designer, so renaming a column there
            // makes this indexer return null and the assignment throw; the header texts set in the
            // designer are replaced here by Lang strings.
            this.dgvList.Columns["columnSize"].HeaderText = Lang.Size;
            this.dgvList.Columns["columnDepth"].HeaderText = Lang.BuryingDepth;
            this.dgvList.Columns["columnPinLength"].HeaderText = Lang.PinLength;
            this.dgvList.Columns["columnUpperDiameter"].HeaderText = Lang.UpperDiameter;
            this.dgvList.Columns["columnLowerDiameter"].HeaderText = Lang.LowerDiameter;
            this.dgvList.Columns["columnHoleParameters"].HeaderText = Lang.HoleParameters;
            // 注意メッセージ
            this.btnCancel.Text = Lang.Cancel;
            this.btnDone.Text = Lang.Done;
            // The label is AutoSize in the designer, so its width follows whatever text Lang.Note2
            // holds.
            this.lblMessage.Text = Lang.Note2;
        }


        /// <summary>
        /// ロード時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PinListForm_Load(object sender, EventArgs e)
        {
            // フォームを保存した位置に移動
            this.Location = IniFile.RefHole_FormLocation2;

            // テーブルを初期化する
            this.dgvList.Rows.Clear();

            // タップサイズの取得
            string[] sizeArray = AppGlobal.Components.GetTapSizes();
            // Rows are added tap size by tap size in the order GetTapSizes returns them, so parts
            // that share a tap size sit next to each other; if no sizes come back the grid stays
            // empty.
            for (int i = 0; i < sizeArray.Length; i++)
            {
                // Each element of this collection supplies the part (Component), its computed
                // buried depth (InsidePlateDepth) and the pin geometry (Property) shown in the
                // row.
                RefComponents refs = AppGlobal.Components.GetRefComponentsByTapSize(sizeArray[i]);

                for (int j = 0; j < refs.Count; j++)
                {
                    // 取得した値を表示する
                    int rowIndex = this.dgvList.Rows.Add();
                    // A yellow background marks a row whose hole parameters have not been
                    // confirmed through the dialog; dgvList_CellContentClick assigns a new white
                    // style once that dialog returns OK.
                    DataGridViewCellStyle style = new DataGridViewCellStyle();
                    style.BackColor = Color.Yellow;
                    this.dgvList.Rows[rowIndex].DefaultCellStyle = style;
                    // 部品名
                    string compName = refs[j].Component.Name;
                    // Only in the CadType.SolidWorks case is the instance index appended; for
                    // other CAD types the cell holds the bare component name.
                    if (Uty.App.CadType == CadConst.CadType.SolidWorks)
                    {
                        // The "<index>" suffix tells apart SolidWorks instances of the same part. It is
                        // parsed back when the row's button is clicked.
                        compName += "<" + refs[j].Component.Index.ToString() + ">";
                    }
                    // The text written to this cell is the only source dgvList_CellContentClick
                    // has for the component name and index, so its format and this one must stay
                    // in step.
                    this.dgvList.Rows[rowIndex].Cells[(int)TableColumnIndex.Part].Value = compName;
                    // 埋まり穴
                    this.dgvList.Rows[rowIndex].Cells[(int)TableColumnIndex.Depth].Value = CadUty.MmString(refs[j].InsidePlateDepth);
                    // The size column shows the tap-size key the row was grouped under, not a
                    // value read from the component.
                    this.dgvList.Rows[rowIndex].Cells[(int)TableColumnIndex.Size].Value = sizeArray[i];
                    // These three values are written with plain ToString, while the depth column
                    // above goes through CadUty.MmString; in the designer only the depth column is
                    // left editable, and the click handler parses it back.
                    this.dgvList.Rows[rowIndex].Cells[(int)TableColumnIndex.PinLength].Value = refs[j].Property.PinLength.ToString();
                    this.dgvList[(int)TableColumnIndex.UpperDiameter, rowIndex].Value = refs[j].Property.UpDia.ToString();
                    this.dgvList[(int)TableColumnIndex.LowerDiameter, rowIndex].Value = refs[j].Property.DownDia.ToString();
                    // The button column's cell value becomes the button caption;
                    // dgvList_CellContentClick reacts only to clicks in this same column index.
                    this.dgvList.Rows[rowIndex].Cells[(int)TableColumnIndex.HoleParam].Value = Lang.CellEditButton;

                }
            }
        }


        /// <summary>
        /// フォームクローズ前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PinListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // フォームを閉じる前に現在の位置を保存
            IniFile.RefHole_FormLocation2 = this.Location;
        }


        /// <summary>
        /// フォーム閉じた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void PinListForm_FormClosed(System.Object sender, FormClosedEventArgs e)
        {
            // Forces a full garbage collection once the form has closed; nothing else runs here.
            GC.Collect();
        }


        /// <summary>
        /// キャンセル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            // Close raises FormClosing, so the window position is saved on cancel as well; no
            // holes are created on this path.
            this.Close();
        }


        /// <summary>
        /// 穴部品名生成
        /// </summary>
        /// <param name="holeCount"></param>
        /// <param name="holeParams"></param>
        /// <returns></returns>
        private string MakeHoleName(int holeCount, HoleParams holeParams)
        {
            // HoleDesc collects dimensions as strings in millimetres, which is why every metre
            // value from HoleParams is multiplied by 1000.0; fields a case does not set keep
            // whatever HoleDesc starts with.
            HoleDesc holeDesc = new HoleDesc();
            // If HoleType matches none of the cases, partName stays empty and HoleDesc stays
            // unfilled when GetHoleDescription is called below.
            string partName = string.Empty;

            switch (holeParams.HoleType)
            {
                case CadConst.HoleType.Normal:	// 円筒穴
                    // For plain holes a Diameter of 0.006 m becomes a Size of 6 mm; a depth of 0
                    // or -1, the two special values btnDone_Click stores for its depth methods, is
                    // written as an empty Depth instead of a number.
                    partName = "HOLE";
                    holeDesc.Size = (holeParams.Diameter * 1000.0).ToString();
                    double dep1 = CadMath.Val(holeParams.Depth * 1000.0);
                    if (dep1 <= 0)
                    {
                        holeDesc.Depth = "";
                    }
                    else
                    {
                        holeDesc.Depth = dep1.ToString();
                    }
                    // 公差あり
                    if (holeParams.UseTolerance)
                    {
                        // Limit takes the tolerance class text, which btnDone_Click leaves empty
                        // when ToleranceIndex is 1; Max and Min are the deviation limits converted
                        // to millimetres.
                        holeDesc.Limit = holeParams.Tolerance;
                        double max1 = CadMath.Val(holeParams.TolMax * 1000.0);
                        holeDesc.Max = max1.ToString();
                        double min1 = CadMath.Val(holeParams.TolMin * 1000.0);
                        holeDesc.Min = min1.ToString();
                    }
                    // The chamfer is the radial step from the hole to the upper chamfer diameter:
                    // UpperChamferDiameter 0.007 and Diameter 0.006 give (0.001 / 2) * 1000 = 0.5
                    // mm, reversing the 2 * ChamferTop + Diameter sum built in btnDone_Click.
                    double ch1 = (holeParams.UpperChamferDiameter - holeParams.Diameter) / 2.0 * 1000.0;
                    holeDesc.Chamfer = ch1.ToString();
                    break;

                case CadConst.HoleType.Counter: // 座ぐり穴
                    // Unlike the plain-hole case, a zero or negative depth here is written out as
                    // a number rather than emptied.
                    partName = "COUNTER_HOLE";
                    double siz2 = holeParams.Diameter * 1000.0;
                    holeDesc.Size = siz2.ToString();
                    double dep2 = CadMath.Val(holeParams.Depth * 1000.0);
                    holeDesc.Depth = dep2.ToString();
                    // 公差あり
                    if (holeParams.UseTolerance)
                    {
                        holeDesc.Limit = holeParams.Tolerance;
                        double max2 = CadMath.Val(holeParams.TolMax * 1000.0);
                        holeDesc.Max = max2.ToString();
                        double min2 = CadMath.Val(holeParams.TolMin * 1000.0);
                        holeDesc.Min = min2.ToString();
                    }
                    // For counterbored holes the chamfer is measured from the counterbore,
                    // matching btnDone_Click, which adds 2 * ChamferTop to CounterDiameter: 0.012
                    // and 0.011 give (0.001 / 2) * 1000 = 0.5 mm.
                    double ch2 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2.0 * 1000.0;
                    holeDesc.Chamfer = ch2.ToString();
                    double csiz2 = holeParams.CounterDiameter * 1000.0;
                    holeDesc.CounterSize = csiz2.ToString();
                    double cpth2 = CadMath.Val(holeParams.CounterDepth * 1000.0);
                    holeDesc.CounterDepth = cpth2.ToString();
                    // 公差あり
                    if (holeParams.UseCounterTolerance)
                    {
                        // The counterbore tolerance fields mirror the hole tolerance fields but
                        // are driven by UseCounterTolerance and the Counter* values.
                        holeDesc.CounterLimit = holeParams.CounterTolerance;
                        double max2 = CadMath.Val(holeParams.CounterTolMax * 1000.0);
                        holeDesc.CounterMax = max2.ToString();
                        double min2 = CadMath.Val(holeParams.CounterTolMin * 1000.0);
                        holeDesc.CounterMin = min2.ToString();
                    }
                    break;

                case CadConst.HoleType.CounterTap:	// 座ぐりタップ穴
                    // TapName comes from TapSize here; tap depth and hole depth each become an
                    // empty string when zero or less, as in the plain-hole case.
                    partName = "COUNTER_TAP";
                    holeDesc.TapName = holeParams.TapSize;
                    double pch3 = CadMath.Val(holeParams.Pitch * 1000.0);
                    holeDesc.TapPitch = pch3.ToString();
                    double tdep3 = CadMath.Val(holeParams.TapDepth * 1000.0);
                    if (tdep3 <= 0)
                    {
                        holeDesc.TapDepth = "";
                    }
                    else
                    {
                        holeDesc.TapDepth = tdep3.ToString();
                    }
                    double siz3 = CadMath.Val(holeParams.Diameter * 1000.0);
                    holeDesc.Size = siz3.ToString();
                    double dep3 = CadMath.Val(holeParams.Depth * 1000.0);
                    if (dep3 <= 0)
                    {
                        holeDesc.Depth = "";
                    }
                    else
                    {
                        holeDesc.Depth = dep3.ToString();
                    }
                    double ch3 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2.0 * 1000.0;
                    holeDesc.Chamfer = ch3.ToString();
                    double csiz3 = holeParams.CounterDiameter * 1000.0;
                    holeDesc.CounterSize = csiz3.ToString();
                    double cpth3 = CadMath.Val(holeParams.CounterDepth * 1000.0);
                    holeDesc.CounterDepth = cpth3.ToString();
                    // 公差あり
                    if (holeParams.UseCounterTolerance)
                    {
                        holeDesc.CounterLimit = holeParams.CounterTolerance;
                        double max3 = CadMath.Val(holeParams.CounterTolMax * 1000.0);
                        holeDesc.CounterMax = max3.ToString();
                        double min3 = CadMath.Val(holeParams.CounterTolMin * 1000.0);
                        holeDesc.CounterMin = min3.ToString();
                    }
                    break;

                case CadConst.HoleType.PipeTap:
                    partName = "PIPE";
                    double siz6 = holeParams.Diameter * 1000.0;
                    holeDesc.Size = siz6.ToString();
                    // This unconverted Depth is replaced further down by the millimetre value, so
                    // the description receives the converted depth.
                    holeDesc.Depth = holeParams.Depth.ToString();
                    holeDesc.TapName = holeParams.TapSize;
                    // 公差あり
                    if (holeParams.UseTolerance)
                    {
                        holeDesc.Limit = holeParams.Tolerance;
                        double max1 = CadMath.Val(holeParams.TolMax * 1000.0);
                        holeDesc.Max = max1.ToString();
                        double min1 = CadMath.Val(holeParams.TolMin * 1000.0);
                        holeDesc.Min = min1.ToString();
                    }
                    double dep6 = CadMath.Val(holeParams.Depth * 1000.0);
                    holeDesc.Depth = dep6.ToString();
                    double pch6 = CadMath.Val(holeParams.Pitch * 1000.0);
                    holeDesc.TapPitch = pch6.ToString();
                    double tdep6 = CadMath.Val(holeParams.TapDepth * 1000.0);
                    holeDesc.TapDepth = tdep6.ToString();
                    double ch6 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2.0 * 1000.0;
                    holeDesc.Chamfer = ch6.ToString();
                    break;

                case CadConst.HoleType.Plate:
                    // For plates the chamfer is UpperChamferDiameter itself, raised to 0 if
                    // negative and formatted through CadUty.MmString instead of the * 1000.0 and
                    // ToString used by the other cases.
                    partName = "PLATE";
                    double siz8 = CadMath.Val(holeParams.Diameter * 1000.0);
                    holeDesc.Size = siz8.ToString();
                    double dep8 = CadMath.Val(holeParams.Depth * 1000.0);
                    holeDesc.Depth = dep8.ToString();
                    double ch8 = holeParams.UpperChamferDiameter;
                    if (ch8 < 0)
                    {
                        ch8 = 0;
                    }
                    holeDesc.Chamfer = CadUty.MmString(ch8);
                    break;

                case CadConst.HoleType.Tap:  // タップ穴
                    // TapName here is taken from Size, whereas the counterbore-tap and pipe cases
                    // use TapSize; the chamfer is measured from Diameter as for plain holes.
                    partName = "TAP";
                    double siz9 = CadMath.Val(holeParams.Diameter * 1000.0);
                    holeDesc.Size = siz9.ToString();
                    double dep9 = CadMath.Val(holeParams.Depth * 1000.0);
                    holeDesc.Depth = dep9.ToString();
                    holeDesc.TapName = holeParams.Size;
                    double pch9 = CadMath.Val(holeParams.Pitch * 1000.0);
                    holeDesc.TapPitch = pch9.ToString();
                    double tdep9 = CadMath.Val(holeParams.TapDepth * 1000.0);
                    holeDesc.TapDepth = tdep9.ToString();
                    double ch9 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.Diameter) / 2.0 * 1000.0;
                    holeDesc.Chamfer = ch9.ToString();
                    break;

            }
            // GetHoleDescription receives the type prefix chosen above together with every field
            // the matching case filled in.
            string name = holeDesc.GetHoleDescription(partName);

            // 穴の数が複数の場合、頭に数を付ける
            if (holeCount >= 2)
            {
                // With holeCount 3 and a description D the result is "3-D"; a count of 0 or 1
                // returns D unchanged.
                return holeCount.ToString() + "-" + name;
            }
            else
            {
                return name;
            }
        }


        /// <summary>
        /// セルが選択された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // The sender is the grid this handler is attached to in the designer, so the cast
            // yields dgvList.
            DataGridView view = sender as DataGridView;
            PinHoleForm holeForm;
            string compName;
            string[] nameArray;
            double cbore;
            DialogResult result;
            // パラメータ
            if (e.ColumnIndex != (int)TableColumnIndex.HoleParam)
            {
                // Clicks in any column other than the parameter button column are ignored.
                return;
            }

            // A new dialog is built for every click and told which component to edit only through
            // ComponentName and ComponentNameIndex.
            holeForm = new PinHoleForm();
            compName = view[(int)TableColumnIndex.Part, e.RowIndex].Value.ToString();
            // The part name and SolidWorks instance index are read back from the displayed cell text, so
            // the load step must keep writing it as "name<index>".
            nameArray = compName.Split('<', '>');
            // For "Pin<3>" this is "Pin"; for a name without a suffix Split returns the whole text
            // as the only element.
            holeForm.ComponentName = nameArray[0];
            if (Uty.App.CadType == CadConst.CadType.Inventor)
            {
                // Inventor rows carry no index suffix, so index 0 is passed and nameArray[1] is
                // never read.
                holeForm.ComponentNameIndex = 0;
            }
            else
            {
                // For SolidWorks, Split('<', '>') on "Pin<3>" gives {"Pin", "3", ""}, so the index is 3.
                holeForm.ComponentNameIndex = int.Parse(nameArray[1]);
            }

            cbore = 0;
            // Column 2 is the Depth column; its text, as written by MmString or as edited by the
            // user, is parsed, and text that does not parse leaves cbore at 0.
            double.TryParse(view[2, e.RowIndex].Value.ToString(), out cbore);
            if (cbore > 0)
            {
                // Any positive depth sets CBorePriority; otherwise the dialog keeps its own
                // default for it.
                holeForm.CBorePriority = true;
            }

            // The dialog is modal with this form as owner, so the code below runs only after it
            // closes.
            result = holeForm.ShowDialog(this);
            // Lets pending window messages be processed before the row is restyled.
            Application.DoEvents();
            // ボタンがOKだった場合だけ行の色を戻す
            if (result == DialogResult.OK)
            {
                // Only OK turns the row white, and nothing turns it back to yellow; the colour is
                // display only, since btnDone_Click checks InputParamFilled, not row colour.
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.BackColor = Color.White;
                view.Rows[e.RowIndex].DefaultCellStyle = style;
            }
        }


        /// <summary>
        /// 完了
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDone_Click(System.Object sender, System.EventArgs e)
        {
            // Holds one HoleParams per entry in AppGlobal.Components, indexed like the components
            // and the points array below, so index i names the same part in all three.
            HoleParams[] holeParamArray = new HoleParams[AppGlobal.Components.Count];
            // 穴が追加されていない
            string undone = string.Empty;
            int i;
            string name;
            // The first pass only validates: it gathers every component whose InputParamFilled is
            // false, each name on its own line.
            for (i = 0; i < AppGlobal.Components.Count; i++)
            {
                if (AppGlobal.Components[i].InputParamFilled == false)
                {
                    name = AppGlobal.Components[i].Component.Name;
                    if (Uty.App.CadType == CadConst.CadType.SolidWorks)
                    {
                        name += "<" + AppGlobal.Components[i].Component.Index.ToString() + ">";
                    }
                    // Two unfinished parts A and B build "\r\nA\r\nB"; with Lang.Message4 and
                    // another "\r\n" in front, a blank line separates the message from the list.
                    undone += "\r\n" + name;
                }
            }
            if (undone != string.Empty)
            {
                undone = Lang.Message4 + "\r\n" + undone;
                // Lists each unfinished part on its own line, with the SolidWorks index suffix so it
                // matches the table.
                MessageBox.Show(this, undone, "RALVADOR CAD.CAF");
                Application.DoEvents();
                // Returns with the form still open and nothing created, so the user can finish the
                // listed rows and press Done again.
                return;
            }

            // The second pass converts every component's InputParam, which the check above has
            // required to be filled.
            for (i = 0; i < AppGlobal.Components.Count; i++)
            {
                InputParam inputParam = AppGlobal.Components[i].InputParam;
                // 基準穴
                holeParamArray[i] = new HoleParams();
                // HoleType 0 builds a counterbored hole and 1 a plain hole; any other value leaves
                // the new HoleParams as constructed.
                switch (AppGlobal.Components[i].HoleType)
                {
                    // 座ぐり穴
                    case 0:
                        holeParamArray[i].HoleType = CadConst.HoleType.Counter;
                        // The standard is compared after ToUpper, so "iso" also matches; any other
                        // string leaves StandardType at its default.
                        switch (inputParam.Standard.ToUpper())
                        {
                            case "ISO":
                                holeParamArray[i].StandardType = CadConst.StandardType.Iso;
                                break;
                            case "ANSI":
                                holeParamArray[i].StandardType = CadConst.StandardType.AnsiInch;
                                break;
                        }
                        holeParamArray[i].Size = inputParam.TapSize;
                        // CounterSize copies Size, so the counterbore uses the same tap size key
                        // as the hole.
                        holeParamArray[i].CounterSize = holeParamArray[i].Size;
                        // Dialog values are in millimetres and HoleParams in metres: "11" becomes
                        // 0.011.
                        holeParamArray[i].CounterDiameter = Convert.ToDouble(inputParam.CBoreDiameter) / 1000.0;
                        holeParamArray[i].CounterTolerance = string.Empty;
                        // Index 0 turns the tolerance off; 1 turns it on with an empty class and
                        // only max and min limits; 2 or more also copies the class text.
                        switch (inputParam.CBoreToleranceIndex)
                        {
                            case 0: // なし
                                holeParamArray[i].UseCounterTolerance = false;
                                break;
                            default:
                                holeParamArray[i].UseCounterTolerance = true;
                                if (inputParam.CBoreToleranceIndex != 1)
                                {
                                    holeParamArray[i].CounterTolerance = inputParam.CBoreTolerance;
                                }
                                holeParamArray[i].CounterTolMax = Convert.ToDouble(inputParam.CBoreTolMax) / 1000.0;
                                holeParamArray[i].CounterTolMin = Convert.ToDouble(inputParam.CBoreTolMin) / 1000.0;
                                break;
                        }
                        holeParamArray[i].CounterDepth = Convert.ToDouble(inputParam.CBoreDepth) / 1000.0;
                        holeParamArray[i].Diameter = Convert.ToDouble(inputParam.Diameter) / 1000.0;
                        holeParamArray[i].Depth = Convert.ToDouble(inputParam.Depth) / 1000.0;
                        // DepthMethod 1 stores 0.0 and 2 stores -1.0 in place of the entered
                        // depth; any other value keeps the converted Depth.
                        switch (inputParam.DepthMethod)
                        {
                            // 埋まり穴
                            case 1:
                                holeParamArray[i].Depth = 0.0;
                                break;
                            // 貫通穴
                            case 2:
                                holeParamArray[i].Depth = -1.0;
                                break;
                        }
                        // Angles are entered in degrees and stored in radians: 118 becomes about
                        // 2.06.
                        holeParamArray[i].BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.BottomAngle));
                        holeParamArray[i].Tolerance = string.Empty;
                        switch (inputParam.ToleranceIndex)
                        {
                            case 0: // なし
                                holeParamArray[i].UseTolerance = false;
                                break;
                            default:
                                holeParamArray[i].UseTolerance = true;
                                if (inputParam.ToleranceIndex != 1)
                                {
                                    holeParamArray[i].Tolerance = inputParam.Tolerance;
                                }
                                holeParamArray[i].TolMax = Convert.ToDouble(inputParam.TolMax) / 1000.0;
                                holeParamArray[i].TolMin = Convert.ToDouble(inputParam.TolMin) / 1000.0;
                                break;
                        }
                        if (inputParam.ChamferTop <= 0)
                        {
                            holeParamArray[i].UpperChamferDiameter = 0;
                        }
                        else
                        {
                            // Zero or a negative ChamferTop stores 0 for no chamfer; otherwise 0.5
                            // mm on a 0.011 m counterbore gives 0.001 + 0.011 = 0.012 m.
                            holeParamArray[i].UpperChamferDiameter = 2 * Convert.ToDouble(inputParam.ChamferTop) / 1000.0 + holeParamArray[i].CounterDiameter;
                        }
                        holeParamArray[i].UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferTopAngle));
                        if (inputParam.ChamferBottom <= 0)
                        {
                            holeParamArray[i].LowerChamferDiameter = 0;
                        }
                        else
                        {
                            // The lower chamfer is always measured from the hole Diameter, not
                            // from the counterbore.
                            holeParamArray[i].LowerChamferDiameter = 2 * Convert.ToDouble(inputParam.ChamferBottom) / 1000.0 + holeParamArray[i].Diameter;
                        }
                        holeParamArray[i].LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferBottomAngle));
                        holeParamArray[i].BeforehandDiameter = Convert.ToDouble(inputParam.CloredHoleDiameter) / 1000.0;
                        holeParamArray[i].Color = inputParam.HoleColor;
                        break;
                    // 穴を開ける
                    case 1:
                        // The plain-hole branch repeats the counterbore conversion without
                        // counterbore fields, also sets TapSize, and measures the upper chamfer
                        // from Diameter.
                        holeParamArray[i].HoleType = CadConst.HoleType.Normal;
                        switch (inputParam.Standard.ToUpper())
                        {
                            case "ISO":
                                holeParamArray[i].StandardType = CadConst.StandardType.Iso;
                                break;
                            case "ANSI":
                                holeParamArray[i].StandardType = CadConst.StandardType.AnsiInch;
                                break;
                        }
                        holeParamArray[i].Size = inputParam.TapSize;
                        holeParamArray[i].TapSize = inputParam.TapSize;
                        holeParamArray[i].Diameter = Convert.ToDouble(inputParam.Diameter) / 1000.0;
                        holeParamArray[i].Depth = Convert.ToDouble(inputParam.Depth) / 1000.0;  // 穴深さ
                        switch (inputParam.DepthMethod)
                        {
                            // 埋まり穴
                            case 1:
                                holeParamArray[i].Depth = 0.0;
                                break;
                            // 貫通穴
                            case 2:
                                holeParamArray[i].Depth = -1.0;
                                break;
                        }
                        holeParamArray[i].BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.BottomAngle));
                        holeParamArray[i].Tolerance = string.Empty;
                        switch (inputParam.ToleranceIndex)
                        {
                            case 0: // なし
                                holeParamArray[i].UseTolerance = false;
                                break;
                            default:
                                holeParamArray[i].UseTolerance = true;
                                if (inputParam.ToleranceIndex != 1)
                                {
                                    holeParamArray[i].Tolerance = inputParam.Tolerance;
                                }
                                holeParamArray[i].TolMax = Convert.ToDouble(inputParam.TolMax) / 1000.0;
                                holeParamArray[i].TolMin = Convert.ToDouble(inputParam.TolMin) / 1000.0;
                                break;
                        }
                        if (inputParam.ChamferTop <= 0)
                        {
                            holeParamArray[i].UpperChamferDiameter = 0;
                        }
                        else
                        {
                            // ChamferTop 0.5 on a 0.006 m hole gives 0.001 + 0.006 = 0.007 m,
                            // which MakeHoleName turns back into 0.5 mm.
                            holeParamArray[i].UpperChamferDiameter = 2 * Convert.ToDouble(inputParam.ChamferTop) / 1000.0 + holeParamArray[i].Diameter;
                        }
                        holeParamArray[i].UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferTopAngle));
                        if (inputParam.ChamferBottom <= 0)
                        {
                            holeParamArray[i].LowerChamferDiameter = 0;
                        }
                        else
                        {
                            holeParamArray[i].LowerChamferDiameter = 2 * Convert.ToDouble(inputParam.ChamferBottom) / 1000.0 + holeParamArray[i].Diameter;
                        }
                        holeParamArray[i].LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferBottomAngle));
                        holeParamArray[i].BeforehandDiameter = Convert.ToDouble(inputParam.CloredHoleDiameter) / 1000.0;
                        holeParamArray[i].Color = inputParam.HoleColor;
                        break;
                    default:
                        break;
                }
            }

            // 最初に部品の穴位置の座標を格納する。
            CadPoints[] points = new CadPoints[AppGlobal.Components.Count];
            // The third pass maps each Center from the component's own coordinates into the
            // assembly and then into the reference part's coordinates; points[i] keeps them in
            // HolePositionParams order.
            for (i = 0; i < AppGlobal.Components.Count; i++)
            {
                points[i] = new CadPoints();
                for (int j = 0; j < AppGlobal.Components[i].Property.HolePositionParams.Count; j++)
                {
                    double[] array = AppGlobal.Components[i].Property.HolePositionParams[j].Center;
                    CadPoint p = AppGlobal.Components[i].Component.GetAssemblyPoint(new CadPoint(array));
                    // 参照サーフェース位置に移動
                    CadPoint holePoint = AppGlobal.Face.Component.GetPartPoint(p);
                    points[i].Add(holePoint);
                }
            }

            // The configuration name and file path are read from the assembly occurrence so the
            // part can be opened on its own and set to the configuration the assembly references.
            string configName = AppGlobal.Face.Component.ReferencedConfigurationName;
            string fullFileName = AppGlobal.Face.Component.SelfDocument.FullFileName;

            // 参照サーフェースの上になるように、部品を移動する
            CadPoint p0 = AppGlobal.Face.Component.GetPartPoint(AppGlobal.SelectedFacePoint);
            // p0 and v are the selected face point and face normal in the reference part's
            // coordinates; the same ray is cast for every component.
            CadVector v = AppGlobal.Face.Component.GetPartVector(AppGlobal.Face.Normal);

            // All sketches and features are created in this document, which is closed only after
            // the last component.
            BraraTiaDocument doc = Uty.App.OpenDocument(fullFileName);
            doc.SetConfigurationByName(configName);
            for (i = 0; i < AppGlobal.Components.Count; i++)
            {
                // 部品を配置する参照サーフェース面を取得
                BraraTiaFace[] faces = doc.GetFacesByRay(p0, v, true);
                // ACISのときは最初だけ認識
                faces[0].Selected = true;
                // faces[0] is used directly, so the ray must hit at least one face; the view is
                // fitted to that face before a sketch is inserted on it.
                doc.ViewFit(faces[0]);
                BraraTiaSketch sketch = faces[0].InsertSketch();
                for (int j = 0; j < points[i].Count; j++)
                {
                    CadPoint p2 = points[i][j];
                    BraraTiaSketchPoint sp = sketch.CreatePoint(p2);
                    sp.AddConstraint(null, CadConst.ConstraintType.Coincident);
                }
                // Sketch editing ends before CreateHoles turns the sketch points into holes.
                sketch.ExitEdit();

                // The remaining arguments copy the HoleParams fields one by one; fields the
                // conversion above never sets, such as Pitch, TapDiameter, TapDepth, ThreadExists
                // and PlateEmbed, are passed with whatever values HoleParams starts with.
                BraraTiaFeature feat = sketch.CreateHoles("IMAOCADCAFHOLE",
                                                      holeParamArray[i].HoleType,
                                                      holeParamArray[i].StandardType,
                                                      holeParamArray[i].Size,
                                                      holeParamArray[i].Diameter,
                                                      holeParamArray[i].Depth,
                                                      holeParamArray[i].UseTolerance,
                                                      holeParamArray[i].Tolerance,
                                                      holeParamArray[i].TolMax,
                                                      holeParamArray[i].TolMin,
                                                      holeParamArray[i].CounterSize,
                                                      holeParamArray[i].CounterDiameter,
                                                      holeParamArray[i].CounterDepth,
                                                      holeParamArray[i].UseCounterTolerance,
                                                      holeParamArray[i].CounterTolerance,
                                                      holeParamArray[i].CounterTolMax,
                                                      holeParamArray[i].CounterTolMin,
                                                      holeParamArray[i].TapDiameter,
                                                      holeParamArray[i].TapDepth,
                                                      holeParamArray[i].Pitch,
                                                      holeParamArray[i].ThreadExists,
                                                      holeParamArray[i].PlateEmbed,
                                                      holeParamArray[i].UpperChamferDiameter,
                                                      holeParamArray[i].UpperChamferAngle,
                                                      holeParamArray[i].LowerChamferDiameter,
                                                      holeParamArray[i].LowerChamferAngle,
                                                      holeParamArray[i].BottomAngle,
                                                      holeParamArray[i].BeforehandDiameter,
                                                      false);

                // 必要なら穴部品の名前を設定する
                if (feat != null)
                {
                    // 作成したポイント数を取得する。
                    BraraTiaSketchPoint[] sp = feat.Sketch.GetUserPoints();
                    // The number of sketch points read back from the new feature decides the "N-"
                    // prefix in MakeHoleName.
                    int count = sp.Length;

                    // 作成したポイント数を見て何穴かを判断する
                    string holeName = MakeHoleName(count, holeParamArray[i]);
                    // この穴の名前が重複した場合、それをFTRLISTで検索して、ある数字をつけ足してくれるので
                    // ここでどういう名称になったか取得しておく。
                    string featureName = string.Empty;
                    // Tries suffixes " 1" through " 5000": each name is assigned and read back,
                    // and the first one read back unchanged is kept; if "X 1" reads back
                    // differently, "X 2" is tried next, and if none match, featureName stays
                    // empty.
                    for (int number = 1; number <= 5000; number++)
                    {
                        feat.Name = holeName + " " + number.ToString();
                        // 実際と一致したらbreakする
                        if (feat.Name == holeName + " " + number.ToString())
                        {
                            featureName = feat.Name;
                            break;
                        }
                    }

                    // Attributes are renamed only for CAD types other than SolidWorks and only
                    // when a name was accepted above.
                    if (Uty.App.CadType != CadConst.CadType.SolidWorks)
                    {
                        // 穴部品の属性を作り直す
                        // ProEの属性が各フィーチャ（穴部品になる）に入っている。
                        // SolidWorksの属性はフィーチャにないため、属性を作らないようにする
                        if (!string.IsNullOrEmpty(featureName))
                        {
                            // 穴部品の属性を作る 
                            // ProEの場合はここで属性を書き直していないと取得できなかった。
                            BraraTiaAttribute[] attribs = feat.GetAttributes();
                            if (attribs != null && attribs.Length > 0)
                            {
                                // Only the first attribute is renamed, to the accepted feature
                                // name followed by "HoleAttrib".
                                attribs[0].Name = featureName + "HoleAttrib";
                            }
                        }
                    }

                    if (Uty.App.CadType != CadConst.CadType.SolidWorks)
                    {
                        // The colour chosen in the dialog is applied to the feature for every CAD
                        // type except SolidWorks.
                        feat.Color = holeParamArray[i].Color;
                    }
                }
            }

            // Closes the reference part's document once a feature has been attempted for every
            // component.
            doc.Close();

            // Rebuilds the active document so it picks up the features just added to the reference
            // part.
            Uty.ActiveDocument.ForceRebuild();

            // Close raises FormClosing, so the window position is saved here too.
            this.Close();
        }
    }
}
