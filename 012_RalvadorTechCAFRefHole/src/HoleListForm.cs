/*
 * Lists the reference components grouped by tap size. The user edits each component's hole
 * parameters in a modal HoleForm, and on completion the holes are cut into the part that owns the
 * selected face. Component data lives in AppGlobal.Components: the grid only shows name, size and
 * depth, while btnDone_Click reads each component's stored InputParam and InputParamFilled. Load
 * fills the grid, a button click opens HoleForm and turns the row white on OK, and Done checks
 * every component before converting inputs to HoleParams and creating, naming and colouring one
 * hole feature per component.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;

namespace Ralvador.Tech.CAF.RefHole
{
    public partial class HoleListForm : Form
    {
		#region Enum Orientation

		/// <summary>
		/// Cell positions in dgvList rows; the first four values match the order in which the
		/// designer adds the grid columns (part, size, depth, button), so casting a member to int
		/// gives the cell index.
		/// </summary>
		private enum TableColumnIndex : int
		{
			Part,
			Size,
			Depth,
            HoleParam,
            SameHoleParam
		}

		#endregion

        #region Public Method

        public HoleListForm()
        {
            // The column header texts are replaced after InitializeComponent, because the columns
            // only exist once it has run; they are looked up by the Name strings the designer
            // assigned.
            InitializeComponent();

            //多言語
            dgvList.Columns["columnPart"].HeaderText = Lang.RefParts;
            dgvList.Columns["columnSize"].HeaderText = Lang.Size;
            dgvList.Columns["columnDepth"].HeaderText = Lang.CounterBoreDepth;
            dgvList.Columns["columnHoleParameters"].HeaderText = Lang.HoleParameters;
            btnCancel.Text = Lang.Cancel;
            btnDone.Text = Lang.Done;
            lblMessage.Text = Lang.Note1;
        }

        #endregion

        #region Event End
        /// <summary>
        /// Builds one grid row per reference component, so a tap size shared by three components
        /// produces three rows with the same Size text.
        /// </summary>
        private void HoleListForm_Load(object sender, EventArgs e)
        {
            // Restores the position saved by HoleListForm_FormClosing, so the dialog reopens where
            // the user left it.
            this.Location = IniFile.RefHole_FormLocation2;

            //表の行を追加
            dgvList.Rows.Clear();
            // Rows are grouped by the order of the tap sizes returned here, not by the order of
            // AppGlobal.Components.
            string[] tapSizes = AppGlobal.Components.GetTapSizes();
            for (int i = 0; i < tapSizes.Length; i++)
            {
                RefComponents comps = AppGlobal.Components.GetRefComponentsByTapSize(tapSizes[i]);
                for (int j = 0; j < comps.Count; j++)
                {
                    //部品数分をまず表示
                    int rindex = dgvList.Rows.Add();
                    // Yellow marks a row whose parameters have not yet been confirmed in HoleForm;
                    // dgvList_CellContentClick repaints it white after an OK.
                    DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
                    cellStyle.BackColor = Color.Yellow;
                    dgvList.Rows[rindex].DefaultCellStyle = cellStyle;

                    //部品名の編集
                    string markedCompName = comps[j].Component.Name;
                    if (Uty.App.CadType == CadConst.CadType.SolidWorks)
                    {
                        // For SolidWorks the index is appended as "Name<Index>", because the name
                        // alone may not identify the component. dgvList_CellContentClick splits
                        // this text back apart.
                        markedCompName = markedCompName + "<" + comps[j].Component.Index + ">";
                    }

                    //表の行にデータを代入
                    dgvList.Rows[rindex].Cells[(int)TableColumnIndex.Part].Value = markedCompName;
                    dgvList.Rows[rindex].Cells[(int)TableColumnIndex.Size].Value = tapSizes[i];
                    // The depth is written as text; dgvList_CellContentClick parses it back to
                    // decide whether HoleForm starts with the counterbore entry enabled.
                    dgvList.Rows[rindex].Cells[(int)TableColumnIndex.Depth].Value = CadUty.MmString(comps[j].InsidePlateDepth);
                    // The button column shows this caption in every row; a click on it is handled
                    // in dgvList_CellContentClick.
                    dgvList.Rows[rindex].Cells[(int)TableColumnIndex.HoleParam].Value = Lang.CellEditButton;
                }
            }
        }
        /// <summary>
        /// Saving the location here pairs with the restore in HoleListForm_Load; it runs on every
        /// close, including the Close calls from the Cancel and Done handlers.
        /// </summary>
        private void HoleListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            IniFile.RefHole_FormLocation2 = this.Location;
        }
        private void HoleListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Requests a garbage collection once the form has closed.
            GC.Collect();
        }

        /// <summary>
        /// Closes without touching any component data; parameters already confirmed in HoleForm
        /// stay in AppGlobal.Components.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Reacts only to clicks in the button column; clicks in any other column do nothing.
        /// </summary>
        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView grid = sender as DataGridView;
            HoleForm holeForm;
            string compNameIndex;
            string[] compNameSep;
            double cBoreDepth;
            DialogResult ret;
            DataGridViewCellStyle cellStyle;

            //穴のパラメータ編集ボタンがクリックされた場合
            if (e.ColumnIndex == (int)TableColumnIndex.HoleParam)
            {
                // A new HoleForm is created on every click; the row is identified to it by
                // component name and index.
                holeForm = new HoleForm();

                //部品名Indexを渡す
                compNameIndex = (string)grid[(int)TableColumnIndex.Part, e.RowIndex].Value;
                // Splitting "Bolt<2>" on '<' and '>' gives "Bolt", "2" and an empty last entry, so
                // the name is element 0 and the index is element 1.
                compNameSep = compNameIndex.Split(new Char[]{'<', '>'});
                holeForm.ComponentName = compNameSep[0];
                // Names are suffixed only for SolidWorks, so for Inventor there is no index to
                // parse and 0 is used.
                if (Uty.App.CadType == CadConst.CadType.Inventor)
                {
                    holeForm.ComponentNameIndex = 0;
                }
                else
                {
                    // For SolidWorks the row text always carries the "<Index>" suffix written in
                    // HoleListForm_Load, so element 1 holds the index.
                    holeForm.ComponentNameIndex = int.Parse(compNameSep[1]);
                }

                //座繰り深さが入力される可能性がある場合は、座繰り径の公差を入力欄に表示する
                cBoreDepth = 0;
                // If the text cannot be parsed, TryParse leaves cBoreDepth at 0, and a parse
                // failure is then handled like a zero depth.
                double.TryParse(grid[(int)TableColumnIndex.Depth, e.RowIndex].Value.ToString(), out cBoreDepth);
                if (cBoreDepth > 0)
                {
                    // A positive depth, for example "3.5", means the component currently has a
                    // depth for a counterbore, so HoleForm is told to give that entry priority.
                    holeForm.CBorePriority = true;
                }

                // ShowDialog with this as owner keeps the list form blocked until HoleForm closes,
                // so the row index used below is still the clicked row.
                ret = holeForm.ShowDialog(this);
                // Lets pending window messages, such as repaints after the dialog closes, be
                // processed before the row colour is changed.
                Application.DoEvents();

                //ダイアログでOKが選ばれたときは背景色をWhiteにする
                if (ret == DialogResult.OK)
                {
                    // Only an OK result repaints the row; a cancelled dialog leaves a yellow row
                    // yellow and a white row white.
                    cellStyle = new DataGridViewCellStyle();
                    cellStyle.BackColor = Color.White;
                    grid.Rows[e.RowIndex].DefaultCellStyle = cellStyle;
                }
            }
        }
        /// <summary>
        /// Runs in three stages: a completeness check over all components, conversion of each
        /// component's inputs and hole centres to CAD values, then one sketch and hole feature per
        /// component in the part that owns the selected face.
        /// </summary>
        private void btnDone_Click(object sender, EventArgs e)
        {
            int i;
            string leftRed;

            //部品ごとの穴のパラメータを入力しているかのチェック
            HoleParams[] holeParamsArray = new HoleParams[AppGlobal.Components.Count];
            // Accumulates every component without confirmed parameters as "\r\nName" or
            // "\r\nName<Index>", e.g. "\r\nA<1>\r\nB<3>" when two are missing.
            string holeParamsNotYetSettedComp = string.Empty;
            for (i = 0; i < AppGlobal.Components.Count; i++)
            {
                if (!AppGlobal.Components[i].InputParamFilled)
                {
                    string markedCompName = AppGlobal.Components[i].Component.Name;
                    if (Uty.App.CadType == CadConst.CadType.SolidWorks)
                    {
                        markedCompName = markedCompName + "<" + AppGlobal.Components[i].Component.Index.ToString() + ">";
                    }

                    holeParamsNotYetSettedComp = holeParamsNotYetSettedComp + "\r\n" + markedCompName;
                }
            }
            // When any component is still unfilled, the message lists all of them and the method
            // returns before any document is opened or changed.
            if (!string.IsNullOrEmpty(holeParamsNotYetSettedComp))
            {
                leftRed = Lang.Message4 + "\r\n" + holeParamsNotYetSettedComp;
                MessageBox.Show(this, leftRed, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            #region 穴コマンドの実行に使用するパラメータを定義

            //穴のパラメータ
            for (i = 0; i < AppGlobal.Components.Count; i++)
            {
                // holeParamsArray[i] and centerPointsArray[i] are both indexed like
                // AppGlobal.Components, so the creation loop below pairs each component's
                // parameters with its own centres.
                InputParam inputParam = AppGlobal.Components[i].InputParam;
                holeParamsArray[i] = new HoleParams();
                // HoleType 0 produces a counterbore hole and 1 a normal hole; for any other value
                // the entry keeps the defaults of a new HoleParams.
                switch (AppGlobal.Components[i].HoleType)
                {
                    //座繰り穴
                    case 0:
                        holeParamsArray[i].HoleType = CadConst.HoleType.Counter;
                        // The comparison ignores case, so "iso" and "ISO" both give Iso; any other
                        // standard leaves StandardType at its default.
                        switch (inputParam.Standard.ToUpper())
                        {
                            case "ISO": holeParamsArray[i].StandardType = CadConst.StandardType.Iso;break;
                            case "ANSI": holeParamsArray[i].StandardType = CadConst.StandardType.AnsiInch;break;
                        }
                        holeParamsArray[i].Size = inputParam.TapSize;
                        // A counterbore reuses the tap size string as its counterbore size.
                        holeParamsArray[i].CounterSize = holeParamsArray[i].Size;
                        // Lengths from the dialog are divided by 1000 throughout, e.g. 11 becomes
                        // 0.011; MakeHoleName multiplies by 1000 again to build the name.
                        holeParamsArray[i].CounterDiameter = Convert.ToDouble(inputParam.CBoreDiameter) / 1000.0;
                        holeParamsArray[i].CounterTolerance = "";
                        // Index 0 turns the counterbore tolerance off; 1 uses only the max and min
                        // values with an empty tolerance text; 2 or more also copies the tolerance
                        // text.
                        switch (inputParam.CBoreToleranceIndex)
                        {
                            case 0: holeParamsArray[i].UseCounterTolerance = false;break;
                            default:
                                holeParamsArray[i].UseCounterTolerance = true;
                                if (inputParam.CBoreToleranceIndex != 1)
                                    holeParamsArray[i].CounterTolerance = inputParam.CBoreTolerance;
                                holeParamsArray[i].CounterTolMax = Convert.ToDouble(inputParam.CBoreTolMax) / 1000.0;
                                holeParamsArray[i].CounterTolMin = Convert.ToDouble(inputParam.CBoreTolMin) / 1000.0;
                                break;
                        }
                        holeParamsArray[i].CounterDepth = Convert.ToDouble(inputParam.CBoreDepth) / 1000.0;
                        holeParamsArray[i].Diameter = Convert.ToDouble(inputParam.Diameter) / 1000.0;
                        holeParamsArray[i].Depth = Convert.ToDouble(inputParam.Depth) / 1000.0;
                        // DepthMethod 1 replaces the entered depth with 0 and 2 with -1; any other
                        // method keeps the converted depth.
                        switch (inputParam.DepthMethod)
                        {
                            case 1: holeParamsArray[i].Depth = 0;break;
                            case 2: holeParamsArray[i].Depth = -1;break;
                        }
                        // Angles are entered in degrees and stored in radians.
                        holeParamsArray[i].BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.BottomAngle));
                        holeParamsArray[i].Tolerance = "";
                        switch (inputParam.ToleranceIndex)
                        {
                            case 0: holeParamsArray[i].UseTolerance = false; break;
                            default:
                                holeParamsArray[i].UseTolerance = true;
                                if (inputParam.ToleranceIndex != 1)
                                    holeParamsArray[i].Tolerance = inputParam.Tolerance;
                                holeParamsArray[i].TolMax = Convert.ToDouble(inputParam.TolMax) / 1000.0;
                                holeParamsArray[i].TolMin = Convert.ToDouble(inputParam.TolMin) / 1000.0;
                                break;
                        }
                        // The chamfer diameter is the base diameter plus twice the chamfer size;
                        // for a counterbore the base is CounterDiameter, e.g. chamfer 0.5 on an 11
                        // bore gives 0.001 + 0.011 = 0.012, and MakeHoleName turns that back into
                        // 0.5.
                        if (inputParam.ChamferTop <= 0)
                            holeParamsArray[i].UpperChamferDiameter = 0;
                        else
                            holeParamsArray[i].UpperChamferDiameter = (2 * Convert.ToDouble(inputParam.ChamferTop) / 1000.0) + holeParamsArray[i].CounterDiameter;
                        holeParamsArray[i].UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferTopAngle));
                        if (inputParam.ChamferBottom <= 0)
                            holeParamsArray[i].LowerChamferDiameter = 0;
                        else
                            holeParamsArray[i].LowerChamferDiameter = (2 * Convert.ToDouble(inputParam.ChamferBottom) / 1000.0) + holeParamsArray[i].Diameter;
                        holeParamsArray[i].LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferBottomAngle));
                        holeParamsArray[i].BeforehandDiameter = Convert.ToDouble(inputParam.CloredHoleDiameter) / 1000.0;
                        holeParamsArray[i].Color = inputParam.HoleColor;
                        break;
                    //ねじ穴
                    case 1:
                        // The normal branch mirrors the counterbore one without any counterbore
                        // fields, also storing the tap size in TapSize.
                        holeParamsArray[i].HoleType = CadConst.HoleType.Normal;
                        switch (inputParam.Standard.ToUpper())
                        {
                            case "ISO": holeParamsArray[i].StandardType = CadConst.StandardType.Iso; break;
                            case "ANSI": holeParamsArray[i].StandardType = CadConst.StandardType.AnsiInch; break;
                        }
                        holeParamsArray[i].Size = inputParam.TapSize;
                        holeParamsArray[i].TapSize = inputParam.TapSize;
                        holeParamsArray[i].Diameter = Convert.ToDouble(inputParam.Diameter) / 1000.0;
                        holeParamsArray[i].Depth = Convert.ToDouble(inputParam.Depth) / 1000.0;
                        switch (inputParam.DepthMethod)
                        {
                            case 1: holeParamsArray[i].Depth = 0; break;
                            case 2: holeParamsArray[i].Depth = -1; break;
                        }
                        holeParamsArray[i].BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.BottomAngle));
                        holeParamsArray[i].Tolerance = "";
                        switch (inputParam.ToleranceIndex)
                        {
                            case 0: holeParamsArray[i].UseTolerance = false; break;
                            default:
                                holeParamsArray[i].UseTolerance = true;
                                if (inputParam.ToleranceIndex != 1)
                                    holeParamsArray[i].Tolerance = inputParam.Tolerance;
                                holeParamsArray[i].TolMax = Convert.ToDouble(inputParam.TolMax) / 1000.0;
                                holeParamsArray[i].TolMin = Convert.ToDouble(inputParam.TolMin) / 1000.0;
                                break;
                        }
                        // Here the chamfer is measured from the hole diameter itself, e.g. chamfer
                        // 0.5 on a 6.6 hole gives 0.001 + 0.0066 = 0.0076.
                        if (inputParam.ChamferTop <= 0)
                            holeParamsArray[i].UpperChamferDiameter = 0;
                        else
                            holeParamsArray[i].UpperChamferDiameter = (2 * Convert.ToDouble(inputParam.ChamferTop) / 1000.0) + holeParamsArray[i].Diameter;
                        holeParamsArray[i].UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferTopAngle));
                        if (inputParam.ChamferBottom <= 0)
                            holeParamsArray[i].LowerChamferDiameter = 0;
                        else
                            holeParamsArray[i].LowerChamferDiameter = (2 * Convert.ToDouble(inputParam.ChamferBottom) / 1000.0) + holeParamsArray[i].Diameter;
                        holeParamsArray[i].LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferBottomAngle));
                        holeParamsArray[i].BeforehandDiameter = Convert.ToDouble(inputParam.CloredHoleDiameter) / 1000.0;
                        holeParamsArray[i].Color = inputParam.HoleColor;
                        break;
                }
            }

            //穴の中心
            CadPoints[] centerPointsArray = new CadPoints[AppGlobal.Components.Count];
            // Each hole centre is stored in its component's coordinates; it is mapped to assembly
            // coordinates and then into the coordinates of the part that owns the selected face,
            // where the sketch is drawn.
            for (i = 0; i < AppGlobal.Components.Count; i++)
            {
                centerPointsArray[i] = new CadPoints();
                for (int j = 0; j < AppGlobal.Components[i].Property.HolePositionParams.Count; j++)
                {
                    double[] point1 = AppGlobal.Components[i].Property.HolePositionParams[j].Center;
                    var assemCompContainPoint = AppGlobal.Components[i].Component;
                    CadPoint point2 = assemCompContainPoint.GetAssemblyPoint(new CadPoint(point1));
                    CadPoint point3 = AppGlobal.Face.Component.GetPartPoint(point2);
                    centerPointsArray[i].Add(point3);
                }
            }

            //影響を受ける部品の情報
            string fmConfigName = AppGlobal.Face.Component.ReferencedConfigurationName;
            // The file path and configuration name let the owning part be opened on its own with
            // the same configuration that the assembly uses.
            string fmFullName = AppGlobal.Face.Component.SelfDocument.FullFileName;

            //面の選択位置
            CadPoint selectedPoint = AppGlobal.Face.Component.GetPartPoint(AppGlobal.SelectedFacePoint);
            
            //面の法線
            CadVector normal = AppGlobal.Face.Component.GetPartVector(AppGlobal.Face.Normal);

            #endregion 穴コマンドの実行に使用するパラメータを定義

            //影響を受ける部品を開く
            Ralvador.Tech.MW.BraraTiaDocument doc = Uty.App.OpenDocument(fmFullName);
            // The configuration must be set before ray casting, since the faces found depend on
            // the active configuration.
            doc.SetConfigurationByName(fmConfigName);

            //穴を作る
            for (i = 0; i < AppGlobal.Components.Count; i++)
            {
                // The ray is cast again on each pass, so each component's sketch goes on the first
                // face found along the selected point and face normal in the part's current state.
                Ralvador.Tech.MW.BraraTiaFace[] Faces = doc.GetFacesByRay(selectedPoint, normal, true);
                Faces[0].Selected = true;
                doc.ViewFit(Faces[0]);
                // Selecting the face and fitting the view come before the sketch is inserted on
                // it.
                Ralvador.Tech.MW.BraraTiaSketch sketch = Faces[0].InsertSketch();
                int j;
                for (j = 0; j < centerPointsArray[i].Count; j++)
                {
                    // One sketch point per hole centre of this component; the number of points
                    // later becomes the count prefix of the feature name.
                    Ralvador.Tech.MW.BraraTiaSketchPoint point = sketch.CreatePoint(centerPointsArray[i][j]);
                    point.AddConstraint(null, CadConst.ConstraintType.Coincident);
                }
                // The sketch is closed before CreateHoles builds a feature from it.
                sketch.ExitEdit();
                // TapDiameter, TapDepth, Pitch, ThreadExists and PlateEmbed are not set in the
                // conversion above, so they are passed with whatever a new HoleParams holds.
                Ralvador.Tech.MW.BraraTiaFeature feature = sketch.CreateHoles("IMAOCADCAFHOLE", holeParamsArray[i].HoleType, holeParamsArray[i].StandardType,
                    holeParamsArray[i].Size, holeParamsArray[i].Diameter, holeParamsArray[i].Depth, holeParamsArray[i].UseTolerance, holeParamsArray[i].Tolerance,
                    holeParamsArray[i].TolMax, holeParamsArray[i].TolMin, holeParamsArray[i].CounterSize, holeParamsArray[i].CounterDiameter,
                    holeParamsArray[i].CounterDepth, holeParamsArray[i].UseCounterTolerance, holeParamsArray[i].CounterTolerance,
                    holeParamsArray[i].CounterTolMax, holeParamsArray[i].CounterTolMin, holeParamsArray[i].TapDiameter, holeParamsArray[i].TapDepth,
                    holeParamsArray[i].Pitch, holeParamsArray[i].ThreadExists,
                    holeParamsArray[i].PlateEmbed, holeParamsArray[i].UpperChamferDiameter, holeParamsArray[i].UpperChamferAngle,
                    holeParamsArray[i].LowerChamferDiameter, holeParamsArray[i].LowerChamferAngle, holeParamsArray[i].BottomAngle,
                    holeParamsArray[i].BeforehandDiameter, false);
                //フィーチャの名前を変更する
                if (feature != null)
                {
                    // The hole count is read back from the feature's sketch points, e.g. 3 points
                    // give a name starting with "3-".
                    BraraTiaSketchPoint[] points = feature.Sketch.GetUserPoints();
                    int holeCount = points.Length;
                    string holeName = MakeHoleName(holeCount, holeParamsArray[i]);
                    string featureNameSetted = string.Empty;
                    // Tries "Name 1", "Name 2" and so on, reading the name back after each
                    // assignment; the first number the CAD side keeps is taken, and if none of the
                    // 5000 is kept, featureNameSetted stays empty.
                    for (int k = 1; k <= 5000; k++)
                    {
                        feature.Name = holeName + " " + k.ToString();
                        if (feature.Name == holeName + " " + k.ToString())
                        {
                            featureNameSetted = feature.Name;
                            break;
                        }
                    }

                    //穴の特徴元属性をそろえておく
                    if (Uty.App.CadType != CadConst.CadType.Inventor)
                    {
                        // The attribute is renamed only when a feature name was actually kept, so
                        // it becomes, e.g., "Name 1HoleAttrib".
                        if (!string.IsNullOrEmpty(featureNameSetted))
                        {
                            BraraTiaAttribute[] att = feature.GetAttributes();
                            if (att != null && att.Length > 0)
                                att[0].Name = featureNameSetted + "HoleAttrib";
                        }
                    }

                    // The colour is applied only for CAD types other than Inventor, like the
                    // attribute rename above.
                    if (Uty.App.CadType != CadConst.CadType.Inventor)
                    {
                        feature.Color = holeParamsArray[i].Color;
                    }
                }
            }

            // The part is closed before the active document is rebuilt so that the rebuild picks
            // up the new holes; the dialog then closes.
            doc.Close();

            //原因ファイルから逆計算して更新
            Uty.ActiveDocument.ForceRebuild();

            //ダイアログを終了
            Close();
        }
        #endregion Event End

        /// <summary>
        /// Builds the feature name from one HoleParams: the type picks a keyword and the HoleDesc
        /// fields to fill, values are multiplied by 1000 to return to the dialog's scale, and two
        /// or more holes get a "count-" prefix.
        /// </summary>
        private string MakeHoleName(int holeCount, HoleParams holeParams)
        {
            HoleDesc descClass = new HoleDesc();
            string featureName = string.Empty;
            
            // btnDone_Click produces only Normal and Counter hole types; the remaining branches
            // handle the other HoleType values.
            switch (holeParams.HoleType)
            {
                case CadConst.HoleType.Normal:
                    #region 穴

                    featureName = "HOLE";
                    double d = holeParams.Diameter * 1000.0;
                    descClass.Size = d.ToString();
                    double dep = CadMath.Val(holeParams.Depth * 1000.0);
                    // A depth of 0 or -1, as set by DepthMethod 1 or 2, leaves the depth text
                    // empty instead of showing a number.
                    if (dep <= 0)
                        descClass.Depth = "";
                    else
                        descClass.Depth = dep.ToString();
                    if (holeParams.UseTolerance)
                    {
                        descClass.Limit = holeParams.Tolerance;
                        double a1 = CadMath.Val(holeParams.TolMax * 1000.0);
                        descClass.Max = a1.ToString();
                        double a2 = CadMath.Val(holeParams.TolMin * 1000.0);
                        descClass.Min = a2.ToString();
                    }
                    // Reverses the chamfer built in btnDone_Click: (0.0076 - 0.0066) / 2 * 1000
                    // gives 0.5.
                    double c = ((holeParams.UpperChamferDiameter - holeParams.Diameter) / 2.0) * 1000.0;
                    descClass.Chamfer = c.ToString();
                    break;

                    #endregion 穴

                case CadConst.HoleType.Counter:
                    #region 座繰り穴

                    featureName = "COUNTER_HOLE";
                    double d1 = holeParams.Diameter * 1000.0;
                    descClass.Size = d1.ToString();
                    double dep1 = CadMath.Val(holeParams.Depth * 1000.0);
                    // Unlike the normal hole, the counterbore branch writes the depth text even
                    // when it is 0 or negative.
                    descClass.Depth = dep1.ToString();
                    if (holeParams.UseTolerance)
                    {
                        descClass.Limit = holeParams.Tolerance;
                        double a1 = CadMath.Val(holeParams.TolMax * 1000.0);
                        descClass.Max = a1.ToString();
                        double a2 = CadMath.Val(holeParams.TolMin * 1000.0);
                        descClass.Min = a2.ToString();
                    }
                    // Measures the chamfer from the counterbore diameter, matching how
                    // btnDone_Click built it for counterbores.
                    double c2 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2.0 * 1000.0;
                    descClass.Chamfer = c2.ToString();
                    double d2 = holeParams.CounterDiameter * 1000.0;
                    descClass.CounterSize = d2.ToString();
                    double dep2 = CadMath.Val(holeParams.CounterDepth * 1000.0);
                    descClass.CounterDepth = dep2.ToString();
                    if (holeParams.UseCounterTolerance)
                    {
                        descClass.CounterLimit = holeParams.CounterTolerance;
                        double a3 = CadMath.Val(holeParams.CounterTolMax * 1000.0);
                        descClass.CounterMax = a3.ToString();
                        double a4 = CadMath.Val(holeParams.CounterTolMin * 1000.0);
                        descClass.CounterMin = a4.ToString();
                    }
                    break;

                    #endregion 座繰り穴

                // Counterbore tap: fills tap name, pitch and tap depth as well as the counterbore
                // fields; a tap depth or hole depth of 0 or less becomes empty text.
                case CadConst.HoleType.CounterTap:
                    #region 座繰りタップ

                    featureName = "COUNTER_TAP";
                    descClass.TapName = holeParams.TapSize;
                    double p1 = CadMath.Val(holeParams.Pitch * 1000.0);
                    descClass.TapPitch = p1.ToString();
                    double td = CadMath.Val(holeParams.TapDepth * 1000.0);
                    if (td <= 0)
                        descClass.TapDepth = "";
                    else
                        descClass.TapDepth = td.ToString();
                    double d3 = CadMath.Val(holeParams.Diameter * 1000.0);
                    descClass.Size = d3.ToString();
                    double dep3 = CadMath.Val(holeParams.Depth * 1000.0);
                    if (dep3 <= 0)
                        descClass.Depth = "";
                    else
                        descClass.Depth = dep3.ToString();
                    double a1_1 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2.0 * 1000.0;
                    descClass.Chamfer = a1_1.ToString();
                    double d3_2 = holeParams.CounterDiameter * 1000.0;
                    descClass.CounterSize = d3_2.ToString();
                    double dep3_2 = CadMath.Val(holeParams.CounterDepth * 1000.0);
                    descClass.CounterDepth = dep3_2.ToString();
                    if (holeParams.UseCounterTolerance)
                    {
                        descClass.CounterLimit = holeParams.CounterTolerance;
                        double cl1 = CadMath.Val(holeParams.CounterTolMax * 1000.0);
                        descClass.CounterMax = cl1.ToString();
                        double cl2 = CadMath.Val(holeParams.CounterTolMin * 1000.0);
                        descClass.CounterMin = cl2.ToString();
                    }
                    break;

                    #endregion 座繰りタップ

                case CadConst.HoleType.PipeTap:
                    #region パイプ

                    featureName = "PIPE";
                    double d4 = holeParams.Diameter * 1000.0;
                    descClass.Size = d4.ToString();
                    // This Depth text is overwritten further down by the scaled value.
                    descClass.Depth = holeParams.Depth.ToString();
                    descClass.TapName = holeParams.TapSize;
                    if (holeParams.UseTolerance)
                    {
                        descClass.Limit = holeParams.Tolerance;
                        double a1 = CadMath.Val(holeParams.TolMax * 1000.0);
                        descClass.Max = a1.ToString();
                        double a2 = CadMath.Val(holeParams.TolMin * 1000.0);
                        descClass.Min = a2.ToString();
                    }
                    double dep4 = CadMath.Val(holeParams.Depth * 1000.0);
                    descClass.Depth = dep4.ToString();
                    double p2 = CadMath.Val(holeParams.Pitch * 1000.0);
                    descClass.TapPitch = p2.ToString();
                    double d3_3 = CadMath.Val(holeParams.TapDepth * 1000.0);
                    descClass.TapDepth = d3_3.ToString();
                    double a1_2 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2.0 * 1000.0;
                    descClass.Chamfer = a1_2.ToString();
                    break;

                    #endregion パイプ

                case CadConst.HoleType.Plate:
                    #region 板金穴

                    featureName = "PLATE";
                    double d4_2 = CadMath.Val(holeParams.Diameter * 1000.0);
                    descClass.Size = d4_2.ToString();
                    double dep4_2 = CadMath.Val(holeParams.Depth * 1000.0);
                    descClass.Depth = dep4_2.ToString();
                    // Unlike the other branches, the chamfer diameter is not scaled; a negative
                    // value is clamped to 0 and the rest is formatted by CadUty.MmString.
                    double c1 = holeParams.UpperChamferDiameter;
                    if (c1 < 0)
                        c1 = 0;
                    descClass.Chamfer = CadUty.MmString(c1);
                    break;

                    #endregion 板金穴

                case CadConst.HoleType.Tap:
                    #region タップ

                    featureName = "TAP";
                    double d3_4 = CadMath.Val(holeParams.Diameter * 1000.0);
                    descClass.Size = d3_4.ToString();
                    double dep3_4 = CadMath.Val(holeParams.Depth * 1000.0);
                    descClass.Depth = dep3_4.ToString();
                    // The tap name comes from Size here, where the counter tap and pipe branches
                    // use TapSize.
                    descClass.TapName = holeParams.Size;
                    double p3 = CadMath.Val(holeParams.Pitch * 1000.0);
                    descClass.TapPitch = p3.ToString();
                    double td1 = CadMath.Val(holeParams.TapDepth * 1000.0);
                    descClass.TapDepth = td1.ToString();
                    double pc3 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.Diameter) / 2.0 * 1000.0;
                    descClass.Chamfer = pc3.ToString();
                    break;
                
                    #endregion タップ
            }

            // HoleDesc builds the description from the keyword and the fields filled above; fields
            // not set by the chosen branch keep their defaults.
            string desc = descClass.GetHoleDescription(featureName);
            // A single hole returns the bare description; three holes give "3-" followed by it.
            if (holeCount >= 2)
            {
                return holeCount.ToString() + "-" + desc;
            }
            else
            {
                return desc;
            }
        }
    }
}
