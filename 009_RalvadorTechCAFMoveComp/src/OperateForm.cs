/*
 * A tool window moves CAD components by rewriting the translation part of each component's
 * transform. The user builds a component list from the active document's selection and picks
 * source and target coordinates, either typed in or taken from a selected vertex or circular edge.
 * Apply then moves every listed component: relative mode adds target minus source, and absolute
 * mode writes the target as the new translation. UndoManager snapshots the list before the first
 * move and after each move, and any change to the list discards that history. The window position
 * and move mode are saved to IniFile on close and restored on load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.CAF.RotateComp;

namespace Ralvador.Tech.CAF.MoveComp
{
	/// <summary>
	/// コンポーネント移動フォーム
	/// </summary>
	public class OperateForm : System.Windows.Forms.Form
	{
		#region フィールド

		/// <summary>
		/// Designer container for non-control components; Dispose releases it when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grpMoveBy;
		private System.Windows.Forms.RadioButton rdoAbsolute;
		private System.Windows.Forms.RadioButton rdoRelative;
		private System.Windows.Forms.GroupBox grpSource;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnSelectSource;
		private System.Windows.Forms.GroupBox grpTarget;
		private System.Windows.Forms.Button btnSelectTarget;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnApply;
		private System.Windows.Forms.Button btnDone;
		private System.Windows.Forms.NumericUpDown nudSourceZ;
		private System.Windows.Forms.NumericUpDown nudSourceY;
		private System.Windows.Forms.NumericUpDown nudSourceX;
		private System.Windows.Forms.NumericUpDown nudTargetZ;
		private System.Windows.Forms.NumericUpDown nudTargetY;
		private System.Windows.Forms.NumericUpDown nudTargetX;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonUndo;
		private System.Windows.Forms.ToolStripButton toolStripButtonRedo;
		private System.Windows.Forms.GroupBox grpComponents;
		private System.Windows.Forms.ListBox lstComponents;
		private System.Windows.Forms.Button btnSelectComponents;
		private System.Windows.Forms.Button btnDeleteComponent;

		/// <summary>
		/// 部品移動コマンドが選択した部品のリスト
		/// </summary>
		private List<BraraTiaComponent> _selectedComponents = new List<BraraTiaComponent>();

		/// <summary>
		/// 移動履歴を管理する、アンドウ・リドゥマネージャ
		/// </summary>
		private UndoManager _undoManager = new UndoManager();

		#endregion

		#region 生成・破棄関連

		/// <summary>
		/// The Lang texts below replace the Japanese defaults that InitializeComponent gives the
		/// controls.
		/// </summary>
		public OperateForm()
		{
			// This must run first because it creates every control the assignments below touch;
			// moving them above it would dereference null fields.
			this.InitializeComponent();

			#region テキストを言語に対応付ける
			this.grpComponents.Text = Lang.Components;
			this.btnSelectComponents.Text = Lang.Select;	// 「選択」ボタン
			this.btnDeleteComponent.Text = Lang.Remove;		// 「削除」ボタン
			this.grpMoveBy.Text = Lang.Move;				// 移動座標指定方法
			this.rdoRelative.Text = Lang.Relative;			// 「増加分」 ラジオボタン
			this.rdoAbsolute.Text = Lang.Abosolute;			// 「絶対座標」  ラジオボタン
			this.grpSource.Text = Lang.From;				// 「移動元」
			this.btnSelectSource.Text = Lang.Select;		// 「選択」ボタン
			this.grpTarget.Text = Lang.To;					// 「移動先」
			this.btnSelectTarget.Text = Lang.Select;		// 「選択」ボタン
			this.btnCancel.Text = Lang.Cancel;				// 「キャンセル」ボタン
			this.btnApply.Text = Lang.Apply;				// 「適用」ボタン
			this.btnDone.Text = Lang.Done;					// 「完了」ボタン
			this.toolStripButtonUndo.ToolTipText = Lang.ToolTipUndo;
			this.toolStripButtonRedo.ToolTipText = Lang.ToolTipRedo;
			#endregion
		}
		#endregion

		#region イベントハンドラ

		#region フォーム関連

		/// <summary>
		/// Restores the saved state before the window is shown; the designer leaves both radio
		/// buttons unchecked, so exactly one is checked here.
		/// </summary>
		private void OperateForm_Load(object sender, EventArgs e)
		{
			// フォームの位置設定
			this.Location = IniFile.MoveComp_FormLocation;

			// rdoAbsoluteRelative初期化（rdoRelative初期値のまま処理をかける）
			if (IniFile.MoveComp_RelativeOrAbsolute == 1) 
			{
				// Checking this raises rdoAbsolute_CheckedChanged, which disables the source group
				// so the fields match the restored mode.
				this.rdoAbsolute.Checked = true;
			}
			else 
			{
				// rdoRelativeRelative初期化（Load時点は偽）
				this.rdoRelative.Checked = true;
			}

			// 選択モードの変更
			if (Uty.ActiveDocument != null)
			{
				// Switches the document's selection mode to Component while the window is open.
				Uty.ActiveDocument.SelectionMode = CadConst.SelectionModeType.Component;
			}
		}	
	
		/// <summary>
		/// Saves state for the next OperateForm_Load: the mode is stored as 1 for absolute and 0
		/// for relative, and Load treats any value other than 1 as relative.
		/// </summary>
		private void OperateForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// フォームの位置保存
			IniFile.MoveComp_FormLocation = this.Location;

			// 増加分か絶対のボタン保存
			int intRelativeOrAbsolute = 0;
			if (this.rdoAbsolute.Checked) 
			{
				intRelativeOrAbsolute = 1;
			}
			IniFile.MoveComp_RelativeOrAbsolute = intRelativeOrAbsolute;
		}

		/// <summary>
		/// Rebuilds the active document after the window has closed so the final component
		/// positions are applied, then forces a garbage collection.
		/// </summary>
		private void OperateForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			// 更新
			if (Uty.App.ActiveDocument != null) 
			{
				Uty.App.ActiveDocument.Rebuild();
			}
			// GC
			System.GC.Collect();
		}
		#endregion

		#region ボタンクリック関連

		/// <summary>
		/// 「キャンセル」ボタンが押された場合の処理
		/// </summary>
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// アンドウを最初状態にする
			_undoManager.Revert(_selectedComponents);

			// フォームを閉じる
			Close();
		}

		/// <summary>
		/// 移動元「選択」から座標を取得する処理
		/// </summary>
		private void btnSelectSource_Click(object sender, EventArgs e)
		{
			// Fills the three source fields from the current document selection, in document
			// units.
			GetSelectedPosition(nudSourceX, nudSourceY, nudSourceZ);
		}

		/// <summary>
		/// 移動先「選択」から座標を取得する処理
		/// </summary>
		private void btnSelectTarget_Click(object sender, EventArgs e)
		{
			// Same as the source button, but writes into the target fields.
			GetSelectedPosition(nudTargetX, nudTargetY, nudTargetZ);
		}


		/// <summary>
		/// 移動方式が「絶対座標」が選択された場合の、移動座標入力欄の状態を切り替える処理
		/// </summary>
		private void rdoAbsolute_CheckedChanged(object sender, EventArgs e)
		{
			// MoveComponents reads only the target fields in absolute mode, so the source group is
			// disabled there to show it has no effect.
			if (this.rdoAbsolute.Checked)
			{
				// 移動元の、指定の色を灰色にする（使えないように）
				this.grpSource.Enabled = false;
			}
			else
			{
				// 移動元の指定を使えるようにする
				this.grpSource.Enabled = true;
			}
		}


		/// <summary>
		/// 「適用」（選択部品の移動を確定する処理）が押された場合の処理
		/// </summary>
		private void btnApply_Click(object sender, EventArgs e)
		{
			// Apply moves every component in the list, not just the one highlighted in the list
			// box.
			MoveComponents();
		}

		/// <summary>
		/// アンドウを押した場合の処理
		/// </summary>
		private void btnUndo_Click(object sender, EventArgs e)
		{
			UndoMove();
		}

		/// <summary>
		/// リドゥを押した場合の処理
		/// </summary>
		private void btnRedo_Click(object sender, EventArgs e)
		{
			RedoMove();
		}

		/// <summary>
		/// 部品移動ダイアログを終了する
		/// </summary>
		private void btnDone_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Toolbar Undo; shares UndoMove with btnUndo_Click.
		/// </summary>
		private void toolStripButtonUndo_Click(object sender, EventArgs e)
		{
			UndoMove();
		}

		/// <summary>
		/// Toolbar Redo; shares RedoMove with btnRedo_Click.
		/// </summary>
		private void toolStripButtonRedo_Click(object sender, EventArgs e)
		{
			RedoMove();
		}

		#endregion

		#region 部品リスト関連

		#region リスト項目選択時

		/// <summary>
		/// An index of -1 means no list row is selected, so Apply is disabled until one is picked
		/// again.
		/// </summary>
		private void lstComponents_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (this.lstComponents.SelectedIndex < 0)
			{
				this.btnApply.Enabled = false;
				return;
			}
			if (!this.btnApply.Enabled)
			{
				this.btnApply.Enabled = true;
			}

			// 選択したコンポーネントの取得
			int index = this.lstComponents.SelectedIndex;

			// Clearing first leaves only the chosen component highlighted in the document; the
			// list index maps straight into _selectedComponents because DisplayOnList builds the
			// rows from that list in the same order.
			Uty.ActiveDocument.ClearSelection();
			this._selectedComponents[index].Selected = true;
		}
		#endregion

		#region キーダウン関連

		/// <summary>
		/// Backspace and Delete act the same as the Remove button.
		/// </summary>
		private void lstComponents_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
			{
				// バックスペースキー又は Delete キーが押された場合は選択されている部品削除
				RemoveSelectedItemInList();
			}
		}
		#endregion

		#region 部品削除ボタン押下時

		private void btnDeleteComponent_Click(object sender, EventArgs e)
		{
			RemoveSelectedItemInList();
		}
		#endregion

		#region 部品選択ボタン押下時

		private void btnSelectComponents_Click(object sender, EventArgs e)
		{
			GetSelectedComponentsIntoList();
		}
		#endregion

		#endregion

		#endregion

		#region privateメソッド

		#region GetSelectedPosition メソッド

		/// <summary>
		/// 選択された要素から、座標をゲットする
		/// </summary>
		/// <param name="numericUpDownX">座標入力欄 X</param>
		/// <param name="numericUpDownY">座標入力欄 Y</param>
		/// <param name="numericUpDownZ">座標入力欄 Z</param>
		private void GetSelectedPosition(NumericUpDown numericUpDownX, NumericUpDown numericUpDownY, NumericUpDown numericUpDownZ)
		{
			// ドキュメントの取得
			BraraTiaDocument document = Uty.ActiveDocument;
			// Without an active document the fields are left unchanged, with no message.
			if (document == null)
			{
				return;
			}

			// 選択オブジェクトの取得
			BraraTiaObject[] selectedObjects = document.GetSelectedObjects();
			// A null selection also returns silently; only a selection of the wrong kind shows
			// Message1 below.
			if (selectedObjects == null)
			{
				// 選択されていない
				return;
			}

			// 座標指定の場合は、CadPoint で判断
			CadPoint point = null;
			bool isPointOperation = false;
			// Only the first selected object is read. A circular edge gives its centre and a
			// vertex gives its point; faces, components and non-circular edges leave
			// isPointOperation false.
			switch (selectedObjects[0].ObjectType)
			{
				case CadConst.ObjectType.Edge:
				{
					BraraTiaEdge edge = selectedObjects[0] as BraraTiaEdge;
					// 円の場合は中心点
					if (edge.CurveType == CadConst.CurveType.Circle)
					{
						// GetCircleParams fills all three values by ref; only the centre is used,
						// so the normal and radius are placeholders.
						CadPoint centerPoint = new CadPoint(0, 0, 0);
						CadVector normalVector = new CadVector(0, 0, 0);	// 使わないが、操作に使うので…
						double radius = 0.0;	// 使わないが、操作に使うので…
						if (edge.GetCircleParams(ref centerPoint, ref normalVector, ref radius))
						{
							point = centerPoint;
						}
						isPointOperation = true;
					}
				}
					break;
				case CadConst.ObjectType.Vertex:
				{
					// 頂点
					BraraTiaVertex vertex = selectedObjects[0] as BraraTiaVertex;
					point = vertex.Point;
					isPointOperation = true;
				}
				break;
			}

			// 座標指定の操作でない場合は、エラーダイアログを出す
			if (!isPointOperation)
			{
				System.Windows.Forms.MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
				return;
			}

			// 座標指定の操作の場合
			numericUpDownX.Value = Convert.ToDecimal(CadMath.ConvertFromMeter(point.X, document.UnitType));
			numericUpDownY.Value = Convert.ToDecimal(CadMath.ConvertFromMeter(point.Y, document.UnitType));
			numericUpDownZ.Value = Convert.ToDecimal(CadMath.ConvertFromMeter(point.Z, document.UnitType));
		}
		#endregion

		#region UndoMove メソッド

		/// <summary>
		/// 部品移動をアンドウ（元に戻す）する
		/// </summary>
		private void UndoMove()
		{
			// Undo returns false when no earlier state is left, and the Undo button is then
			// disabled. Redo is enabled after every undo attempt.
			if (!_undoManager.Undo(_selectedComponents))
			{
				// これ以上アンドウ出来ない
				this.toolStripButtonUndo.Enabled = false;
			}
			else
			{
				// アンドウ出来る場合
				if (!this.toolStripButtonUndo.Enabled)
				{
					this.toolStripButtonUndo.Enabled = true;
				}
			}
			if (!this.toolStripButtonRedo.Enabled)
			{
				this.toolStripButtonRedo.Enabled = true;
			}

			// 再描画
			Uty.ActiveDocument.UpdateScreen();

			// アセンブリを更新
			Uty.ActiveDocument.Rebuild();
		}
		#endregion

		#region RedoMove メソッド

		/// <summary>
		/// 部品移動をリドゥ（直前の操作をもう一度実行）する
		/// </summary>
		private void RedoMove()
		{
			// Mirrors UndoMove: a false return from Redo disables Redo, while Undo is always
			// re-enabled because a redone state can be stepped back from.
			if (!_undoManager.Redo(_selectedComponents))
			{
				// これ以上リドゥ出来ない
				this.toolStripButtonRedo.Enabled = false;
			}
			else
			{
				// リドゥ出来る場合
				if (!this.toolStripButtonRedo.Enabled)
				{
					this.toolStripButtonRedo.Enabled = true;
				}
			}
			// アンドゥは出来るので。（２回リドゥまで来ている場合、１回リドゥすれば最初の状態から１回アンドゥした状態になるので
			if (!this.toolStripButtonUndo.Enabled)
			{
				this.toolStripButtonUndo.Enabled = true;
			}

			// 再描画
			Uty.ActiveDocument.UpdateScreen();

			// アセンブリを更新
			Uty.ActiveDocument.Rebuild();
		}
		#endregion

		#region MoveComponents メソッド

		/// <summary>
		/// 選択されているコンポーネントを移動する
		/// </summary>
		private void MoveComponents()
		{
			// 移動タイプ（増加分か絶対位置か）の取得
			bool isRelative = this.rdoRelative.Checked;

			// The three deltas stay 0.0 only if the fields are all zero.
			double moveX = 0.0;
			double moveY = 0.0;
			double moveZ = 0.0;

			// 増加分の場合は、（移動先の座標－移動元の座標）の値を算出し、それぞれを移動距離 MoveXYZ に代入する
			if (isRelative)
			{
				// Relative example: with source (10, 0, 0) and target (25, 5, 0), the move is (15,
				// 5, 0), which is added to each component's current translation.
				double sourceX = Convert.ToDouble(this.nudSourceX.Value);
				double sourceY = Convert.ToDouble(this.nudSourceY.Value);
				double sourceZ = Convert.ToDouble(this.nudSourceZ.Value);
				double targetX = Convert.ToDouble(this.nudTargetX.Value);
				double targetY = Convert.ToDouble(this.nudTargetY.Value);
				double targetZ = Convert.ToDouble(this.nudTargetZ.Value);

				moveX = targetX - sourceX;
				moveY = targetY - sourceY;
				moveZ = targetZ - sourceZ;
			}
				// 絶対位置の場合は、指定された（移動先の）座標の値をそのまま移動距離 MoveXYZ に代入する
			else
			{
				// In absolute mode the target is the translation itself, so every listed component
				// gets the same origin.
				moveX = Convert.ToDouble(this.nudTargetX.Value);
				moveY = Convert.ToDouble(this.nudTargetY.Value);
				moveZ = Convert.ToDouble(this.nudTargetZ.Value);
			}

			// 単位を m （メートル）単位に変換（CATIA では、移動座標系の原点の座標指定が内部的に m で処理されているので)
			moveX = CadMath.ConvertToMeter(moveX, Uty.ActiveDocument.UnitType);
			moveY = CadMath.ConvertToMeter(moveY, Uty.ActiveDocument.UnitType);
			moveZ = CadMath.ConvertToMeter(moveZ, Uty.ActiveDocument.UnitType);

			// undoManagerの場合は最初にスナップショットをとる。
			if (_undoManager.IsEmpty)
			{
				// Taken only while the history is empty, meaning the first move after opening or
				// after a list change, so the first Undo has the original positions to return to.
				this._undoManager.Snapshot(_selectedComponents);
			}

			// 選択された部品の移動処理
			for (int i = 0; i < _selectedComponents.Count; i++)
			{
				// 現在の行列を取得
				CadTransform currentTransform = _selectedComponents[i].Transform;

				// The move is written into row 3, columns 0 to 2 of the transform; the edited
				// matrix is assigned back to Transform after this branch.
				if (isRelative)
				{
					// undoManagerにかける場合
					currentTransform[3, 0] += moveX;
					currentTransform[3, 1] += moveY;
					currentTransform[3, 2] += moveZ;
				}
				else
				{
					// undoManagerにかける場合
					currentTransform[3, 0] = moveX;
					currentTransform[3, 1] = moveY;
					currentTransform[3, 2] = moveZ;
				}

				// undoManagerの場合は行列をセットして、再描画
				_selectedComponents[i].Transform = currentTransform;
			}

			// undoManager の場合は 移動後を記録(リドゥ)
			this._undoManager.Snapshot(_selectedComponents);

			// At least the pre-move snapshot now exists, so Undo is enabled; the Redo button is
			// left as it was.
			this.toolStripButtonUndo.Enabled = true;

			// 再描画
			Uty.ActiveDocument.UpdateScreen();

			// アセンブリを更新
			Uty.ActiveDocument.Rebuild();

		}
		#endregion

		#region AddComponent メソッド

		/// <summary>
		/// The component is replaced by its parent unless that parent has no parent of its own, so
		/// the method climbs at most one level. A child of the root is added as itself, and a
		/// deeper component is added as its parent.
		/// </summary>
		private void AddComponent(BraraTiaComponent component)
		{
			BraraTiaComponent parentComponent = component.GetParent();
			if (parentComponent.GetParent() == null)
			{
				// これ以上親がない場合はこの部品が最上位の部品
				parentComponent = component;
			}

			// Duplicates are matched by name compared in upper case plus Index, so "bolt" and
			// "BOLT" with the same Index count as one and the second is not added.
			foreach (BraraTiaComponent addedComponent in this._selectedComponents)
			{
				// すでに同じコンポーネントがリストに入っているか判断
				if ((parentComponent.Name.ToUpper() == addedComponent.Name.ToUpper()) 
					&& (parentComponent.Index == addedComponent.Index))
				{
					// すでに入っている
					return;
				}
			}

			// 入っていない場合は、リストに追加
			this._selectedComponents.Add(parentComponent);
			return;
		}
		#endregion

		#region DisplayOnList メソッド

		/// <summary>
		/// 部品リストの中身を画面に表示
		/// </summary>
		private void DisplayOnList()
		{
			// With an empty list, Apply, Remove and both undo/redo buttons are disabled, while
			// Select stays available to rebuild the list.
			if (this._selectedComponents.Count <= 0)
			{
				this.btnApply.Enabled = false;
				this.btnSelectComponents.Enabled = true;
				this.btnDeleteComponent.Enabled = false;
				this._selectedComponents.Clear();
				this.toolStripButtonUndo.Enabled = false;
				this.toolStripButtonRedo.Enabled = false;
			}
			else
			{
				if (!this.btnApply.Enabled)
				{
					this.btnApply.Enabled = true;
				}
				this.btnDeleteComponent.Enabled = true;
			}

			// 部品リストに表示
			this.lstComponents.Items.Clear();
			// BeginUpdate and EndUpdate suppress redrawing while the rows are added.
			this.lstComponents.BeginUpdate();

			for (int i = 0; i < this._selectedComponents.Count; i++)
			{
				string componentName = this._selectedComponents[i].Name;
				// In SolidWorks mode the Index is shown after the name, because the name alone can
				// repeat; the duplicate check above uses the same name and Index pair.
				if (Uty.App.CadType == CadConst.CadType.SolidWorks)
				{
					// For example, a component named "Bolt" with Index 2 is shown as "Bolt<2>".
					componentName = componentName + "<" + this._selectedComponents[i].Index.ToString() + ">";
				}
				this.lstComponents.Items.Add(componentName);
			}
			this.lstComponents.EndUpdate();
		}

		#endregion

		#region RemoveSelectedItemInList メソッド

		/// <summary>
		/// 部品リストで選択された項目を消去
		/// </summary>
		private void RemoveSelectedItemInList()
		{
			// This list box index is used directly on _selectedComponents; a value of -1 means
			// nothing is selected and nothing is removed.
			int index = this.lstComponents.SelectedIndex;

			// リストの項目が選択されているかどうかで処理の場合分け
			if (index < 0 )
			{
				// 選択されていない場合は、削除しないで抜ける
				return;
			}
			// リストの項目が選択されている場合は、削除をする

			// リストを消す
			this._selectedComponents.RemoveAt(index);

			// アンドウ関連を。すべて削除
			this._undoManager.Clear();
			// History is discarded whenever the list changes, so snapshots of a different set of
			// components are never replayed against this list.
			this.toolStripButtonUndo.Enabled = false;
			this.toolStripButtonRedo.Enabled = false;

			// Catia の選択物を消す
			Uty.ActiveDocument.ClearSelection();

			// 画面に表示
			DisplayOnList();

		}
		#endregion

		#region GetSelectedComponentsIntoList メソッド

		/// <summary>
		/// 選択されたコンポーネントすべてを部品リストに入れて、画面に表示する
		/// </summary>
		private void GetSelectedComponentsIntoList()
		{
			// カレントドキュメントを取得
			BraraTiaDocument activeDocument = Uty.ActiveDocument;
			// Returns silently when no document is active.
			if (activeDocument == null)
			{
				return;
			}

			// ドキュメントで選択した物を参照
			BraraTiaObject[] selectedObjects = activeDocument.GetSelectedObjects();
			// A null selection shows Message2, and DoEvents then lets pending window messages be
			// handled before returning.
			if (selectedObjects == null)
			{
				System.Windows.Forms.MessageBox.Show(this, Lang.Message2, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
			bool isSelectedComponent = false;
			// Faces, edges and vertices resolve to their owning component, and components are
			// taken as they are; other object types are skipped. New entries are appended to the
			// existing list, and AddComponent drops duplicates.
			for (int i = 0; i < selectedObjects.Length; i++)
			{
				switch (selectedObjects[i].ObjectType)
				{
					case CadConst.ObjectType.Face:
					{
						BraraTiaFace face = selectedObjects[i] as BraraTiaFace;
						AddComponent(face.Component);
						isSelectedComponent = true;
					}
						break;
					case CadConst.ObjectType.Edge:
					{
						BraraTiaEdge edge = selectedObjects[i] as BraraTiaEdge;
						AddComponent(edge.Component);
						isSelectedComponent = true;
					}
						break;
					case CadConst.ObjectType.Vertex:
					{
						BraraTiaVertex vertex = selectedObjects[i] as BraraTiaVertex;
						AddComponent(vertex.Component);
						isSelectedComponent = true;
					}
						break;
					case CadConst.ObjectType.Component:
					{
						BraraTiaComponent component = selectedObjects[i] as BraraTiaComponent;
						AddComponent(component);
						isSelectedComponent = true;
					}
						break;
				}
			}

			// 選択された物がないなら、処理をやめて修了
			if (!isSelectedComponent)
			{
				// If nothing in the selection maps to a component, the list and the undo history
				// are left untouched.
				return;
			}
			
			// アンドウ関連をすべて削除
			this._undoManager.Clear();
			this.toolStripButtonUndo.Enabled = false;
			this.toolStripButtonRedo.Enabled = false;

			// 表示
			DisplayOnList();
		}
		#endregion

		#region SelectAllInNumericUpDown メソッド

		/// <summary>
		/// NumericUpDown 内の文字列を全選択
		/// </summary>
		/// <param name="numericUpDown">全選択するNumericUpDown</param>
		private void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
		{
			// Selecting the whole text means a typed value replaces the old one instead of being
			// inserted into it.
			numericUpDown.Select(0, numericUpDown.Text.Length);	// （先頭文字位置, 文字列の長さ）
		}
		#endregion

		#region 移動元移動先のテキストボックスクリック時・enter 受け取り時に文字列すべてを選択状態にする

		#region nudSourceX
		/// <summary>
		/// All six coordinate fields route Click and Enter to the same helper, casting sender, so
		/// the handlers differ only in which control they are wired to.
		/// </summary>
		private void nudSourceX_Click(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}

		private void nudSourceX_Enter(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}
		#endregion

		#region nudSourceY
		private void nudSourceY_Click(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}

		private void nudSourceY_Enter(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}
		#endregion

		#region nudSourceZ
		private void nudSourceZ_Click(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}

		private void nudSourceZ_Enter(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}
		#endregion

		#region nudTargetX
		private void nudTargetX_Click(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}

		private void nudTargetX_Enter(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}
		#endregion

		#region nudTargetY
		private void nudTargetY_Click(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}

		private void nudTargetY_Enter(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}
		#endregion

		#region nudTargetZ
		private void nudTargetZ_Click(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}

		private void nudTargetZ_Enter(object sender, EventArgs e)
		{
			SelectAllInNumericUpDown((NumericUpDown)sender);	// NumericUpDown 内の文字列を全選択
		}
		#endregion

		#endregion

		#endregion

		#region IDispose 実装

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed resources, meaning the designer container, are released only on an explicit
			// dispose, while base.Dispose always runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region デザイナが生成したコード 

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。
		/// このメソッドの内容をコード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OperateForm));
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpMoveBy = new System.Windows.Forms.GroupBox();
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
			this.grpTarget = new System.Windows.Forms.GroupBox();
			this.nudTargetZ = new System.Windows.Forms.NumericUpDown();
			this.nudTargetY = new System.Windows.Forms.NumericUpDown();
			this.nudTargetX = new System.Windows.Forms.NumericUpDown();
			this.btnSelectTarget = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.btnApply = new System.Windows.Forms.Button();
			this.btnDone = new System.Windows.Forms.Button();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonUndo = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonRedo = new System.Windows.Forms.ToolStripButton();
			this.grpComponents = new System.Windows.Forms.GroupBox();
			this.lstComponents = new System.Windows.Forms.ListBox();
			this.btnSelectComponents = new System.Windows.Forms.Button();
			this.btnDeleteComponent = new System.Windows.Forms.Button();
			this.grpMoveBy.SuspendLayout();
			this.grpSource.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSourceZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSourceY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSourceX)).BeginInit();
			this.grpTarget.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTargetZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTargetY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTargetX)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.grpComponents.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(112, 336);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// grpMoveBy
			// 
			this.grpMoveBy.Controls.Add(this.rdoAbsolute);
			this.grpMoveBy.Controls.Add(this.rdoRelative);
			this.grpMoveBy.Location = new System.Drawing.Point(12, 150);
			this.grpMoveBy.Name = "grpMoveBy";
			this.grpMoveBy.Size = new System.Drawing.Size(256, 46);
			this.grpMoveBy.TabIndex = 2;
			this.grpMoveBy.TabStop = false;
			this.grpMoveBy.Text = "移動";
			// 
			// rdoAbsolute
			// 
			this.rdoAbsolute.AutoSize = true;
			this.rdoAbsolute.Location = new System.Drawing.Point(159, 18);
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
			this.rdoRelative.Location = new System.Drawing.Point(32, 18);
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
			this.grpSource.Location = new System.Drawing.Point(13, 202);
			this.grpSource.Name = "grpSource";
			this.grpSource.Size = new System.Drawing.Size(124, 128);
			this.grpSource.TabIndex = 3;
			this.grpSource.TabStop = false;
			this.grpSource.Text = "移動元";
			// 
			// nudSourceZ
			// 
			this.nudSourceZ.DecimalPlaces = 2;
			this.nudSourceZ.Location = new System.Drawing.Point(31, 69);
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
			this.nudSourceZ.TabIndex = 5;
			this.nudSourceZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudSourceZ.Click += new System.EventHandler(this.nudSourceZ_Click);
			this.nudSourceZ.Enter += new System.EventHandler(this.nudSourceZ_Enter);
			// 
			// nudSourceY
			// 
			this.nudSourceY.DecimalPlaces = 2;
			this.nudSourceY.Location = new System.Drawing.Point(31, 44);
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
			this.nudSourceY.TabIndex = 3;
			this.nudSourceY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudSourceY.Click += new System.EventHandler(this.nudSourceY_Click);
			this.nudSourceY.Enter += new System.EventHandler(this.nudSourceY_Enter);
			// 
			// nudSourceX
			// 
			this.nudSourceX.DecimalPlaces = 2;
			this.nudSourceX.Location = new System.Drawing.Point(31, 19);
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
			this.nudSourceX.TabIndex = 1;
			this.nudSourceX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudSourceX.Click += new System.EventHandler(this.nudSourceX_Click);
			this.nudSourceX.Enter += new System.EventHandler(this.nudSourceX_Enter);
			// 
			// btnSelectSource
			// 
			this.btnSelectSource.Location = new System.Drawing.Point(31, 94);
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
			this.label3.Location = new System.Drawing.Point(13, 71);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(12, 12);
			this.label3.TabIndex = 4;
			this.label3.Text = "Z";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(13, 46);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(12, 12);
			this.label2.TabIndex = 2;
			this.label2.Text = "Y";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(13, 21);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(12, 12);
			this.label1.TabIndex = 0;
			this.label1.Text = "X";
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
			this.grpTarget.Location = new System.Drawing.Point(144, 202);
			this.grpTarget.Name = "grpTarget";
			this.grpTarget.Size = new System.Drawing.Size(124, 128);
			this.grpTarget.TabIndex = 4;
			this.grpTarget.TabStop = false;
			this.grpTarget.Text = "移動先";
			// 
			// nudTargetZ
			// 
			this.nudTargetZ.DecimalPlaces = 2;
			this.nudTargetZ.Location = new System.Drawing.Point(31, 69);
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
			this.nudTargetZ.TabIndex = 5;
			this.nudTargetZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudTargetZ.Click += new System.EventHandler(this.nudTargetZ_Click);
			this.nudTargetZ.Enter += new System.EventHandler(this.nudTargetZ_Enter);
			// 
			// nudTargetY
			// 
			this.nudTargetY.DecimalPlaces = 2;
			this.nudTargetY.Location = new System.Drawing.Point(31, 44);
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
			this.nudTargetY.TabIndex = 3;
			this.nudTargetY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudTargetY.Click += new System.EventHandler(this.nudTargetY_Click);
			this.nudTargetY.Enter += new System.EventHandler(this.nudTargetY_Enter);
			// 
			// nudTargetX
			// 
			this.nudTargetX.DecimalPlaces = 2;
			this.nudTargetX.Location = new System.Drawing.Point(31, 19);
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
			this.nudTargetX.TabIndex = 1;
			this.nudTargetX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudTargetX.Click += new System.EventHandler(this.nudTargetX_Click);
			this.nudTargetX.Enter += new System.EventHandler(this.nudTargetX_Enter);
			// 
			// btnSelectTarget
			// 
			this.btnSelectTarget.Location = new System.Drawing.Point(31, 94);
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
			this.label4.Location = new System.Drawing.Point(16, 71);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(12, 12);
			this.label4.TabIndex = 4;
			this.label4.Text = "Z";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(16, 46);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(12, 12);
			this.label5.TabIndex = 2;
			this.label5.Text = "Y";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(16, 21);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(12, 12);
			this.label6.TabIndex = 0;
			this.label6.Text = "X";
			// 
			// btnApply
			// 
			this.btnApply.Enabled = false;
			this.btnApply.Location = new System.Drawing.Point(193, 336);
			this.btnApply.Name = "btnApply";
			this.btnApply.Size = new System.Drawing.Size(75, 23);
			this.btnApply.TabIndex = 5;
			this.btnApply.Text = "適用";
			this.btnApply.UseVisualStyleBackColor = true;
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// btnDone
			// 
			this.btnDone.Location = new System.Drawing.Point(31, 336);
			this.btnDone.Name = "btnDone";
			this.btnDone.Size = new System.Drawing.Size(75, 23);
			this.btnDone.TabIndex = 6;
			this.btnDone.Text = "完了";
			this.btnDone.UseVisualStyleBackColor = true;
			this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonUndo,
            this.toolStripButtonRedo});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(280, 25);
			this.toolStrip1.TabIndex = 7;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonUndo
			// 
			this.toolStripButtonUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonUndo.Enabled = false;
			this.toolStripButtonUndo.Image = Ralvador.Tech.CAF.RotateComp.Properties.Resources.Edit_Undo;
			this.toolStripButtonUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonUndo.Name = "toolStripButtonUndo";
			this.toolStripButtonUndo.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonUndo.Text = "toolStripButton1";
			this.toolStripButtonUndo.Click += new System.EventHandler(this.toolStripButtonUndo_Click);
			// 
			// toolStripButtonRedo
			// 
			this.toolStripButtonRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonRedo.Enabled = false;
			this.toolStripButtonRedo.Image = Ralvador.Tech.CAF.RotateComp.Properties.Resources.Edit_Redo;
			this.toolStripButtonRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonRedo.Name = "toolStripButtonRedo";
			this.toolStripButtonRedo.Size = new System.Drawing.Size(23, 22);
			this.toolStripButtonRedo.Text = "toolStripButton2";
			this.toolStripButtonRedo.Click += new System.EventHandler(this.toolStripButtonRedo_Click);
			// 
			// grpComponents
			// 
			this.grpComponents.Controls.Add(this.lstComponents);
			this.grpComponents.Controls.Add(this.btnSelectComponents);
			this.grpComponents.Controls.Add(this.btnDeleteComponent);
			this.grpComponents.Location = new System.Drawing.Point(12, 34);
			this.grpComponents.Name = "grpComponents";
			this.grpComponents.Size = new System.Drawing.Size(256, 107);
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
			this.lstComponents.Size = new System.Drawing.Size(153, 76);
			this.lstComponents.TabIndex = 0;
			this.lstComponents.SelectedIndexChanged += new System.EventHandler(this.lstComponents_SelectedIndexChanged);
			this.lstComponents.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstComponents_KeyDown);
			// 
			// btnSelectComponents
			// 
			this.btnSelectComponents.Location = new System.Drawing.Point(171, 18);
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
			this.btnDeleteComponent.Location = new System.Drawing.Point(171, 47);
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
			this.ClientSize = new System.Drawing.Size(280, 369);
			this.Controls.Add(this.grpComponents);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.btnDone);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.grpTarget);
			this.Controls.Add(this.grpSource);
			this.Controls.Add(this.grpMoveBy);
			this.Controls.Add(this.btnCancel);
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
			this.grpMoveBy.ResumeLayout(false);
			this.grpMoveBy.PerformLayout();
			this.grpSource.ResumeLayout(false);
			this.grpSource.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudSourceZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSourceY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudSourceX)).EndInit();
			this.grpTarget.ResumeLayout(false);
			this.grpTarget.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTargetZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTargetY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudTargetX)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.grpComponents.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
