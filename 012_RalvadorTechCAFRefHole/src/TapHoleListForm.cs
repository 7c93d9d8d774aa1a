/*
 * Lists each referenced component by tap size in a grid, lets the user edit a row's hole
 * parameters in a modal TapHoleForm, and on Done turns each component's input into a hole feature
 * in the selected face's part document. Load fills the grid from AppGlobal.Components, and Done
 * reads the same collection plus AppGlobal.Face and AppGlobal.SelectedFacePoint, so these must be
 * set before the form opens. Done stops while any component still lacks filled input. Otherwise it
 * builds one HoleParams and one point set per component, opens the face's referenced document, and
 * sketches, creates, names and colours one hole feature per component. It then closes that
 * document and rebuilds the active one. The form's screen position is restored from and saved to
 * the INI settings.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ralvador.Tech.CAF.RefHole
{
    public partial class TapHoleListForm : Form
    {
        /// <summary>
        /// Replaces the designer's fixed captions with localized Lang strings. Columns are looked
        /// up by the names set in InitializeComponent, so renaming a column there breaks these
        /// lookups.
        /// </summary>
        public TapHoleListForm()
        {
            InitializeComponent();

            dgvList.Columns["columnPart"].HeaderText = Lang.RefParts;
            dgvList.Columns["columnSize"].HeaderText = Lang.Size;
            dgvList.Columns["columnHoleParameters"].HeaderText = Lang.HoleParameters;
            btnCancel.Text = Lang.Cancel;
            btnDone.Text = Lang.Done;
        }

        private void ListForm_Load(object sender, EventArgs e)
        {
            // Restores the position saved by ListForm_FormClosing.
            this.Location = Common.IniFile.RefHole_FormLocation2;

            // Cleared before refilling so the grid holds only the rows built below.
            this.dgvList.Rows.Clear();

            // One row is added per referenced component per tap size, in the order GetTapSizes
            // returns; e.g. two sizes with three and one components give four rows.
            string[] tapSize = AppGlobal.Components.GetTapSizes();
            for (int i = 0; i < tapSize.Length; i++)
            {
                RefComponents refComponents = AppGlobal.Components.GetRefComponentsByTapSize(tapSize[i]);
                for (int j = 0; j < refComponents.Count; j++)
                {
                    int rowIndex = dgvList.Rows.Add();

                    // Yellow marks a row whose parameters have not yet been confirmed in
                    // TapHoleForm; dgvList_CellContentClick turns the row white after an OK.
                    DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
                    dataGridViewCellStyle1.BackColor = System.Drawing.Color.Yellow;
                    dgvList.Rows[rowIndex].DefaultCellStyle = dataGridViewCellStyle1;

                    string name = refComponents[j].Component.Name;
                    // For CadType.SolidWorks the component index is appended in angle brackets,
                    // e.g. "Bracket<2>". dgvList_CellContentClick splits on these brackets to
                    // recover the name and index, so the two formats must stay in step.
                    if (Common.Uty.App.CadType == MW.CadConst.CadType.SolidWorks)
                    {
                        name = name + "<" + refComponents[j].Component.Index.ToString() + ">";
                    }
                    // Cells 0, 1 and 2 follow the designer column order: part name, tap size, and
                    // the caption of the button that opens the editor.
                    dgvList.Rows[rowIndex].Cells[0].Value = name;
                    dgvList.Rows[rowIndex].Cells[1].Value = tapSize[i];
                    dgvList.Rows[rowIndex].Cells[2].Value = Lang.CellEditButton;
                }
            }
        }

        private void ListForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saved here so the next ListForm_Load reopens the form at the same spot.
            Common.IniFile.RefHole_FormLocation2 = this.Location;
        }

        private void ListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            GC.Collect();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closes without running the hole creation in btnDone_Click.
            this.Close();
        }

        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;

            int columnIndex = e.ColumnIndex;
            // Only the button column (index 2) reacts; a negative RowIndex is the header row.
            if (columnIndex != 2 || e.RowIndex < 0) return;

            TapHoleForm tapHoleForm = new TapHoleForm();

            // Splitting on '<' and '>' turns "Bracket<2>" into "Bracket", "2" and an empty string,
            // so element 1 holds the index. For Inventor no brackets were added, so element 0 is
            // the whole name and the index is fixed at 0.
            string rowHeadeValue =  (string)dataGridView[0, e.RowIndex].Value;
            string[] listValue = rowHeadeValue.Split('<', '>');
            tapHoleForm.ComponentName = listValue[0];
            if (Common.Uty.App.CadType == MW.CadConst.CadType.Inventor)
            {
                tapHoleForm.ComponentNameIndex = 0;
            }
            else
            {
                tapHoleForm.ComponentNameIndex = int.Parse(listValue[1]);
            }

            // Shown modally with this form as owner. The row only turns white when the dialog
            // returns OK; any other result leaves it yellow.
            System.Windows.Forms.DialogResult ret = tapHoleForm.ShowDialog(this);
            System.Windows.Forms.Application.DoEvents();

            if (ret == DialogResult.OK)
            {
                DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
                dataGridViewCellStyle1.BackColor = System.Drawing.Color.White;
                dataGridView.Rows[e.RowIndex].DefaultCellStyle = dataGridViewCellStyle1;
            }
        }

        private void btnDone_Click(object sender, EventArgs e)
        {
            // One HoleParams slot per component, filled by index i so that it lines up with
            // cadPoints and with the creation loop below.
            HoleParams[] holeParams = new HoleParams[AppGlobal.Components.Count];

            // 入力判定
            string strComponents = string.Empty;
            // Gathers the display name of every component whose InputParamFilled is false, one per
            // line, in the same name format as the grid.
            for (int i = 0; i < AppGlobal.Components.Count; i++)
            {
                if (AppGlobal.Components[i].InputParamFilled == false)
                {
                    string name = AppGlobal.Components[i].Component.Name;
                    if (Common.Uty.App.CadType == MW.CadConst.CadType.SolidWorks)
                    {
                        name = name + "<" + AppGlobal.Components[i].Component.Index.ToString() + ">";
                    }
                    strComponents = strComponents + "\r\n" + name;
                }
            }
            // Any unfilled component aborts Done after the message is shown, so nothing is written
            // to the CAD document until every component has input.
            if (!string.IsNullOrEmpty(strComponents))
            {
                strComponents = Lang.Message4 + "\r\n" + strComponents;

                MessageBox.Show(this, strComponents, "RALVADOR CAD.CAF");
                System.Windows.Forms.Application.DoEvents();

                return;
            }

            for (int i = 0; i < AppGlobal.Components.Count; i++)
            {
                InputParam inputParam = AppGlobal.Components[i].InputParam;

                // Every component gets a tap hole. Fields not set in this loop keep HoleParams'
                // own defaults and are passed as they are to CreateHoles.
                holeParams[i] = new HoleParams();
                holeParams[i].HoleType = MW.CadConst.HoleType.Tap;

                // Matching is case-insensitive through ToUpper; a Standard other than ISO or ANSI
                // leaves StandardType at its default.
                switch (inputParam.Standard.ToUpper())
                {
                    case "ISO":
                        holeParams[i].StandardType = MW.CadConst.StandardType.Iso;
                        break;
                    case "ANSI":
                        holeParams[i].StandardType = MW.CadConst.StandardType.AnsiInch;
                        break;
                }

                // ねじ用の穴
                holeParams[i].Size = inputParam.TapSize;
                holeParams[i].TapSize = inputParam.TapSize;
                // Input lengths are divided by 1000, so a ThreadDiameter of 5 becomes 0.005;
                // MakeHoleName multiplies by 1000 to get the entered figure back.
                holeParams[i].TapDiameter = Convert.ToDouble(inputParam.ThreadDiameter) / 1000;
                holeParams[i].Pitch = Convert.ToDouble(inputParam.ThreadPitch) / 1000;
                holeParams[i].TapDepth = Convert.ToDouble(inputParam.ThreadDepth) / 1000;
                // The depth method overrides the converted depth: through-hole becomes 0 and
                // manual becomes -1, while any other method keeps the value set above.
                switch (inputParam.ThreadDepthMethod)
                {
                    case (int)Common.CommonEnums.ThreadDepthType.Throughole:
                        holeParams[i].TapDepth = 0;
                        break;
                    case (int)Common.CommonEnums.ThreadDepthType.Manual:
                        holeParams[i].TapDepth = -1;
                        break;
                }

                // 通常の穴
                holeParams[i].Diameter = Convert.ToDouble(inputParam.Diameter) / 1000;
                holeParams[i].Depth = Convert.ToDouble(inputParam.Depth) / 1000;
                // Same override scheme as the thread depth: 0 for through-hole, -1 for manual.
                switch (inputParam.DepthMethod)
                {
                    case (int)Common.CommonEnums.HoleDepthType.Throughole:
                        holeParams[i].Depth = 0;
                        break;
                    case (int)Common.CommonEnums.HoleDepthType.Manual:
                        holeParams[i].Depth = -1;
                        break;
                }

                // 注釈
                holeParams[i].BottomAngle = MW.CadMath.DegreeToRadian(Convert.ToDouble(inputParam.BottomAngle));
                holeParams[i].ThreadExists = inputParam.UseThreadAnnotation;

                // 座くり規制
                if (inputParam.ChamferTop <= 0)
                {
                    holeParams[i].UpperChamferDiameter = 0;
                }
                else
                {
                    holeParams[i].UpperChamferDiameter = Convert.ToDouble(inputParam.ChamferTop) * 2 / 1000 + holeParams[i].TapDiameter;
                }
                holeParams[i].UpperChamferAngle = MW.CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferTopAngle));

                // The bottom chamfer is built the same way, but around the plain hole Diameter
                // instead of the tap diameter.
                if (inputParam.ChamferBottom <= 0)
                {
                    holeParams[i].LowerChamferDiameter = 0;
                }
                else
                {
                    holeParams[i].LowerChamferDiameter = Convert.ToDouble(inputParam.ChamferBottom) * 2 / 1000 + holeParams[i].Diameter;
                }
                holeParams[i].LowerChamferAngle = MW.CadMath.DegreeToRadian(Convert.ToDouble(inputParam.ChamferBottomAngle));

                holeParams[i].BeforehandDiameter = Convert.ToDouble(inputParam.CloredHoleDiameter) / 1000;

                holeParams[i].Color = inputParam.HoleColor;
            }

            // Hole centres come from each component's HolePositionParams in that component's own
            // coordinates. They are mapped into the assembly by that component, then into the part
            // coordinates of the selected face's component, where the sketch is drawn.
            CadPoints[] cadPoints = new CadPoints[AppGlobal.Components.Count];
            for (int i = 0; i < AppGlobal.Components.Count; i++)
            {
                cadPoints[i] = new CadPoints();
                for (int j = 0; j < AppGlobal.Components[i].Property.HolePositionParams.Count; j++)
                {
                    double[] temp = AppGlobal.Components[i].Property.HolePositionParams[j].Center;
                    MW.CadPoint temp02 = AppGlobal.Components[i].Component.GetAssemblyPoint(new MW.CadPoint(temp));
                    MW.CadPoint temp03 = AppGlobal.Face.Component.GetPartPoint(temp02);

                    cadPoints[i].Add(temp03);
                }
            }

            // The face's configuration, file, picked point and normal are taken in the face
            // component's part coordinates before the part document is opened, because the ray and
            // sketch are placed in that document.
            string refConfigurationName = AppGlobal.Face.Component.ReferencedConfigurationName;
            string refFileName = AppGlobal.Face.Component.SelfDocument.FullFileName;
            MW.CadPoint planePoint = AppGlobal.Face.Component.GetPartPoint(AppGlobal.SelectedFacePoint);
            MW.CadVector planeNormal = AppGlobal.Face.Component.GetPartVector(AppGlobal.Face.Normal);

            // The referenced part file is opened and switched to the configuration the face
            // component uses, so the ray meets the matching geometry.
            MW.BraraTiaDocument cadDocument = Common.Uty.App.OpenDocument(refFileName);
            cadDocument.SetConfigurationByName(refConfigurationName);

            for (int i = 0; i < AppGlobal.Components.Count; i++)
            {
                // Each component casts the same ray from the picked point along the face normal
                // and sketches on the first face hit, so every component gets its own sketch on
                // that face.
                MW.BraraTiaFace[] cadFaces = cadDocument.GetFacesByRay(planePoint, planeNormal, true);
                cadFaces[0].Selected = true;
                cadDocument.ViewFit(cadFaces[0]);

                MW.BraraTiaSketch cadSketch = cadFaces[0].InsertSketch();
                for (int j = 0; j < cadPoints[i].Count; j++)
                {
                    // One sketch point per hole centre, each given a Vertical constraint with a
                    // null reference.
                    MW.BraraTiaSketchPoint cadsketchPoint = cadSketch.CreatePoint(cadPoints[i][j]);
                    cadsketchPoint.AddConstraint(null, MW.CadConst.ConstraintType.Vertical);
                }
                // The sketch is closed before CreateHoles uses it to place the holes.
                cadSketch.ExitEdit();


                MW.BraraTiaFeature cadFeature;
                // Arguments are positional and must match CreateHoles exactly. The counter and
                // tolerance values are whatever HoleParams holds, since this form does not set
                // them.
                cadFeature = cadSketch.CreateHoles("IMAOCADCAFHOLE",
                    holeParams[i].HoleType, holeParams[i].StandardType,
                    holeParams[i].Size, holeParams[i].Diameter, holeParams[i].Depth,
                    holeParams[i].UseTolerance, holeParams[i].Tolerance,
                    holeParams[i].TolMax, holeParams[i].TolMin,
                    holeParams[i].CounterSize, holeParams[i].CounterDiameter, holeParams[i].CounterDepth,
                    holeParams[i].UseCounterTolerance, holeParams[i].CounterTolerance,
                    holeParams[i].CounterTolMax, holeParams[i].CounterTolMin,
                    holeParams[i].TapDiameter, holeParams[i].TapDepth, holeParams[i].Pitch,
                    holeParams[i].ThreadExists, holeParams[i].PlateEmbed,
                    holeParams[i].UpperChamferDiameter, holeParams[i].UpperChamferAngle,
                    holeParams[i].LowerChamferDiameter, holeParams[i].LowerChamferAngle,
                    holeParams[i].BottomAngle, holeParams[i].BeforehandDiameter,
                    false);

                // When no feature is created, this component is skipped without naming or
                // colouring, and the loop moves on.
                if (cadFeature == null) continue;

                // 名前
                MW.BraraTiaSketchPoint[] cadSketchPoints = cadFeature.Sketch.GetUserPoints();
                // The number of user points in the feature's sketch decides the count prefix that
                // MakeHoleName adds when it is 2 or more.
                int holeCount = cadSketchPoints.Length;
                string holeName = MakeHoleName(holeCount, holeParams[i]);
                string holeName02 = string.Empty;
                // Tries the suffixes " 1" to " 5000" and keeps the first one the CAD accepts,
                // detected by reading Name back. If none sticks, holeName02 stays empty and the
                // attribute renaming below is skipped.
                for (int j = 1; j <= 5000; j++)
                {
                    cadFeature.Name = holeName + " " + j.ToString();
                    if (cadFeature.Name == holeName + " " + j.ToString())
                    {
                        holeName02 = cadFeature.Name;
                        break;
                    }
                }

                // For non-Inventor CAD types, the feature's first attribute is renamed to the
                // feature name plus "HoleAttrib".
                if (Common.Uty.App.CadType != MW.CadConst.CadType.Inventor && !string.IsNullOrEmpty(holeName02))
                {
                    MW.BraraTiaAttribute[] cadAttributes = cadFeature.GetAttributes();
                    if (cadAttributes != null && cadAttributes.Length > 0)
                    {
                        cadAttributes[0].Name = holeName02 + "HoleAttrib";
                    }
                }

                // 色
                if (Common.Uty.App.CadType != MW.CadConst.CadType.Inventor)
                {
                    cadFeature.Color = holeParams[i].Color;
                }
            }
            // The part document is closed once all components are processed. The active document
            // is then rebuilt to pick up the new features before this form closes.
            cadDocument.Close();

            Common.Uty.ActiveDocument.ForceRebuild();
            this.Close();
        }

        /// <summary>
        /// Builds the feature name text from a HoleParams by filling a Common.HoleDesc for the hole
        /// type and asking it for the description under a type keyword. Lengths stored divided by
        /// 1000 are multiplied back, mostly through MW.CadMath.Val. The switch covers six hole
        /// types, but btnDone_Click only passes Tap; an unlisted type leaves holeType empty and the
        /// description unfilled.
        /// </summary>
        private string MakeHoleName(int holeCount, HoleParams holeParams)
        {
            Common.HoleDesc holeDescription = new Common.HoleDesc();
            string holeType = string.Empty;

            switch (holeParams.HoleType)
            {
                case MW.CadConst.HoleType.Normal:

                    holeType = "HOLE";

                    // 径
                    double dia = holeParams.Diameter * 1000;
                    holeDescription.Size = dia.ToString();

                    // 深さ
                    double dep = MW.CadMath.Val(holeParams.Depth * 1000);
                    // A depth of 0 or less, which is what the through-hole and manual codes
                    // produce, is written as an empty depth.
                    if (dep <= 0)
                    {
                        holeDescription.Depth = string.Empty;
                    }
                    else
                    {
                        holeDescription.Depth = dep.ToString();
                    }

                    // 公差
                    if (holeParams.UseTolerance)
                    {
                        holeDescription.Limit = holeParams.Tolerance;

                        double tolMax = MW.CadMath.Val(holeParams.TolMax * 1000);
                        holeDescription.Max = tolMax.ToString();
                        double tolMin = MW.CadMath.Val(holeParams.TolMin * 1000);
                        holeDescription.Min = tolMin.ToString();
                    }

                    // 座くり
                    double chamferTop = (holeParams.UpperChamferDiameter - holeParams.Diameter) / 2 * 1000;
                    holeDescription.Chamfer = chamferTop.ToString();
                    break;

                case MW.CadConst.HoleType.Counter:

                    holeType = "COUNTER_HOLE";

                    // 径
                    double diaCounterHole01 = holeParams.Diameter * 1000;
                    holeDescription.Size = diaCounterHole01.ToString();

                    // 深さ
                    double depCounterHole01 = MW.CadMath.Val(holeParams.Depth * 1000);
                    holeDescription.Depth = depCounterHole01.ToString();

                    // 公差
                    if (holeParams.UseTolerance)
                    {
                        holeDescription.Limit = holeParams.Tolerance;

                        double tolMax = MW.CadMath.Val(holeParams.TolMax * 1000);
                        holeDescription.Max = tolMax.ToString();
                        double tolMin = MW.CadMath.Val(holeParams.TolMin * 1000);
                        holeDescription.Min = tolMin.ToString();
                    }

                    // 座くり
                    double chamferTop2 = MW.CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2 * 1000;
                    holeDescription.Chamfer = chamferTop2.ToString();

                    // ザグリ径
                    double diaCounter = holeParams.CounterDiameter * 1000;
                    holeDescription.CounterSize = diaCounter.ToString();

                    // ザグリ深さ
                    double depCounter = MW.CadMath.Val(holeParams.CounterDepth * 1000);
                    holeDescription.CounterDepth = depCounter.ToString();

                    // ザグリ公差
                    if (holeParams.UseCounterTolerance)
                    {
                        holeDescription.CounterLimit = holeParams.CounterTolerance;

                        double counterTolMax = MW.CadMath.Val(holeParams.CounterTolMax * 1000);
                        holeDescription.CounterMax = counterTolMax.ToString();
                        double counterTolMin = MW.CadMath.Val(holeParams.CounterTolMin * 1000);
                        holeDescription.CounterMin = counterTolMin.ToString();
                    }

                    break;

                case MW.CadConst.HoleType.CounterTap:

                    holeType = "COUNTER_TAP";

                    // ねじサイズ
                    holeDescription.TapName = holeParams.TapSize;

                    // ねじピッチ
                    double tapPitch = MW.CadMath.Val(holeParams.Pitch * 1000);
                    holeDescription.TapPitch = tapPitch.ToString();

                    // ねじ深さ
                    double tapDepth = MW.CadMath.Val(holeParams.TapDepth * 1000);
                    // As in the Normal case, a zero or negative tap depth is left blank.
                    if (tapDepth <= 0)
                    {
                        holeDescription.TapDepth = string.Empty;
                    }
                    else
                    {
                        holeDescription.TapDepth = tapDepth.ToString();
                    }

                    // 盗み径
                    double diaCounterTap01 = MW.CadMath.Val(holeParams.Diameter * 1000);
                    holeDescription.Size = diaCounterTap01.ToString();

                    // 盗み深さ
                    double depCounterTap01 = MW.CadMath.Val(holeParams.Depth * 1000);
                    if (depCounterTap01 <= 0)
                    {
                        holeDescription.Depth = string.Empty;
                    }
                    else
                    {
                        holeDescription.Depth = depCounterTap01.ToString();
                    }

                    // 座くり
                    double chamferTop3 = MW.CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2 * 1000;
                    holeDescription.Chamfer = chamferTop3.ToString();

                    // ザグリ径
                    double diaCounter01 = holeParams.CounterDiameter * 1000;
                    holeDescription.CounterSize = diaCounter01.ToString();

                    // ザグリ深さ
                    double depCounter01 = MW.CadMath.Val(holeParams.CounterDepth * 1000);
                    holeDescription.CounterDepth = depCounter01.ToString();

                    // ザグリ公差
                    if (holeParams.UseCounterTolerance)
                    {
                        holeDescription.CounterLimit = holeParams.CounterTolerance;

                        double counterTolMax = MW.CadMath.Val(holeParams.CounterTolMax * 1000);
                        holeDescription.CounterMax = counterTolMax.ToString();
                        double counterTolMin = MW.CadMath.Val(holeParams.CounterTolMin * 1000);
                        holeDescription.CounterMin = counterTolMin.ToString();
                    }

                    break;

                case MW.CadConst.HoleType.PipeTap:

                    holeType = "PIPE";

                    // 径
                    double dia08 = holeParams.Diameter * 1000;
                    holeDescription.Size = dia08.ToString();

                    // 深さ
                    holeDescription.Depth = holeParams.Depth.ToString();

                    // ねじサイズ
                    holeDescription.TapName = holeParams.TapSize;

                    // 公差
                    if (holeParams.UseTolerance)
                    {
                        holeDescription.Limit = holeParams.Tolerance;

                        double tolMax = MW.CadMath.Val(holeParams.TolMax * 1000);
                        holeDescription.Max = tolMax.ToString();
                        double tolMin = MW.CadMath.Val(holeParams.TolMin * 1000);
                        holeDescription.Min = tolMin.ToString();
                    }

                    // 深さ
                    double depPipe = MW.CadMath.Val(holeParams.Depth * 1000);
                    holeDescription.Depth = depPipe.ToString();

                    // ねじピッチ
                    double tapPitch01 = MW.CadMath.Val(holeParams.Pitch * 1000);
                    holeDescription.TapPitch = tapPitch01.ToString();

                    // ねじ深さ
                    double tapDepth01 = MW.CadMath.Val(holeParams.TapDepth * 1000);
                    holeDescription.TapDepth = tapDepth01.ToString();

                    // 座くり
                    double chamferTop4 = MW.CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2 * 1000;
                    holeDescription.Chamfer = chamferTop4.ToString();

                    break;

                case MW.CadConst.HoleType.Plate:

                    {
                        holeType = "PLATE";

                        // 径
                        double dia10 = MW.CadMath.Val(holeParams.Diameter * 1000);
                        holeDescription.Size = dia10.ToString();

                        // 深さ
                        double dep10 = MW.CadMath.Val(holeParams.Depth * 1000);
                        holeDescription.Depth = dep10.ToString();

                        // 座くり
                        double cft10 = holeParams.UpperChamferDiameter;
                        // Unlike the other cases, the raw UpperChamferDiameter is used, clamped at
                        // 0 and formatted through MW.CadUty.MmString.
                        if (cft10 < 0) cft10 = 0;
                        holeDescription.Chamfer = MW.CadUty.MmString(cft10);
                    }

                    break;

                case MW.CadConst.HoleType.Tap:

                    // This is the case btnDone_Click reaches. Its depths are written out even when
                    // they are 0 or -1, unlike in the Normal case.
                    holeType = "TAP";

                    // 径
                    double diaTap = MW.CadMath.Val(holeParams.Diameter * 1000);
                    holeDescription.Size = diaTap.ToString();

                    // 深さ
                    double depTap = MW.CadMath.Val(holeParams.Depth * 1000);
                    holeDescription.Depth = depTap.ToString();

                    // ねじサイズ
                    holeDescription.TapName = holeParams.Size;

                    // ねじピッチ
                    double pitchTap = MW.CadMath.Val(holeParams.Pitch * 1000);
                    holeDescription.TapPitch = pitchTap.ToString();

                    // ねじ深さ
                    dep = MW.CadMath.Val(holeParams.TapDepth * 1000);
                    holeDescription.TapDepth = dep.ToString();

                    // 座くり
                    double chamfer = MW.CadMath.Val(holeParams.UpperChamferDiameter - holeParams.TapDiameter) / 2 * 1000;
                    holeDescription.Chamfer = chamfer.ToString();

                    break;

                default:
                    break;
            }

            string returnValue = holeDescription.GetHoleDescription(holeType);
            // With two or more holes the count is prefixed, so 3 points give "3-" plus the
            // description; a single hole gets the bare description.
            if (holeCount >= 2)
            {
                return holeCount.ToString() + "-" + returnValue;
            }
            else
            {
                return returnValue;
            }
        }
    }
}
