/*
 * Lets the user take a circular reference edge and a planar face from the active CAD document's
 * current selection, then lists the face's edges whose diameter matches the reference edge's.
 * Picking the edge stores it and its diameter in AppGlobal, and a changed diameter resets any face
 * and target list chosen earlier. Picking the face builds a named TargetEdgeList of matching edges
 * and stores it in AppGlobal with the face. The list box highlights an edge in the document when
 * clicked and marks it unused on Back or Delete. Next is enabled only while both steps are done,
 * and it hands control to HoleParamForm.
 */
using System;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.RecogFeature
{
    public class SelectEdgeForm : Form
    {
        private System.ComponentModel.IContainer components = null;

        private Label lblSelectEdge;
        private TextBox txtSelectEdge;
        private Button btnSelectEdge;
        private Button btnSelectFace;
        private TextBox txtSelectFace;
        private Label lblSelectFace;
        private GroupBox grpSelectGeometry;

        private Button btnNext;
        private Button btnCancel;

        /// <summary>
        /// These two flags together gate the Next button through UpdateNextButtonEnableStatus; the
        /// select handlers set them, and the face flag drops again when the diameter changes or the
        /// target list is emptied.
        /// </summary>
        private bool _edgeSpecified = false;
        private bool _faceSpecified = false;
        private TextBox txtSelEdgeDiameter;
        private Label lblSelEdgeDiameter;
        private ListBox lstTargetEdges;
        private Label lblTargetEdges;
        private ToolTip toolTip;

        /// <summary>
        /// The components container owns the tooltip, which was created with it, so disposing the
        /// container releases the tooltip too.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectEdgeForm));
            this.lblSelectEdge = new System.Windows.Forms.Label();
            this.txtSelectEdge = new System.Windows.Forms.TextBox();
            this.btnSelectEdge = new System.Windows.Forms.Button();
            this.btnSelectFace = new System.Windows.Forms.Button();
            this.txtSelectFace = new System.Windows.Forms.TextBox();
            this.lblSelectFace = new System.Windows.Forms.Label();
            this.grpSelectGeometry = new System.Windows.Forms.GroupBox();
            this.lblTargetEdges = new System.Windows.Forms.Label();
            this.lstTargetEdges = new System.Windows.Forms.ListBox();
            this.txtSelEdgeDiameter = new System.Windows.Forms.TextBox();
            this.lblSelEdgeDiameter = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.grpSelectGeometry.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSelectEdge
            // 
            this.lblSelectEdge.Location = new System.Drawing.Point(17, 23);
            this.lblSelectEdge.Name = "lblSelectEdge";
            this.lblSelectEdge.Size = new System.Drawing.Size(150, 12);
            this.lblSelectEdge.TabIndex = 0;
            this.lblSelectEdge.Text = "参照する円形または円弧エッジ";
            this.lblSelectEdge.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtSelectEdge
            // 
            this.txtSelectEdge.Location = new System.Drawing.Point(173, 20);
            this.txtSelectEdge.Name = "txtSelectEdge";
            this.txtSelectEdge.ReadOnly = true;
            this.txtSelectEdge.Size = new System.Drawing.Size(74, 19);
            this.txtSelectEdge.TabIndex = 1;
            // 
            // btnSelectEdge
            // 
            this.btnSelectEdge.Location = new System.Drawing.Point(253, 18);
            this.btnSelectEdge.Name = "btnSelectEdge";
            this.btnSelectEdge.Size = new System.Drawing.Size(75, 23);
            this.btnSelectEdge.TabIndex = 2;
            this.btnSelectEdge.Text = "選択";
            this.btnSelectEdge.UseVisualStyleBackColor = true;
            this.btnSelectEdge.Click += new System.EventHandler(this.btnSelectEdge_Click);
            // 
            // btnSelectFace
            // 
            this.btnSelectFace.Location = new System.Drawing.Point(253, 79);
            this.btnSelectFace.Name = "btnSelectFace";
            this.btnSelectFace.Size = new System.Drawing.Size(75, 23);
            this.btnSelectFace.TabIndex = 5;
            this.btnSelectFace.Text = "選択";
            this.btnSelectFace.UseVisualStyleBackColor = true;
            this.btnSelectFace.Click += new System.EventHandler(this.btnSelectFace_Click);
            // 
            // txtSelectFace
            // 
            this.txtSelectFace.Location = new System.Drawing.Point(173, 81);
            this.txtSelectFace.Name = "txtSelectFace";
            this.txtSelectFace.ReadOnly = true;
            this.txtSelectFace.Size = new System.Drawing.Size(74, 19);
            this.txtSelectFace.TabIndex = 4;
            // 
            // lblSelectFace
            // 
            this.lblSelectFace.Location = new System.Drawing.Point(17, 84);
            this.lblSelectFace.Name = "lblSelectFace";
            this.lblSelectFace.Size = new System.Drawing.Size(150, 12);
            this.lblSelectFace.TabIndex = 3;
            this.lblSelectFace.Text = "検索する面";
            this.lblSelectFace.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grpSelectGeometry
            // 
            this.grpSelectGeometry.Controls.Add(this.lblTargetEdges);
            this.grpSelectGeometry.Controls.Add(this.lstTargetEdges);
            this.grpSelectGeometry.Controls.Add(this.txtSelEdgeDiameter);
            this.grpSelectGeometry.Controls.Add(this.lblSelEdgeDiameter);
            this.grpSelectGeometry.Controls.Add(this.lblSelectEdge);
            this.grpSelectGeometry.Controls.Add(this.btnSelectFace);
            this.grpSelectGeometry.Controls.Add(this.txtSelectEdge);
            this.grpSelectGeometry.Controls.Add(this.txtSelectFace);
            this.grpSelectGeometry.Controls.Add(this.btnSelectEdge);
            this.grpSelectGeometry.Controls.Add(this.lblSelectFace);
            this.grpSelectGeometry.Location = new System.Drawing.Point(12, 12);
            this.grpSelectGeometry.Name = "grpSelectGeometry";
            this.grpSelectGeometry.Size = new System.Drawing.Size(344, 210);
            this.grpSelectGeometry.TabIndex = 6;
            this.grpSelectGeometry.TabStop = false;
            this.grpSelectGeometry.Text = "形状の指示";
            // 
            // lblTargetEdges
            // 
            this.lblTargetEdges.Location = new System.Drawing.Point(19, 111);
            this.lblTargetEdges.Name = "lblTargetEdges";
            this.lblTargetEdges.Size = new System.Drawing.Size(148, 15);
            this.lblTargetEdges.TabIndex = 13;
            this.lblTargetEdges.Text = "対象エッジ";
            this.lblTargetEdges.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lstTargetEdges
            // 
            this.lstTargetEdges.FormattingEnabled = true;
            this.lstTargetEdges.ItemHeight = 12;
            this.lstTargetEdges.Location = new System.Drawing.Point(173, 108);
            this.lstTargetEdges.Name = "lstTargetEdges";
            this.lstTargetEdges.Size = new System.Drawing.Size(155, 88);
            this.lstTargetEdges.TabIndex = 9;
            this.lstTargetEdges.SelectedIndexChanged += new System.EventHandler(this.lstTargetEdges_SelectedIndexChanged);
            this.lstTargetEdges.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstTargetEdges_KeyDown);
            // 
            // txtSelEdgeDiameter
            // 
            this.txtSelEdgeDiameter.Location = new System.Drawing.Point(173, 45);
            this.txtSelEdgeDiameter.Name = "txtSelEdgeDiameter";
            this.txtSelEdgeDiameter.ReadOnly = true;
            this.txtSelEdgeDiameter.Size = new System.Drawing.Size(46, 19);
            this.txtSelEdgeDiameter.TabIndex = 10;
            // 
            // lblSelEdgeDiameter
            // 
            this.lblSelEdgeDiameter.Location = new System.Drawing.Point(87, 48);
            this.lblSelEdgeDiameter.Name = "lblSelEdgeDiameter";
            this.lblSelEdgeDiameter.Size = new System.Drawing.Size(80, 12);
            this.lblSelEdgeDiameter.TabIndex = 9;
            this.lblSelEdgeDiameter.Text = "直径";
            this.lblSelEdgeDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnNext
            // 
            this.btnNext.Enabled = false;
            this.btnNext.Location = new System.Drawing.Point(187, 233);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 8;
            this.btnNext.Text = "次へ";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(106, 233);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // SelectEdgeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(368, 267);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpSelectGeometry);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectEdgeForm";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "RALVADOR CAD.CAF";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SelectEdgeForm_FormClosing);
            this.Load += new System.EventHandler(this.SelectEdgeForm_Load);
            this.grpSelectGeometry.ResumeLayout(false);
            this.grpSelectGeometry.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Localized texts replace the designer's literals, so they must be set after
        /// InitializeComponent has created the controls.
        /// </summary>
        public SelectEdgeForm()
        {
            this.InitializeComponent();

            // ローカライズ対応
            this.grpSelectGeometry.Text = Lang.SpecifyHoleShape;
            this.lblSelectEdge.Text = Lang.ReferredCircularArcEdge;
            this.btnSelectEdge.Text = Lang.Select;
            this.lblSelEdgeDiameter.Text = Lang.Diameter;
            this.lblSelectFace.Text = Lang.FaceToBeQueried;
            this.btnSelectFace.Text = Lang.Select;
            this.lblTargetEdges.Text = Lang.TargetEdges;
            this.btnNext.Text = Lang.Next;
            this.btnCancel.Text = Lang.Cancel;
        }

        private void SelectEdgeForm_Load(object sender, EventArgs e)
        {
            // Restores the position saved by the FormClosing handler, which also runs when Next
            // closes this form.
            this.Location = IniFile.RecogFeature_FormLocation;

            // ツールチップの設定
            this.toolTip.SetToolTip(this.lstTargetEdges, Lang.ListBoxToolTip);
        }

        private void SelectEdgeForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            IniFile.RecogFeature_FormLocation = this.Location;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Takes the first object of type Edge in the current selection; no selection, no edge, or
        /// a non-circular curve shows Message20 and leaves the form's state untouched, and a
        /// missing document returns silently.
        /// </summary>
        private void btnSelectEdge_Click(object sender, EventArgs e)
        {
            BraraTiaDocument document = Uty.ActiveDocument;
            if (document == null)
            {
                return;
            }
            BraraTiaObject[] selectedObjects = document.GetSelectedObjects();
            if (selectedObjects == null || selectedObjects.Length == 0)
            {
                MessageBox.Show(this, Lang.Message20, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            int edgeIndex = -1;
            bool edgeFound = false;
            for (int i = 0; i < selectedObjects.Length; i++)
            {
                if (selectedObjects[i].ObjectType == CadConst.ObjectType.Edge)
                {
                    edgeFound = true;
                    edgeIndex = i;
                    break;
                }
            }
            if (!edgeFound)
            {
                MessageBox.Show(this, Lang.Message20, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            BraraTiaEdge cadEdge = selectedObjects[edgeIndex] as BraraTiaEdge;
            if (cadEdge.CurveType != CadConst.CurveType.Circle)
            {
                MessageBox.Show(this, Lang.Message20, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            this.txtSelectEdge.Text = "<" + Lang.Edge + ">";
            CadPoint cadPoint = new CadPoint(0.0, 0.0, 0.0);
            CadVector cadVector = new CadVector(0.0, 0.0, 0.0);
            double radius = 0.0;
            cadEdge.GetCircleParams(ref cadPoint, ref cadVector, ref radius);
            // Diameters are compared as formatted text, so two radii whose MmString output is the
            // same count as equal. When the text changes, the face, target list and list box
            // chosen for the old diameter are reset, which also clears _faceSpecified so Next is
            // disabled below.
            if (this.txtSelEdgeDiameter.Text != CadUty.MmString(radius * 2.0))
            {
                this.lstTargetEdges.Items.Clear();
                this._faceSpecified = false;
                AppGlobal.SelectedFace = null;
                AppGlobal.TargetEdgeList = new TargetEdgeList();
                this.txtSelectFace.Text = string.Empty;
            }
            // The diameter is twice the reported radius, for example radius 5.0 gives 10.0 in both
            // the text box and AppGlobal.EdgeDiameter.
            this.txtSelEdgeDiameter.Text = CadUty.MmString(radius * 2.0);
            AppGlobal.SelectedEdge = cadEdge;
            AppGlobal.EdgeDiameter = radius * 2.0;
            this._edgeSpecified = true;
            this.UpdateNextButtonEnableStatus();
        }

        /// <summary>
        /// Takes the first Face in the selection; Message21 is shown when none is selected and
        /// Message22 when the face is not planar.
        /// </summary>
        private void btnSelectFace_Click(object sender, EventArgs e)
        {
            BraraTiaDocument document = Uty.ActiveDocument;
            if (document == null)
            {
                return;
            }
            BraraTiaObject[] selectedObjects = document.GetSelectedObjects();
            if (selectedObjects == null || selectedObjects.Length == 0)
            {
                MessageBox.Show(this, Lang.Message21, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            int faceIndex = -1;
            bool faceFound = false;
            for (int i = 0; i < selectedObjects.Length; i++)
            {
                if (selectedObjects[i].ObjectType == CadConst.ObjectType.Face)
                {
                    faceFound = true;
                    faceIndex = i;
                    break;
                }
            }
            if (!faceFound)
            {
                MessageBox.Show(this, Lang.Message21, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            BraraTiaFace cadFace = selectedObjects[faceIndex] as BraraTiaFace;
            if (cadFace.Type != CadConst.FaceType.Plane)
            {
                MessageBox.Show(this, Lang.Message22, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            this.txtSelectFace.Text = "<" + Lang.Face + ">";
            // Each edge of the face is matched against the diameter text shown for the reference
            // edge, using the same MmString formatting as the edge step.
            string edgeDiameterText = this.txtSelEdgeDiameter.Text;
            BraraTiaEdge[] edges = cadFace.GetEdges();
            TargetEdgeList targetEdgeList = new TargetEdgeList();
            for (int i = 0; i < edges.Length; i++)
            {
                CadPoint cadPoint = new CadPoint(0.0, 0.0, 0.0);
                CadVector cadVector = new CadVector(0.0, 0.0, 0.0);
                double radius = 0.0;
                edges[i].GetCircleParams(ref cadPoint, ref cadVector, ref radius);
                if (CadUty.MmString(radius * 2.0) == edgeDiameterText)
                {
                    TargetEdge targetEdge = new TargetEdge(edges[i], true);
                    targetEdgeList.Add(targetEdge);
                }
            }
            // With no matching edge, the earlier list box contents, AppGlobal face and target list
            // are kept and _faceSpecified is not changed.
            if (targetEdgeList.Count <= 0)
            {
                MessageBox.Show(this, Lang.Message21, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            this.lstTargetEdges.Items.Clear();
            // List text and TargetEdge.Name are set to the same value, Lang.Edge followed by the
            // zero-based index (three matches get suffixes 0, 1, 2). The list handlers below find
            // edges by this text through GetByName and SetUse.
            for (int i = 0; i < targetEdgeList.Count; i++)
            {
                this.lstTargetEdges.Items.Add(Lang.Edge + i.ToString());
                targetEdgeList[i].Name = Lang.Edge + i.ToString();
            }
            AppGlobal.SelectedFace = cadFace;
            AppGlobal.TargetEdgeList = targetEdgeList;
            this._faceSpecified = true;
            this.UpdateNextButtonEnableStatus();
        }

        /// <summary>
        /// Ends with Next enabled exactly when both flags are true, and writes Enabled only when it
        /// differs from that.
        /// </summary>
        private void UpdateNextButtonEnableStatus()
        {
            if (this._edgeSpecified && this._faceSpecified)
            {
                if (!this.btnNext.Enabled)
                {
                    this.btnNext.Enabled = true;
                    return;
                }
            }
            else
            {
                if (this.btnNext.Enabled)
                {
                    this.btnNext.Enabled = false;
                    return;
                }
            }
        }

        /// <summary>
        /// The main form is reassigned before Close so that the application keeps running on
        /// HoleParamForm after this form closes.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            HoleParamForm holeParamForm = new HoleParamForm();
            Program.ApplicationContext.MainForm = holeParamForm;
            this.Close();
            Application.DoEvents();
            holeParamForm.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Clears the document selection and selects the edge named by the clicked item, so that
        /// edge alone is highlighted in the CAD view.
        /// </summary>
        private void lstTargetEdges_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.lstTargetEdges.SelectedIndex < 0)
            {
                return;
            }
            int selectedIndex = this.lstTargetEdges.SelectedIndex;
            string name = (string) this.lstTargetEdges.Items[selectedIndex];
            Uty.ActiveDocument.ClearSelection();
            TargetEdge byName = AppGlobal.TargetEdgeList.GetByName(name);
            if (byName != null)
            {
                byName.Edge.Selected = true;
            }
        }

        /// <summary>
        /// Back or Delete removes the item from the list box but only marks its TargetEdge unused,
        /// so the remaining items keep their names and GetByName still finds them. Removing the
        /// last item clears the face, disables Next and shows Message24; AppGlobal.TargetEdgeList
        /// itself is left in place.
        /// </summary>
        private void lstTargetEdges_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete)
            {
                int selectedIndex = this.lstTargetEdges.SelectedIndex;
                if (selectedIndex < 0)
                {
                    return;
                }
                string name = (string) this.lstTargetEdges.Items[selectedIndex];
                AppGlobal.TargetEdgeList.SetUse(name, false);
                Uty.ActiveDocument.ClearSelection();
                this.lstTargetEdges.Items.RemoveAt(selectedIndex);
                if (this.lstTargetEdges.Items.Count <= 0)
                {
                    this._faceSpecified = false;
                    AppGlobal.SelectedFace = null;
                    this.txtSelectFace.Text = string.Empty;
                    this.UpdateNextButtonEnableStatus();
                    MessageBox.Show(this, Lang.Message24, "RALVADOR CAD.CAF");
                    Application.DoEvents();
                }
            }
        }
    }
}
