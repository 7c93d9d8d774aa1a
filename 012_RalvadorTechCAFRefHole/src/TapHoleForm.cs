/*
 * Edits the tapped-hole parameters of one component in AppGlobal.Components and stores them back
 * on it as an InputParam. On Load the form finds the component by ComponentName and
 * ComponentNameIndex and takes its TapSize. It looks up the standard and the matching rows of the
 * TAP_DEFAULT table in the user database, then fills the controls either from that row or from an
 * InputParam saved earlier. Picking a size reloads the values from the row for that standard, size
 * and comment, and the two depth combos enable or lock the fields next to them. btnSet_Click
 * checks the values and writes them to the component, and the form's position is kept in IniFile
 * between openings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using static Ralvador.Tech.CAF.Common.Uty;
using static Ralvador.Tech.MW.CadConst;

namespace Ralvador.Tech.CAF.RefHole
{
    public partial class TapHoleForm : Form
    {
        /// <summary>
        /// Together with ComponentNameIndex this picks the component in TapHoleForm_Load, so both
        /// must be set before the form loads. A name that matches nothing leaves the form showing
        /// database defaults for an empty tap size.
        /// </summary>
        public string ComponentName = string.Empty;
        public int ComponentNameIndex = 0;
        /// <summary>
        /// The matched entry of AppGlobal.Components, or null when no entry matched.
        /// SetupTabPageTappedHole checks it to choose between database defaults and the saved
        /// InputParam.
        /// </summary>
        private RefComponent _refComp = null;
        /// <summary>
        /// Stays -1 when no component matched. btnSet_Click uses it as the index for writing the
        /// result.
        /// </summary>
        private int _refCompIndex = -1;
        /// <summary>
        /// The component's tap size, which is the HOLE_SIZE key for every TAP_DEFAULT query in this
        /// form. It stays empty when no component matched.
        /// </summary>
        private string _tapSize = string.Empty;
        /// <summary>
        /// Set to true just before a button calls Close(), or when the close reason is UserClosing.
        /// TapHoleForm_FormClosing cancels any close while it is still false.
        /// </summary>
        private bool _close = false;

        public TapHoleForm()
        {
            // Must run first: the control fields assigned below are created here.
            InitializeComponent();

            // Replaces the designer's fixed captions with Lang strings, so the labels follow the
            // program's language setting.
            btnSet.Text = Lang.Set;
            btnCancel.Text = Lang.Cancel;

            tabPageTH.Text = Lang.TapHole;
            lblTHStandard.Text = Lang.Standard;
            lblTHSize.Text = Lang.TapSize_1;
            lblTHComment.Text = Lang.Comment;
            lblTHDiameter.Text = Lang.ThreadDiameter;
            lblTHPitch.Text = Lang.Pitch;
            lblTHDepth.Text = Lang.ThreadDepth_2;
            lblTHDiameterBT.Text = Lang.Diameter;
            lblTHDepthBT.Text = Lang.Depth;
            lblTHBottomAngle.Text = Lang.BottomAngle;
            lblTHThread.Text = Lang.ThreadAnnotation;
            lblTHChamferTop.Text = Lang.Chamfer_3;
            lblTHChamferBottom.Text = Lang.Chamfer_4;
            lblTHCastHoleDiameter.Text = Lang.CloredHoleDiameter;
            lblTHHoleColor.Text = Lang.HoleColor;
            btnTHChangeHoleColor.Text = Lang.Change;

            // Inventor gets no thread annotation and no hole-colour choice. The colour shown is
            // still the IniFile default, and btnSet_Click still stores it.
            if (App.CadType == CadType.Inventor)
            {
                lblTHThread.Visible = false;
                cboTHThread.Visible = false;
                lblTHHoleColor.Visible = false;
                lblTHHoleColorValue.Visible = false;
                btnTHChangeHoleColor.Visible = false;
            }
        }

        private void TapHoleForm_Load(object sender, EventArgs e)
        {
            // Restores the position saved by TapHoleForm_FormClosing on the last close that went
            // through.
            this.Location = IniFile.RefHole_FormLocation3;

            // 部品点リストのcomponentと引数で渡されたcomponent名、インデックスを比較して引数のcomponentの情報を取得する
            for (Int32 i = 0; i < AppGlobal.Components.Count; i++)
            {
                // The first entry whose Component has both the same Name and the same Index wins.
                // Name alone is not enough, because several entries can share a name.
                if (AppGlobal.Components[i].Component.Name.Equals(ComponentName) &&
                    AppGlobal.Components[i].Component.Index == ComponentNameIndex)
                {
                    _refComp = AppGlobal.Components[i];
                    _refCompIndex = i;
                    break;
                }
            }

            // Only a matched component supplies a tap size. Otherwise _tapSize stays empty, and
            // GetStandardFromDBByTapSize then returns an empty standard without querying.
            if (_refCompIndex >= 0)
            {
                _tapSize = _refComp.Property.TapSize;
            }

            // This runs after the lookup because it reads _tapSize and _refComp.
            this.SetupTabPageTappedHole();
        }

        private void TapHoleForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close request from the close box counts as a real close. Close requests with other
            // reasons go through only if a button has already set _close.
            if (e.CloseReason == CloseReason.UserClosing) _close = true; // [x]でのクローズの場合はフォームを閉じる。

            // Cancelling here keeps the form open for any close request that neither the user nor
            // a button made.
            if (!_close)
            {
                // フォームのxボタンが押されなければ終了させない
                e.Cancel = true;
                return;
            }

            // The position is saved only when the close actually proceeds, so a cancelled close
            // leaves IniFile unchanged.
            IniFile.RefHole_FormLocation3 = this.Location;
        }

        private void TapHoleForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// フォームのCancelボタン押下時の処理
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This must come before Close(), otherwise TapHoleForm_FormClosing would cancel the
            // close. The component's InputParam is left untouched.
            _close = true;
            this.Close();
        }

        /// <summary>
        /// フォームのSetボタン押下時の処理
        /// </summary>
        private void btnSet_Click(object sender, EventArgs e)
        {
            // Every field is read into a new InputParam before any check, including fields that
            // are disabled at the moment. A disabled depth box still contributes its current
            // value.
            InputParam param = new InputParam();

            param.Standard = txtTHStandard.Text;
            // Comes from the component's own TapSize, not from cboTHSize, so the stored size is
            // the one the form was opened with.
            param.TapSize = _tapSize;
            param.Comment = txtTHComment.Text;

            param.ThreadDiameter = nudTHDiameter.Value;
            param.ThreadPitch = nudTHPitch.Value;
            // Stores the combo index directly: 0 Blind, 1 Through, 2 NextSurface, following the
            // order set up in SetupTabPageTappedHole.
            param.ThreadDepthMethod = cboTHDepth.SelectedIndex;
            param.ThreadDepth = nudTHDepth.Value;

            param.Diameter = nudTHDiameterBT.Value;
            param.DepthMethod = cboTHDepthBT.SelectedIndex;
            param.Depth = nudTHDepthBT.Value;
            param.BottomAngle = nudTHBottomAngle.Value;

            // Index 1 is the "Use" item. Index 0 ("None") gives false.
            param.UseThreadAnnotation = cboTHThread.SelectedIndex == 1;

            param.ChamferTop = nudTHChamferTop.Value;
            param.ChamferTopAngle = nudTHChamferTopAngle.Value;
            param.ChamferBottom = nudTHChamferBottom.Value;
            param.ChamferBottomAngle = nudTHChamferBottomAngle.Value;

            param.CloredHoleDiameter = nudTHCastHoleDiameter.Value;

            // The colour swatch label's BackColor is the only place the chosen colour is kept.
            param.HoleColor = lblTHHoleColorValue.BackColor;

            // The checks run in order and stop at the first failure, which shows one message and
            // leaves the form open with nothing stored.
            if (param.ThreadDiameter <= 0m)
            {
                MessageBox.Show(this, Lang.Message11, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            if (param.ThreadPitch <= 0m)
            {
                MessageBox.Show(this, Lang.Message12, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            Int32 depthMethod1 = param.ThreadDepthMethod;

            // Thread depth only has to be positive for Blind (index 0). Through and NextSurface
            // ignore the value.
            if (depthMethod1 == 0 && param.ThreadDepth <= 0m)
            {
                MessageBox.Show(this, Lang.Message13, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            if (param.Diameter <= 0m)
            {
                MessageBox.Show(this, Lang.Message14, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            Int32 depthMethod2 = param.DepthMethod;

            // The pilot-hole depth is checked only when both depth methods are Blind. The
            // ThreadDepth > 0 part already holds whenever this is reached, because the earlier
            // check rejected it. For example, with ThreadDepthMethod 1 and DepthMethod 1, a Depth
            // of 0 is accepted.
            if (depthMethod2 == 0 && param.ThreadDepth > 0m && param.ThreadDepthMethod == 0 && param.Depth <= 0m)
            {
                MessageBox.Show(this, Lang.Message15, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            AppGlobal.Components[_refCompIndex].InputParam = null;
            // The new object replaces whatever InputParam the component had. The next time the
            // form opens for this component, DisplayParametersByInputParam shows these values
            // instead of database defaults.
            AppGlobal.Components[_refCompIndex].InputParam = param;

            // フォームの入力済みかのフラグをtrueにする
            AppGlobal.Components[_refCompIndex].InputParamFilled = true;

            // Set only after a successful store, so Close() is allowed through by
            // TapHoleForm_FormClosing.
            _close = true;

            this.Close();
        }

        /// <summary>
        /// Returns the STANDARD of the first TAP_DEFAULT row whose HOLE_SIZE equals tapSize. It
        /// returns an empty string for a null or empty tapSize, when no row matches, or when
        /// STANDARD is DBNull.
        /// </summary>
        private string GetStandardFromDBByTapSize(string tapSize)
        {
            // タップサイズからデータベースに規格が存在するか確認する
            if (String.IsNullOrEmpty(tapSize))
            {
                return string.Empty;
            }

            String standard = string.Empty;
            // Every query in this form opens its own connection to the user database named in
            // IniFile, through the Jet OLE DB provider.
            String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();

            using (System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(connectionString))
            {
                cn.Open();

                string queryString = "SELECT STANDARD FROM TAP_DEFAULT WHERE HOLE_SIZE=?";

                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(queryString, cn);
                // OLE DB binds "?" placeholders by position, not by name, so the order of
                // AddWithValue calls must match the order of the placeholders.
                command.Parameters.AddWithValue("@HOLE_SIZE", tapSize);

                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["STANDARD"]))
                        {
                            standard = (String)reader["STANDARD"];
                        }
                    }

                    reader.Close();
                }

                cn.Close();
            }

            return standard;
        }

        /// <summary>
        /// Fills cboTHSize with the HOLE_SIZE of every row that matches both standard and tapSize,
        /// so the list can only hold that one size, repeated once per COMMENT variant. The comments
        /// go into a parallel list in Tag, which cboTHSize_SelectedValueChanged indexes by
        /// SelectedIndex.
        /// </summary>
        private void ConfigureSizeComboBoxByStandardAndTapSize(string standard, string tapSize)
        {
            // DBファイルに検索した規格をもとにタップドホールの穴のサイズを検索する
            List<string> sizes = new List<string>();
            List<string> comments = new List<string>();

            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();

            using (System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(connectionString))
            {
                cn.Open();

                string queryString = string.Empty;

                queryString = "SELECT HOLE_SIZE,COMMENT FROM TAP_DEFAULT WHERE STANDARD = ? AND HOLE_SIZE=? ORDER BY DIA";

                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(queryString, cn);
                command.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                command.Parameters.AddWithValue("@HOLE_SIZE", tapSize ?? string.Empty);

                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        // A row with a DBNull HOLE_SIZE is skipped in both lists, so the two lists
                        // stay the same length and in the same order.
                        if (!Convert.IsDBNull(reader["HOLE_SIZE"]))
                        {
                            sizes.Add((String)reader["HOLE_SIZE"]);

                            string comment = string.Empty;

                            if (!Convert.IsDBNull(reader["COMMENT"]))
                            {
                                comment = (String)reader["COMMENT"];
                            }

                            // A DBNull comment is stored as an empty string. This matches the
                            // IIF(COMMENT IS NULL, '', COMMENT) test in
                            // cboTHSize_SelectedValueChanged.
                            comments.Add(comment);
                        }
                    }

                    reader.Close();
                }

                cn.Close();
            }

            cboTHSize.Items.Clear();

            for (Int32 i = 0; i < sizes.Count; i++)
            {
                cboTHSize.Items.Add(sizes[i]);
            }

            // Must be set before any selection, because cboTHSize_SelectedValueChanged casts Tag
            // to List<string>.
            cboTHSize.Tag = comments;

            // An automatic selection happens only when exactly one row matched, and it raises
            // cboTHSize_SelectedValueChanged right away. With several variants nothing is selected
            // until the user picks one.
            if (cboTHSize.Items.Count == 1)
            {
                cboTHSize.SelectedIndex = 0;
            }
        }

        private String GetRalvadorCadCafDBFullFileName()
        {
            return IniFile.CAFDBFullFileName;
        }

        private String GetRalvadorCadCafUserDBFullFileName()
        {
            return IniFile.CAFUserDBFullFileName;
        }

        /// <summary>
        /// Builds the tab in a fixed order: standard and size list, depth and thread combos with
        /// their defaults, colour, pictures, and finally the parameter values. The values come last
        /// so they can override the defaults set above.
        /// </summary>
        private void SetupTabPageTappedHole()
        {
            String standard = GetStandardFromDBByTapSize(this._tapSize);

            this.txtTHStandard.Text = standard;

            this.ConfigureSizeComboBoxByStandardAndTapSize(standard, this._tapSize);

            // The item order defines the stored ThreadDepthMethod and DepthMethod: 0 Blind, 1
            // Through, 2 NextSurface. Index 2 exists only outside Inventor.
            this.cboTHDepth.Items.Clear();
            this.cboTHDepth.Items.Add(Lang.Blind);
            this.cboTHDepth.Items.Add(Lang.Through);
            if (App.CadType != CadType.Inventor)
            {
                this.cboTHDepth.Items.Add(Lang.NextSurface);
            }

            // Setting index 0 raises cboTHDepth_SelectedValueChanged, which enables the
            // thread-depth box and the pilot-depth combo.
            this.cboTHDepth.SelectedIndex = 0;

            this.cboTHDepthBT.Items.Clear();
            this.cboTHDepthBT.Items.Add(Lang.Blind);
            this.cboTHDepthBT.Items.Add(Lang.Through);
            if (App.CadType != CadType.Inventor)
            {
                this.cboTHDepthBT.Items.Add(Lang.NextSurface);
            }

            this.cboTHDepthBT.SelectedIndex = 0;

            // This is the default used when no saved InputParam replaces it. It also raises
            // nudTHBottomAngle_TextChanged, which accepts the value.
            this.nudTHBottomAngle.Value = 118.0m;

            this.cboTHThread.Items.Clear();
            this.cboTHThread.Items.Add(Lang.None);
            this.cboTHThread.Items.Add(Lang.Use);
            // Index 0 ("None") is also what Inventor ends up with, because the combo is hidden
            // there and never changed.
            this.cboTHThread.SelectedIndex = 0;

            // Both chamfer angles start at 90. The chamfer sizes themselves come from the database
            // row or from the saved param.
            this.nudTHChamferTopAngle.Value = 90.0m;
            this.nudTHChamferBottomAngle.Value = 90.0m;

            // The starting hole colour is the IniFile default. A saved InputParam later overrides
            // it.
            this.lblTHHoleColorValue.BackColor = IniFile.RefHole_TappedHoleColor;

            Assembly assembly = Assembly.GetExecutingAssembly();

            // The two pictures are read from resources embedded in this assembly. MakeTransparent
            // clears every pixel of that one colour so the panels show through.
            Bitmap bitmap = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.RefHole.Bitmap.TH1.bmp"));
            bitmap.MakeTransparent(Color.FromArgb(236, 233, 216));
            this.pnlTH1.BackgroundImage = bitmap;

            bitmap = new Bitmap(assembly.GetManifestResourceStream("Ralvador.Tech.CAF.RefHole.Bitmap.TH2.bmp"));
            bitmap.MakeTransparent(Color.FromArgb(236, 233, 216));
            this.pnlTH2.BackgroundImage = bitmap;

            // A component without a saved InputParam, or no matched component at all, gets the
            // TAP_DEFAULT values for its standard and size.
            if (this._refComp == null || this._refComp.InputParam == null)
            {
                this.DisplayParametersByStandardAndHoleSize(standard, this._tapSize);
            }
            else
            {
                this.DisplayParametersByInputParam();
            }
        }

        /// <summary>
        /// Reads the first TAP_DEFAULT row for standard and holeSize into the numeric boxes, and
        /// uses 0 for any DBNull column or when no row exists. The comment variable is never read
        /// from the row, so the comment box is set to an empty string here.
        /// </summary>
        private void DisplayParametersByStandardAndHoleSize(string standard, string holeSize)
        {
            // ねじサイズをもとにDBファイルからもろもろの値を検索
            string comment = "";
            Double tapDia = 0.0;
            Double pitch = 0.0;
            Double tapDepth = 0.0;
            Double diameterBT = 0.0;
            Double depthBT = 0.0;
            Double chamferTop = 0.0;

            String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();

            using (System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(connectionString))
            {
                cn.Open();

                string queryString = "SELECT * FROM TAP_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=?";

                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(queryString, cn);
                command.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                command.Parameters.AddWithValue("@HOLE_SIZE", holeSize ?? string.Empty);

                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["TAP_DIA"]))
                        {
                            // The direct cast to Double requires these columns to be stored as
                            // double. The NumericUpDown setters below throw
                            // ArgumentOutOfRangeException for values outside 0 to 10000.
                            tapDia = (Double)reader["TAP_DIA"];
                        }
                        else
                        {
                            tapDia = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["PITCH"]))
                        {
                            pitch = (Double)reader["PITCH"];
                        }
                        else
                        {
                            pitch = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["DIA"]))
                        {
                            diameterBT = (Double)reader["DIA"];
                        }
                        else
                        {
                            diameterBT = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["DEPTH"]))
                        {
                            depthBT = (Double)reader["DEPTH"];
                        }
                        else
                        {
                            depthBT = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["TAP_DEPTH"]))
                        {
                            tapDepth = (Double)reader["TAP_DEPTH"];
                        }
                        else
                        {
                            tapDepth = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["CHAMFER"]))
                        {
                            chamferTop = (Double)reader["CHAMFER"];
                        }
                        else
                        {
                            chamferTop = 0.0;
                        }
                    }

                    reader.Close();
                }

                cn.Close();
            }

            this.txtTHComment.Text = comment;

            this.nudTHDiameter.Value = Convert.ToDecimal(tapDia);

            this.nudTHPitch.Value = Convert.ToDecimal(pitch);

            this.nudTHDepth.Value = Convert.ToDecimal(tapDepth);

            this.nudTHDiameterBT.Value = Convert.ToDecimal(diameterBT);

            this.nudTHDepthBT.Value = Convert.ToDecimal(depthBT);

            this.nudTHChamferTop.Value = Convert.ToDecimal(chamferTop);

            // Both chamfer boxes take the single CHAMFER column.
            this.nudTHChamferBottom.Value = Convert.ToDecimal(chamferTop); ;
        }

        /// <summary>
        /// Copies a saved InputParam back into the controls. The numeric values must lie within
        /// each control's Minimum and Maximum, for example BottomAngle between 1 and 180.
        /// </summary>
        private void DisplayParametersByInputParam()
        {
            InputParam param = this._refComp.InputParam;

            if (param != null)
            {
                this.txtTHStandard.Text = param.Standard;
                // The size is set before the numbers on purpose. Any SelectedValueChanged this
                // raises reloads database values, and the lines below then overwrite them with the
                // saved ones.
                this.cboTHSize.Text = param.TapSize;

                this.txtTHComment.Text = param.Comment;

                this.nudTHDiameter.Value = param.ThreadDiameter;
                this.nudTHPitch.Value = param.ThreadPitch;
                // This raises cboTHDepth_SelectedValueChanged, which may force cboTHDepthBT to the
                // same index. The next assignments then set the saved DepthMethod and Depth.
                this.cboTHDepth.SelectedIndex = param.ThreadDepthMethod;
                this.nudTHDepth.Value = param.ThreadDepth;

                this.nudTHDiameterBT.Value = param.Diameter;
                this.cboTHDepthBT.SelectedIndex = param.DepthMethod;
                this.nudTHDepthBT.Value = param.Depth;
                this.nudTHBottomAngle.Value = param.BottomAngle;

                this.cboTHThread.SelectedIndex = param.UseThreadAnnotation ? 1 : 0;

                this.nudTHChamferTop.Value = param.ChamferTop;
                this.nudTHChamferTopAngle.Value = param.ChamferTopAngle;
                this.nudTHChamferBottom.Value = param.ChamferBottom;
                this.nudTHChamferBottomAngle.Value = param.ChamferBottomAngle;

                this.nudTHCastHoleDiameter.Value = param.CloredHoleDiameter;

                this.lblTHHoleColorValue.BackColor = param.HoleColor;
            }
        }

        /// <summary>
        /// Opens the dialog on the current colour and changes the swatch only when the user
        /// confirms with OK. Cancel keeps the old colour.
        /// </summary>
        private void btnTHChangeHoleColor_Click(object sender, EventArgs e)
        {
            this.colorDialog.Color = this.lblTHHoleColorValue.BackColor;

            if (this.colorDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.lblTHHoleColorValue.BackColor = this.colorDialog.Color;
            }
        }

        /// <summary>
        /// Blind (0) unlocks the thread depth and the pilot-depth combo. Through or NextSurface (1
        /// or 2) locks both and copies the same method into cboTHDepthBT. For example, choosing
        /// Through sets cboTHDepthBT to 1, and its own handler then disables the pilot depth.
        /// </summary>
        private void cboTHDepth_SelectedValueChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.cboTHDepth.SelectedIndex;

            switch (selectedIndex)
            {
                case 0:
                    // Case 0 does not change nudTHDepthBT; that box follows cboTHDepthBT's own
                    // handler. After switching back from Through, it stays disabled until the user
                    // picks Blind in cboTHDepthBT.
                    this.nudTHDepth.Enabled = true;
                    this.cboTHDepthBT.Enabled = true;
                    break;
                case 1:
                case 2:
                    this.nudTHDepth.Enabled = false;
                    this.cboTHDepthBT.Enabled = false;
                    this.cboTHDepthBT.SelectedIndex = selectedIndex;
                    this.nudTHDepthBT.Enabled = false;
                    break;
            }

            // The tooltip repeats the selected item's text. It is cleared when nothing is
            // selected, for example after Items.Clear().
            if (selectedIndex >= 0)
            {
                toolTip.SetToolTip(this.cboTHDepth, (string)this.cboTHDepth.Items[selectedIndex]);
            }
            else
            {
                toolTip.SetToolTip(this.cboTHDepth, "");
            }
        }

        /// <summary>
        /// Only Blind (0) lets the user type a pilot-hole depth. For Through or NextSurface the
        /// depth box is disabled, but its value is still read by btnSet_Click.
        /// </summary>
        private void cboTHDepthBT_SelectedValueChanged(object sender, EventArgs e)
        {
            int selectedIndex = this.cboTHDepthBT.SelectedIndex;

            switch (selectedIndex)
            {
                case 0:
                    this.nudTHDepthBT.Enabled = true;
                    break;
                case 1:
                case 2:
                    this.nudTHDepthBT.Enabled = false;
                    break;
            }

            if (selectedIndex >= 0)
            {
                toolTip.SetToolTip(this.cboTHDepthBT, (string)this.cboTHDepthBT.Items[selectedIndex]);
            }
            else
            {
                toolTip.SetToolTip(this.cboTHDepthBT, "");

            }
        }

        /// <summary>
        /// Loads the TAP_DEFAULT row for the standard shown, the selected size, and that entry's
        /// comment. This lets one of several rows with the same size be chosen.
        /// </summary>
        private void cboTHSize_SelectedValueChanged(object sender, EventArgs e)
        {
            String standard = this.txtTHStandard.Text;

            String holeSize = (string)this.cboTHSize.SelectedItem;

            Int32 index = this.cboTHSize.SelectedIndex;

            // Index -1 occurs when items are cleared or nothing is selected. Returning early
            // avoids indexing the comment list with it.
            if (index < 0)
            {
                return;
            }

            // SelectedIndex lines up with the list built in
            // ConfigureSizeComboBoxByStandardAndTapSize, because both were filled in the same
            // loop.
            String comment = ((List<string>)this.cboTHSize.Tag)[index];

            Double tapDia = 0.0;
            Double pitch = 0.0;
            Double tapDepth = 0.0;
            Double diameterBT = 0.0;
            Double depthBT = 0.0;
            Double chamferTop = 0.0;

            String connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();

            using (System.Data.OleDb.OleDbConnection cn = new System.Data.OleDb.OleDbConnection(connectionString))
            {
                cn.Open();

                // IIF turns a NULL comment into '', so a row with no comment matches the empty
                // string kept for it in the Tag list. Only the first matching row is read.
                string queryString = "SELECT * FROM TAP_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";

                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(queryString, cn);
                command.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                command.Parameters.AddWithValue("@HOLE_SIZE", holeSize ?? string.Empty);
                command.Parameters.AddWithValue("@COMMENT", comment ?? string.Empty);

                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["TAP_DIA"]))
                        {
                            tapDia = (Double)reader["TAP_DIA"];
                        }
                        else
                        {
                            tapDia = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["PITCH"]))
                        {
                            pitch = (Double)reader["PITCH"];
                        }
                        else
                        {
                            pitch = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["DIA"]))
                        {
                            diameterBT = (Double)reader["DIA"];
                        }
                        else
                        {
                            diameterBT = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["DEPTH"]))
                        {
                            depthBT = (Double)reader["DEPTH"];
                        }
                        else
                        {
                            depthBT = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["TAP_DEPTH"]))
                        {
                            tapDepth = (Double)reader["TAP_DEPTH"];
                        }
                        else
                        {
                            tapDepth = 0.0;
                        }

                        if (!Convert.IsDBNull(reader["CHAMFER"]))
                        {
                            chamferTop = (Double)reader["CHAMFER"];
                        }
                        else
                        {
                            chamferTop = 0.0;
                        }
                    }

                    reader.Close();
                }

                cn.Close();
            }

            // Unlike DisplayParametersByStandardAndHoleSize, this shows the entry's comment. Both
            // chamfer boxes below again take the single CHAMFER column.
            this.txtTHComment.Text = comment;

            this.nudTHDiameter.Value = Convert.ToDecimal(tapDia);

            this.nudTHPitch.Value = Convert.ToDecimal(pitch);

            this.nudTHDepth.Value = Convert.ToDecimal(tapDepth);

            this.nudTHDiameterBT.Value = Convert.ToDecimal(diameterBT);

            this.nudTHDepthBT.Value = Convert.ToDecimal(depthBT);

            this.nudTHChamferTop.Value = Convert.ToDecimal(chamferTop);

            this.nudTHChamferBottom.Value = Convert.ToDecimal(chamferTop);
        }

        /// <summary>
        /// This runs once the key has changed the text, so the new text is checked. It only warns.
        /// The key is not suppressed and the value is not changed.
        /// </summary>
        private void nudTHBottomAngle_TextChanged(object sender, EventArgs e)
        {
            String value = ((NumericUpDown)sender).Text;

            Double result = 0.0;

            // TryParse also fails on an empty box, so clearing the text shows Message17. Values
            // typed as 0 or negative show Message18 instead.
            if (!Double.TryParse(value, out result))
            {
                MessageBox.Show(this, Lang.Message17, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }
            else
            {
                if (result <= 0.0)
                {
                    MessageBox.Show(this, Lang.Message18, "RALVADOR CAD.CAF");
                    Application.DoEvents();
                }
            }
        }

        /// <summary>
        /// Selects the whole text so the next key press replaces the value instead of being
        /// inserted into it.
        /// </summary>
        private void SelectAllInNumericUpDown(NumericUpDown numericUpDown)
        {
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }

        /// <summary>
        /// Every numeric box on the tab calls SelectAllInNumericUpDown on both Click and Enter, so
        /// clicking or tabbing into a box selects its whole value.
        /// </summary>
        private void nudTHDiameter_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHPitch_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHPitch_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDepth_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDepth_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDiameterBT_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDiameterBT_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDepthBT_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHDepthBT_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHBottomAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHBottomAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferTop_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferTop_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferTopAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferTopAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferBottom_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferBottom_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferBottomAngle_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHChamferBottomAngle_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHCastHoleDiameter_Click(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }

        private void nudTHCastHoleDiameter_Enter(object sender, EventArgs e)
        {
            this.SelectAllInNumericUpDown((NumericUpDown)sender);
        }
    }
}
