using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.RefHole
{
    public class SelectForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectForm));
            this.btnDeleteComponent = new System.Windows.Forms.Button();
            this.btnSelectComponent = new System.Windows.Forms.Button();
            this.btnSelectFace = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.lstComponents = new System.Windows.Forms.ListBox();
            this.lblRefParts = new System.Windows.Forms.Label();
            this.txtFace = new System.Windows.Forms.TextBox();
            this.lblWhere = new System.Windows.Forms.Label();
            this.grpHoleType = new System.Windows.Forms.GroupBox();
            this.rdoPinHole = new System.Windows.Forms.RadioButton();
            this.rdoCBoreHole = new System.Windows.Forms.RadioButton();
            this.rdoTapHole = new System.Windows.Forms.RadioButton();
            this.grpHoleType.SuspendLayout();
            this.SuspendLayout();

            this.btnDeleteComponent.Location = new System.Drawing.Point(179, 201);
            this.btnDeleteComponent.Name = "btnDeleteComponent";
            this.btnDeleteComponent.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteComponent.TabIndex = 19;
            this.btnDeleteComponent.Text = "削除";
            this.btnDeleteComponent.UseVisualStyleBackColor = true;
            this.btnDeleteComponent.Click += new System.EventHandler(btnDeleteComponent_Click);

            this.btnSelectComponent.Location = new System.Drawing.Point(179, 172);
            this.btnSelectComponent.Name = "btnSelectComponent";
            this.btnSelectComponent.Size = new System.Drawing.Size(75, 23);
            this.btnSelectComponent.TabIndex = 18;
            this.btnSelectComponent.Text = "選択";
            this.btnSelectComponent.UseVisualStyleBackColor = true;
            this.btnSelectComponent.Click += new System.EventHandler(btnSelectComponent_Click);

            this.btnSelectFace.Location = new System.Drawing.Point(179, 132);
            this.btnSelectFace.Name = "btnSelectFace";
            this.btnSelectFace.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFace.TabIndex = 17;
            this.btnSelectFace.Text = "選択";
            this.btnSelectFace.UseVisualStyleBackColor = true;
            this.btnSelectFace.Click += new System.EventHandler(btnSelectFace_Click);

            this.btnCancel.Location = new System.Drawing.Point(98, 302);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(btnCancel_Click);

            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(179, 302);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 15;
            this.btnNext.Text = "次へ";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(btnNext_Click);

            this.lstComponents.FormattingEnabled = true;
            this.lstComponents.ItemHeight = 12;
            this.lstComponents.Location = new System.Drawing.Point(14, 172);
            this.lstComponents.Name = "lstComponents";
            this.lstComponents.Size = new System.Drawing.Size(159, 124);
            this.lstComponents.TabIndex = 14;
            this.lstComponents.SelectedIndexChanged += new System.EventHandler(lstComponents_SelectedIndexChanged);
            this.lstComponents.KeyDown += new System.Windows.Forms.KeyEventHandler(lstComponents_KeyDown);

            this.lblRefParts.AutoSize = true;
            this.lblRefParts.Location = new System.Drawing.Point(12, 157);
            this.lblRefParts.Name = "lblRefParts";
            this.lblRefParts.Size = new System.Drawing.Size(53, 12);
            this.lblRefParts.TabIndex = 13;
            this.lblRefParts.Text = "参照部品";

            this.txtFace.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.txtFace.Location = new System.Drawing.Point(14, 134);
            this.txtFace.Name = "txtFace";
            this.txtFace.ReadOnly = true;
            this.txtFace.Size = new System.Drawing.Size(159, 19);
            this.txtFace.TabIndex = 12;

            this.lblWhere.AutoSize = true;
            this.lblWhere.Location = new System.Drawing.Point(12, 119);
            this.lblWhere.Name = "lblWhere";
            this.lblWhere.Size = new System.Drawing.Size(71, 12);
            this.lblWhere.TabIndex = 11;
            this.lblWhere.Text = "穴あけ先の面";

            this.grpHoleType.Controls.Add(this.rdoPinHole);
            this.grpHoleType.Controls.Add(this.rdoCBoreHole);
            this.grpHoleType.Controls.Add(this.rdoTapHole);
            this.grpHoleType.Location = new System.Drawing.Point(12, 12);
            this.grpHoleType.Name = "grpHoleType";
            this.grpHoleType.Size = new System.Drawing.Size(240, 94);
            this.grpHoleType.TabIndex = 10;
            this.grpHoleType.TabStop = false;
            this.grpHoleType.Text = "穴の種類";

            this.rdoPinHole.AutoSize = true;
            this.rdoPinHole.Location = new System.Drawing.Point(18, 65);
            this.rdoPinHole.Name = "rdoPinHole";
            this.rdoPinHole.Size = new System.Drawing.Size(65, 16);
            this.rdoPinHole.TabIndex = 3;
            this.rdoPinHole.TabStop = true;
            this.rdoPinHole.Text = "ピン用穴";
            this.rdoPinHole.UseVisualStyleBackColor = true;

            this.rdoCBoreHole.AutoSize = true;
            this.rdoCBoreHole.Location = new System.Drawing.Point(18, 43);
            this.rdoCBoreHole.Name = "rdoCBoreHole";
            this.rdoCBoreHole.Size = new System.Drawing.Size(87, 16);
            this.rdoCBoreHole.TabIndex = 2;
            this.rdoCBoreHole.TabStop = true;
            this.rdoCBoreHole.Text = "座繰り穴あけ";
            this.rdoCBoreHole.UseVisualStyleBackColor = true;

            this.rdoTapHole.AutoSize = true;
            this.rdoTapHole.Location = new System.Drawing.Point(18, 21);
            this.rdoTapHole.Name = "rdoTapHole";
            this.rdoTapHole.Size = new System.Drawing.Size(67, 16);
            this.rdoTapHole.TabIndex = 1;
            this.rdoTapHole.TabStop = true;
            this.rdoTapHole.Text = "ネジ穴用";
            this.rdoTapHole.UseVisualStyleBackColor = true;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(265, 334);
            this.Controls.Add(this.btnDeleteComponent);
            this.Controls.Add(this.btnSelectComponent);
            this.Controls.Add(this.btnSelectFace);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lstComponents);
            this.Controls.Add(this.lblRefParts);
            this.Controls.Add(this.txtFace);
            this.Controls.Add(this.lblWhere);
            this.Controls.Add(this.grpHoleType);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.SelectForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(SelectForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectForm_FormClosing);
            this.grpHoleType.ResumeLayout(false);
            this.grpHoleType.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Button btnDeleteComponent;
        private Button btnSelectComponent;
        private Button btnSelectFace;
        private Button btnCancel;
        private Button btnNext;
        private ListBox lstComponents;
        private Label lblRefParts;
        private TextBox txtFace;
        private Label lblWhere;
        private GroupBox grpHoleType;
        private RadioButton rdoPinHole;
        private RadioButton rdoCBoreHole;
        private RadioButton rdoTapHole;

        private List<BraraTiaComponent> _selectedComponents = new List<BraraTiaComponent>();
        private CadPoint _selectedPoint = null;
        private BraraTiaFace _face = null;

        public SelectForm()
        {
            InitializeComponent();
            grpHoleType.Text = Lang.HoleType;
            rdoTapHole.Text = Lang.ForTapHole;
            rdoCBoreHole.Text = Lang.ForCBoreHole;
            rdoPinHole.Text = Lang.ForPin;
            lblWhere.Text = Lang.Where;
            btnSelectFace.Text = Lang.Select;
            lblRefParts.Text = Lang.RefParts;
            btnSelectComponent.Text = Lang.Select;
            btnDeleteComponent.Text = Lang.Delete;
            btnCancel.Text = Lang.Cancel;
            btnNext.Text = Lang.Next;
        }

        private void SelectForm_Load(object sender, EventArgs e)
        {
            this.Location = IniFile.RefHole_FormLocation;

            if (Uty.ActiveDocument != null) {
                Uty.ActiveDocument.SelectionMode = CadConst.SelectionModeType.EdgeAndFace;
                AppGlobal.ActiveDocument = Uty.ActiveDocument;
                AppGlobal.ActiveDocument.StartInteractiveSelect();
            }
        }

        private void SelectForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            IniFile.RefHole_FormLocation = this.Location;
        }

        private void SelectForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // 対話型エンティティ選択終了
            if (Uty.ActiveDocument != null) {
                AppGlobal.ActiveDocument.StopInteractiveSelect();
            }

            // フォームを閉じる
            this.Close();
        }

        private void btnSelectFace_Click(object sender, EventArgs e)
        {
            BraraTiaDocument doc = Uty.ActiveDocument;
            if (doc == null) {
                return;
            }

            AppGlobal.ActiveDocument.StopInteractiveSelect();

            // 選択オブジェクトの取得
            BraraTiaObject[] items = doc.GetSelectedObjects();
            if (items == null || items.Length <= 0) {
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
                AppGlobal.ActiveDocument.StartInteractiveSelect();
                return;
            }

            int index = -1;
            for (int i = 0; i < items.Length; i++) {
                if (items[i].ObjectType == CadConst.ObjectType.Face) {
                    index = i;
                    break;
                }
            }
            if (index < 0) {
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
                AppGlobal.ActiveDocument.StartInteractiveSelect();
                return;
            }

            BraraTiaFace face = items[index] as BraraTiaFace;
            if (face.Type != CadConst.FaceType.Plane) {
                MessageBox.Show(this, Lang.Message2, "RALVADOR CAD.CAF");
                Application.DoEvents();
                AppGlobal.ActiveDocument.StartInteractiveSelect();
                return;
            }

            CadPoint[] pt = doc.GetPoints();
            _selectedPoint = pt[0];

            string name = face.Component.Name;
            if (Uty.App.CadType == CadConst.CadType.Inventor) {
                name += "<" + face.Component.Index.ToString() + ">";
            }
            this.txtFace.Text = name;
            _face = face;

            UpdateNextButton();

            // 対話型エンティティ選択再開
            AppGlobal.ActiveDocument.StartInteractiveSelect();
        }

        private void UpdateNextButton()
        {
            if (!string.IsNullOrEmpty(this.txtFace.Text) && lstComponents.Items.Count > 0) {
                if (!this.btnNext.Enabled) this.btnNext.Enabled = true;
            } else {
                if (this.btnNext.Enabled) this.btnNext.Enabled = false;
            }
        }

        private void AddComponent(BraraTiaComponent component)
        {
            BraraTiaComponent parent = component.GetParent();
            if (parent.GetParent() == null) {
                parent = component;
            }

            for (int i = 0; i < _selectedComponents.Count; ++i) {
                if (parent.Name.ToUpper() == _selectedComponents[i].Name.ToUpper() &&
                    parent.Index == _selectedComponents[i].Index) {
                    return;
                }
            }

            _selectedComponents.Add(parent);
        }

        private void GetSelectedComponentsAndDisplayThem()
        {
            BraraTiaDocument doc = Uty.ActiveDocument;
            if (doc == null) {
                return;
            }

            AppGlobal.ActiveDocument.StopInteractiveSelect();

            BraraTiaObject[] items = doc.GetSelectedObjects();
            if (items == null || items.Length <= 0) {
                MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                AppGlobal.ActiveDocument.StartInteractiveSelect();
                return;
            }

            bool added = false;
            for (int i = 0; i < items.Length; i++) {
                BraraTiaComponent c;
                switch (items[i].ObjectType) {
                    case CadConst.ObjectType.Face:
                        BraraTiaFace f = items[i] as BraraTiaFace;
                        AddComponent(f.Component);
                        added = true;
                        break;

                    case CadConst.ObjectType.Edge:
                        BraraTiaEdge e = items[i] as BraraTiaEdge;
                        AddComponent(e.Component);
                        added = true;
                        break;

                    case CadConst.ObjectType.Vertex:
                        BraraTiaVertex v = items[i] as BraraTiaVertex;
                        AddComponent(v.Component);
                        added = true;
                        break;

                    case CadConst.ObjectType.Component:
                        c = items[i] as BraraTiaComponent;
                        AddComponent(c);
                        added = true;
                        break;
                }
            }

            if (!added) {
                return;
            }

            DisplayOnList();
        }

        private void DisplayOnList()
        {
            if (_selectedComponents.Count <= 0) {
                if (this.btnDeleteComponent.Enabled) this.btnDeleteComponent.Enabled = false;
            } else {
                if (!this.btnDeleteComponent.Enabled) this.btnDeleteComponent.Enabled = true;
            }

            lstComponents.Items.Clear();
            lstComponents.BeginUpdate();
                for (int i = 0; i < _selectedComponents.Count; ++i) {
                    string name = _selectedComponents[i].Name;
                    if (Uty.App.CadType == CadConst.CadType.Inventor) {
                        name += "<" + _selectedComponents[i].Index.ToString() + ">";
                    }
                    this.lstComponents.Items.Add(name);
                }
            lstComponents.EndUpdate();
        }

        private void btnSelectComponent_Click(object sender, EventArgs e)
        {
            GetSelectedComponentsAndDisplayThem();
            UpdateNextButton();

            // 対話型エンティティ選択再開
            AppGlobal.ActiveDocument.StartInteractiveSelect();
        }

        private void btnDeleteComponent_Click(object sender, EventArgs e)
        {
            RemoveSelectedItemInList();
            UpdateNextButton();
        }

        private void lstComponents_SelectedIndexChanged(object sender, EventArgs e)
        {
            // リストボックスで部品が選択された時、
            // 3DCADで選択されていれば、選択を解除し、再選択する
            if (lstComponents.SelectedIndex < 0) {
                return;
            }
            int idx = lstComponents.SelectedIndex;
            Uty.ActiveDocument.ClearSelection();
            _selectedComponents[idx].Selected = true;
        }

        private void lstComponents_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete) {
                RemoveSelectedItemInList();
            }
        }

        private void RemoveSelectedItemInList()
        {
            int n = lstComponents.SelectedIndex;
            if (n < 0) {
                return;
            }
            _selectedComponents.RemoveAt(n);
            Uty.ActiveDocument.ClearSelection();
            DisplayOnList();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            AppGlobal.ActiveDocument.StopInteractiveSelect();
            if (_selectedComponents.Count <= 0) {
                MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                Application.DoEvents();
                AppGlobal.ActiveDocument.StartInteractiveSelect();
                return;
            }


            RefComponents components = RefComponents.FromComponents(_selectedComponents.ToArray());

            bool err = false;

            if (rdoCBoreHole.Checked) {
                double depth;
                bool result;
                for (int i = 0; i < components.Count; i++) {
                    depth = 0d;
                    result = false;
                    try {
                        result = IsInsidePlate(components[i], _face, false, out depth);
                    }
                    catch {
                        err = true;
                    }
                    components[i].InsidePlate = result;
                    components[i].InsidePlateDepth = depth;
                }
            } else if (rdoPinHole.Checked) {
                double depth;
                bool result;
                for (int i = 0; i < components.Count; i++) {
                    depth = 0d;
                    result = false;
                    try {
                        result = IsInsidePlate(components[i], _face, true, out depth);
                    }
                    catch {
                        err = true;
                    }
                    components[i].InsidePlate = result;
                    components[i].InsidePlateDepth = depth;
                }
            }

            if (err) {
                MessageBox.Show(this, Lang.Message19, "RALVADOR CAD.CAF");
                Application.DoEvents();
                AppGlobal.ActiveDocument.StartInteractiveSelect();
                return;
            }

            AppGlobal.SelectedFacePoint = _selectedPoint;
            AppGlobal.Face = _face;
            AppGlobal.Components = components;

            Form nextForm = null;
            if (rdoTapHole.Checked) {
                nextForm = new TapHoleListForm();
            } else if (rdoCBoreHole.Checked) {
                nextForm = new HoleListForm();
            } else if (rdoPinHole.Checked) {
                nextForm = new PinListForm();
            } else {
                return;
            }

            // Applicationカンテキストスレッド(MainForm)を切り替え
            Program.ApplicationContext.MainForm = nextForm;

            // フォームを閉じる
            this.Close();
            Application.DoEvents();

            nextForm.Show();
            Application.DoEvents();
        }

        private bool IsInsidePlate(RefComponent refComp, BraraTiaFace face, bool pin, out double depth)
        {
            double[] pc = null;
            if (pin) {
                pc = new Double[3] { 0, 0, 0 };
            } else {
                pc = refComp.Property.HolePositionParams[0].Center;
            }

            CadPoint p0 = refComp.Component.GetAssemblyPoint(new CadPoint(pc));
            CadPoint p1 = face.Component.GetPartPoint(p0);
            CadVector dir0 = face.Normal;
            CadVector dir1 = face.Component.GetPartVector(dir0);
            dir1 = dir1.Reverse();

            string configName = face.Component.ReferencedConfigurationName;

            string fileName = face.Component.SelfDocument.FullFileName;
            BraraTiaDocument doc = Uty.App.OpenDocument(fileName);
            doc.SetConfigurationByName(configName);

            depth = 0d;
            bool result = false;
            BraraTiaFace[] faces = null;
            faces = doc.GetFacesByRay(p1, dir1, false);
            if (faces != null) {
                if (CadMath.Same(faces[0].Normal.X, dir1.X) &&
                    CadMath.Same(faces[0].Normal.Y, dir1.Y) &&
                    CadMath.Same(faces[0].Normal.Z, dir1.Z)) {
                    CadPoint p2 = faces[0].GetNearestPoint(p1);
                    depth = p2.GetDistance(p1);
                    if (CadMath.Val(depth) == 0d) {
		                result = false;
                    } else {
                        result = true;
                    }
                }
            } else {
                doc.Close();
                throw new ApplicationException("No face found");
            }
            doc.Close();
            return result;
        }
    }
}
