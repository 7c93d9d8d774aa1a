/*
 * Copies the components picked in the active CAD document, in one of three ways: a single copy by
 * relative offset or absolute position, a linear array in two directions, or a circular array
 * around a straight edge or an axis. The user first fills the component list from objects selected
 * in the CAD, using the component list's Select button. Faces, edges and vertices resolve to the
 * component that owns them. Reference points, edges or axes are captured into fields by the other
 * Select buttons, and Apply then runs the routine for the current tab. For a part, each new copy
 * gets its own numbered copy of the part file, is inserted with a computed transform, and is
 * fixed. Load saves the document and restores options from IniFile, FormClosing writes the options
 * back, and FormClosed rebuilds the document.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.CopyComp
{
    /// <summary>
    /// OperateForm
    /// </summary>
    public class OperateForm : Form
    {
        /// <summary>
        /// 参照させる点1
        /// </summary>
        private BraraTiaVertex _startVertex1 = null;

        /// <summary>
        /// 参照させる点2
        /// </summary>
        private BraraTiaVertex _endVertex1 = null;

        /// <summary>
        /// 参照させる点3
        /// </summary>
        private BraraTiaVertex _startVertex2 = null;

        /// <summary>
        /// 参照させる点4
        /// </summary>
        private BraraTiaVertex _endVertex2 = null;

        /// <summary>
        /// 参照させる点1
        /// </summary>
        private VertexEdge _startPoint1 = null;

        /// <summary>
        /// 参照させる点2
        /// </summary>
        private VertexEdge _endPoint1 = null;

        /// <summary>
        /// 参照させる点3
        /// </summary>
        private VertexEdge _startPoint2 = null;

        /// <summary>
        /// 参照させる点4
        /// </summary>
        private VertexEdge _endPoint2 = null;

        /// <summary>
        /// CADのエッジ
        /// </summary>
        private BraraTiaEdge _edge = null;

        /// <summary>
        /// CADの軸
        /// </summary>
        private BraraTiaAxis _axis = null;

        /// <summary>
        /// 軸の座標点
        /// </summary>
        private CadPoint _axisOrigin = null;

        /// <summary>
        /// 軸のベクトル
        /// </summary>
        private CadVector _axisVector = null;

        /// <summary>
        /// 選択した部品オブジェクトのリスト
        /// </summary>
        private List<BraraTiaComponent> _selectedComponents = new List<BraraTiaComponent>();

        #region constructor and destructor

        /// <summary>
        /// コンストラクター
        /// </summary>
        public OperateForm()
        {
            // InitializeComponent has to run first, because every assignment below writes to a
            // control it creates; the Japanese captions set by the designer are then replaced with
            // the Lang strings.
            this.InitializeComponent();

            //ローカリゼーションのための翻訳処理
            this.btnDone.Text = Lang.Done;
            this.btnCancel.Text = Lang.Cancel;
            this.btnApply.Text = Lang.Apply;

            // Captions for the component list group that is shared by all three tabs.
            this.grpComponents.Text = Lang.Components;
            this.btnSelectComponents.Text = Lang.Select;
            this.btnDeleteComponent.Text = Lang.Remove;

            // Captions for tab 0, the single copy, whose index btnApply_Click maps to CopySingle.
            this.tabPageSingleCopy.Text = Lang.CopyOnce;
            this.grpCopyBy.Text = Lang.CopyBy;
            this.rdoRelative.Text = Lang.CopyRelative;
            this.rdoAbsolute.Text = Lang.CopyAbsolute;
            this.grpSource.Text = Lang.From;
            this.btnSelectSource.Text = Lang.Select;
            this.grpTarget.Text = Lang.To;
            this.btnSelectTarget.Text = Lang.Select;

            // Captions for tab 1, the linear array; each direction has its own start point, end
            // point, copy count and span.
            this.tabPageLinearArray.Text = Lang.LinearArray;
            this.grpFirstDirection.Text = Lang.FirstDirection;
            this.lblStartPoint1.Text = Lang.StartPoint;
            this.lblEndPoint1.Text = Lang.EndPoint;
            this.btnSelectStartPoint1.Text = Lang.Select;
            this.btnSelectEndPoint1.Text = Lang.Select;
            this.lblCopies1.Text = Lang.Copies;
            this.lblSpan1.Text = Lang.Span;

            this.grpSecondDirection.Text = Lang.SecondDirection;
            this.lblStartPoint2.Text = Lang.StartPoint;
            this.lblEndPoint2.Text = Lang.EndPoint;
            this.btnSelectStartPoint2.Text = Lang.Select;
            this.btnSelectEndPoint2.Text = Lang.Select;
            this.lblCopies2.Text = Lang.Copies;
            this.lblSpan2.Text = Lang.Span;

            // Captions for tab 2, the circular array; GetSelectedAxis accepts an axis as well as
            // an edge, even though this group is captioned for an edge only.
            this.tabPageCircularArray.Text = Lang.CircularArray;
            this.grpRefEdgeOrAxis.Text = Lang.ReferenceEdge;
            this.btnSelectEdgeOrAxis.Text = Lang.Select;
            this.grpCircularCopyBy.Text = Lang.CopyBy;
            this.rdoAngleTimes.Text = Lang.AngleTimes;
            this.lblAngle.Text = Lang.Angle;
            this.lblTimes.Text = Lang.Times;
            this.rdoAngleDivide.Text = Lang.AngleDivide;
            this.lblWholeAngle.Text = Lang.WholeAngle;
            this.lblDivideNumber.Text = Lang.Dividor;
        }

        /// <summary>
        /// 終了時アクション。リソース解放処理など。
        /// </summary>
        /// <param name="disposing">bool型値</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose (disposing true); on the
            // finalizer path only the base class cleanup runs.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region private events

        /// <summary>
        /// フォームの表示を完了するとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OperateForm_Load(object sender, EventArgs e)
        {
            // Restores the window position that OperateForm_FormClosing stored the last time the
            // dialog closed.
            this.Location = IniFile.CopyComp_FormLocation;

            // The stored value 1 selects absolute mode and any other value selects relative mode,
            // matching the 0/1 encoding that FormClosing writes.
            if (IniFile.CopyComp_RelativeOrAbsolute == 1)
            {
                this.rdoAbsolute.Checked = true;
            }
            else
            {
                this.rdoRelative.Checked = true;
            }

            // Same 0/1 scheme for the circular array: 1 selects angle-divide and anything else
            // selects angle-times.
            if (IniFile.CopyComp_CircularCopyBy == 1)
            {
                this.rdoAngleDivide.Checked = true;
            }
            else
            {
                this.rdoAngleTimes.Checked = true;
            }

            // コントロールしたいアプリケーション上、原理的にロールバックは必要だがそこまではしない。(2008/8/28)
            if (Uty.App.ActiveDocument != null)
            {
                // Saves the document before any copy is made, so the file on disk keeps the state
                // from before this dialog made changes.
                Uty.App.ActiveDocument.Save();
            }

            // Uty.ActiveDocument is used here, not Uty.App.ActiveDocument, and it is checked for
            // null on its own.
            if (Uty.ActiveDocument != null)
            {
                // Switches the CAD selection to component mode when the dialog opens.
                Uty.ActiveDocument.SelectionMode = CadConst.SelectionModeType.Component;
            }
        }

        /// <summary>
        /// フォームの表示を閉じるとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OperateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stored so that the next OperateForm_Load can put the window back in the same place.
            IniFile.CopyComp_FormLocation = this.Location;

            // Stores the radio pair as 0 for relative and 1 for absolute, the values that
            // OperateForm_Load reads back.
            int copyMethodRelative = 0;
            if (this.rdoAbsolute.Checked)
            {
                copyMethodRelative = 1;
            }
            IniFile.CopyComp_RelativeOrAbsolute = copyMethodRelative;

            // Stores 0 for angle-times and 1 for angle-divide.
            int copyMethodCircular = 0;
            if (this.rdoAngleDivide.Checked)
            {
                copyMethodCircular = 1;
            }
            IniFile.CopyComp_CircularCopyBy = copyMethodCircular;
        }

        /// <summary>
        /// フォームの表示が終了した後
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OperateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs after every close, whether from Done, Cancel or the window frame. Copies
            // already made by Apply stay in the document and are rebuilt here.
            if (Uty.App.ActiveDocument != null)
            {
                Uty.App.ActiveDocument.Rebuild();
            }

            GC.Collect();
        }

        /// <summary>
        /// 適用ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnApply_Click(object sender, EventArgs e)
        {
            // The list can't have a negative count, so this guard only catches an empty list; it
            // shows a message and leaves the document untouched.
            if (this._selectedComponents.Count <= 0)
            {
                MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                // Lets pending window messages, such as repaints after the message box closes, run
                // before the handler returns.
                Application.DoEvents();
                return;
            }

            // The tab index picks the operation: 0 is the single copy, 1 the linear array and 2
            // the circular array. This follows the order in which InitializeComponent adds the
            // tabs, so reordering the tabs changes what Apply runs.
            switch (tabControl1.SelectedIndex)
            {
                case 0:
                    this.CopySingle();
                    break;
                case 1:
                    this.CopyLinearArray();
                    break;
                case 2:
                    this.CopyCircularArray();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// キャンセルボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing only ends the dialog. It does not undo copies made by earlier Apply clicks;
            // FormClosing and then FormClosed run as usual.
            this.Close();
        }

        /// <summary>
        /// 完了ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnDone_Click(object sender, EventArgs e)
        {
            // Behaves the same as Cancel, since both just close the form.
            this.Close();
        }

        /// <summary>
        /// 単一複写の複写元座標点選択ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSelectSource_Click(object sender, EventArgs e)
        {
            // Fills the source X/Y/Z boxes from the vertex, or the centre of the circular edge,
            // selected in the CAD.
            this.GetSelectedPosition(nudSourceX, nudSourceY, nudSourceZ);
        }

        /// <summary>
        /// 単一複写の複写先座標点選択ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSelectTarget_Click(object sender, EventArgs e)
        {
            // Fills the target X/Y/Z boxes in the same way as the source boxes.
            this.GetSelectedPosition(nudTargetX, nudTargetY, nudTargetZ);
        }

        /// <summary>
        /// 絶対座標指定のとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void rdoAbsolute_CheckedChanged(object sender, EventArgs e)
        {
            // CopySingle ignores the source coordinates in absolute mode, so their group is
            // disabled while absolute is checked.
            if (this.rdoAbsolute.Checked)
            {
                this.grpSource.Enabled = false;
            }
            else
            {
                this.grpSource.Enabled = true;
            }
        }

        /// <summary>
        /// 構成部品選択ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSelectComponents_Click(object sender, EventArgs e)
        {
            // Adds the components behind the current CAD selection to the list and redraws it.
            this.GetSelectedComponentsAndDisplayThem();
        }

        /// <summary>
        /// 構成部品削除ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnDeleteComponent_Click(object sender, EventArgs e)
        {
            // Shares its removal logic with the Backspace and Delete keys in
            // lstComponents_KeyDown.
            this.RemoveSelectedItemInList();
        }

        /// <summary>
        /// リストコンポネント上で選択項目を変更するとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void lstComponents_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, which also happens after DisplayOnList
            // clears the items.
            if (this.lstComponents.SelectedIndex < 0)
            {
                return;
            }

            // DisplayOnList builds the items in the same order as _selectedComponents, so the list
            // index addresses the matching component directly.
            int selectedIndex = this.lstComponents.SelectedIndex;
            // Clears the CAD selection first, so that only the component clicked in the list is
            // highlighted in the document.
            Uty.ActiveDocument.ClearSelection();
            this._selectedComponents[selectedIndex].Selected = true;
        }

        /// <summary>
        /// リストコンポネント上でキーを入力するとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void lstComponents_KeyDown(object sender, KeyEventArgs e)
        {
            // バックスペースとデリートキーの処理
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                // Backspace and Delete remove the selected entry, just like the Remove button.
                this.RemoveSelectedItemInList();
            }
        }

        #endregion

        #region private method

        /// <summary>
        /// 単一複写の実行
        /// </summary>
        private void CopySingle()
        {
            // The mode is read once, so the offset calculation and the transform update below
            // always use the same branch.
            bool isCopyByRelative = this.rdoRelative.Checked;

            // 複写先座標-複写元座標の値
            double offsetX = 0;
            double offsetY = 0;
            double offsetZ = 0;

            // 複写方法が「増分」の場合
            if (isCopyByRelative)
            {
                double sourceX = Convert.ToDouble(this.nudSourceX.Value);
                double sourceY = Convert.ToDouble(this.nudSourceY.Value);
                double sourceZ = Convert.ToDouble(this.nudSourceZ.Value);

                double targetX = Convert.ToDouble(this.nudTargetX.Value);
                double targetY = Convert.ToDouble(this.nudTargetY.Value);
                double targetZ = Convert.ToDouble(this.nudTargetZ.Value);

                // Relative mode: the offset is target minus source for each axis. For example,
                // source (10, 0, 0) and target (25, 5, 0) give an offset of (15, 5, 0), which is
                // then added to every component's translation.
                offsetX = targetX - sourceX;
                offsetY = targetY - sourceY;
                offsetZ = targetZ - sourceZ;
            }
            else
            {
                // Absolute mode: the target values are the final position itself; they are held in
                // the offset variables but are assigned below, not added.
                offsetX = Convert.ToDouble(this.nudTargetX.Value);
                offsetY = Convert.ToDouble(this.nudTargetY.Value);
                offsetZ = Convert.ToDouble(this.nudTargetZ.Value);
            }

            // The boxes hold values in the document's unit, while the transform translation is
            // converted with ConvertToMeter before use; GetSelectedPosition does the reverse
            // conversion when it fills the boxes.
            offsetX = CadMath.ConvertToMeter(offsetX, Uty.ActiveDocument.UnitType);
            offsetY = CadMath.ConvertToMeter(offsetY, Uty.ActiveDocument.UnitType);
            offsetZ = CadMath.ConvertToMeter(offsetZ, Uty.ActiveDocument.UnitType);

            // Each listed component gets exactly one copy, placed from its own transform.
            for (int Loop = 0; Loop < this._selectedComponents.Count; Loop++)
            {
                // 変換行列
                CadTransform transform = this._selectedComponents[Loop].Transform;
                // Row 3 of the transform is treated as the translation, with [3,0], [3,1] and
                // [3,2] as X, Y and Z; the rotation part is never changed, so copies keep the
                // orientation of their source.
                if (isCopyByRelative)
                {
                    // 移動値の加算と代入
                    transform[3, 0] += offsetX;
                    // Adds the Y offset to the Y translation, in the same way as X.
                    transform[3, 1] += offsetY;
                    transform[3, 2] += offsetZ;
                }
                else
                {
                    // In absolute mode every copy is placed at the same point, whatever the
                    // position of its source.
                    transform[3, 0] = offsetX;
                    transform[3, 1] = offsetY;
                    transform[3, 2] = offsetZ;
                }

                // ドキュメント名、構成部品の参照情報。(2008/6/25)
                BraraTiaDocument srcDoc = this._selectedComponents[Loop].SelfDocument;
                // The configuration name is read from the source component and reapplied to the
                // new one after insertion.
                string componentRefCfgName = this._selectedComponents[Loop].ReferencedConfigurationName;

                string componentFileName = string.Empty;
                string srcFileFullName = srcDoc.FullFileName;
                // 複写元ファイルの種類が「パートドキュメント」のとき
                if (srcDoc.DocumentType == CadConst.DocumentType.Part)
                {
                    // A part is not inserted from its own file; it is inserted from a new copy of
                    // the file under the next unused numbered name from
                    // GetPostfixNumberedFileName. If File.Copy throws, including when it is given
                    // the empty name that method returns on failure, the exception is discarded
                    // and insertion still goes ahead with componentFileName.
                    componentFileName = this.GetPostfixNumberedFileName(srcFileFullName);
                    try
                    {
                        System.IO.File.Copy(srcFileFullName, componentFileName);
                    }
                    catch
                    {
                        /* ここの場合にデータが重複したとき異常が発生するので、
                         * なし処理で例外処理して以後のデータ処理を可能にする。*/
                    }
                }
                else if (srcDoc.DocumentType == CadConst.DocumentType.Assembly)
                {
                    // An assembly is inserted from its own file without copying. Any other
                    // document type leaves componentFileName empty.
                    componentFileName = srcFileFullName;
                }

                // The copies always go into the active document, viewed as an assembly.
                BraraTiaAssemblyDocument targetDoc = Uty.ActiveDocument.AsAssemblyDocument;
                // The transform is passed to InsertComponent and is assigned again to the new
                // component just below.
                BraraTiaComponent newComp = targetDoc.InsertComponent(
                    componentFileName,
                    srcDoc.Configuration,
                    transform);
                // 挿入したオブジェクトをに配置と参照情報を設定させる。(2008/6/25)　
                newComp.Transform = transform;
                // Carries the source component's referenced configuration over to the copy.
                newComp.ReferencedConfigurationName = componentRefCfgName;

                // やむことのない理由で再構築が失敗した場合のエラーから固定する
                // (cf 文書、CADDOTNET 使用禁止事項とその実験)。(2008/9/9)
                newComp.Fixed = true;
            }

            // 再構築する
            Uty.ActiveDocument.UpdateScreen();
            // The screen is refreshed and the document rebuilt once, after all components have
            // been inserted, instead of once per copy.
            Uty.ActiveDocument.Rebuild();
        }

        /// <summary>
        /// 後付処理を行う指定ファイル名
        /// </summary>
        /// <param name="fullFileName">フルパスファイル名</param>
        /// <returns>処理後のファイル名。後付処理に失敗した場合は、Empty値を戻す。</returns>
        private string GetPostfixNumberedFileName(string fullFileName)
        {
            // A null or empty path gives an empty result, and every caller passes that result
            // straight to File.Copy.
            if (string.IsNullOrEmpty(fullFileName))
            {
                return string.Empty;
            }

            string fileNameBase = string.Empty; // 後付処理を行う指定ファイル名
            string fileName = Path.GetFileName(fullFileName);
            // The base keeps the file name only up to and including its last underscore, and a
            // name without an underscore gets one added. For example, C:\p\bracket_3.prt gives the
            // base C:\p\bracket_, C:\p\plate.prt gives C:\p\plate_, and my_part.prt gives my_,
            // dropping the text after the underscore.
            int lastUnderLinePos = fileName.LastIndexOf("_");
            if (lastUnderLinePos < 0)
            {
                fileNameBase = Path.Combine(
                    Path.GetDirectoryName(fullFileName),
                    Path.GetFileNameWithoutExtension(fullFileName) + "_");
            }
            else
            {
                fileNameBase = Path.Combine(
                    Path.GetDirectoryName(fullFileName),
                    fileName.Substring(0, lastUnderLinePos + 1));
            }

            // A file with no extension returns empty even though a base was already built; the
            // extension is added back after the number.
            string fileExtension = Path.GetExtension(fullFileName);
            if (string.IsNullOrEmpty(fileExtension))
            {
                return string.Empty;
            }

            string numberedFileName = string.Empty;
            int counter = 1;
            // Tries base + counter + extension from 1 upwards until a name does not exist yet. For
            // example, if bracket_1.prt and bracket_2.prt exist, the loop builds bracket_3.prt and
            // exits with counter at 4.
            do
            {
                numberedFileName = fileNameBase + counter.ToString() + fileExtension;
                counter++;
                // Returns empty once counter passes 20000. The check comes before the existence
                // test, so only suffixes 1 through 19999 are ever tried.
                if (counter > 20000)
                {
                    return string.Empty;
                }
            } while (File.Exists(numberedFileName));

            // Undoes the extra increment, so the return value is the same string as the last
            // numberedFileName built. The file is only created later, by the caller's File.Copy.
            counter--; // ループの最後でインクリメントされていた分を減らす
            return fileNameBase + counter.ToString() + fileExtension;
        }

        /// <summary>
        /// 対象文書のモデリングベースから X，Y，Z 座標を取得し入力する
        /// </summary>
        /// <remarks>
        /// モデリングベースのデータは常に「MM」で取得できる。取得した値を「MM」表記の文書単位「ActiveDocument.UnitType」に変換して入力する。
        /// </remarks>
        /// <param name="numericUpDownX">X座標</param>
        /// <param name="numericUpDownY">Y座標</param>
        /// <param name="numericUpDownZ">Z座標</param>
        private void GetSelectedPosition(
            NumericUpDown numericUpDownX, NumericUpDown numericUpDownY, NumericUpDown numericUpDownZ)
        {
            // Returns without a message when there is no active document.
            BraraTiaDocument activeDoc = Uty.ActiveDocument;
            if (activeDoc == null)
            {
                return;
            }

            // A null array means that nothing is selected. Only the first selected object is
            // looked at below.
            BraraTiaObject[] selectedOb_s = activeDoc.GetSelectedObjects();
            if (selectedOb_s == null)
            {
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            CadPoint clickedPoint = null;
            bool isGetPointSucceeded = false;
            // Accepts a vertex, which gives its point, or an edge whose curve is a circle, which
            // gives its centre; any other type shows Message1 and leaves the boxes unchanged.
            switch (selectedOb_s[0].ObjectType)
            {
                // 円のエッジを選択させる。(2008/6/24)
                case CadConst.ObjectType.Edge:
                    BraraTiaEdge data1 = selectedOb_s[0] as BraraTiaEdge;
                    if (data1.CurveType == CadConst.CurveType.Circle)
                    {
                        // These zero values are only placeholders that GetCircleParams overwrites
                        // through its ref parameters.
                        CadPoint circlePointBase = new CadPoint(0.0, 0.0, 0.0);
                        CadVector circleVector = new CadVector(0.0, 0.0, 0.0);
                        double tempRadius = 0.0;
                        if (data1.GetCircleParams(
                            ref circlePointBase,
                            ref circleVector,
                            ref tempRadius))
                        {
                            clickedPoint = circlePointBase;
                        }
                        isGetPointSucceeded = true;
                    }
                    break;
                case CadConst.ObjectType.Vertex:
                    BraraTiaVertex data2 = selectedOb_s[0] as BraraTiaVertex;
                    // A vertex gives its point directly.
                    clickedPoint = data2.Point;
                    isGetPointSucceeded = true;
                    break;
                default:
                    break;
            }

            if (!isGetPointSucceeded)
            {
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            // Converts each coordinate with ConvertFromMeter into the document's unit before
            // storing it as a decimal. NumericUpDown throws ArgumentOutOfRangeException for any
            // value outside these boxes' range of -100000 to 100000.
            numericUpDownX.Value = Convert.ToDecimal(
                CadMath.ConvertFromMeter(clickedPoint.X, activeDoc.UnitType));
            numericUpDownY.Value = Convert.ToDecimal(
                CadMath.ConvertFromMeter(clickedPoint.Y, activeDoc.UnitType));
            numericUpDownZ.Value = Convert.ToDecimal(
                CadMath.ConvertFromMeter(clickedPoint.Z, activeDoc.UnitType));
        }

        /// <summary>
        /// リストに構成部品名を加える
        /// </summary>
        /// <param name="component">部品名称</param>
        private void AddComponent(BraraTiaComponent component)
        {
            // Climbs at most one level. If the parent itself has no parent, the component that was
            // given is stored; otherwise its parent is stored in its place.
            BraraTiaComponent parentComponent = component.GetParent();
            if (parentComponent.GetParent() == null)
            {
                parentComponent = component;
            }

            // Duplicates are found by case-insensitive name together with Index. This way, picking
            // several faces of one component adds it only once, and two instances with the same
            // name but different indexes both stay.
            for (int loop = 0; loop < this._selectedComponents.Count; loop++)
            {
                if (parentComponent.Name.ToUpper() == this._selectedComponents[loop].Name.ToUpper() &&
                    parentComponent.Index == this._selectedComponents[loop].Index)
                {
                    return;
                }
            }

            // Appending keeps the order of selection, which is the order DisplayOnList shows and
            // the order the copy routines work through.
            this._selectedComponents.Add(parentComponent);
        }

        /// <summary>
        /// リストに構成部品名を表示する
        /// </summary>
        private void DisplayOnList()
        {
            // The Remove button is enabled only while the list has at least one entry.
            if (this._selectedComponents.Count <= 0)
            {
                this.btnDeleteComponent.Enabled = false;
            }
            else if (!this.btnDeleteComponent.Enabled)
            {
                this.btnDeleteComponent.Enabled = true;
            }

            // The items are rebuilt from scratch in the order of _selectedComponents, so list
            // positions and list indexes stay the same; the selection handler and
            // RemoveSelectedItemInList depend on this.
            this.lstComponents.Items.Clear();
            // Clear runs before BeginUpdate. BeginUpdate and EndUpdate suppress repainting only
            // while the items are being added.
            this.lstComponents.BeginUpdate();
            for (int Loop = 0; Loop < this._selectedComponents.Count; Loop++)
            {
                string componentDisplayName = this._selectedComponents[Loop].Name;
                // For this one CAD type only, the component index is added in angle brackets, so a
                // component named Bracket with index 2 shows as Bracket<2>; this tells apart
                // instances that share a name.
                if (Uty.App.CadType == CadConst.CadType.SolidWorks)
                {
                    componentDisplayName += "<" + this._selectedComponents[Loop].Index.ToString() + ">";
                }

                this.lstComponents.Items.Add(componentDisplayName);
            }

            this.lstComponents.EndUpdate();
        }

        /// <summary>
        /// リストから部品名称を削除する
        /// </summary>
        private void RemoveSelectedItemInList()
        {
            // -1 means that no entry is selected, so nothing is removed.
            int selectedIndex = this.lstComponents.SelectedIndex;
            if (selectedIndex < 0)
            {
                return;
            }

            // Removes from the backing list by the same index the list shows. The CAD selection is
            // cleared because lstComponents_SelectedIndexChanged may have highlighted the removed
            // component, and then the list is redrawn.
            this._selectedComponents.RemoveAt(selectedIndex);
            Uty.ActiveDocument.ClearSelection();
            this.DisplayOnList();
        }

        /// <summary>
        /// アクティブドキュメント上にある選択された構成部品をリストに加える
        /// </summary>
        /// <remarks>
        /// 選択された対象を構成部品(BraraTiaComponent)に変換する。
        /// （面の選択など直接構成部品を選択しない場合にも使用できる）
        /// </remarks>
        private void GetSelectedComponentsAndDisplayThem()
        {
            // Returns without a message when there is no active document.
            BraraTiaDocument activeDoc = Uty.ActiveDocument;
            if (activeDoc == null)
            {
                return;
            }

            // A null array means that nothing is selected in the CAD.
            BraraTiaObject[] selectedObject_s = activeDoc.GetSelectedObjects();
            if (selectedObject_s == null)
            {
                MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            // Becomes true as soon as one selected object is a face, edge, vertex or component.
            // Any other object type is skipped without a message.
            bool isComponentIndelicate = false;
            for (int Loop = 0; Loop < selectedObject_s.Length; Loop++)
            {
                // A face, edge or vertex stands for the component that owns it, so a component can
                // be picked through any part of its geometry; AddComponent removes the duplicates
                // this creates.
                switch (selectedObject_s[Loop].ObjectType)
                {
                    case CadConst.ObjectType.Face:
                        BraraTiaFace data1 = selectedObject_s[Loop] as BraraTiaFace;
                        this.AddComponent(data1.Component);
                        isComponentIndelicate = true;
                        break;
                    case CadConst.ObjectType.Edge:
                        BraraTiaEdge data2 = selectedObject_s[Loop] as BraraTiaEdge;
                        this.AddComponent(data2.Component);
                        isComponentIndelicate = true;
                        break;
                    case CadConst.ObjectType.Vertex:
                        BraraTiaVertex data3 = selectedObject_s[Loop] as BraraTiaVertex;
                        this.AddComponent(data3.Component);
                        isComponentIndelicate = true;
                        break;
                    case CadConst.ObjectType.Component:
                        BraraTiaComponent data4 = selectedObject_s[Loop] as BraraTiaComponent;
                        this.AddComponent(data4);
                        isComponentIndelicate = true;
                        break;
                    default:
                        break;
                }
            }

            // If nothing usable was selected, the list is left as it was and is not redrawn.
            if (!isComponentIndelicate)
            {
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            // Redraws once, after all the additions, and this also enables the Remove button.
            this.DisplayOnList();
        }

        /// <summary>
        /// 線形配列複写
        /// </summary>
        private void CopyLinearArray()
        {
            // All four reference points are required, even when the copy count for the second
            // direction is 1. A failed pick in a Select handler sets the field back to null.
            if (this._startPoint1 == null)
            {
                MessageBox.Show(this, Lang.Message4, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            if (this._endPoint1 == null)
            {
                MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            if (this._startPoint2 == null)
            {
                MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            if (this._endPoint2 == null)
            {
                MessageBox.Show(this, Lang.Message7, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            int repeatTimes1 = 1;
            double span1 = 0.0;
            CadVector offsetVector1 = null;

            // The first direction is the vector from start point 1 to end point 1. Below, it is
            // scaled by span1 times the copy index.
            offsetVector1 = CadVector.FromTwoPoints(this._startPoint1.Point, this._endPoint1.Point);
            // The copy count includes the original; nudCopies1 allows 1 to 1000 and starts at 2.
            repeatTimes1 = Convert.ToInt32(this.nudCopies1.Value);
            span1 = Convert.ToDouble(this.nudSpan1.Value);
            // Converted with ConvertToMeter in the same way as the single-copy offset; nudSpan1
            // allows 0.001 to 1000000.
            span1 = CadMath.ConvertToMeter(span1, Uty.ActiveDocument.UnitType);

            int repeatTimes2 = 1;
            double span2 = 0.0;
            CadVector offsetVector2 = null;

            // The second direction is built in the same way, from start point 2 to end point 2.
            offsetVector2 = CadVector.FromTwoPoints(this._startPoint2.Point, this._endPoint2.Point);
            repeatTimes2 = Convert.ToInt32(this.nudCopies2.Value);
            span2 = Convert.ToDouble(this.nudSpan2.Value);
            span2 = CadMath.ConvertToMeter(span2, Uty.ActiveDocument.UnitType);

            // Every array copy goes into the active document, viewed as an assembly.
            BraraTiaAssemblyDocument targetDoc = Uty.ActiveDocument.AsAssemblyDocument;
            for (int Loop = 0; Loop < this._selectedComponents.Count; Loop++)
            {
                // Builds a grid of repeatTimes2 by repeatTimes1 positions for each component. Cell
                // (0,0) is the source itself, so each component gets repeatTimes1 × repeatTimes2 −
                // 1 new copies. For example, counts of 3 and 2 give 5 copies, at cells (1,0),
                // (2,0), (0,1), (1,1) and (2,1).
                for (int Loop2 = 0; Loop2 < repeatTimes2; Loop2++)
                {
                    for (int Loop1 = 0; Loop1 < repeatTimes1; Loop1++)
                    {
                        // 1 回目は操作対象そのものなので、重複させない
                        if (Loop1 == 0 && Loop2 == 0)
                        {
                            continue;
                        }

                        // Each cell starts again from the source component's transform, and its
                        // translation is taken from row 3.
                        CadTransform movedTransform =
                            this._selectedComponents[Loop].Transform;
                        CadPoint movedPoint = new CadPoint(
                            movedTransform[3, 0],
                            movedTransform[3, 1],
                            movedTransform[3, 2]);

                        if (offsetVector1 != null)
                        {
                            // The offset along direction 1 is the direction vector scaled by span1
                            // × Loop1. Loop1 = 0 adds nothing; with span1 = 0.05 and Loop1 = 2,
                            // the vector is scaled by 0.1.
                            movedPoint = movedPoint.Move(
                                offsetVector1.Multiply(span1 * Loop1));
                        }

                        if (offsetVector2 != null)
                        {
                            // The offset along direction 2 is added on top of the direction 1
                            // offset, so the grid cells combine both directions.
                            movedPoint = movedPoint.Move(
                                offsetVector2.Multiply(span2 * Loop2));
                        }

                        // Only the translation is written back; rotation and scale stay as they
                        // were in the source.
                        movedTransform[3, 0] = movedPoint.X;
                        movedTransform[3, 1] = movedPoint.Y;
                        movedTransform[3, 2] = movedPoint.Z;

                        // ドキュメント名、構成部品の参照情報。(2008/6/25)
                        BraraTiaDocument srcDoc = this._selectedComponents[Loop].SelfDocument;
                        // The configuration name is read again for every cell and reapplied to the
                        // new component.
                        string componentRefCfgName = this._selectedComponents[Loop].ReferencedConfigurationName;

                        string componentFileName = string.Empty;
                        string srcFileFullName = srcDoc.FullFileName;

                        // 複写元ファイルの種類が「パートドキュメント」のとき
                        if (srcDoc.DocumentType == CadConst.DocumentType.Part)
                        {
                            // Every grid cell gets its own numbered copy of the part file, with
                            // the same handling of empty names and copy errors as in CopySingle.
                            componentFileName = this.GetPostfixNumberedFileName(srcFileFullName);
                            try
                            {
                                System.IO.File.Copy(srcFileFullName, componentFileName);
                            }
                            catch
                            {
                                /* ここの場合にデータが重複したとき異常が発生するので、
                                 * なし処理で例外処理して以後のデータ処理を可能にする。*/
                            }
                        }
                        else if (srcDoc.DocumentType == CadConst.DocumentType.Assembly)
                        {
                            // An assembly is inserted from its own file without copying.
                            componentFileName = srcFileFullName;
                        }

                        // The moved transform is passed to InsertComponent; unlike CopySingle,
                        // Transform is not set again after insertion.
                        BraraTiaComponent newComp = targetDoc.InsertComponent(
                            componentFileName,
                            srcDoc.Configuration,
                            movedTransform);
                        // 挿入したオブジェクトをに配置と参照情報を設定させる。(2008/6/25)　
                        newComp.ReferencedConfigurationName = componentRefCfgName;

                        // やむことのない理由で再構築が失敗した場合のエラーから固定する
                        // (cf 文書、CADDOTNET 使用禁止事項とその実験)。(2008/9/9)
                        newComp.Fixed = true;
                    }
                }
            }

            // 再構築する
            Uty.ActiveDocument.Rebuild();
        }

        /// <summary>
        /// 線形配列複写の始点1選択ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSelectStartPoint1_Click(object sender, EventArgs e)
        {
            // GetSelectedPoint returns null when the pick fails. That clears the field and the
            // text box, so a failed re-pick discards the earlier point, and CopyLinearArray
            // refuses to run until a new one is picked.
            this._startPoint1 = this.GetSelectedPoint();
            this.DisplayVertexEdgeName(this.txtStartPoint1, this._startPoint1);

            if (this._startPoint1 == null || this._startPoint1.Point == null)
            {
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 線形配列複写の終点1選択ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSelectEndPoint1_Click(object sender, EventArgs e)
        {
            // Same capture as for start point 1, but for the end point of the first direction.
            this._endPoint1 = this.GetSelectedPoint();
            this.DisplayVertexEdgeName(this.txtEndPoint1, this._endPoint1);

            if (this._endPoint1 == null || this._endPoint1.Point == null)
            {
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 線形配列複写の始点2選択ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSelectStartPoint2_Click(object sender, EventArgs e)
        {
            // Same capture, for the start point of the second direction.
            this._startPoint2 = this.GetSelectedPoint();
            this.DisplayVertexEdgeName(this.txtStartPoint2, this._startPoint2);

            if (this._startPoint2 == null || this._startPoint2.Point == null)
            {
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// 線形配列複写の終点2選択ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSelectEndPoint2_Click(object sender, EventArgs e)
        {
            // Same capture, for the end point of the second direction.
            this._endPoint2 = this.GetSelectedPoint();
            this.DisplayVertexEdgeName(this.txtEndPoint2, this._endPoint2);

            if (this._endPoint2 == null || this._endPoint2.Point == null)
            {
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
            }
        }

        /// <summary>
        /// アクティブドキュメント上にある点座標を取得する
        /// </summary>
        /// <returns>選択された点。取得できない場合は null。</returns>
        private VertexEdge GetSelectedPoint()
        {
            // Returns null without a message when there is no active document; the callers show
            // the message.
            BraraTiaDocument activeDoc = Uty.ActiveDocument;
            if (activeDoc == null)
            {
                return null;
            }

            // A null array means that nothing is selected.
            BraraTiaObject[] selectedObject_s = activeDoc.GetSelectedObjects();
            if (selectedObject_s == null)
            {
                return null;
            }

            // 線から中心点座標を取得できたので、頂点・線に対応するようになる。(2008/9/8)
            VertexEdge vertexEdge = new VertexEdge();

            // Only the first selected object counts. A vertex gives its point with IsVertex true,
            // and a circular edge gives its centre with IsVertex false. Any other object, or a
            // circle whose parameters can't be read, gives null.
            bool isPointIdentified = false;
            if (selectedObject_s[0].ObjectType == CadConst.ObjectType.Vertex)
            {
                BraraTiaVertex data = selectedObject_s[0] as BraraTiaVertex;
                vertexEdge.Point = data.Point;
                vertexEdge.IsVertex = true;
                isPointIdentified = true;
            }
            else if (selectedObject_s[0].ObjectType == CadConst.ObjectType.Edge)
            {
                BraraTiaEdge edge = selectedObject_s[0] as BraraTiaEdge;
                if (edge.CurveType == CadConst.CurveType.Circle)
                {
                    CadPoint circlePointBase = new CadPoint(0.0, 0.0, 0.0);
                    CadVector circleVector = new CadVector(0.0, 0.0, 0.0);
                    double tempRadius = 0.0;
                    if (edge.GetCircleParams(
                        ref circlePointBase,
                        ref circleVector,
                        ref tempRadius))
                    {
                        vertexEdge.Point = circlePointBase;
                        vertexEdge.IsVertex = false;
                        isPointIdentified = true;
                    }
                }
            }

            // Returns null rather than a VertexEdge without a point, so callers only need to check
            // for null.
            if (!isPointIdentified)
            {
                return null;
            }

            return vertexEdge;
        }

        /// <summary>
        /// アクティブドキュメント上にある頂点を取得する
        /// </summary>
        /// <returns>選択された頂点。取得できない場合は null。</returns>
        private BraraTiaVertex GetSelectedVertex()
        {
            // Returns the first selected object when it is a vertex, and null in every other case,
            // including when there is no document or no selection.
            BraraTiaDocument activeDoc = Uty.ActiveDocument;
            if (activeDoc == null)
            {
                return null;
            }

            BraraTiaObject[] selectedObject_s = activeDoc.GetSelectedObjects();
            if (selectedObject_s == null)
            {
                return null;
            }

            BraraTiaVertex vertex = null;

            bool isPointIdentified = false;
            switch (selectedObject_s[0].ObjectType)
            {
                case CadConst.ObjectType.Vertex:
                    vertex = selectedObject_s[0] as BraraTiaVertex;
                    isPointIdentified = true;
                    break;
                default:
                    break;
            }

            if (!isPointIdentified)
            {
                return null;
            }

            return vertex;
        }

        /// <summary>
        /// 頂点の名称を設定した文字列を、GUI上にある名称リストに表示させる
        /// </summary>
        /// <param name="textBox">TextBox型オブジェクト</param>
        /// <param name="exist">文字列を表示するかの値</param>
        private void DisplayVertexName(TextBox textBox, bool exist)
        {
            // Shows the fixed text <Vertex> when exist is true, and otherwise clears the box.
            if (exist)
            {
                textBox.Text = "<Vertex>";
            }
            else
            {
                textBox.Text = string.Empty;
            }
        }

        /// <summary>
        /// 頂点かを確認し名称を設定した文字列を、GUI上にある名称リストに表示させる。
        /// </summary>
        /// <param name="textBox">TextBox型オブジェクト</param>
        /// <param name="vertexEdge">VertexEdge型オブジェクト</param>
        private void DisplayVertexEdgeName(TextBox textBox, VertexEdge vertexEdge)
        {
            // A missing pick or a missing point clears the box. Otherwise IsVertex chooses between
            // the <Vertex> and <Edge> labels.
            if (vertexEdge == null || vertexEdge.Point == null)
            {
                textBox.Text = string.Empty;
                return;
            }

            if (vertexEdge.IsVertex)
            {
                textBox.Text = "<Vertex>";
            }
            else
            {
                textBox.Text = "<Edge>";
            }
        }

        /// <summary>
        /// 円形配列複写の参照エッジまたは軸選択ボタンをクリックするとき
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnSelectEdgeOrAxis_Click(object sender, EventArgs e)
        {
            // Picks the rotation reference for the circular array from the current CAD selection.
            this.GetSelectedAxis();
        }

        /// <summary>
        /// アクティブドキュメント上にある軸を取得する
        /// </summary>
        private void GetSelectedAxis()
        {
            // Returns without a message when there is no active document.
            BraraTiaDocument activeDoc = Uty.ActiveDocument;
            if (activeDoc == null)
            {
                return;
            }

            // A null array means that nothing is selected; Message8 is shown and the earlier
            // reference is kept.
            BraraTiaObject[] selectedObject_s = activeDoc.GetSelectedObjects();
            if (selectedObject_s == null)
            {
                MessageBox.Show(this, Lang.Message8, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            // Only the first selected object is checked. It must be a straight-line edge or an
            // axis; a circular edge or any other object is rejected.
            bool isAxisIndelicate = false;
            switch (selectedObject_s[0].ObjectType)
            {
                case CadConst.ObjectType.Edge:
                    BraraTiaEdge edge = selectedObject_s[0] as BraraTiaEdge;
                    if (edge.CurveType == CadConst.CurveType.StraightLine)
                    {
                        // Storing the edge and clearing _axis makes CopyCircularArray take its
                        // edge branch. _axisVector and _axisOrigin are not cleared here, but that
                        // branch never reads them while _edge is set.
                        this._edge = edge;
                        this._axis = null;
                        isAxisIndelicate = true;
                    }
                    break;
                case CadConst.ObjectType.Axis:
                    BraraTiaAxis axis = selectedObject_s[0] as BraraTiaAxis;
                    this._edge = null;
                    this._axis = axis;
                    // The vector and point of the axis are read once, at pick time, and
                    // CopyCircularArray uses them later.
                    this._axisVector = this._axis.Vector;
                    this._axisOrigin = this._axis.Point;
                    isAxisIndelicate = true;
                    break;
                default:
                    break;
            }

            if (!isAxisIndelicate)
            {
                // A rejected pick clears both references, so CopyCircularArray does nothing until
                // a valid edge or axis has been picked.
                this._edge = null;
                this._axis = null;
                this.txtAxisName.Text = string.Empty;
                MessageBox.Show(this, Lang.Message8, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            // Updates the text box to show which kind of reference is now stored.
            DisplaySelecteAxisName();
        }

        /// <summary>
        /// GUI上のテキストボックスに、選択された線軸の種類を表示する
        /// </summary>
        private void DisplaySelecteAxisName()
        {
            // The edge is checked first, although GetSelectedAxis never leaves both the edge and
            // the axis set.
            if (this._edge != null)
            {
                this.txtAxisName.Text = "<Edge>";
            }
            else if (this._axis != null)
            {
                this.txtAxisName.Text = "<Axis>";
            }
            else
            {
                this.txtAxisName.Text = string.Empty;
            }
        }

        /// <summary>
        /// 円形配列複写の実行
        /// </summary>
        private void CopyCircularArray()
        {
            // Without an edge or axis reference the method returns with no message, unlike the
            // linear array checks.
            if (this._edge == null && this._axis == null)
            {
                return;
            }

            // 複写方法が「角度-分割指定」ならば true
            bool isAngleDivide = false;
            if (this.rdoAngleDivide.Checked)
            {
                isAngleDivide = true;
            }

            // 円形配列複写を行う際に、別画面で入力する数値を動かさないように参照座標をこの場で入力しておく。(2008/7/12)
            CadPoint center = null;
            CadVector vec = null;
            if (this._edge != null)
            {
                // An edge gives its normalised direction, and the first vertex of the edge serves
                // as the centre of rotation. An axis gives its cached vector as it is, without
                // normalising it.
                vec = this._edge.Vector.Normalize();

                BraraTiaVertex[] vertex_s = this._edge.GetVertices();
                center = vertex_s[0].Point;
            }
            else if (this._axis != null)
            {
                vec = this._axisVector;
                center = this._axisOrigin;
            }

            // 複写の処理を行う。
            BraraTiaAssemblyDocument targetDoc = Uty.ActiveDocument.AsAssemblyDocument;

            double angleAsRadianUnit = 0.0;
            int repeatTime = 0;
            // Angle-times: the step is nudAngle converted from degrees to radians, and repeatTime
            // is nudTimes. For example, 30° with 4 times gives a step of about 0.5236 rad and
            // copies at 30°, 60° and 90°. nudAngle allows -360 to 360, so the sign of the angle
            // chooses the direction of rotation.
            if (!isAngleDivide)
            {
                angleAsRadianUnit = Convert.ToDouble(this.nudAngle.Value);
                angleAsRadianUnit = angleAsRadianUnit * Math.PI / 180.0;
                repeatTime = Convert.ToInt32(this.nudTimes.Value);
            }
            else
            {
                // Angle-divide: the step is the whole angle divided by the divide count, in
                // degrees, then converted to radians. For example, 360 divided by 6 gives 60°,
                // with copies at 60° through 300°, so no copy falls back on the original at 360°.
                // nudDivideNumber has a minimum of 1, so the division is never by zero.
                repeatTime = Convert.ToInt32(this.nudDivideNumber.Value);
                angleAsRadianUnit = Convert.ToDouble(this.nudWholeAngle.Value);
                angleAsRadianUnit /= repeatTime;
                angleAsRadianUnit = angleAsRadianUnit * Math.PI / 180.0;
            }

            for (int Loop = 0; Loop < this._selectedComponents.Count; Loop++)
            {
                // 円軸周りの座標を複数設定するので、最初に移動した座標が使用できないことになる。(2008/7/8)
                // 前置変数で指定処理を行わない。
                CadVector movedVector = null;
                // Every component rotates about the same centre and vector, taken once before the
                // loop.
                movedVector = vec;

                // ドキュメント名、構成部品の参照情報。(2008/6/25)
                BraraTiaDocument srcDoc = this._selectedComponents[Loop].SelfDocument;
                string componentRefCfgName = this._selectedComponents[Loop].ReferencedConfigurationName;

                // Index 0 would be the unrotated original, so the loop starts at 1 and makes
                // repeatTime − 1 copies; a count of 1 makes none.
                for (int Loop1 = 1; Loop1 < repeatTime; Loop1++)
                {
                    // 複数コピーするには名称変更を行っておかないとならないので、コピーしていく。(2008/7/8)
                    string componentFileName = string.Empty;
                    // Each rotated copy gets its own numbered copy of the part file, with the same
                    // handling of empty names and copy errors as in CopySingle.
                    string srcFileFullName = srcDoc.FullFileName;
                    // 複写元ファイルの種類が「パートドキュメント」のとき
                    if (srcDoc.DocumentType == CadConst.DocumentType.Part)
                    {
                        componentFileName = this.GetPostfixNumberedFileName(srcFileFullName);
                        try
                        {
                            System.IO.File.Copy(srcFileFullName, componentFileName);
                        }
                        catch
                        {
                            /* ここの場合にデータが重複したとき異常が発生するので、
                             * なし処理で例外処理して以後のデータ処理を可能にする。*/
                        }
                    }
                    else if (srcDoc.DocumentType == CadConst.DocumentType.Assembly)
                    {
                        componentFileName = srcFileFullName;
                    }

                    // 円軸周りの変換行列を新規に取得しているので、Z 方向移動のままのベクトルが残っていたら同一の値が入る。(2008/7/8)
                    // 前置変数で指定処理を行わない。
                    CadTransform matMov = CadMath.CreateTransformRotateAxis(
                        center,
                        movedVector,
                        angleAsRadianUnit * Loop1);

                    // 変換行列を別途取得して、回転量を増加させる（ループと絡んでいるのは参照元を移動させているため。）
                    CadTransform transform = this._selectedComponents[Loop].Transform;
                    // Each copy starts again from the source transform and multiplies it by a
                    // rotation of Loop1 steps, so the angle does not build up from copy to copy.
                    transform = transform.Multiply(matMov);

                    // 挿入したオブジェクトをに配置と参照情報を設定させる。(2008/6/25)
                    BraraTiaComponent newComp = targetDoc.InsertComponent(
                        componentFileName,
                        srcDoc.Configuration,
                        transform);
                    // Carries the source component's referenced configuration over to the rotated
                    // copy.
                    newComp.ReferencedConfigurationName = componentRefCfgName;

                    // やむことのない理由で再構築が失敗した場合のエラーから固定する
                    // (cf 文書、CADDOTNET 使用禁止事項とその実験)。(2008/9/9)
                    newComp.Fixed = true;
                }
            }

            // 複写した後で再構築させる。(2008/7/8)
            Uty.ActiveDocument.Rebuild();
        }

        #region nudSourceX_**

        /// <summary>
        /// Selects the whole text of the box, so that typing replaces the value instead of adding
        /// to it.
        /// </summary>
        private void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
        {
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }

        /// <summary>
        /// Both the Click and the Enter handlers call the select-all helper, so the text is
        /// selected whether the box is reached by mouse or by Tab.
        /// </summary>
        private void nudSourceX_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudSourceX_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudSourceY_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudSourceY_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudSourceZ_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudSourceZ_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// The target boxes use the same select-all handlers as the source boxes.
        /// </summary>
        private void nudTargetX_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudTargetX_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudTargetY_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudTargetY_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudTargetZ_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudTargetZ_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        #endregion

        #region nudCopies1_Click, nudSpan1_Click

        /// <summary>
        /// The count and span boxes of the first direction also select all on click or focus.
        /// </summary>
        private void nudCopies1_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudCopies1_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudSpan1_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudSpan1_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        #endregion

        #region nudCopies2_Click, nudSpan2_Click

        /// <summary>
        /// The count and span boxes of the second direction behave the same way.
        /// </summary>
        private void nudCopies2_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudCopies2_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudSpan2_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudSpan2_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        #endregion

        #region nudAngle_Click, nudTimes_Click

        /// <summary>
        /// The angle and times boxes used in angle-times mode select all on click or focus.
        /// </summary>
        private void nudAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudTimes_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudTimes_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        #endregion

        #region nudWholeAngle_Click, nudDivideNumber_Click

        /// <summary>
        /// The whole-angle and divide boxes used in angle-divide mode select all on click or focus.
        /// </summary>
        private void nudWholeAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudWholeAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudDivideNumber_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        private void nudDivideNumber_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        #endregion

        #endregion

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Windows フォーム デザイナのサポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(OperateForm));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageSingleCopy = new System.Windows.Forms.TabPage();
            this.grpTarget = new System.Windows.Forms.GroupBox();
            this.nudTargetZ = new System.Windows.Forms.NumericUpDown();
            this.nudTargetY = new System.Windows.Forms.NumericUpDown();
            this.nudTargetX = new System.Windows.Forms.NumericUpDown();
            this.btnSelectTarget = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.grpCopyBy = new System.Windows.Forms.GroupBox();
            this.rdoAbsolute = new System.Windows.Forms.RadioButton();
            this.rdoRelative = new System.Windows.Forms.RadioButton();
            this.grpSource = new System.Windows.Forms.GroupBox();
            this.nudSourceZ = new System.Windows.Forms.NumericUpDown();
            this.nudSourceY = new System.Windows.Forms.NumericUpDown();
            this.nudSourceX = new System.Windows.Forms.NumericUpDown();
            this.btnSelectSource = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageLinearArray = new System.Windows.Forms.TabPage();
            this.grpSecondDirection = new System.Windows.Forms.GroupBox();
            this.lblEndPoint2 = new System.Windows.Forms.Label();
            this.btnSelectEndPoint2 = new System.Windows.Forms.Button();
            this.btnSelectStartPoint2 = new System.Windows.Forms.Button();
            this.lblStartPoint2 = new System.Windows.Forms.Label();
            this.lblSpan2 = new System.Windows.Forms.Label();
            this.lblCopies2 = new System.Windows.Forms.Label();
            this.nudSpan2 = new System.Windows.Forms.NumericUpDown();
            this.nudCopies2 = new System.Windows.Forms.NumericUpDown();
            this.txtEndPoint2 = new System.Windows.Forms.TextBox();
            this.txtStartPoint2 = new System.Windows.Forms.TextBox();
            this.grpFirstDirection = new System.Windows.Forms.GroupBox();
            this.btnSelectEndPoint1 = new System.Windows.Forms.Button();
            this.lblEndPoint1 = new System.Windows.Forms.Label();
            this.lblStartPoint1 = new System.Windows.Forms.Label();
            this.btnSelectStartPoint1 = new System.Windows.Forms.Button();
            this.lblSpan1 = new System.Windows.Forms.Label();
            this.lblCopies1 = new System.Windows.Forms.Label();
            this.nudSpan1 = new System.Windows.Forms.NumericUpDown();
            this.nudCopies1 = new System.Windows.Forms.NumericUpDown();
            this.txtEndPoint1 = new System.Windows.Forms.TextBox();
            this.txtStartPoint1 = new System.Windows.Forms.TextBox();
            this.tabPageCircularArray = new System.Windows.Forms.TabPage();
            this.grpRefEdgeOrAxis = new System.Windows.Forms.GroupBox();
            this.btnSelectEdgeOrAxis = new System.Windows.Forms.Button();
            this.txtAxisName = new System.Windows.Forms.TextBox();
            this.grpCircularCopyBy = new System.Windows.Forms.GroupBox();
            this.rdoAngleDivide = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.lblDivideNumber = new System.Windows.Forms.Label();
            this.lblWholeAngle = new System.Windows.Forms.Label();
            this.nudWholeAngle = new System.Windows.Forms.NumericUpDown();
            this.nudDivideNumber = new System.Windows.Forms.NumericUpDown();
            this.rdoAngleTimes = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblAngle = new System.Windows.Forms.Label();
            this.nudAngle = new System.Windows.Forms.NumericUpDown();
            this.lblTimes = new System.Windows.Forms.Label();
            this.nudTimes = new System.Windows.Forms.NumericUpDown();
            this.btnDone = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.grpComponents = new System.Windows.Forms.GroupBox();
            this.lstComponents = new System.Windows.Forms.ListBox();
            this.btnSelectComponents = new System.Windows.Forms.Button();
            this.btnDeleteComponent = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPageSingleCopy.SuspendLayout();
            this.grpTarget.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetX)).BeginInit();
            this.grpCopyBy.SuspendLayout();
            this.grpSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSourceZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSourceY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSourceX)).BeginInit();
            this.tabPageLinearArray.SuspendLayout();
            this.grpSecondDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpan2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies2)).BeginInit();
            this.grpFirstDirection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpan1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies1)).BeginInit();
            this.tabPageCircularArray.SuspendLayout();
            this.grpRefEdgeOrAxis.SuspendLayout();
            this.grpCircularCopyBy.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWholeAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDivideNumber)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimes)).BeginInit();
            this.grpComponents.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageSingleCopy);
            this.tabControl1.Controls.Add(this.tabPageLinearArray);
            this.tabControl1.Controls.Add(this.tabPageCircularArray);
            this.tabControl1.Location = new System.Drawing.Point(12, 125);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(313, 231);
            this.tabControl1.TabIndex = 2;
            // 
            // tabPageSingleCopy
            // 
            this.tabPageSingleCopy.Controls.Add(this.grpTarget);
            this.tabPageSingleCopy.Controls.Add(this.grpCopyBy);
            this.tabPageSingleCopy.Controls.Add(this.grpSource);
            this.tabPageSingleCopy.Location = new System.Drawing.Point(4, 21);
            this.tabPageSingleCopy.Name = "tabPageSingleCopy";
            this.tabPageSingleCopy.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSingleCopy.Size = new System.Drawing.Size(305, 206);
            this.tabPageSingleCopy.TabIndex = 0;
            this.tabPageSingleCopy.Text = "単一複写";
            this.tabPageSingleCopy.UseVisualStyleBackColor = true;
            // 
            // grpTarget
            // 
            this.grpTarget.Controls.Add(this.nudTargetZ);
            this.grpTarget.Controls.Add(this.nudTargetY);
            this.grpTarget.Controls.Add(this.nudTargetX);
            this.grpTarget.Controls.Add(this.btnSelectTarget);
            this.grpTarget.Controls.Add(this.label4);
            this.grpTarget.Controls.Add(this.label5);
            this.grpTarget.Controls.Add(this.label6);
            this.grpTarget.Location = new System.Drawing.Point(157, 58);
            this.grpTarget.Name = "grpTarget";
            this.grpTarget.Size = new System.Drawing.Size(137, 135);
            this.grpTarget.TabIndex = 8;
            this.grpTarget.TabStop = false;
            this.grpTarget.Text = "複写先";
            // 
            // nudTargetZ
            // 
            this.nudTargetZ.DecimalPlaces = 2;
            this.nudTargetZ.Location = new System.Drawing.Point(33, 71);
            this.nudTargetZ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudTargetZ.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudTargetZ.Name = "nudTargetZ";
            this.nudTargetZ.Size = new System.Drawing.Size(75, 19);
            this.nudTargetZ.TabIndex = 12;
            this.nudTargetZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTargetZ.Click += new System.EventHandler(this.nudTargetZ_Click);
            this.nudTargetZ.Enter += new System.EventHandler(this.nudTargetZ_Enter);
            // 
            // nudTargetY
            // 
            this.nudTargetY.DecimalPlaces = 2;
            this.nudTargetY.Location = new System.Drawing.Point(33, 46);
            this.nudTargetY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudTargetY.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudTargetY.Name = "nudTargetY";
            this.nudTargetY.Size = new System.Drawing.Size(75, 19);
            this.nudTargetY.TabIndex = 11;
            this.nudTargetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTargetY.Click += new System.EventHandler(this.nudTargetY_Click);
            this.nudTargetY.Enter += new System.EventHandler(this.nudTargetY_Enter);
            // 
            // nudTargetX
            // 
            this.nudTargetX.DecimalPlaces = 2;
            this.nudTargetX.Location = new System.Drawing.Point(33, 21);
            this.nudTargetX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudTargetX.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudTargetX.Name = "nudTargetX";
            this.nudTargetX.Size = new System.Drawing.Size(75, 19);
            this.nudTargetX.TabIndex = 10;
            this.nudTargetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTargetX.Click += new System.EventHandler(this.nudTargetX_Click);
            this.nudTargetX.Enter += new System.EventHandler(this.nudTargetX_Enter);
            // 
            // btnSelectTarget
            // 
            this.btnSelectTarget.Location = new System.Drawing.Point(33, 99);
            this.btnSelectTarget.Name = "btnSelectTarget";
            this.btnSelectTarget.Size = new System.Drawing.Size(75, 23);
            this.btnSelectTarget.TabIndex = 6;
            this.btnSelectTarget.Text = "選択";
            this.btnSelectTarget.UseVisualStyleBackColor = true;
            this.btnSelectTarget.Click += new System.EventHandler(this.btnSelectTarget_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 73);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(12, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "Z";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 48);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(12, 12);
            this.label5.TabIndex = 2;
            this.label5.Text = "Y";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(18, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(12, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "X";
            // 
            // grpCopyBy
            // 
            this.grpCopyBy.Controls.Add(this.rdoAbsolute);
            this.grpCopyBy.Controls.Add(this.rdoRelative);
            this.grpCopyBy.Location = new System.Drawing.Point(9, 6);
            this.grpCopyBy.Name = "grpCopyBy";
            this.grpCopyBy.Size = new System.Drawing.Size(285, 46);
            this.grpCopyBy.TabIndex = 4;
            this.grpCopyBy.TabStop = false;
            this.grpCopyBy.Text = "複写方法";
            // 
            // rdoAbsolute
            // 
            this.rdoAbsolute.AutoSize = true;
            this.rdoAbsolute.Location = new System.Drawing.Point(164, 20);
            this.rdoAbsolute.Name = "rdoAbsolute";
            this.rdoAbsolute.Size = new System.Drawing.Size(71, 16);
            this.rdoAbsolute.TabIndex = 1;
            this.rdoAbsolute.TabStop = true;
            this.rdoAbsolute.Text = "絶対座標";
            this.rdoAbsolute.UseVisualStyleBackColor = true;
            this.rdoAbsolute.CheckedChanged += new System.EventHandler(this.rdoAbsolute_CheckedChanged);
            // 
            // rdoRelative
            // 
            this.rdoRelative.AutoSize = true;
            this.rdoRelative.Location = new System.Drawing.Point(32, 20);
            this.rdoRelative.Name = "rdoRelative";
            this.rdoRelative.Size = new System.Drawing.Size(59, 16);
            this.rdoRelative.TabIndex = 0;
            this.rdoRelative.TabStop = true;
            this.rdoRelative.Text = "増加分";
            this.rdoRelative.UseVisualStyleBackColor = true;
            // 
            // grpSource
            // 
            this.grpSource.Controls.Add(this.nudSourceZ);
            this.grpSource.Controls.Add(this.nudSourceY);
            this.grpSource.Controls.Add(this.nudSourceX);
            this.grpSource.Controls.Add(this.btnSelectSource);
            this.grpSource.Controls.Add(this.label3);
            this.grpSource.Controls.Add(this.label2);
            this.grpSource.Controls.Add(this.label1);
            this.grpSource.Location = new System.Drawing.Point(9, 58);
            this.grpSource.Name = "grpSource";
            this.grpSource.Size = new System.Drawing.Size(137, 135);
            this.grpSource.TabIndex = 5;
            this.grpSource.TabStop = false;
            this.grpSource.Text = "複写元";
            // 
            // nudSourceZ
            // 
            this.nudSourceZ.DecimalPlaces = 2;
            this.nudSourceZ.Location = new System.Drawing.Point(36, 71);
            this.nudSourceZ.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudSourceZ.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudSourceZ.Name = "nudSourceZ";
            this.nudSourceZ.Size = new System.Drawing.Size(75, 19);
            this.nudSourceZ.TabIndex = 9;
            this.nudSourceZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSourceZ.Click += new System.EventHandler(this.nudSourceZ_Click);
            this.nudSourceZ.Enter += new System.EventHandler(this.nudSourceZ_Enter);
            // 
            // nudSourceY
            // 
            this.nudSourceY.DecimalPlaces = 2;
            this.nudSourceY.Location = new System.Drawing.Point(36, 46);
            this.nudSourceY.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudSourceY.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudSourceY.Name = "nudSourceY";
            this.nudSourceY.Size = new System.Drawing.Size(75, 19);
            this.nudSourceY.TabIndex = 8;
            this.nudSourceY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSourceY.Click += new System.EventHandler(this.nudSourceY_Click);
            this.nudSourceY.Enter += new System.EventHandler(this.nudSourceY_Enter);
            // 
            // nudSourceX
            // 
            this.nudSourceX.DecimalPlaces = 2;
            this.nudSourceX.Location = new System.Drawing.Point(36, 21);
            this.nudSourceX.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudSourceX.Minimum = new decimal(new int[] {
            100000,
            0,
            0,
            -2147483648});
            this.nudSourceX.Name = "nudSourceX";
            this.nudSourceX.Size = new System.Drawing.Size(75, 19);
            this.nudSourceX.TabIndex = 7;
            this.nudSourceX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSourceX.Click += new System.EventHandler(this.nudSourceX_Click);
            this.nudSourceX.Enter += new System.EventHandler(this.nudSourceX_Enter);
            // 
            // btnSelectSource
            // 
            this.btnSelectSource.Location = new System.Drawing.Point(36, 99);
            this.btnSelectSource.Name = "btnSelectSource";
            this.btnSelectSource.Size = new System.Drawing.Size(75, 23);
            this.btnSelectSource.TabIndex = 6;
            this.btnSelectSource.Text = "選択";
            this.btnSelectSource.UseVisualStyleBackColor = true;
            this.btnSelectSource.Click += new System.EventHandler(this.btnSelectSource_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 73);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(12, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "Z";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(12, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "Y";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(12, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "X";
            // 
            // tabPageLinearArray
            // 
            this.tabPageLinearArray.Controls.Add(this.grpSecondDirection);
            this.tabPageLinearArray.Controls.Add(this.grpFirstDirection);
            this.tabPageLinearArray.Location = new System.Drawing.Point(4, 21);
            this.tabPageLinearArray.Name = "tabPageLinearArray";
            this.tabPageLinearArray.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLinearArray.Size = new System.Drawing.Size(305, 206);
            this.tabPageLinearArray.TabIndex = 1;
            this.tabPageLinearArray.Text = "直線配列複写";
            this.tabPageLinearArray.UseVisualStyleBackColor = true;
            // 
            // grpSecondDirection
            // 
            this.grpSecondDirection.Controls.Add(this.lblEndPoint2);
            this.grpSecondDirection.Controls.Add(this.btnSelectEndPoint2);
            this.grpSecondDirection.Controls.Add(this.btnSelectStartPoint2);
            this.grpSecondDirection.Controls.Add(this.lblStartPoint2);
            this.grpSecondDirection.Controls.Add(this.lblSpan2);
            this.grpSecondDirection.Controls.Add(this.lblCopies2);
            this.grpSecondDirection.Controls.Add(this.nudSpan2);
            this.grpSecondDirection.Controls.Add(this.nudCopies2);
            this.grpSecondDirection.Controls.Add(this.txtEndPoint2);
            this.grpSecondDirection.Controls.Add(this.txtStartPoint2);
            this.grpSecondDirection.Location = new System.Drawing.Point(156, 6);
            this.grpSecondDirection.Name = "grpSecondDirection";
            this.grpSecondDirection.Size = new System.Drawing.Size(138, 187);
            this.grpSecondDirection.TabIndex = 3;
            this.grpSecondDirection.TabStop = false;
            this.grpSecondDirection.Text = "第2方向";
            // 
            // lblEndPoint2
            // 
            this.lblEndPoint2.AutoSize = true;
            this.lblEndPoint2.Location = new System.Drawing.Point(68, 40);
            this.lblEndPoint2.Name = "lblEndPoint2";
            this.lblEndPoint2.Size = new System.Drawing.Size(29, 12);
            this.lblEndPoint2.TabIndex = 11;
            this.lblEndPoint2.Text = "終点";
            // 
            // btnSelectEndPoint2
            // 
            this.btnSelectEndPoint2.Location = new System.Drawing.Point(70, 80);
            this.btnSelectEndPoint2.Name = "btnSelectEndPoint2";
            this.btnSelectEndPoint2.Size = new System.Drawing.Size(51, 23);
            this.btnSelectEndPoint2.TabIndex = 10;
            this.btnSelectEndPoint2.Text = "選択";
            this.btnSelectEndPoint2.UseVisualStyleBackColor = true;
            this.btnSelectEndPoint2.Click += new System.EventHandler(this.btnSelectEndPoint2_Click);
            // 
            // btnSelectStartPoint2
            // 
            this.btnSelectStartPoint2.Location = new System.Drawing.Point(11, 80);
            this.btnSelectStartPoint2.Name = "btnSelectStartPoint2";
            this.btnSelectStartPoint2.Size = new System.Drawing.Size(51, 23);
            this.btnSelectStartPoint2.TabIndex = 9;
            this.btnSelectStartPoint2.Text = "選択";
            this.btnSelectStartPoint2.UseVisualStyleBackColor = true;
            this.btnSelectStartPoint2.Click += new System.EventHandler(this.btnSelectStartPoint2_Click);
            // 
            // lblStartPoint2
            // 
            this.lblStartPoint2.AutoSize = true;
            this.lblStartPoint2.Location = new System.Drawing.Point(8, 40);
            this.lblStartPoint2.Name = "lblStartPoint2";
            this.lblStartPoint2.Size = new System.Drawing.Size(29, 12);
            this.lblStartPoint2.TabIndex = 8;
            this.lblStartPoint2.Text = "始点";
            // 
            // lblSpan2
            // 
            this.lblSpan2.AutoSize = true;
            this.lblSpan2.Location = new System.Drawing.Point(9, 156);
            this.lblSpan2.Name = "lblSpan2";
            this.lblSpan2.Size = new System.Drawing.Size(29, 12);
            this.lblSpan2.TabIndex = 7;
            this.lblSpan2.Text = "間隔";
            this.lblSpan2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCopies2
            // 
            this.lblCopies2.AutoSize = true;
            this.lblCopies2.Location = new System.Drawing.Point(9, 131);
            this.lblCopies2.Name = "lblCopies2";
            this.lblCopies2.Size = new System.Drawing.Size(41, 12);
            this.lblCopies2.TabIndex = 6;
            this.lblCopies2.Text = "複写数";
            this.lblCopies2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudSpan2
            // 
            this.nudSpan2.DecimalPlaces = 3;
            this.nudSpan2.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSpan2.Location = new System.Drawing.Point(52, 154);
            this.nudSpan2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudSpan2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudSpan2.Name = "nudSpan2";
            this.nudSpan2.Size = new System.Drawing.Size(69, 19);
            this.nudSpan2.TabIndex = 5;
            this.nudSpan2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSpan2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudSpan2.Click += new System.EventHandler(this.nudSpan2_Click);
            this.nudSpan2.Enter += new System.EventHandler(this.nudSpan2_Enter);
            // 
            // nudCopies2
            // 
            this.nudCopies2.Location = new System.Drawing.Point(52, 129);
            this.nudCopies2.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCopies2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCopies2.Name = "nudCopies2";
            this.nudCopies2.Size = new System.Drawing.Size(69, 19);
            this.nudCopies2.TabIndex = 4;
            this.nudCopies2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCopies2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCopies2.Click += new System.EventHandler(this.nudCopies2_Click);
            this.nudCopies2.Enter += new System.EventHandler(this.nudCopies2_Enter);
            // 
            // txtEndPoint2
            // 
            this.txtEndPoint2.Location = new System.Drawing.Point(70, 55);
            this.txtEndPoint2.Name = "txtEndPoint2";
            this.txtEndPoint2.ReadOnly = true;
            this.txtEndPoint2.Size = new System.Drawing.Size(51, 19);
            this.txtEndPoint2.TabIndex = 3;
            this.txtEndPoint2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStartPoint2
            // 
            this.txtStartPoint2.Location = new System.Drawing.Point(11, 55);
            this.txtStartPoint2.Name = "txtStartPoint2";
            this.txtStartPoint2.ReadOnly = true;
            this.txtStartPoint2.Size = new System.Drawing.Size(51, 19);
            this.txtStartPoint2.TabIndex = 2;
            this.txtStartPoint2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpFirstDirection
            // 
            this.grpFirstDirection.Controls.Add(this.btnSelectEndPoint1);
            this.grpFirstDirection.Controls.Add(this.lblEndPoint1);
            this.grpFirstDirection.Controls.Add(this.lblStartPoint1);
            this.grpFirstDirection.Controls.Add(this.btnSelectStartPoint1);
            this.grpFirstDirection.Controls.Add(this.lblSpan1);
            this.grpFirstDirection.Controls.Add(this.lblCopies1);
            this.grpFirstDirection.Controls.Add(this.nudSpan1);
            this.grpFirstDirection.Controls.Add(this.nudCopies1);
            this.grpFirstDirection.Controls.Add(this.txtEndPoint1);
            this.grpFirstDirection.Controls.Add(this.txtStartPoint1);
            this.grpFirstDirection.Location = new System.Drawing.Point(9, 6);
            this.grpFirstDirection.Name = "grpFirstDirection";
            this.grpFirstDirection.Size = new System.Drawing.Size(138, 187);
            this.grpFirstDirection.TabIndex = 2;
            this.grpFirstDirection.TabStop = false;
            this.grpFirstDirection.Text = "第1方向";
            // 
            // btnSelectEndPoint1
            // 
            this.btnSelectEndPoint1.Location = new System.Drawing.Point(71, 80);
            this.btnSelectEndPoint1.Name = "btnSelectEndPoint1";
            this.btnSelectEndPoint1.Size = new System.Drawing.Size(51, 23);
            this.btnSelectEndPoint1.TabIndex = 11;
            this.btnSelectEndPoint1.Text = "選択";
            this.btnSelectEndPoint1.UseVisualStyleBackColor = true;
            this.btnSelectEndPoint1.Click += new System.EventHandler(this.btnSelectEndPoint1_Click);
            // 
            // lblEndPoint1
            // 
            this.lblEndPoint1.AutoSize = true;
            this.lblEndPoint1.Location = new System.Drawing.Point(69, 40);
            this.lblEndPoint1.Name = "lblEndPoint1";
            this.lblEndPoint1.Size = new System.Drawing.Size(29, 12);
            this.lblEndPoint1.TabIndex = 10;
            this.lblEndPoint1.Text = "終点";
            // 
            // lblStartPoint1
            // 
            this.lblStartPoint1.AutoSize = true;
            this.lblStartPoint1.Location = new System.Drawing.Point(9, 40);
            this.lblStartPoint1.Name = "lblStartPoint1";
            this.lblStartPoint1.Size = new System.Drawing.Size(29, 12);
            this.lblStartPoint1.TabIndex = 9;
            this.lblStartPoint1.Text = "始点";
            // 
            // btnSelectStartPoint1
            // 
            this.btnSelectStartPoint1.Location = new System.Drawing.Point(11, 80);
            this.btnSelectStartPoint1.Name = "btnSelectStartPoint1";
            this.btnSelectStartPoint1.Size = new System.Drawing.Size(51, 23);
            this.btnSelectStartPoint1.TabIndex = 8;
            this.btnSelectStartPoint1.Text = "選択";
            this.btnSelectStartPoint1.UseVisualStyleBackColor = true;
            this.btnSelectStartPoint1.Click += new System.EventHandler(this.btnSelectStartPoint1_Click);
            // 
            // lblSpan1
            // 
            this.lblSpan1.AutoSize = true;
            this.lblSpan1.Location = new System.Drawing.Point(9, 156);
            this.lblSpan1.Name = "lblSpan1";
            this.lblSpan1.Size = new System.Drawing.Size(29, 12);
            this.lblSpan1.TabIndex = 7;
            this.lblSpan1.Text = "間隔";
            this.lblSpan1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCopies1
            // 
            this.lblCopies1.AutoSize = true;
            this.lblCopies1.Location = new System.Drawing.Point(9, 131);
            this.lblCopies1.Name = "lblCopies1";
            this.lblCopies1.Size = new System.Drawing.Size(41, 12);
            this.lblCopies1.TabIndex = 6;
            this.lblCopies1.Text = "複写数";
            this.lblCopies1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudSpan1
            // 
            this.nudSpan1.DecimalPlaces = 3;
            this.nudSpan1.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudSpan1.Location = new System.Drawing.Point(53, 154);
            this.nudSpan1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudSpan1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudSpan1.Name = "nudSpan1";
            this.nudSpan1.Size = new System.Drawing.Size(69, 19);
            this.nudSpan1.TabIndex = 5;
            this.nudSpan1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSpan1.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudSpan1.Click += new System.EventHandler(this.nudSpan1_Click);
            this.nudSpan1.Enter += new System.EventHandler(this.nudSpan1_Enter);
            // 
            // nudCopies1
            // 
            this.nudCopies1.Location = new System.Drawing.Point(53, 129);
            this.nudCopies1.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudCopies1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCopies1.Name = "nudCopies1";
            this.nudCopies1.Size = new System.Drawing.Size(69, 19);
            this.nudCopies1.TabIndex = 4;
            this.nudCopies1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudCopies1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudCopies1.Click += new System.EventHandler(this.nudCopies1_Click);
            this.nudCopies1.Enter += new System.EventHandler(this.nudCopies1_Enter);
            // 
            // txtEndPoint1
            // 
            this.txtEndPoint1.Location = new System.Drawing.Point(71, 55);
            this.txtEndPoint1.Name = "txtEndPoint1";
            this.txtEndPoint1.ReadOnly = true;
            this.txtEndPoint1.Size = new System.Drawing.Size(51, 19);
            this.txtEndPoint1.TabIndex = 3;
            this.txtEndPoint1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txtStartPoint1
            // 
            this.txtStartPoint1.Location = new System.Drawing.Point(11, 55);
            this.txtStartPoint1.Name = "txtStartPoint1";
            this.txtStartPoint1.ReadOnly = true;
            this.txtStartPoint1.Size = new System.Drawing.Size(51, 19);
            this.txtStartPoint1.TabIndex = 2;
            this.txtStartPoint1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tabPageCircularArray
            // 
            this.tabPageCircularArray.Controls.Add(this.grpRefEdgeOrAxis);
            this.tabPageCircularArray.Controls.Add(this.grpCircularCopyBy);
            this.tabPageCircularArray.Location = new System.Drawing.Point(4, 21);
            this.tabPageCircularArray.Name = "tabPageCircularArray";
            this.tabPageCircularArray.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCircularArray.Size = new System.Drawing.Size(305, 206);
            this.tabPageCircularArray.TabIndex = 3;
            this.tabPageCircularArray.Text = "円形配列複写";
            this.tabPageCircularArray.UseVisualStyleBackColor = true;
            // 
            // grpRefEdgeOrAxis
            // 
            this.grpRefEdgeOrAxis.Controls.Add(this.btnSelectEdgeOrAxis);
            this.grpRefEdgeOrAxis.Controls.Add(this.txtAxisName);
            this.grpRefEdgeOrAxis.Location = new System.Drawing.Point(9, 6);
            this.grpRefEdgeOrAxis.Name = "grpRefEdgeOrAxis";
            this.grpRefEdgeOrAxis.Size = new System.Drawing.Size(285, 71);
            this.grpRefEdgeOrAxis.TabIndex = 17;
            this.grpRefEdgeOrAxis.TabStop = false;
            this.grpRefEdgeOrAxis.Text = "参照エッジ";
            // 
            // btnSelectEdgeOrAxis
            // 
            this.btnSelectEdgeOrAxis.Location = new System.Drawing.Point(184, 27);
            this.btnSelectEdgeOrAxis.Name = "btnSelectEdgeOrAxis";
            this.btnSelectEdgeOrAxis.Size = new System.Drawing.Size(75, 23);
            this.btnSelectEdgeOrAxis.TabIndex = 14;
            this.btnSelectEdgeOrAxis.Text = "選択";
            this.btnSelectEdgeOrAxis.UseVisualStyleBackColor = true;
            this.btnSelectEdgeOrAxis.Click += new System.EventHandler(this.btnSelectEdgeOrAxis_Click);
            // 
            // txtAxisName
            // 
            this.txtAxisName.BackColor = System.Drawing.SystemColors.Control;
            this.txtAxisName.Location = new System.Drawing.Point(18, 29);
            this.txtAxisName.Name = "txtAxisName";
            this.txtAxisName.ReadOnly = true;
            this.txtAxisName.Size = new System.Drawing.Size(150, 19);
            this.txtAxisName.TabIndex = 11;
            this.txtAxisName.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // grpCircularCopyBy
            // 
            this.grpCircularCopyBy.Controls.Add(this.rdoAngleDivide);
            this.grpCircularCopyBy.Controls.Add(this.groupBox7);
            this.grpCircularCopyBy.Controls.Add(this.rdoAngleTimes);
            this.grpCircularCopyBy.Controls.Add(this.groupBox9);
            this.grpCircularCopyBy.Location = new System.Drawing.Point(9, 83);
            this.grpCircularCopyBy.Name = "grpCircularCopyBy";
            this.grpCircularCopyBy.Size = new System.Drawing.Size(285, 110);
            this.grpCircularCopyBy.TabIndex = 16;
            this.grpCircularCopyBy.TabStop = false;
            this.grpCircularCopyBy.Text = "複写方法";
            // 
            // rdoAngleDivide
            // 
            this.rdoAngleDivide.AutoSize = true;
            this.rdoAngleDivide.Location = new System.Drawing.Point(138, 19);
            this.rdoAngleDivide.Name = "rdoAngleDivide";
            this.rdoAngleDivide.Size = new System.Drawing.Size(101, 16);
            this.rdoAngleDivide.TabIndex = 5;
            this.rdoAngleDivide.Text = "角度-分割指定";
            this.rdoAngleDivide.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.lblDivideNumber);
            this.groupBox7.Controls.Add(this.lblWholeAngle);
            this.groupBox7.Controls.Add(this.nudWholeAngle);
            this.groupBox7.Controls.Add(this.nudDivideNumber);
            this.groupBox7.Location = new System.Drawing.Point(127, 20);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(147, 79);
            this.groupBox7.TabIndex = 15;
            this.groupBox7.TabStop = false;
            // 
            // lblDivideNumber
            // 
            this.lblDivideNumber.AutoSize = true;
            this.lblDivideNumber.Location = new System.Drawing.Point(21, 51);
            this.lblDivideNumber.Name = "lblDivideNumber";
            this.lblDivideNumber.Size = new System.Drawing.Size(41, 12);
            this.lblDivideNumber.TabIndex = 7;
            this.lblDivideNumber.Text = "分割数";
            // 
            // lblWholeAngle
            // 
            this.lblWholeAngle.AutoSize = true;
            this.lblWholeAngle.Location = new System.Drawing.Point(9, 26);
            this.lblWholeAngle.Name = "lblWholeAngle";
            this.lblWholeAngle.Size = new System.Drawing.Size(53, 12);
            this.lblWholeAngle.TabIndex = 6;
            this.lblWholeAngle.Text = "全体角度";
            // 
            // nudWholeAngle
            // 
            this.nudWholeAngle.DecimalPlaces = 3;
            this.nudWholeAngle.Location = new System.Drawing.Point(77, 24);
            this.nudWholeAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudWholeAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.nudWholeAngle.Name = "nudWholeAngle";
            this.nudWholeAngle.Size = new System.Drawing.Size(60, 19);
            this.nudWholeAngle.TabIndex = 8;
            this.nudWholeAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudWholeAngle.Value = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudWholeAngle.Click += new System.EventHandler(this.nudWholeAngle_Click);
            this.nudWholeAngle.Enter += new System.EventHandler(this.nudWholeAngle_Enter);
            // 
            // nudDivideNumber
            // 
            this.nudDivideNumber.Location = new System.Drawing.Point(77, 49);
            this.nudDivideNumber.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudDivideNumber.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDivideNumber.Name = "nudDivideNumber";
            this.nudDivideNumber.Size = new System.Drawing.Size(60, 19);
            this.nudDivideNumber.TabIndex = 9;
            this.nudDivideNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudDivideNumber.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudDivideNumber.Click += new System.EventHandler(this.nudDivideNumber_Click);
            this.nudDivideNumber.Enter += new System.EventHandler(this.nudDivideNumber_Enter);
            // 
            // rdoAngleTimes
            // 
            this.rdoAngleTimes.AutoSize = true;
            this.rdoAngleTimes.Location = new System.Drawing.Point(15, 19);
            this.rdoAngleTimes.Name = "rdoAngleTimes";
            this.rdoAngleTimes.Size = new System.Drawing.Size(101, 16);
            this.rdoAngleTimes.TabIndex = 0;
            this.rdoAngleTimes.Text = "角度-回数指定";
            this.rdoAngleTimes.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.lblAngle);
            this.groupBox9.Controls.Add(this.nudAngle);
            this.groupBox9.Controls.Add(this.lblTimes);
            this.groupBox9.Controls.Add(this.nudTimes);
            this.groupBox9.Location = new System.Drawing.Point(9, 20);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(112, 79);
            this.groupBox9.TabIndex = 10;
            this.groupBox9.TabStop = false;
            // 
            // lblAngle
            // 
            this.lblAngle.AutoSize = true;
            this.lblAngle.Location = new System.Drawing.Point(8, 26);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(29, 12);
            this.lblAngle.TabIndex = 1;
            this.lblAngle.Text = "角度";
            // 
            // nudAngle
            // 
            this.nudAngle.DecimalPlaces = 3;
            this.nudAngle.Location = new System.Drawing.Point(43, 24);
            this.nudAngle.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.nudAngle.Minimum = new decimal(new int[] {
            360,
            0,
            0,
            -2147483648});
            this.nudAngle.Name = "nudAngle";
            this.nudAngle.Size = new System.Drawing.Size(55, 19);
            this.nudAngle.TabIndex = 2;
            this.nudAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudAngle.Click += new System.EventHandler(this.nudAngle_Click);
            this.nudAngle.Enter += new System.EventHandler(this.nudAngle_Enter);
            // 
            // lblTimes
            // 
            this.lblTimes.AutoSize = true;
            this.lblTimes.Location = new System.Drawing.Point(8, 51);
            this.lblTimes.Name = "lblTimes";
            this.lblTimes.Size = new System.Drawing.Size(29, 12);
            this.lblTimes.TabIndex = 3;
            this.lblTimes.Text = "回数";
            // 
            // nudTimes
            // 
            this.nudTimes.Location = new System.Drawing.Point(43, 49);
            this.nudTimes.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudTimes.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTimes.Name = "nudTimes";
            this.nudTimes.Size = new System.Drawing.Size(55, 19);
            this.nudTimes.TabIndex = 4;
            this.nudTimes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudTimes.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudTimes.Click += new System.EventHandler(this.nudTimes_Click);
            this.nudTimes.Enter += new System.EventHandler(this.nudTimes_Enter);
            // 
            // btnDone
            // 
            this.btnDone.Location = new System.Drawing.Point(84, 362);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(75, 23);
            this.btnDone.TabIndex = 4;
            this.btnDone.Text = "完了";
            this.btnDone.UseVisualStyleBackColor = true;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(165, 362);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(246, 362);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 3;
            this.btnApply.Text = "適用";
            this.btnApply.UseVisualStyleBackColor = true;
            this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
            // 
            // grpComponents
            // 
            this.grpComponents.Controls.Add(this.lstComponents);
            this.grpComponents.Controls.Add(this.btnSelectComponents);
            this.grpComponents.Controls.Add(this.btnDeleteComponent);
            this.grpComponents.Location = new System.Drawing.Point(12, 12);
            this.grpComponents.Name = "grpComponents";
            this.grpComponents.Size = new System.Drawing.Size(313, 107);
            this.grpComponents.TabIndex = 1;
            this.grpComponents.TabStop = false;
            this.grpComponents.Text = "構成部品";
            // 
            // lstComponents
            // 
            this.lstComponents.FormattingEnabled = true;
            this.lstComponents.HorizontalScrollbar = true;
            this.lstComponents.ItemHeight = 12;
            this.lstComponents.Location = new System.Drawing.Point(12, 18);
            this.lstComponents.Name = "lstComponents";
            this.lstComponents.Size = new System.Drawing.Size(204, 76);
            this.lstComponents.TabIndex = 0;
            this.lstComponents.SelectedIndexChanged += new System.EventHandler(this.lstComponents_SelectedIndexChanged);
            this.lstComponents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstComponents_KeyDown);
            // 
            // btnSelectComponents
            // 
            this.btnSelectComponents.Location = new System.Drawing.Point(225, 18);
            this.btnSelectComponents.Name = "btnSelectComponents";
            this.btnSelectComponents.Size = new System.Drawing.Size(75, 23);
            this.btnSelectComponents.TabIndex = 1;
            this.btnSelectComponents.Text = "選択";
            this.btnSelectComponents.UseVisualStyleBackColor = true;
            this.btnSelectComponents.Click += new System.EventHandler(this.btnSelectComponents_Click);
            // 
            // btnDeleteComponent
            // 
            this.btnDeleteComponent.Enabled = false;
            this.btnDeleteComponent.Location = new System.Drawing.Point(225, 47);
            this.btnDeleteComponent.Name = "btnDeleteComponent";
            this.btnDeleteComponent.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteComponent.TabIndex = 2;
            this.btnDeleteComponent.Text = "削除";
            this.btnDeleteComponent.UseVisualStyleBackColor = true;
            this.btnDeleteComponent.Click += new System.EventHandler(this.btnDeleteComponent_Click);
            // 
            // OperateForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(337, 394);
            this.Controls.Add(this.grpComponents);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDone);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OperateForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.OperateForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OperateForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OperateForm_FormClosing);
            this.tabControl1.ResumeLayout(false);
            this.tabPageSingleCopy.ResumeLayout(false);
            this.grpTarget.ResumeLayout(false);
            this.grpTarget.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTargetX)).EndInit();
            this.grpCopyBy.ResumeLayout(false);
            this.grpCopyBy.PerformLayout();
            this.grpSource.ResumeLayout(false);
            this.grpSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSourceZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSourceY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSourceX)).EndInit();
            this.tabPageLinearArray.ResumeLayout(false);
            this.grpSecondDirection.ResumeLayout(false);
            this.grpSecondDirection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpan2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies2)).EndInit();
            this.grpFirstDirection.ResumeLayout(false);
            this.grpFirstDirection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSpan1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudCopies1)).EndInit();
            this.tabPageCircularArray.ResumeLayout(false);
            this.grpRefEdgeOrAxis.ResumeLayout(false);
            this.grpRefEdgeOrAxis.PerformLayout();
            this.grpCircularCopyBy.ResumeLayout(false);
            this.grpCircularCopyBy.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWholeAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDivideNumber)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudTimes)).EndInit();
            this.grpComponents.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// SelectedIndex of this control decides which copy routine btnApply_Click runs.
        /// </summary>
        private TabControl tabControl1;
        private TabPage tabPageSingleCopy;
        private TabPage tabPageLinearArray;
        private Button btnDone;
        #region tabPageSingleCopy **
        private GroupBox grpTarget;
        private NumericUpDown nudTargetZ;
        private NumericUpDown nudTargetY;
        /// <summary>
        /// The target boxes all allow -100000 to 100000 with two decimal places, and
        /// GetSelectedPosition must stay within that range.
        /// </summary>
        private NumericUpDown nudTargetX;
        private Button btnSelectTarget;
        private Label label4;
        private Label label5;
        private Label label6;
        private GroupBox grpCopyBy;
        /// <summary>
        /// The checked state of this button is stored as 1 in IniFile.CopyComp_RelativeOrAbsolute;
        /// it also disables the source group.
        /// </summary>
        private RadioButton rdoAbsolute;
        private RadioButton rdoRelative;
        /// <summary>
        /// This group is disabled while absolute mode is checked, because CopySingle then ignores
        /// the source boxes.
        /// </summary>
        private GroupBox grpSource;
        private NumericUpDown nudSourceZ;
        private NumericUpDown nudSourceY;
        private NumericUpDown nudSourceX;
        private Button btnSelectSource;
        private Label label3;
        private Label label2;
        private Label label1;
        #endregion
        private Button btnApply;
        private Button btnCancel;
        #region tabPageLinearArray **
        private GroupBox grpSecondDirection;
        private Label lblEndPoint2;
        private Button btnSelectEndPoint2;
        private Button btnSelectStartPoint2;
        private Label lblStartPoint2;
        private Label lblSpan2;
        private Label lblCopies2;
        private NumericUpDown nudSpan2;
        /// <summary>
        /// Copy count for the second direction, from 1 to 1000 with a default of 1, which gives a
        /// single row.
        /// </summary>
        private NumericUpDown nudCopies2;
        private TextBox txtEndPoint2;
        private TextBox txtStartPoint2;
        private GroupBox grpFirstDirection;
        private Button btnSelectEndPoint1;
        private Label lblEndPoint1;
        private Label lblStartPoint1;
        private Button btnSelectStartPoint1;
        private Label lblSpan1;
        private Label lblCopies1;
        /// <summary>
        /// Span for the first direction, from 0.001 to 1000000 with a default of 50, in document
        /// units before conversion.
        /// </summary>
        private NumericUpDown nudSpan1;
        /// <summary>
        /// Copy count for the first direction, including the original, from 1 to 1000 with a
        /// default of 2.
        /// </summary>
        private NumericUpDown nudCopies1;
        private TextBox txtEndPoint1;
        private TextBox txtStartPoint1;
        #endregion
        #region groupBox1 **
        private GroupBox grpComponents;
        /// <summary>
        /// The items follow _selectedComponents index for index; nothing else may add items or
        /// change their order.
        /// </summary>
        private ListBox lstComponents;
        private Button btnSelectComponents;
        private Button btnDeleteComponent;
        #endregion

        #region tabPageCircularArray **
        private TabPage tabPageCircularArray;
        private GroupBox grpRefEdgeOrAxis;
        private Button btnSelectEdgeOrAxis;
        /// <summary>
        /// A read-only box that shows &lt;Edge&gt;, &lt;Axis&gt; or nothing, according to the
        /// stored reference.
        /// </summary>
        private TextBox txtAxisName;
        private GroupBox grpCircularCopyBy;
        /// <summary>
        /// The checked state of this button is stored as 1 in IniFile.CopyComp_CircularCopyBy.
        /// </summary>
        private RadioButton rdoAngleDivide;
        private GroupBox groupBox7;
        private Label lblDivideNumber;
        private Label lblWholeAngle;
        /// <summary>
        /// Total angle in degrees, from 0.001 to 360 with a default of 360.
        /// </summary>
        private NumericUpDown nudWholeAngle;
        /// <summary>
        /// Divide count, from 1 to 360. The default of 1 gives one step of the whole angle, which
        /// makes no copies.
        /// </summary>
        private NumericUpDown nudDivideNumber;
        private RadioButton rdoAngleTimes;
        private GroupBox groupBox9;
        private Label lblAngle;
        /// <summary>
        /// Step angle in degrees, from -360 to 360; the sign of the angle chooses the direction of
        /// rotation.
        /// </summary>
        private NumericUpDown nudAngle;
        private Label lblTimes;
        /// <summary>
        /// Count including the original, from 1 to 1000. The default of 1 makes no copies.
        /// </summary>
        private NumericUpDown nudTimes;
        #endregion
    }
}
