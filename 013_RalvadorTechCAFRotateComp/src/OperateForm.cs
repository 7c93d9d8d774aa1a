/*
 * Lets the user rotate a chosen set of CAD assembly components, either each about its own origin
 * or all about one picked straight edge or axis. The user picks components and an axis from the
 * active document's current selection, and they are kept in _selectedComponents and mirrored row
 * for row in lstComponents. Each Apply rotates every listed component by the angle in
 * nudRotateAngle and records a snapshot in _undoManager. The toolbar buttons step through those
 * snapshots, and Cancel reverts to them. Changing the list clears the history. The window position
 * and rotation mode are loaded from IniFile on Load and saved on FormClosing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.CAF.RotateComp.Properties;
using Ralvador.Tech.MW;
using Microsoft.Win32;

namespace Ralvador.Tech.CAF.RotateComp
{
    public partial class OperateForm : Form
    {
        /// <summary>
        /// 選択した構成品の一覧
        /// </summary>
        private List<BraraTiaComponent> _selectedComponents = new List<BraraTiaComponent>();

        /// <summary>
        /// Holds the picked axis object. GetSelectedAxis sets at most one of _axis and _edge and
        /// nulls the other, and rotation about a picked axis is possible only while one of them is
        /// non-null.
        /// </summary>
        private BraraTiaAxis _axis;
        /// <summary>
        /// Holds the picked edge. GetSelectedAxis stores only edges whose CurveType is
        /// StraightLine.
        /// </summary>
        private BraraTiaEdge _edge;
        /// <summary>
        /// The axis direction and point are read once when an axis is picked. An edge's vector and
        /// start vertex are read again at each rotation instead.
        /// </summary>
        private CadVector _axisVector;
        private CadPoint _axisOrigin;

        /// <summary>
        /// Keeps the rotation history for the current component list. It is cleared whenever the
        /// list changes or the form loads.
        /// </summary>
        private UndoManager _undoManager = new UndoManager();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public OperateForm()
        {
            // The controls are created here, so the localized texts below must be assigned after
            // this call, or the controls would still be null.
            InitializeComponent();

            // Replaces the designer's Japanese captions with the Lang resource strings.
            this.grpComponents.Text = Lang.Components;
            this.btnSelectComponents.Text = Lang.Select;
            this.btnDeleteComponent.Text = Lang.Remove;

            this.grpRotateBy.Text = Lang.RotateBy;
            this.rdoOrigin.Text = Lang.PartOrigin;
            this.rdoAxis.Text = Lang.SelectedAxis;
            this.btnSelect.Text = Lang.Select;

            this.grpRotateAngle.Text = Lang.RotateAngle;
            this.lblDegree.Text = Lang.Degree;

            this.btnDone.Text = Lang.Done;
            this.btnCancel.Text = Lang.Cancel;
            this.btnRotate.Text = Lang.Apply;

            this.toolStripButtonUndo.ToolTipText = Lang.ToolTipUndo;
            this.toolStripButtonRedo.ToolTipText = Lang.ToolTipRedo;
        }

        /// <summary>
        /// Form.Load イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperateForm_Load(object sender, EventArgs e)
        {
            //ダイアログの位置をレジストリから読む
            this.Location = IniFile.RotateComp_FormLocation;

            // A stored value of 1 selects axis mode. Any other value, including one never written,
            // falls back to origin mode.
            if (IniFile.RotateComp_RotateBy == 1)
            {
                // Checking one radio button unchecks the other in the same group box. When
                // rdoOrigin changes, rdoOrigin_CheckedChanged runs and sets up btnSelect and
                // btnRotate.
                this.rdoAxis.Checked = true;
            }
            else
            {
                this.rdoOrigin.Checked = true;
            }

            // Starts each session with empty history, so the first rotation in it takes a fresh
            // baseline snapshot.
            this._undoManager.Clear();

            if (Uty.ActiveDocument != null)
            {
                // Puts the document into component selection mode, so picks made while the form is
                // open select components.
                Uty.ActiveDocument.SelectionMode = CadConst.SelectionModeType.Component;
            }
        }

        /// <summary>
        /// Form.Closing イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //ダイアログの位置をレジストリに書き込む
            IniFile.RotateComp_FormLocation = this.Location;

            // Encodes the mode the same way OperateForm_Load reads it: 0 for origin, 1 for axis.
            int type = 0;
            if (this.rdoAxis.Checked)
            {
                type = 1;
            }

            IniFile.RotateComp_RotateBy = (int) type;
        }

        /// <summary>
        /// Form.Closed イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OperateForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Uty.App.ActiveDocument != null)
            {
                // Rebuilds the active document once more after the form closes, whether it was
                // closed by Done or by Cancel.
                Uty.App.ActiveDocument.Rebuild();
            }

            GC.Collect();
        }

        /// <summary>
        /// キャンセルボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Calls Revert on the history with the current list before closing, so the components
            // can be restored. Close then runs FormClosing, which saves the settings, and
            // FormClosed, which rebuilds the document.
            this._undoManager.Revert(this._selectedComponents);

            this.Close();
        }

        /// <summary>
        /// 回転ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRotate_Click(object sender, EventArgs e)
        {
            this.RotateComponents();
        }

        /// <summary>
        /// 中心方法変更時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rdoOrigin_CheckedChanged(object sender, EventArgs e)
        {
            //原点回転にチェックを入れた場合
            if (this.rdoOrigin.Checked)
            {
                //軸選択ボタンを非アクティブに
                this.btnSelect.Enabled = false;

                //構成部品が選択されていたら
                if (this._selectedComponents.Count > 0)
                {
                    //回転ボタンをアクティブに
                    if (!this.btnRotate.Enabled)
                    {
                        // In origin mode, no axis is needed, so a non-empty component list is
                        // enough to allow Apply.
                        this.btnRotate.Enabled = true;
                    }
                }
                else
                {
                    //回転ボタンを非アクティブに
                    if (this.btnRotate.Enabled)
                    {
                        this.btnRotate.Enabled = false;
                    }
                }
            }
            //軸回転にチェックを入れた場合
            else
            {
                //軸選択ボタンをアクティブに
                this.btnSelect.Enabled = true;

                // This branch also runs when rdoOrigin becomes unchecked. Apply is allowed only if
                // an edge or axis was already picked. It does not check the component list here,
                // so DisplayOnList and GetSelectedAxis keep Apply consistent with it.
                if (this._axis == null && this._edge == null)
                {
                    if (this.btnRotate.Enabled)
                    {
                        this.btnRotate.Enabled = false;
                    }
                }
                else
                {
                    if (!this.btnRotate.Enabled)
                    {
                        this.btnRotate.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// 軸選択ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelect_Click(object sender, EventArgs e)
        {
            // Reads the document's current selection as the rotation axis.
            this.GetSelectedAxis();
        }

        /// <summary>
        /// 完了ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDone_Click(object sender, EventArgs e)
        {
            // Closes without reverting, so applied rotations stay. The closing handlers still save
            // the settings and rebuild the document.
            this.Close();
        }

        /// <summary>
        /// 構成品一覧から削除ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            //リストから選択項目を削除
            this.RemoveSelectedItemInList();
        }

        /// <summary>
        /// 構成品一覧の項目が選択変更された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstComponents_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when the list has no selected row, for example while
            // DisplayOnList clears and refills it.
            if (this.lstComponents.SelectedIndex < 0)
            {
                return;
            }
            int index = this.lstComponents.SelectedIndex;
            Uty.ActiveDocument.ClearSelection();
            // List rows and _selectedComponents share the same order, because DisplayOnList fills
            // the list from it. So the row index selects the matching component in the document
            // after its selection is cleared.
            this._selectedComponents[index].Selected = true;
        }

        /// <summary>
        /// 構成品一覧でキーが押下された時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lstComponents_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            //Deleteキー、BackSpaceキーが押下された場合
            if ((e.KeyCode == (System.Windows.Forms.Keys.Delete))
                || (e.KeyCode == (System.Windows.Forms.Keys.Back)))
            {
                //リストから選択項目を削除
                this.RemoveSelectedItemInList();
            }
        }

        /// <summary>
        /// 構成品選択ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectComponents_Click(object sender, EventArgs e)
        {
            // Enables the delete button even when nothing was added. DisplayOnList disables it
            // again if the list is empty.
            this.GetSelectedComponentsIntoList();
            this.btnDeleteComponent.Enabled = true;
        }

        /// <summary>
        /// 取消ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonUndo_Click(object sender, EventArgs e)
        {
            this.UndoRotation();
        }

        /// <summary>
        /// 再実行ボタン押下時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButtonRedo_Click(object sender, EventArgs e)
        {
            this.RedoRotation();
        }

        #region プライベートメソッド
        /// <summary>
        /// 選択された軸を取得する
        /// </summary>
        private void GetSelectedAxis()
        {
            // Returns without changing the picked axis when no document is active.
            var doc = Uty.ActiveDocument;
            if (doc == null)
            {
                return;
            }

            var objs = doc.GetSelectedObjects();
            if (objs == null)
            {
                // When nothing is selected, drops any previously picked axis, blanks its name and
                // disables Apply before showing Message2.
                this._edge = null;
                this._axis = null;
                this.txtAxisName.Text = string.Empty;
                this.btnRotate.Enabled = false;
                MessageBox.Show(this, Lang.Message2, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            var f = false;
            // Only the first selected object is examined. Other objects in the selection are
            // ignored.
            switch (objs[0].ObjectType)
            {
                case CadConst.ObjectType.Edge:
                    var edge = objs[0] as BraraTiaEdge;
                    // A curved edge leaves f false and is rejected below, because only a straight
                    // edge gives a single direction to rotate about.
                    if (edge.CurveType == CadConst.CurveType.StraightLine)
                    {
                        this._edge = edge;
                        this._axis = null;
                        f = true;
                    }
                    break;
                case CadConst.ObjectType.Axis:
                    this._axis = objs[0] as BraraTiaAxis;
                    this._edge = null;
                    // Caches the axis direction and point now. RotateComponents uses these copies,
                    // not the axis object.
                    this._axisVector = this._axis.Vector;
                    this._axisOrigin = this._axis.Point;
                    f = true;
                    break;
            }

            if (!f)
            {
                this._edge = null;
                this._axis = null;
                this.txtAxisName.Text = string.Empty;
                this.btnRotate.Enabled = false;
                MessageBox.Show(this, Lang.Message2, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            this.DisplaySelecteAxisName();
            // Allows Apply only when at least one component is already listed.
            this.btnRotate.Enabled = this._selectedComponents.Count > 0;
        }

        /// <summary>
        /// 選択されている構成品を回転する
        /// </summary>
        private void RotateComponents()
        {
            // 0 means rotate each component about its own origin, and 1 means rotate about the
            // picked edge or axis.
            var rotateBy = this.rdoOrigin.Checked ? 0 : 1;

            //回転の中心
            CadPoint center = null;

            //回転の軸
            CadVector axis = null;

            // In axis mode, center and axis are set once here and shared by every component. In
            // origin mode they are chosen for each component in the loop.
            if (rotateBy == 1)
            {
                //エッジから取得した場合
                if (this._edge != null)
                {
                    //軸ベクトルを取得
                    axis = this._edge.Vector.Normalize();

                    //回転の中心としてエッジの始点を取得
                    var vertices = this._edge.GetVertices();
                    // The edge's first vertex serves as the point the rotation axis passes
                    // through. The axis direction is the edge vector, normalized.
                    center = vertices[0].Point;
                }
                //軸から取得した場合
                else if (this._axis != null)
                {
                    //軸ベクトルを取得
                    axis = this._axisVector;

                    //回転の中心として原点を取得
                    center = this._axisOrigin;
                }
            }

            //回転角度
            double angle = 0.0;
            // nudRotateAngle.Value is in degrees. A failed parse leaves angle at 0, which makes
            // the rotation a no-op.
            double.TryParse(this.nudRotateAngle.Value.ToString(), out angle);
            // Converts degrees to radians. For example, 90 gives 90 × π / 180 ≈ 1.5708.
            angle = angle * Math.PI / 180;

            //構成品ツリーのスナップショットを格納
            if (this._undoManager.IsEmpty)
            {
                // With empty history, the first Apply records the state before rotating, so one
                // Apply leaves two snapshots: before and after.
                this._undoManager.Snapshot(this._selectedComponents);
            }

            //回転
            for (var i = 0; i < this._selectedComponents.Count; i++)
            {
                //変数初期化
                CadVector vector = null;

                //原点回転
                if (rotateBy == 0)
                {
                    //アセンブリベクトルを取得
                    vector = this._selectedComponents[i].GetAssemblyVector(new CadVector(0, 0, 1));

                    //回転の中心を取得
                    center = this._selectedComponents[i].Origin;
                }
                //軸回転
                else
                {
                    //ベクトルを取得
                    vector = axis;
                }

                //回転
                this._selectedComponents[i].Rotate(center, vector, angle); 
            }

            //構成品ツリーのスナップショットを格納
            this._undoManager.Snapshot(this._selectedComponents);

            //取消ボタンをアクティブに
            if (!this.toolStripButtonUndo.Enabled)
            {
                // After any rotation there is at least one step to undo.
                this.toolStripButtonUndo.Enabled = true;
            }

            //画面を強制的に更新
            Uty.ActiveDocument.UpdateScreen();
            // Updates the screen and rebuilds the document, so the rotated components are shown.
            Uty.ActiveDocument.Rebuild();
        }

        /// <summary>
        /// 選択軸、またはアクティブドキュメントから取得できた軸の名称を表示する
        /// </summary>
        private void DisplaySelecteAxisName()
        {
            // Shows a placeholder tag for the kind of object picked, not the object's own name.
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
        /// 回転をアンドゥする
        /// </summary>
        private void UndoRotation()
        {
            // The bool from Undo decides whether the undo button stays enabled. Redo is enabled
            // because the step just undone can be redone.
            var f = this._undoManager.Undo(this._selectedComponents);
            this.toolStripButtonUndo.Enabled = f;

            if (!this.toolStripButtonRedo.Enabled)
            {
                this.toolStripButtonRedo.Enabled = true;
            }

            Uty.ActiveDocument.UpdateScreen();
            Uty.ActiveDocument.Rebuild();
        }

        /// <summary>
        /// 回転をリドゥする
        /// </summary>
        private void RedoRotation()
        {
            // Mirrors UndoRotation: Redo's result drives the redo button, and undo becomes
            // available again.
            var f = this._undoManager.Redo(this._selectedComponents);
            this.toolStripButtonRedo.Enabled = f;

            if (!this.toolStripButtonUndo.Enabled)
            {
                this.toolStripButtonUndo.Enabled = true;
            }

            Uty.ActiveDocument.UpdateScreen();
            Uty.ActiveDocument.Rebuild();
        }

        /// <summary>
        /// 構成品一覧へ構成品を格納する
        /// </summary>
        private void GetSelectedComponentsIntoList()
        {
            // Returns silently when no document is active, leaving the list unchanged.
            var doc = Uty.ActiveDocument;
            if (doc == null)
            {
                return;
            }

            var objs = doc.GetSelectedObjects();
            if (objs == null)
            {
                MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            var f = false;

            // Faces, edges and vertices each stand for the component that owns them, so picking
            // any part of a component adds that component. Other object types are skipped.
            for (var i = 0; i < objs.Length; i++)
            {
                if (objs[i].ObjectType == CadConst.ObjectType.Face)
                {
                    var face = objs[i] as BraraTiaFace;
                    this.AddComponentToList(face.Component);
                    f = true;
                    continue;
                }

                if (objs[i].ObjectType == CadConst.ObjectType.Edge)
                {
                    var edge = objs[i] as BraraTiaEdge;
                    this.AddComponentToList(edge.Component);
                    f = true;
                    continue;
                }

                if (objs[i].ObjectType == CadConst.ObjectType.Vertex)
                {
                    var vertex = objs[i] as BraraTiaVertex;
                    this.AddComponentToList(vertex.Component);
                    f = true;
                    continue;
                }

                if (objs[i].ObjectType == CadConst.ObjectType.Component)
                {
                    var component = objs[i] as BraraTiaComponent;
                    this.AddComponentToList(component);
                    f = true;
                }

            }

            // If nothing qualifying was selected, the list and history are left as they were.
            if (!f)
            {
                return;
            }

            // The component set may have changed, so the history is cleared. Later undo and redo
            // then apply only to rotations of this list.
            this._undoManager.Clear();
            this.toolStripButtonUndo.Enabled = false;
            this.toolStripButtonRedo.Enabled = false;
            this.DisplayOnList();
        }

        /// <summary>
        /// 構成品一覧へ構成品を格納する
        /// </summary>
        /// <param name="component"></param>
        private void AddComponentToList(BraraTiaComponent component)
        {
            // Lists the parent of the picked component instead of the component itself. When that
            // parent has no parent of its own, the component itself is kept.
            var cp = component.GetParent();
            if (cp.GetParent() == null)
            {
                cp = component;
            }
            for (var i = 0; i < this._selectedComponents.Count; i++)
            {
                // A component counts as already listed when its Name matches, ignoring case
                // through ToUpper, and its Index matches. The second pick of the same one is
                // dropped.
                if (cp.Name.ToUpper() == this._selectedComponents[i].Name.ToUpper() && cp.Index == this._selectedComponents[i].Index)
                {
                    return;
                }
            }
            this._selectedComponents.Add(cp);
        }

        /// <summary>
        /// 構成品一覧表示を更新
        /// </summary>
        private void DisplayOnList()
        {
            // An empty list resets the buttons: Apply, delete, undo and redo are disabled, and
            // component selection stays enabled.
            if (this._selectedComponents.Count <= 0)
            {
                this.btnRotate.Enabled = false;
                this.btnSelectComponents.Enabled = true;
                this.btnDeleteComponent.Enabled = false;
                this._selectedComponents.Clear();
                this.toolStripButtonUndo.Enabled = false;
                this.toolStripButtonRedo.Enabled = false;
            }
            else
            {
                // With components listed, this enables Apply when origin mode is on or an edge or
                // axis is picked. It never disables Apply here.
                if (!this.btnRotate.Enabled)
                {
                    if (this.rdoOrigin.Checked)
                    {
                        this.btnRotate.Enabled = true;
                    }
                    else
                    {
                        if (this._axis != null || this._edge != null)
                        {
                            this.btnRotate.Enabled = true;
                        }
                    }
                }
            }

            // The list is rebuilt from _selectedComponents in the same order, which keeps row
            // indexes equal to list indexes for lstComponents_SelectedIndexChanged and
            // RemoveSelectedItemInList.
            this.lstComponents.Items.Clear();

            this.lstComponents.BeginUpdate();
            for (var i = 0; i < this._selectedComponents.Count; i++)
            {
                var item = this._selectedComponents[i].Name;
                // For Inventor documents the Index is shown after the name, matching the Name and
                // Index pair that AddComponentToList uses to tell entries apart.
                if (Uty.App.CadType == CadConst.CadType.Inventor)
                {
                    item = item + "<" + this._selectedComponents[i].Index.ToString() + ">";
                }
                this.lstComponents.Items.Add(item);
            }
            this.lstComponents.EndUpdate();
        }

        /// <summary>
        /// 構成品一覧で選択状態の項目を削除する
        /// </summary>
        private void RemoveSelectedItemInList()
        {
            // Does nothing when no row is selected.
            var index = this.lstComponents.SelectedIndex;
            if (index < 0)
            {
                return;
            }

            // The row index equals the list index, so the matching component is removed. The
            // history is then cleared, because it was built for the previous set.
            this._selectedComponents.RemoveAt(index);
            this._undoManager.Clear();

            this.toolStripButtonUndo.Enabled = false;
            this.toolStripButtonRedo.Enabled = false;
            Uty.ActiveDocument.ClearSelection();

            this.DisplayOnList();
        }

        /// <summary>
        /// NumericUpDown上の文字を全て選択状態にする
        /// </summary>
        /// <param name="numericUpDown"></param>
        private void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
        {
            // Selects the whole text, so typing replaces the old angle instead of adding to it.
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }
        #endregion

        /// <summary>
        /// クリックされた時
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudRotateAngle_Click(object sender, EventArgs e)
        {
            // Click and Enter both select the whole text, whether the field is reached by mouse or
            // by keyboard.
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }

        /// <summary>
        /// 入力フォーカスを得たとき
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void nudRotateAngle_Enter(object sender, EventArgs e)
        {
            SelectAllInNumericUpDown(sender as NumericUpDown);
        }
    }
}
