/*
 * Lets the user edit the parameters of a counterbored tapped hole, which live in
 * AppGlobal.holeParams. On Load, SetupTabPageCounterBoreTappedHole fills the lists from two Jet
 * databases whose paths come from IniFile. The stored parameters are then copied into the
 * controls, with lengths multiplied by 1000, angles turned from radians to degrees and chamfer
 * diameters turned into chamfer widths. While the dialog is open, combo box handlers chain
 * together: the standard reloads the size lists, a chosen size loads its dimensions, the thread
 * depth mode drives the pilot depth mode, and a tolerance class loads limits. The hole and tap
 * comment lists are kept in each size combo's Tag. btnOK validates the input, writes it back with
 * the reverse conversions, and sets _close so the form is allowed to close.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;

using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.MW;
using Uty = Ralvador.Tech.CAF.Common.Uty;
using CadConst = Ralvador.Tech.MW.CadConst;

namespace Ralvador.Tech.CAF.RecogFeature
{
    public partial class CounterTapParamForm : Form
    {
        //-----------------------------------------------------------------------------------
        private bool _close = false;
        
        //-----------------------------------------------------------------------------------
        public CounterTapParamForm()
        {
            // The designer captions are placeholders. They are overwritten below with Lang
            // strings, so InitializeComponent must run first to create the controls.
            this.InitializeComponent();
            this.tabPageCBTH.Text = Lang.CBTHTab;
            this.lblCBTHStandard.Text = Lang.CBTHStandard;
            this.lblCBTHSize.Text = Lang.CBTHSize;
            this.lblCBTHComment.Text = Lang.CBTHComment;
            this.lblCBTHCBDiameter.Text = Lang.CBTHCBoreDiameter;
            this.lblCBTHCBDepth.Text = Lang.CBTHCBoreDepth;
            this.lblCBTHCBTolerance.Text = Lang.CBTHCBoreTolerance;
            this.lblCBTHCBTolMinMax.Text = Lang.CBTHCBoreTolMaxMin;
            this.lblCBTHThreadSize.Text = Lang.CBTHThreadSize;
            // The thread comment label reuses the same Lang string as the counterbore comment
            // label.
            this.lblCBTHThreadComment.Text = Lang.CBTHComment;
            this.lblCBTHThreadDiameter.Text = Lang.CBTHThreadDiameter;
            this.lblCBTHPitch.Text = Lang.CBTHThreadPitch;
            this.lblCBTHThreadDepth.Text = Lang.CBTHThreadDepth;
            this.lblCBTHBTDiameter.Text = Lang.CBTHDiameter;
            this.lblCBTHBTDepth.Text = Lang.CBTHDepth;
            this.lblCBTHBottomAngle.Text = Lang.CBTHBottomAngle;
            this.lblCBTHChamferTop.Text = Lang.CBTHChamferTop;
            this.lblCBTHChamferBottom.Text = Lang.CBTHChamferBottom;
            this.lblCBTHCastHoleDiameter.Text = Lang.CBTHCloredHoleDiameter;
            this.lblCBTHHoleColor.Text = Lang.HoleColor;
            this.btnCBTHChangeHoleColor.Text = Lang.Change;
            // Under Inventor the colour controls are hidden, but the label still holds the ini
            // colour and btnOK still copies it.
            if (Uty.App.CadType == CadConst.CadType.Inventor)
            {
                this.lblCBTHHoleColor.Visible = false;
                this.lblCBTHHoleColorValue.Visible = false;
                this.btnCBTHChangeHoleColor.Visible = false;
            }
        }

        //-----------------------------------------------------------------------------------
        private void CounterTapForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The title-bar close and Alt+F4 report UserClosing and are refused until btnOK has
            // validated and set _close. Other close reasons, such as a system shutdown, still go
            // through.
            if (!_close && e.CloseReason == CloseReason.UserClosing) {
                e.Cancel = true;
                return;
            }
            // Remembered only when the close goes ahead. Load reads it back to place the dialog.
            IniFile.RecogFeature_FormLocation = this.Location;
        }

        //-----------------------------------------------------------------------------------
        private void CounterTapForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Forces a full garbage collection once the form has closed.
            System.GC.Collect();
        }

        //-----------------------------------------------------------------------------------
        private void CounterTapForm_Load(object sender, EventArgs e)
        {
            // Restores the position saved by CounterTapForm_FormClosing.
            this.Location = IniFile.RecogFeature_FormLocation;
            // Must run before the selections below. Selecting a standard in the setup fills both
            // size lists, so the SelectedItem assignments that follow can find their entries. It
            // also sets the defaults, which the stored values then overwrite.
            this.SetupTabPageCounterBoreTappedHole();
            // Selecting the counterbore size below fires cboCBTHCBSize_SelectedValueChanged, which
            // loads diameter and depth from the database. The lines after it then replace those
            // with the stored values, so this order keeps the stored values. A size missing from
            // the list leaves the selection unchanged.
            HoleParams holeParams = AppGlobal.holeParams;
            //規格
            if (holeParams.StandardType == CadConst.StandardType.Iso)
                this.cboCBTHStandard.SelectedItem = "ISO";
            else if (holeParams.StandardType == CadConst.StandardType.AnsiInch)
                this.cboCBTHStandard.SelectedItem = "ANSI";
            //座繰り穴サイズ
            this.cboCBTHCBSize.SelectedItem = holeParams.CounterSize.ToString();
            //座繰り穴直径
            decimal outdata;
            // The double goes through its string form. When parsing fails, outdata becomes 0.
            // Exponent forms such as "1E-05" are not accepted by the default decimal style, so
            // very small values also arrive as 0.
            decimal.TryParse (holeParams.CounterDiameter.ToString (), out outdata);
            // Negative values are clamped to 0 because the control's Minimum is 0.
            if (outdata < 0) outdata = 0;
            // Stored lengths are divided by 1000 relative to what the controls show. For example,
            // 0.011 becomes 11.000 here, and btnOK divides by 1000 again. The control accepts only
            // 0 to 10000.
            this.nudCBTHCBDiameter.Value = (outdata * 1000);
            //座繰り穴深さ
            decimal.TryParse (holeParams.CounterDepth.ToString (), out outdata);
            if (outdata < 0) outdata = 0;
            this.nudCBTHCBDepth.Value = outdata * 1000;
            //ネジサイズ
            this.cboCBTHThreadSize.SelectedItem = holeParams.TapSize;
            //外径
            decimal.TryParse (holeParams.TapDiameter.ToString(), out outdata);
            // No clamp here. A negative stored diameter would fall below the control's Minimum of
            // 0.
            this.nudCBTHThreadDiameter.Value = outdata * 1000;
            //ネジピッチ
            decimal.TryParse (holeParams.Pitch.ToString (), out outdata);
            // A pitch of 0 or less leaves the control at its current value instead of writing it.
            if (outdata > 0) {
                this.nudCBTHPitch.Value = outdata * 1000;
            }
            //ネジ深さ
            decimal.TryParse (holeParams.TapDepth.ToString(), out outdata);
            // TapDepth encodes the mode. Below 0 means the third list entry, which only exists
            // when the CAD type is not Inventor. 0 means through, and above 0 is a blind depth. For
            // entries 1 and 2, cboCBTHThreadDepth_SelectedValueChanged also forces the pilot depth
            // list to the same entry. The pilot depth block below runs afterwards and sets its own
            // entry.
            if (outdata < 0) {
                this.cboCBTHThreadDepth.SelectedIndex = 2;
                this.nudCBTHThreadDepth.Value = 0;
            } else if (outdata == 0) {
                this.cboCBTHThreadDepth.SelectedIndex = 1;
                this.nudCBTHThreadDepth.Value = 0;
            } else {
                this.cboCBTHThreadDepth.SelectedIndex = 0;
                // A stored blind depth of 0.008 shows as 8.000. Through and next-surface modes
                // zero the field, and the field is disabled by the depth combo handler.
                this.nudCBTHThreadDepth.Value = outdata * 1000;
            }
            //下穴直径
            decimal.TryParse (holeParams.Diameter.ToString(), out outdata);
            // The pilot hole diameter uses the same factor of 1000 and has no clamp.
            this.nudCBTHBTDiameter.Value = outdata * 1000;
            //下穴深さ
            decimal.TryParse (holeParams.Depth.ToString(), out outdata);
            // Decoded with the same scheme as TapDepth: below 0 is entry 2, 0 is entry 1, and
            // above 0 is a blind depth in entry 0.
            if (outdata < 0) {
                this.cboCBTHBTDepth.SelectedIndex = 2;
                this.nudCBTHBTDepth.Value = 0;
            } else if (outdata == 0) {
                this.cboCBTHBTDepth.SelectedIndex = 1;
                this.nudCBTHBTDepth.Value = 0;
            } else {
                this.cboCBTHBTDepth.SelectedIndex = 0;
                this.nudCBTHBTDepth.Value = outdata * 1000;
            }
            //底面の角度
            double bottomAngle = holeParams.BottomAngle * 180 / Math.PI;
            // Radians become degrees before parsing. For example, 2.0595 rad is about 118 degrees.
            decimal.TryParse (bottomAngle.ToString(), out outdata);
            // A missing or zero angle falls back to 118, which also keeps the value above the
            // control's Minimum of 1.
            if (outdata <= 0) {
                outdata = 118;
            }
            this.nudCBTHBottomAngle.Value = outdata;
            //面取り(上)
            double upperChamfer = 0;
            // The stored value is the outer diameter of the chamfer. The control shows the radial
            // width, (chamfer diameter minus counterbore diameter) / 2. For example, (0.014 −
            // 0.011) / 2 = 0.0015, which is scaled to 1.5 below.
            if (holeParams.UpperChamferDiameter > 0)
                upperChamfer = (holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2;
            // A chamfer diameter smaller than the counterbore would give a negative width, so it
            // is shown as 0.
            if (upperChamfer < 0) upperChamfer = 0;
            upperChamfer = upperChamfer * 1000;
            decimal.TryParse (upperChamfer.ToString(), out outdata);
            this.nudCBTHChamferTop.Value = outdata;
            double upperChamferAngle = holeParams.UpperChamferAngle * 180 / Math.PI;
            decimal.TryParse (upperChamferAngle.ToString(), out outdata);
            // A zero or missing chamfer angle defaults to 90 degrees. The same default is used for
            // the lower chamfer below.
            if (outdata <= 0) {
                outdata = 90;
            }
            this.nudCBTHChamferTopAngle.Value = outdata;
            //面取り(下)
            double lowerChamfer = 0;
            // The lower chamfer width is measured from the pilot hole Diameter, not from the
            // counterbore. btnOK uses the same base when it rebuilds the diameter.
            if (holeParams.LowerChamferDiameter > 0)
                lowerChamfer = (holeParams.LowerChamferDiameter - holeParams.Diameter) / 2;
            if (lowerChamfer < 0) lowerChamfer = 0;
            decimal.TryParse (lowerChamfer.ToString(), out outdata);
            this.nudCBTHChamferBottom.Value = outdata * 1000;
            double lowerChamferAngle = holeParams.LowerChamferAngle * 180 / Math.PI;
            decimal.TryParse (lowerChamferAngle.ToString(), out outdata);
            if (outdata <= 0) {
                outdata = 90;
            }
            this.nudCBTHChamferBottomAngle.Value = outdata;
            //鋳抜き穴直径
            this.nudCBTHCastHoleDiameter.Value = 0;
        }

        //-----------------------------------------------------------------------------------
        private void SetupTabPageCounterBoreTappedHole()
        {
            //規格リストの再設定
            List<string> drawingStandardList = new List<string>();
            // Uses the Jet OLE DB provider on the user database named in IniFile. Standards come
            // from the distinct STANDARD values in COUNTER_HOLE_DEFAULT. Rows whose STANDARD is
            // null are skipped.
            string strOleDb = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strOleDb)) {
                conn.Open();
                string strSql = "SELECT DISTINCT STANDARD FROM COUNTER_HOLE_DEFAULT";
                OleDbCommand cmd = new OleDbCommand(strSql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {
                        if (Convert.IsDBNull(reader["STANDARD"]) == false) {
                            drawingStandardList.Add((string)reader["STANDARD"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            // Clearing the list resets its selection to none, so the selection below is a fresh
            // change.
            this.cboCBTHStandard.Items.Clear();
			for (int i = 0; i < drawingStandardList.Count; i++) {
				this.cboCBTHStandard.Items.Add(drawingStandardList[i]);
            }
            // This fires cboCBTHStandard_SelectedValueChanged, which fills the counterbore and
            // thread size lists. If no "ISO" entry exists, the selection stays empty and so do the
            // size lists.
            this.cboCBTHStandard.SelectedItem = "ISO";
            //タップ、公差規格リストの再設定
            drawingStandardList.Clear();
            // Tolerance classes come from the main database, not the user one. Only rows of TYPE
            // 'HL' are used, the same filter GetToleranceMinMaxByClass applies.
            strOleDb = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strOleDb)) {
                conn.Open();
                string strSql = "SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand(strSql, conn);
                using (OleDbDataReader reader = cmd.ExecuteReader()) {
                    while (reader.Read()) {
                        if (Convert.IsDBNull(reader["CLASS"]) == false) {
                            drawingStandardList.Add((string)reader["CLASS"]);
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            this.cboCBTHCBTolerance.Items.Clear();
            // The layout is fixed: index 0 is no tolerance, index 1 is custom, and index 2 onward
            // are class names. btnOK and UpdateCBTHCBoreTolerance branch on these indexes.
            this.cboCBTHCBTolerance.Items.Add(Lang.NoTolerance);
            this.cboCBTHCBTolerance.Items.Add(Lang.Custom);
            for (int i = 0; i < drawingStandardList.Count; i++) {
                this.cboCBTHCBTolerance.Items.Add(drawingStandardList[i]);
            }
            // This fires UpdateCBTHCBoreTolerance, which zeroes and disables both limit fields.
            this.cboCBTHCBTolerance.SelectedIndex = 0;
            //ネジ深さリストの再設定
            this.cboCBTHThreadDepth.Items.Clear();
            // The index order (0 blind, 1 through, 2 next surface) matches TapDepth above 0, 0 and
            // -1 in btnOK and Load. It also matches the pilot depth list, so
            // cboCBTHThreadDepth_SelectedValueChanged can copy the index across. Under Inventor only
            // the first two entries exist.
            this.cboCBTHThreadDepth.Items.Add(Lang.Blind);
            this.cboCBTHThreadDepth.Items.Add(Lang.Through);
            if (Uty.App.CadType != CadConst.CadType.Inventor) {
                this.cboCBTHThreadDepth.Items.Add(Lang.NextSurface);
            }
            this.cboCBTHThreadDepth.SelectedIndex = 0;
            //下穴深さリストの再設定
            this.cboCBTHBTDepth.Items.Clear();
            // Built with the same entries in the same order as the thread depth list. This lets
            // cboCBTHThreadDepth_SelectedValueChanged copy an index from that list into this one.
            this.cboCBTHBTDepth.Items.Add(Lang.Blind);
            this.cboCBTHBTDepth.Items.Add(Lang.Through);
            if (Uty.App.CadType != CadConst.CadType.Inventor) {
                this.cboCBTHBTDepth.Items.Add(Lang.NextSurface);
            }
            this.cboCBTHBTDepth.SelectedIndex = 0;
            //底面の角度
            this.nudCBTHBottomAngle.Value = 118;
            //面取り(上)
            this.nudCBTHChamferTopAngle.Value = 90;
            //面取り(下)
            this.nudCBTHChamferBottomAngle.Value = 90;
            //穴の色
            this.lblCBTHHoleColorValue.BackColor = IniFile.RecogFeature_CounterBoreTappedHoleColor;
            //画像
            Assembly thisAssembly = Assembly.GetExecutingAssembly();
            // The pictures are embedded resources, and the name must match the assembly's resource
            // name exactly.
            Bitmap bitmap = new Bitmap(thisAssembly.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.CBTH1.bmp"));
            // Pixels of this exact colour become transparent, so the bitmap's background shows the
            // tab page behind it.
            bitmap.MakeTransparent(Color.FromArgb(236, 233, 216));
            this.pnlCBTH1.BackgroundImage = bitmap;
            bitmap = new Bitmap(thisAssembly.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.CBTH2.bmp"));
            bitmap.MakeTransparent(Color.FromArgb(236, 233, 216));
            this.pnlCBTH2.BackgroundImage = bitmap;
        }

        //-----------------------------------------------------------------------------------
        private string GetRalvadorCadCafDBFullFileName()
        {
            // Path of the main database, which holds the TOLERANCE table.
            string fileName = IniFile.CAFDBFullFileName;
            return fileName;
        }

        //-----------------------------------------------------------------------------------
        private string GetRalvadorCadCafUserDBFullFileName()
        {
            // Path of the user database, which holds COUNTER_HOLE_DEFAULT and TAP_DEFAULT.
            string fileName = IniFile.CAFUserDBFullFileName;
            return fileName;			
        }

        //-----------------------------------------------------------------------------------
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fields are assigned in the same order as the checks. When a check fails, the fields
            // assigned before it already hold the new values.
            HoleParams holeParams = AppGlobal.holeParams;
            //穴の種類
            holeParams.HoleType = CadConst.HoleType.CounterTap;
            //規格
            string selectedItem = ((string)this.cboCBTHStandard.SelectedItem).ToUpper();
            // Compared in upper case. A standard other than ISO or ANSI leaves StandardType
            // unchanged.
            switch (selectedItem) {
                case ("ISO"):
                    holeParams.StandardType = CadConst.StandardType.Iso;
                    break;
                case ("ANSI"):
                    holeParams.StandardType = CadConst.StandardType.AnsiInch;
                    break;
                default:
                    break;
            }
             //座繰りネジ穴径
            if (this.cboCBTHCBSize.SelectedIndex < 0) {
                // On a failed check, the message is shown and the method returns without setting
                // _close, so the dialog stays open for correction.
                MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            // The counterbore size is stored as the list text. Load selects it again by that same
            // text.
            holeParams.CounterSize = (string)this.cboCBTHCBSize.SelectedItem;
            //座繰り穴直径(1)
            holeParams.CounterDiameter = Convert.ToDouble(this.nudCBTHCBDiameter.Text) / 1000;
            // The diameter is read from the control's text and divided by 1000, so 11.000 becomes
            // 0.011. Zero is rejected.
            if (holeParams.CounterDiameter <= 0) {
                MessageBox.Show(this, Lang.Message12, "RALVADOR CAD.CAF");
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            // Cleared first, so only a class selection at index 2 or above leaves a name in
            // CounterTolerance.
            holeParams.CounterTolerance = "";
            int idx = this.cboCBTHCBTolerance.SelectedIndex;
            // Index 0 turns tolerance off. Index 1 is custom, with the limits typed by the user
            // and no class name. Higher indexes carry the class name together with the limits that
            // UpdateCBTHCBoreTolerance filled in.
            if (idx == 0) {
                holeParams.UseCounterTolerance = false;
            } else {
                holeParams.UseCounterTolerance = true;
                if (this.cboCBTHCBTolerance.SelectedIndex != 1) {
                    holeParams.CounterTolerance = (string)this.cboCBTHCBTolerance.SelectedItem;
                }
                // The limits use the same factor of 1000 as the lengths, so an entered 0.025 is
                // stored as 0.000025.
                holeParams.CounterTolMax = Convert.ToDouble(this.nudCBTHCBTolMax.Value) / 1000;
                holeParams.CounterTolMin = Convert.ToDouble(this.nudCBTHCBTolMin.Value) / 1000;
            }
            //座繰り穴深さ(2)
            holeParams.CounterDepth = Convert.ToDouble(this.nudCBTHCBDepth.Value) / 1000;
            // Zero is rejected. The control's Minimum of 0 already rules out negative depths.
            if (holeParams.CounterDepth <= 0) {
                MessageBox.Show(this, Lang.Message6, "RALVADOR CAD.CAF");
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            //ネジサイズ(3)
            if (this.cboCBTHThreadSize.SelectedIndex < 0) {
                MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            // The thread size goes into both fields. Load restores the selection from TapSize.
            holeParams.Size = (string)this.cboCBTHThreadSize.SelectedItem;
            holeParams.TapSize = (string)this.cboCBTHThreadSize.SelectedItem;
            //外径
            holeParams.TapDiameter = Convert.ToDouble(this.nudCBTHThreadDiameter.Value) / 1000;
            if (holeParams.TapDiameter <= 0) {
                MessageBox.Show(this, Lang.Message9, "RALVADOR CAD.CAF");
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            //ネジピッチ
            holeParams.Pitch = Convert.ToDouble(this.nudCBTHPitch.Value) / 1000;
            if (holeParams.Pitch <= 0) {
                MessageBox.Show(this, Lang.Message10, "RALVADOR CAD.CAF");
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            //ネジ深さ(4)
            holeParams.TapDepth = Convert.ToDouble(this.nudCBTHThreadDepth.Value) / 1000;
            // The mode is encoded in TapDepth. Entry 0 keeps the typed depth and requires it to be
            // above 0. Entry 1 stores 0 (through) and entry 2 stores −1 (next surface), which is
            // the scheme Load decodes.
            switch (this.cboCBTHThreadDepth.SelectedIndex) {
                case 0:     //深さ指定
                    if (holeParams.TapDepth <= 0) {
                        MessageBox.Show(this, Lang.Message4, "RALVADOR CAD.CAF");
                        System.Windows.Forms.Application.DoEvents();
                        return;
                    }					
                    break;
                case 1:     //穴通し
                    holeParams.TapDepth = 0;
                    break;
                case 2:     //ネジの次の面まで
                    holeParams.TapDepth = -1;		//ネジの次の面まで
                    break;
                default:
                    break;
            }
            //下穴直径
            holeParams.Diameter = Convert.ToDouble(this.nudCBTHBTDiameter.Value) / 1000;
            if (holeParams.Diameter <= 0) {
                MessageBox.Show(this, Lang.Message14, "RALVADOR CAD.CAF");
                System.Windows.Forms.Application.DoEvents();
                return;
            }
            //下穴深さ
            holeParams.Depth = Convert.ToDouble(this.nudCBTHBTDepth.Value) / 1000;
            switch (this.cboCBTHBTDepth.SelectedIndex) {
                case 0:     //深さ指定
                    // A blind pilot depth must be positive when the thread is also blind. A
                    // non-blind thread mode forces this combo to the same non-blind entry, so this
                    // check only runs alongside a positive TapDepth.
                    if (holeParams.TapDepth > 0 && holeParams.Depth <= 0) {
                        MessageBox.Show(this, Lang.Message5, "RALVADOR CAD.CAF");
                        System.Windows.Forms.Application.DoEvents();
                        return;
                    }
                    break;
                case 1:     //穴通し
                    holeParams.Depth = 0;
                    break;
                case 2:     //タップの次の面まで
                    holeParams.Depth = -1;		//タップの次の面まで
                    break;
                default:
                    break;
            }
            //底面角度
            holeParams.BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(this.nudCBTHBottomAngle.Value));
            //面取り上の座繰り穴面直径
            if (this.nudCBTHChamferTop.Value <= 0) {
                // A chamfer width of 0 is stored as a chamfer diameter of 0. Load reads that back
                // as no chamfer.
                holeParams.UpperChamferDiameter = 0;
            } else {
                // Inverse of Load's conversion: diameter = width × 2 / 1000 + counterbore
                // diameter. For example, 1.5 × 2 / 1000 + 0.011 = 0.014.
                holeParams.UpperChamferDiameter = (Convert.ToDouble(this.nudCBTHChamferTop.Value) * 2 / 1000) + holeParams.CounterDiameter;
            }
            holeParams.UpperChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(this.nudCBTHChamferTopAngle.Value));
            //面取り下のタップ穴面直径
            if (this.nudCBTHChamferBottom.Value <= 0) {
                holeParams.LowerChamferDiameter = 0;
            } else {
                // Same as the upper chamfer, but built on the pilot hole Diameter.
                holeParams.LowerChamferDiameter = (Convert.ToDouble(this.nudCBTHChamferBottom.Value) * 2 / 1000) + holeParams.Diameter;
            }
            holeParams.LowerChamferAngle = CadMath.DegreeToRadian(Convert.ToDouble(this.nudCBTHChamferBottomAngle.Value));
            //鋳抜き穴径
            holeParams.BeforehandDiameter = Convert.ToDouble(this.nudCBTHCastHoleDiameter.Value) / 1000;
            // Taken from the swatch even under Inventor, where the swatch is hidden and still
            // holds the IniFile colour.
            holeParams.Color = this.lblCBTHHoleColorValue.BackColor;

            // Must be set before Close, or CounterTapForm_FormClosing would cancel the close as a
            // user close.
            _close = true;
            this.Close();
        }

        //-----------------------------------------------------------------------------------
        private void SelectAllInNumericUpDown (NumericUpDown numericUpDown)
        {
            // Highlights the whole text of the numeric box, so typing replaces the old value
            // instead of adding to it.
            numericUpDown.Select (0, numericUpDown.Text.Length);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCBDiameter_Click(object sender, EventArgs e)
        {
            // Each numeric field wires both Click and Enter to this helper, so the value is
            // highlighted whether focus comes from the mouse or the Tab key.
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCBDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCBDepth_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCBDepth_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCBTolMax_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCBTolMax_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCBTolMin_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCBTolMin_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHThreadDiameter_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHThreadDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHPitch_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHPitch_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHThreadDepth_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHThreadDepth_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHBTDiameter_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHBTDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHBTDepth_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHBTDepth_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHBottomAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHBottomAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHChamferTop_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHChamferTop_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHChamferTopAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHChamferBottom_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHChamferBottom_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void nudCBTHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown ((NumericUpDown)sender);
        }

        //-----------------------------------------------------------------------------------
        private void btnCBTHChangeHoleColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current swatch colour. Cancelling leaves the swatch
            // unchanged.
            this.colorDialog.Color = this.lblCBTHHoleColorValue.BackColor;

            if (this.colorDialog.ShowDialog () == DialogResult.OK) {
                this.lblCBTHHoleColorValue.BackColor = this.colorDialog.Color;
            }
        }
        
        //-----------------------------------------------------------------------------------
        private void cboCBTHStandard_SelectedValueChanged(object sender, EventArgs e)
        {
            // Null when nothing is selected. It is then sent as an empty string, which gives empty
            // size lists if no row has an empty STANDARD.
            string selectedItem = (string)this.cboCBTHStandard.SelectedItem;

            List<string> holeSizeList = new List<string>();
            List<string> tapSizeList = new List<string>();
            List<string> holeCommentList = new List<string>();
            List<string> tapCommentList = new List<string>();
            //穴リスト作成
            string strOleDb = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection (strOleDb)) {
                conn.Open ();
                // Jet OLE DB binds the ? placeholders by position, so parameters must be added in
                // placeholder order. Their names are ignored.
                string strSql = 
                              "SELECT HOLE_SIZE,COMMENT FROM COUNTER_HOLE_DEFAULT" +
                              " WHERE STANDARD = ?" + 
                              " ORDER BY DIA";
                OleDbCommand cmd = new OleDbCommand (strSql, conn);
                cmd.Parameters.AddWithValue ("@STANDARD", selectedItem ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader ()) {
                    while (reader.Read()) {
                        // A size and its comment are added as a pair, with a null comment stored
                        // as "". This keeps the comment list aligned index for index with the
                        // combo items.
                        if (Convert.IsDBNull (reader["HOLE_SIZE"]) == false) {
                            holeSizeList.Add((string)reader["HOLE_SIZE"]);
                            string comment = string.Empty;
                            if (Convert.IsDBNull (reader["COMMENT"]) == false) {
                                comment = (string)reader["COMMENT"];
                            }
                            holeCommentList.Add(comment);
                        }
                    }
                    reader.Close();
                }
                // The same open connection is reused for the second query on TAP_DEFAULT.
                cmd.Dispose();
                cmd = null;
                strSql = 
                              "SELECT HOLE_SIZE,COMMENT FROM TAP_DEFAULT" +
                              " WHERE STANDARD = ?" +
                              " ORDER BY DIA";
                cmd = new OleDbCommand (strSql, conn);
                cmd.Parameters.AddWithValue ("@STANDARD", selectedItem ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader ()) {
                    while (reader.Read ()) {
                        if (Convert.IsDBNull (reader["HOLE_SIZE"]) == false) {
                            tapSizeList.Add ((string)reader["HOLE_SIZE"]);
                            string comment = string.Empty;
                            if (Convert.IsDBNull (reader["COMMENT"]) == false) {
                                comment = (string)reader["COMMENT"];
                            }
                            tapCommentList.Add (comment);
                        }
                    }
                    reader.Close ();
                }
                conn.Close ();
            }
            //リスト表示
            this.cboCBTHCBSize.Items.Clear ();
            for (int i = 0; i < holeSizeList.Count; i++) {
                this.cboCBTHCBSize.Items.Add (holeSizeList[i]);
            }
            // The comment list is kept in Tag. The size handlers find the comment for the selected
            // row by index, because two rows can share a size and differ only by comment.
            this.cboCBTHCBSize.Tag = holeCommentList;
            this.cboCBTHThreadSize.Items.Clear ();
            for (int i = 0; i < tapSizeList.Count; i++) {
                this.cboCBTHThreadSize.Items.Add (tapSizeList[i]);
            }
            this.cboCBTHThreadSize.Tag = tapCommentList;
        }

        //-----------------------------------------------------------------------------------
        private void cboCBTHCBSize_SelectedValueChanged(object sender, EventArgs e)
        {
            string selectedStandard = (string)this.cboCBTHStandard.SelectedItem;
            string selectedSize = (string)this.cboCBTHCBSize.SelectedItem;
            int idx = this.cboCBTHCBSize.SelectedIndex;
            // No selection happens while the list is being cleared or refilled, so there is
            // nothing to look up.
            if (idx < 0) return;
            List<string> commentList = (List<string>)this.cboCBTHCBSize.Tag;
            // The comment is needed, along with the standard and size, to pick one exact row.
            string selectedComment = commentList[idx];
            //座繰りネジ穴径の値を取得
            double counterDia = 0;
            double counterDepth = 0;
            string strOleDb = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection (strOleDb)) {
                conn.Open();
                // A null COMMENT is compared as "", matching how the comment list stored nulls.
                // This way a row without a comment can still be found.
                string strSql = "SELECT * FROM COUNTER_HOLE_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
                OleDbCommand cmd = new OleDbCommand (strSql, conn);
                cmd.Parameters.AddWithValue ("@STANDARD", selectedStandard ?? string.Empty);
                cmd.Parameters.AddWithValue ("@HOLE_SIZE", selectedSize ?? string.Empty);
                cmd.Parameters.AddWithValue ("@COMMENT", selectedComment ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader ()) {
                    // Only the first matching row is used. If no row matches, diameter and depth
                    // stay at 0. The database values are written to the controls as stored, with
                    // no factor of 1000, and a NULL column also gives 0.
                    if (reader.Read ()) {
                        if (Convert.IsDBNull (reader["COUNTER_DIA"]) == false) {
                            counterDia = (double)reader["COUNTER_DIA"];
                        } else {
                            counterDia = 0;
                        }
                        if (Convert.IsDBNull (reader["COUNTER_DEPTH"]) == false) {
                            counterDepth = (double)reader["COUNTER_DEPTH"];
                        } else {
                            counterDepth = 0;
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            //コメント
            this.txtCBTHComment.Text = selectedComment;
            //座繰りネジ穴径
            this.nudCBTHCBDiameter.Value = Convert.ToDecimal (counterDia);
            //座繰りネジ穴深さ
            this.nudCBTHCBDepth.Value = Convert.ToDecimal (counterDepth);
        }

        //-----------------------------------------------------------------------------------
        private void cboCBTHCBTolerance_SelectedValueChanged(object sender, EventArgs e)
        {
            // Changing the tolerance entry refreshes the limit fields. Changing the diameter later
            // does not re-run the class lookup.
            this.UpdateCBTHCBoreTolerance();
        }

        //-----------------------------------------------------------------------------------
        private void UpdateCBTHCBoreTolerance()
        {
            // The tooltip shows the full text of the selected entry, such as a long class name.
            int idx = this.cboCBTHCBTolerance.SelectedIndex;
            //選択値の取得
            string selectedItem = (string)this.cboCBTHCBTolerance.SelectedItem;
            //コンボボックスのヒント
            this.toolTip.SetToolTip (this.cboCBTHCBTolerance, selectedItem);
            // Branches on the fixed list layout set up in SetupTabPageCounterBoreTappedHole: 0
            // means no tolerance, 1 means custom, and anything else is a class name.
            switch (idx) {
                case (0):
                    //No Tolerance
                    this.nudCBTHCBTolMax.Value = 0;
                    // No tolerance: both limits are zeroed and locked, so btnOK never reads stale
                    // limits.
                    this.nudCBTHCBTolMax.Enabled = false;
                    this.nudCBTHCBTolMin.Value = 0;
                    this.nudCBTHCBTolMin.Enabled = false;
                    break;
                case (1):
                    //Custom
                    this.nudCBTHCBTolMax.Value = 0;
                    // Custom: the limits are zeroed but left editable for the user to type.
                    this.nudCBTHCBTolMax.Enabled = true;
                    this.nudCBTHCBTolMin.Value = 0;
                    this.nudCBTHCBTolMin.Enabled = true;
                    break;
                default:
                    //Tolerance Class
                    double lowerLimit = -1;
                    // A class lookup uses the current counterbore diameter as the size to find in
                    // the class table.
                    double upperLimit = -1;
                    double val = Convert.ToDouble (this.nudCBTHCBDiameter.Value);
                    // The return value is ignored, and the limits are used as the call leaves
                    // them. For an unknown class, both are 0.
                    this.GetToleranceMinMaxByClass (selectedItem, val, ref lowerLimit, ref upperLimit);
                    // GetToleranceMinMaxByClass stores a missing limit as 99999, so anything above
                    // 1000 is shown as 0.
                    if (upperLimit > 1000) {
                        this.nudCBTHCBTolMax.Value = 0;
                    } else {
                        this.nudCBTHCBTolMax.Value = Convert.ToDecimal (upperLimit);
                    }
                    this.nudCBTHCBTolMax.Enabled = true;
                    if (lowerLimit > 1000) {
                        this.nudCBTHCBTolMin.Value = 0;
                    } else {
                        this.nudCBTHCBTolMin.Value = Convert.ToDecimal (lowerLimit);
                    }
                    this.nudCBTHCBTolMin.Enabled = true;
                    break;
            }
        }

        //-----------------------------------------------------------------------------------
        private bool GetToleranceMinMaxByClass (string toleranceClass, double value, ref double min, ref double max)
        {
            // Reads every 'HL' row of the class from the main database. Each row becomes a triple:
            // TO_VAL (the top of a size range), MIN_VAL and MAX_VAL.
            string strOleDb = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafDBFullFileName();
            List<double[]> valList = new List<double[]>();
            using (OleDbConnection conn = new OleDbConnection (strOleDb)) {
                conn.Open();
                string strSql = "SELECT * FROM TOLERANCE WHERE CLASS=? AND TYPE='HL'";
                OleDbCommand cmd = new OleDbCommand (strSql, conn);
                cmd.Parameters.AddWithValue ("@CLASS", toleranceClass ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader ()) {
                    while (reader.Read()) {
                        double[] val1 = new double[3];
                        // A missing TO_VAL counts as 0. Missing limits become 99999, which the
                        // caller maps back to 0.
                        if (reader["TO_VAL"] == DBNull.Value) {
                            val1[0] = 0;
                        } else {
                            val1[0] = Convert.ToDouble (reader["TO_VAL"]);
                        }
                        if (reader["MIN_VAL"] == DBNull.Value) {
                            val1[1] = 99999;
                        } else {
                            val1[1] = Convert.ToDouble (reader["MIN_VAL"]);
                        }
                        if (reader["MAX_VAL"] == DBNull.Value) {
                            val1[2] = 99999;
                        } else {
                            val1[2] = Convert.ToDouble (reader["MAX_VAL"]);
                        }
                        valList.Add (val1);
                    }
                    reader.Close();
                }
                conn.Close();
            }
            // With no rows for the class, both limits are 0 and the result is false.
            if (valList.Count == 0) {
                min = 0;
                max = 0;
                return false;
            } else {
                // Walks the rows from last to first and assumes they arrive in ascending TO_VAL
                // order. The first row with TO_VAL below the value means the value falls in the
                // next row's range. Example with TO_VAL 3, 6, 10: a value of 5 matches the row
                // with TO_VAL 6, and a value of 12 is above 10, which gives 0 and 0.
                for (int i = valList.Count - 1; i >= 0; i--) {
                    if (valList[i][0] < value) {
                        if (i == valList.Count - 1) {
                            min = 0;
                            max = 0;
                            return true;
                        } else {
                            min = valList[i + 1][1];
                            max = valList[i + 1][2];
                            return true;
                        }
                    } else {
                        // When no TO_VAL is below the value (for example a value of 2), the first
                        // row's limits are used. The loop then ends and falls through to the final
                        // return.
                        if (i == 0) {
                            min = valList[0][1];
                            max = valList[0][2];
                        }
                    }
                }
            }
            // Reached only by the fall-through from the first row, so the result is false even
            // though min and max were written.
            return false;
        }

        //-----------------------------------------------------------------------------------
        private void cboCBTHThreadSize_SelectedValueChanged(object sender, EventArgs e)
        {
            string selectedStandard = (string)this.cboCBTHStandard.SelectedItem;
            string selectedSize = (string)this.cboCBTHThreadSize.SelectedItem;
            int idx = this.cboCBTHThreadSize.SelectedIndex;
            // Returns early when the list is cleared or empty.
            if (idx < 0) return;
            List<string> commentList = (List<string>)this.cboCBTHThreadSize.Tag;
            string selectedComment = commentList[idx];
            //ネジ穴の値を取得
            //default value
            double threadDia = 0;
            double threadPitch = 0;
            double threadDepth = 0;
            double bottomDia = 0;
            double bottomDepth = 0;
            double chamfer = 0;
            string strOleDb = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection (strOleDb)) {
                conn.Open();
                // Same exact-row lookup as for the counterbore, but on TAP_DEFAULT.
                string strSql = "SELECT * FROM TAP_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
                OleDbCommand cmd = new OleDbCommand (strSql, conn);
                cmd.Parameters.AddWithValue ("@STANDARD", selectedStandard ?? string.Empty);
                cmd.Parameters.AddWithValue ("@HOLE_SIZE", selectedSize ?? string.Empty);
                cmd.Parameters.AddWithValue ("@COMMENT", selectedComment ?? string.Empty);
                using (OleDbDataReader reader = cmd.ExecuteReader ()) {
                    // Fills six values from the first matching row. Any NULL column, or no
                    // matching row at all, leaves that value at 0. The values are written as
                    // stored, with no factor of 1000.
                    if (reader.Read ()) {
                        if (Convert.IsDBNull (reader["TAP_DIA"]) == false) {
                            threadDia = (double)reader["TAP_DIA"];
                        } else {
                            threadDia = 0;
                        }
                        if (Convert.IsDBNull (reader["PITCH"]) == false) {
                            threadPitch = (double)reader["PITCH"];
                        } else {
                            threadPitch = 0;
                        }
                        if (Convert.IsDBNull (reader["TAP_DEPTH"]) == false) {
                            threadDepth = (double)reader["TAP_DEPTH"];
                        } else {
                            threadDepth = 0;
                        }
                        if (Convert.IsDBNull (reader["DIA"]) == false) {
                            bottomDia = (double)reader["DIA"];
                        } else {
                            bottomDia = 0;
                        }
                        if (Convert.IsDBNull (reader["DEPTH"]) == false) {
                            bottomDepth = (double)reader["DEPTH"];
                        } else {
                            bottomDepth = 0;
                        }
                        if (Convert.IsDBNull (reader["CHAMFER"]) == false) {
                            chamfer = (double)reader["CHAMFER"];
                        } else {
                            chamfer = 0;
                        }
                    }
                    reader.Close();
                }
                conn.Close();
            }
            //コメント
            this.txtCBTHThreadComment.Text = selectedComment;
            //外径
            this.nudCBTHThreadDiameter.Value = Convert.ToDecimal (threadDia);
            //ピッチ
            this.nudCBTHPitch.Value = Convert.ToDecimal (threadPitch);
            //ネジ深さ
            this.nudCBTHThreadDepth.Value = Convert.ToDecimal (threadDepth);
            //下穴直径
            this.nudCBTHBTDiameter.Value = Convert.ToDecimal (bottomDia);
            //下穴深さ
            this.nudCBTHBTDepth.Value = Convert.ToDecimal (bottomDepth);
            //面取り
            this.nudCBTHChamferTop.Value = Convert.ToDecimal (chamfer);
            // One CHAMFER column feeds both the upper and the lower chamfer width. The depth mode
            // combos are left as they are.
            this.nudCBTHChamferBottom.Value = Convert.ToDecimal (chamfer);
        }
        
        //-----------------------------------------------------------------------------------
        private void cboCBTHThreadDepth_SelectedValueChanged(object sender, EventArgs e)
        {
            // Index −1 (nothing selected) matches no case and only clears the tooltip.
            int idx = this.cboCBTHThreadDepth.SelectedIndex;
            switch (idx) {
                case (0):     //穴深さ指定
                    this.nudCBTHThreadDepth.Enabled = true;
                    // Blind thread: the pilot combo becomes selectable again. Whether its depth
                    // box is enabled is left to cboCBTHBTDepth_SelectedValueChanged and the
                    // pilot's current mode.
                    this.cboCBTHBTDepth.Enabled = true;
                    break;
                case (1):     //穴通し
                case (2):     //次の面まで
                    this.nudCBTHThreadDepth.Enabled = false;
                    this.cboCBTHBTDepth.Enabled = false;
                    // Through and next surface are forced onto the pilot hole as well. This relies
                    // on both lists having the same entries in the same order. Setting the index
                    // fires the pilot handler, which also disables the pilot depth box.
                    this.cboCBTHBTDepth.SelectedIndex = idx;
                    this.nudCBTHBTDepth.Enabled = false;
                    break;
            }
            // Items[idx] is safe because idx is at least 0 here. The tooltip repeats the selected
            // mode's text.
            if (idx >= 0) {
                this.toolTip.SetToolTip(this.cboCBTHThreadDepth, (string)this.cboCBTHThreadDepth.Items[idx]);
            } else {
                this.toolTip.SetToolTip(this.cboCBTHThreadDepth, "");
            }
        }

        //-----------------------------------------------------------------------------------
        private void cboCBTHBTDepth_SelectedValueChanged(object sender, EventArgs e)
        {
            // Only toggles the pilot depth box. For modes 1 and 2, btnOK ignores the box value and
            // stores 0 or −1.
            int idx = this.cboCBTHBTDepth.SelectedIndex;
            switch (idx) {
                case (0):     //穴深さ指定
                    this.nudCBTHBTDepth.Enabled = true;
                    break;
                case (1):     //穴通し
                case (2):     //タップの次の面まで
                    this.nudCBTHBTDepth.Enabled = false;
                    break;
            }
            if (idx >= 0) {
                this.toolTip.SetToolTip(this.cboCBTHBTDepth, (string)this.cboCBTHBTDepth.Items[idx]);
            } else {
                this.toolTip.SetToolTip(this.cboCBTHBTDepth, "");
            }
        }
    }
}
