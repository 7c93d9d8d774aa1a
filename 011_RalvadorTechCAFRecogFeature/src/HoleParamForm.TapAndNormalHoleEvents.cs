/*
 * Handles the events of the hole input form's TH, CBTH, NH and CBH tabs, filling combo boxes and
 * NumericUpDown fields from tables of a Jet database whose path comes from
 * GetRalvadorCadCafUserDBFullFileName. Each standard handler queries sizes for the chosen
 * standard, ordered by DIA, and stores a comment list in the size combo's Tag, one entry per item
 * and in the same order. Each size handler then uses the selected index to pick that comment and
 * looks up the single row keyed by standard, size and comment, copying its numeric columns into
 * the input fields. The standard has to be chosen before the size, because the size handlers index
 * into the Tag list that the standard handler left. Depth-method and tolerance combos enable or
 * disable the related inputs and set tooltips, and the tab handler resizes the form and moves its
 * buttons for each tab.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using Ralvador.Tech.CAF;

namespace Ralvador.Tech.CAF.RecogFeature
{
    /// <summary>
    /// 孔入力フォームを表示するクラスです。
    /// </summary>
    public partial class HoleParamForm : Form
    {
        /// <summary>
        /// TH規格が変更されたときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboTHStandard_SelectedValueChanged(object sender, EventArgs e)
        {
            // SelectedItem is cast to string because the items are strings; it is null when
            // nothing is selected.
            string standard = (string)cboTHStandard.SelectedItem;
            // These two lists are filled in step, so index i in one belongs to index i in the
            // other.
            List<string> thHoleSize = new List<string>();
            List<string> thHoleComment = new List<string>();

            // Each handler builds its own connection string and opens a connection only for the
            // length of the query.
            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                // ORDER BY DIA lists the sizes by diameter rather than by the text order of
                // HOLE_SIZE.
                string sql = "SELECT HOLE_SIZE,COMMENT FROM TAP_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // OleDb binds parameters by their position against the ? markers, and the name
                // given here is not used for matching. A null selection becomes an empty string so
                // a parameter value is always supplied.
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // A row with a null HOLE_SIZE is skipped entirely, comment included, which
                        // keeps both lists the same length.
                        if (!Convert.IsDBNull(dr["HOLE_SIZE"]))
                        {
                            thHoleSize.Add((string)dr["HOLE_SIZE"]);
                            string hc = string.Empty;
                            if (!Convert.IsDBNull(dr["COMMENT"]))
                            {
                                // A null COMMENT is kept as an empty string, and the size
                                // handler's IIF in SQL depends on that.
                                hc = (string)dr["COMMENT"];
                            }
                            thHoleComment.Add(hc);
                        }
                    }
                    dr.Close();
                }
                conn.Close();
            }
            // The size list is rebuilt from scratch, so any previous size selection is dropped.
            cboTHSize.Items.Clear();
            for (int i = 0; i < thHoleSize.Count; i++)
            {
                // A size text that appears in several rows with different comments is added once
                // per row, so the list can show the same text more than once.
                cboTHSize.Items.Add(thHoleSize[i]);
            }
            // The comment list is kept in Tag and read by position in
            // cboTHSize_SelectedValueChanged, so Items and Tag must always be replaced together in
            // the same order.
            cboTHSize.Tag = thHoleComment;
        }

        /// <summary>
        /// THサイズが変更されたときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboTHSize_SelectedValueChanged(object sender, EventArgs e)
        {
            // The standard is read again from its own combo, because the size combo holds only
            // size text.
            string standard = (string)cboTHStandard.SelectedItem;
            string holesize = (string)cboTHSize.SelectedItem;
            int index = cboTHSize.SelectedIndex;
            // SelectedIndex is -1 when no size is selected, for example after the list has been
            // cleared; returning here avoids indexing the Tag list with -1.
            if (index < 0)
            {
                return;
            }
            // The comment is taken by position rather than by size text, because two entries can
            // share the same text and differ only by comment.
            string comment = ((List<string>)cboTHSize.Tag)[index];
            // All six values start at zero and stay at zero when no row matches, so the form then
            // shows zeros but still shows the comment.
            double thdiameter = 0.0d;
            double pitch = 0.0d;
            double thdepth = 0.0d;
            double holediameter = 0.0d;
            double holedepth = 0.0d;
            double chamfer = 0.0d;

            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                // A standard and size can repeat with different comments, so the comment is part
                // of the key that picks one row; a null comment was stored as an empty string, so
                // a NULL column is compared here as an empty string.
                string sql = "SELECT * FROM TAP_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                // The parameters are added in the same order as the three ? markers, which
                // positional binding requires.
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                cmd.Parameters.AddWithValue("@HOLE_SIZE", holesize ?? string.Empty);
                cmd.Parameters.AddWithValue("@COMMENT", comment ?? string.Empty);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    // Only the first matching row is read.
                    if (dr.Read())
                    {
                        if (!Convert.IsDBNull(dr["TAP_DIA"]))
                        {
                            // This is an unboxing cast, so the column must hold a Double; a column
                            // of another numeric type would throw InvalidCastException.
                            thdiameter = (double)dr["TAP_DIA"];
                        }
                        else
                        {
                            thdiameter = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["PITCH"]))
                        {
                            pitch = (double)dr["PITCH"];
                        }
                        else
                        {
                            pitch = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["DIA"]))
                        {
                            holediameter = (double)dr["DIA"];
                        }
                        else
                        {
                            holediameter = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["DEPTH"]))
                        {
                            holedepth = (double)dr["DEPTH"];
                        }
                        else
                        {
                            holedepth = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["TAP_DEPTH"]))
                        {
                            thdepth = (double)dr["TAP_DEPTH"];
                        }
                        else
                        {
                            thdepth = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["CHAMFER"]))
                        {
                            chamfer = (double)dr["CHAMFER"];
                        }
                        else
                        {
                            chamfer = 0.0;
                        }
                    }
                    dr.Close();
                }
                conn.Close();
            }
            txtTHComment.Text = comment;
            // Each double is converted to decimal for NumericUpDown.Value, which throws
            // ArgumentOutOfRangeException for a value outside the control's Minimum..Maximum
            // range.
            nudTHDiameter.Value = Convert.ToDecimal(thdiameter);
            nudTHPitch.Value = Convert.ToDecimal(pitch);
            nudTHDepth.Value = Convert.ToDecimal(thdepth);
            // The row's DIA and DEPTH go to the BT diameter and depth boxes, while TAP_DIA and
            // TAP_DEPTH go to the thread fields.
            nudTHDiameterBT.Value = Convert.ToDecimal(holediameter);
            nudTHDepthBT.Value = Convert.ToDecimal(holedepth);
            // The table has a single CHAMFER column, and its value is written to both the top and
            // the bottom chamfer.
            nudTHChamferTop.Value = Convert.ToDecimal(chamfer);
            nudTHChamferBottom.Value = Convert.ToDecimal(chamfer);
        }

        /// <summary>
        /// TH深さの計算方法を変更したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboTHDepth_SelectedValueChanged(object sender, EventArgs e)
        {
            // A change of depth method changes which depth inputs the user may edit.
            int index = cboTHDepth.SelectedIndex;
            switch (index)
            {
                case 0:     //直接入力
                    // With direct entry the depth box is editable and the BT method combo is
                    // re-enabled, but its own selection is left as it was.
                    nudTHDepth.Enabled = true;
                    cboTHDepthBT.Enabled = true;
                    break;
                case 1:     //貫通まで
                case 2:     //不完全まで
                    // For indexes 1 and 2 the depth is not typed in, so the depth box and the BT
                    // method combo are locked.
                    nudTHDepth.Enabled = false;
                    cboTHDepthBT.Enabled = false;
                    // The same index is copied into the BT method combo, and nudTHDepthBT is
                    // disabled right here, so it ends up disabled whatever the BT combo's handler
                    // does.
                    cboTHDepthBT.SelectedIndex = index;
                    nudTHDepthBT.Enabled = false;
                    break;
            }
            // The tooltip shows the selected item's text; -1 clears it instead, since Items[-1]
            // would throw.
            if (index >= 0)
            {
                toolTip.SetToolTip(cboTHDepth, (string)cboTHDepth.Items[index]);
            }
            else
            {
                toolTip.SetToolTip(cboTHDepth, "");
            }
        }

        /// <summary>
        /// TH貫通深さの計算方法を変更したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboTHDepthBT_SelectedValueChanged(object sender, EventArgs e)
        {
            int index = cboTHDepthBT.SelectedIndex;
            // Any index outside 0..2 leaves nudTHDepthBT in its current enabled state and only
            // updates the tooltip.
            switch (index)
            {
                case 0:     //直接入力
                    nudTHDepthBT.Enabled = true;
                    break;
                case 1:     //不完全まで
                case 2:     //貫通まで
                    nudTHDepthBT.Enabled = false;
                    break;
            }
            if (index >= 0)
            {
                toolTip.SetToolTip(cboTHDepthBT, (string)cboTHDepthBT.Items[index]);
            }
            else
            {
                toolTip.SetToolTip(cboTHDepthBT, "");
            }
        }

        /// <summary>
        /// TH孔色の変更ボタンを押したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void btnTHChangeHoleColor_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current color, and the label's BackColor is the only place
            // the chosen color is kept; Cancel leaves it unchanged.
            colorDialog.Color = lblTHHoleColorValue.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                lblTHHoleColorValue.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// タブが変わった時のイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        /// <remarks>
        /// 各タブの高さが違うので、コントロールの位置もこのイベントで設定します。
        /// </remarks>
        private void tabHoles_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab sets its own form height, tab height and button Y. The buttons always sit
            // 45 below the tab height value (390 gives 435, 517 gives 562), and widths and X
            // positions are kept.
            switch (tabHoles.SelectedIndex)
            {
                case 0:     //ねじ孔
                    this.Size = new Size(this.Size.Width, 499);
                    // DoEvents processes the queued window messages, such as resize and paint,
                    // before the next control is moved.
                    Application.DoEvents();
                    tabHoles.Size = new Size(tabHoles.Size.Width, 390);
                    Application.DoEvents();
                    btnCancel.Location = new Point(btnCancel.Location.X, 435);
                    Application.DoEvents();
                    btnStart.Location = new Point(btnStart.Location.X, 435);
                    Application.DoEvents();
                    // Invalidating the shown page forces it to repaint at its new size.
                    tabPageTH.Invalidate();
                    break;
                case 1:     //座ぐり付きねじ孔
                    // This tab is the tallest: 630 for the form and 517 for the tab control, a gap
                    // of 113 where the other tabs use 109.
                    this.Size = new Size(this.Size.Width, 630);
                    Application.DoEvents();
                    tabHoles.Size = new Size(tabHoles.Size.Width, 517);
                    Application.DoEvents();
                    btnCancel.Location = new Point(btnCancel.Location.X, 562);
                    Application.DoEvents();
                    btnStart.Location = new Point(btnStart.Location.X, 562);
                    Application.DoEvents();
                    tabPageCBTH.Invalidate();
                    break;
                case 2:     //面取り付きの通常孔
                    // Here the tab control and buttons are shrunk before the form, the reverse of
                    // the order in the other cases.
                    tabHoles.Size = new Size(tabHoles.Size.Width, 340);
                    Application.DoEvents();
                    btnCancel.Location = new Point(btnCancel.Location.X, 385);
                    Application.DoEvents();
                    btnStart.Location = new Point(btnStart.Location.X, 385);
                    Application.DoEvents();
                    this.Size = new Size(this.Size.Width, 449);
                    Application.DoEvents();
                    tabPageNH.Invalidate();
                    break;
                case 3:     //座ぐり付きの通常孔
                    this.Size = new Size(this.Size.Width, 549);
                    Application.DoEvents();
                    tabHoles.Size = new Size(tabHoles.Size.Width, 440);
                    Application.DoEvents();
                    btnCancel.Location = new Point(btnCancel.Location.X, 485);
                    Application.DoEvents();
                    btnStart.Location = new Point(btnStart.Location.X, 485);
                    Application.DoEvents();
                    tabPageCBH.Invalidate();
                    break;
                case 4:     //ピン孔
                    this.Size = new Size(this.Size.Width, 499);
                    Application.DoEvents();
                    tabHoles.Size = new Size(tabHoles.Size.Width, 390);
                    Application.DoEvents();
                    btnCancel.Location = new Point(btnCancel.Location.X, 435);
                    Application.DoEvents();
                    btnStart.Location = new Point(btnStart.Location.X, 435);
                    Application.DoEvents();
                    tabPagePT.Invalidate();
                    break;
                case 5:     //長穴
                    // This case invalidates no page, and an index outside 0..5 changes nothing.
                    this.Size = new Size(this.Size.Width, 454);
                    Application.DoEvents();
                    tabHoles.Size = new Size(tabHoles.Size.Width, 345);
                    Application.DoEvents();
                    btnCancel.Location = new Point(btnCancel.Location.X, 390);
                    Application.DoEvents();
                    btnStart.Location = new Point(btnStart.Location.X, 390);
                    Application.DoEvents();
                    break;
            }
        }

        /// <summary>
        /// キャンセルボタンを押した時のイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // _close is set before Close() so it is already true while the form's closing events
            // run inside that call.
            _close = true;
            Close();
        }

        /// <summary>
        /// CBTH規格が変更されたときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboCBTHStandard_SelectedValueChanged(object sender, EventArgs e)
        {
            // One CBTH standard drives two size lists, counterbore sizes and thread sizes, both
            // filtered by the same standard.
            string standard = (string)cboCBTHStandard.SelectedItem;
            
            List<string> cbHoleSize = new List<string>();
            List<string> cbHoleComment = new List<string>();

            List<string> thHoleSize = new List<string>();
            List<string> thHoleComment = new List<string>();

            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                // Counterbore sizes come from COUNTER_HOLE_DEFAULT, ordered by DIA like the other
                // lists.
                string sql = "SELECT HOLE_SIZE,COMMENT FROM COUNTER_HOLE_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // As in the TH handler, rows with a null HOLE_SIZE are skipped so the size
                        // and comment lists stay aligned.
                        if (!Convert.IsDBNull(dr["HOLE_SIZE"]))
                        {
                            cbHoleSize.Add((string)dr["HOLE_SIZE"]);
                            string ch = string.Empty;
                            if (!Convert.IsDBNull(dr["COMMENT"]))
                            {
                                ch = (string)dr["COMMENT"];
                            }
                            cbHoleComment.Add(ch);
                        }
                    }
                    dr.Close();
                }
                // The first command is disposed before the variable is reused; the connection
                // stays open for the second query.
                cmd.Dispose();
                cmd = null;

                // Thread sizes are read from TAP_DEFAULT with the same standard, giving the same
                // list the TH tab shows for that standard.
                sql = "SELECT HOLE_SIZE,COMMENT FROM TAP_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
                cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        if (!Convert.IsDBNull(dr["HOLE_SIZE"]))
                        {
                            thHoleSize.Add((string)dr["HOLE_SIZE"]);
                            string hc = string.Empty;
                            if (!Convert.IsDBNull(dr["COMMENT"]))
                            {
                                hc = (string)dr["COMMENT"];
                            }
                            thHoleComment.Add(hc);
                        }
                    }
                    dr.Close();
                }
                conn.Close();
            }
            cboCBTHCBSize.Items.Clear();
            for (int i = 0; i < cbHoleSize.Count; i++)
            {
                cboCBTHCBSize.Items.Add(cbHoleSize[i]);
            }
            // Each combo gets its own comment list in Tag, read by position in its size handler.
            cboCBTHCBSize.Tag = cbHoleComment;

            cboCBTHThreadSize.Items.Clear();
            for (int i = 0; i < thHoleSize.Count; i++)
            {
                cboCBTHThreadSize.Items.Add(thHoleSize[i]);
            }
            cboCBTHThreadSize.Tag = thHoleComment;
        }

        /// <summary>
        /// CBTH座ぐりサイズが変更されたときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboCBTHCBSize_SelectedValueChanged(object sender, EventArgs e)
        {
            string standard = (string)cboCBTHStandard.SelectedItem;
            string holesize = (string)cboCBTHCBSize.SelectedItem;
            // As in the TH size handler, -1 returns before the Tag list is indexed.
            int index = cboCBTHCBSize.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            // The comment is picked by position, so entries with the same size text resolve to
            // their own rows.
            string comment = ((List<string>)cboCBTHCBSize.Tag)[index];
            double cbdiameter = 0.0d;
            double cbdepth = 0.0d;

            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                // The row is keyed on standard, size and comment the same way as the TAP_DEFAULT
                // lookup, with a null COMMENT compared as an empty string.
                string sql = "SELECT * FROM COUNTER_HOLE_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                cmd.Parameters.AddWithValue("@HOLE_SIZE", holesize ?? string.Empty);
                cmd.Parameters.AddWithValue("@COMMENT", comment ?? string.Empty);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Only COUNTER_DIA and COUNTER_DEPTH are taken from the row; both stay
                        // zero when no row matches.
                        if (!Convert.IsDBNull(dr["COUNTER_DIA"]))
                        {
                            cbdiameter = (double)dr["COUNTER_DIA"];
                        }
                        else
                        {
                            cbdiameter = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["COUNTER_DEPTH"]))
                        {
                            cbdepth = (double)dr["COUNTER_DEPTH"];
                        }
                        else
                        {
                            cbdepth = 0.0;
                        }
                    }
                    dr.Close();
                }
                conn.Close();
            }
            txtCBTHComment.Text = comment;
            // Only the counterbore diameter and depth are set; the tolerance fields keep their
            // values until UpdateCBTHCBoreTolerance runs again, which reads the diameter at that
            // moment.
            nudCBTHCBDiameter.Value = Convert.ToDecimal(cbdiameter);
            nudCBTHCBDepth.Value = Convert.ToDecimal(cbdepth);
        }

        /// <summary>
        /// CBTH座ぐり公差方法を変更したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboCBTHCBTolerance_SelectedValueChanged(object sender, EventArgs e)
        {
            // The tolerance logic sits in a separate method that takes no event arguments.
            UpdateCBTHCBoreTolerance();
        }

        /// <summary>
        /// CBTH座ぐり公差を変更します。
        /// </summary>
        private void UpdateCBTHCBoreTolerance()
        {
            int index = cboCBTHCBTolerance.SelectedIndex;
            string tolerance = (string)cboCBTHCBTolerance.SelectedItem;
            // The tooltip shows the selected tolerance text; with no selection it is set from a
            // null string.
            toolTip.SetToolTip(cboCBTHCBTolerance, tolerance);
            switch (index)
            {
                // Index 0 zeroes both tolerance fields and locks them.
                case 0:        //直接
                    nudCBTHCBTolMax.Value = 0;
                    nudCBTHCBTolMax.Enabled = false;
                    nudCBTHCBTolMin.Value = 0;
                    nudCBTHCBTolMin.Enabled = false;
                    break;
                case 1:        //Φ寸法のみ
                    // Index 1 zeroes both fields but leaves them editable for manual entry.
                    nudCBTHCBTolMax.Value = 0;
                    nudCBTHCBTolMax.Enabled = true;
                    nudCBTHCBTolMin.Value = 0;
                    nudCBTHCBTolMin.Enabled = true;
                    break;
                // Every other index falls here, including -1 when nothing is selected, in which
                // case the class string passed on is null.
                default:        //その他：公差マスターから取得
                    // Both limits are seeded with -1.0 before the call. For example, a returned
                    // max of 0.021 and min of 0.0 are shown as 0.021 and 0, while a max above
                    // 1000.0 is shown as 0.
                    double tolmax = -1.0;
                    double tolmin = -1.0;
                    // The tolerance is looked up for the counterbore diameter currently in
                    // nudCBTHCBDiameter, so it reflects whatever value that box holds at call
                    // time.
                    double cbdiameter = Convert.ToDouble(nudCBTHCBDiameter.Value);
                    GetToleranceMinMaxByClass(tolerance, cbdiameter, ref tolmin, ref tolmax);
                    if (tolmax > 1000.0)
                    {   // 公差が見つからないときは公差最大値に1000が戻ってくる
                        nudCBTHCBTolMax.Value = 0;
                    }
                    else
                    {
                        nudCBTHCBTolMax.Value = Convert.ToDecimal(tolmax);
                    }                        
                    // Both limit fields are left editable after the lookup, whether or not a
                    // tolerance was found.
                    nudCBTHCBTolMax.Enabled = true;
                    if (tolmin > 1000.0)
                    {   // 公差が見つからないときは公差最小値に1000が戻ってくる
                        nudCBTHCBTolMin.Value = 0;
                    }
                    else
                    {
                        nudCBTHCBTolMin.Value = Convert.ToDecimal(tolmin);
                    }
                    nudCBTHCBTolMin.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// CBTHねじサイズが変更されたときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboCBTHThreadSize_SelectedValueChanged(object sender, EventArgs e)
        {
            string standard = (string)cboCBTHStandard.SelectedItem;
            string holesize = (string)cboCBTHThreadSize.SelectedItem;
            // SelectedIndex -1 means no thread size is chosen, so the method returns before
            // touching the Tag list.
            int index = cboCBTHThreadSize.SelectedIndex;
            if (index < 0)
            {
                return;
            }
            // This reads the thread-size comment list built from TAP_DEFAULT, not the counterbore
            // one.
            string comment = ((List<string>)cboCBTHThreadSize.Tag)[index];
            double thdiameter = 0.0d;
            double pitch = 0.0d;
            double thdepth = 0.0d;
            double cbdiameter = 0.0d;
            double cbdepth = 0.0d;
            double chamfer = 0.0d;

            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                // This is the same TAP_DEFAULT lookup as the TH size handler, filling the CBTH
                // thread fields instead.
                string sql = "SELECT * FROM TAP_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                cmd.Parameters.AddWithValue("@HOLE_SIZE", holesize ?? string.Empty);
                cmd.Parameters.AddWithValue("@COMMENT", comment ?? string.Empty);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        if (!Convert.IsDBNull(dr["TAP_DIA"]))
                        {
                            thdiameter = (double)dr["TAP_DIA"];
                        }
                        else
                        {
                            thdiameter = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["PITCH"]))
                        {
                            pitch = (double)dr["PITCH"];
                        }
                        else
                        {
                            pitch = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["TAP_DEPTH"]))
                        {
                            thdepth = (double)dr["TAP_DEPTH"];
                        }
                        else
                        {
                            thdepth = 0.0;
                        }
                        // The tap row's DIA and DEPTH go to the CBTH BT diameter and depth boxes.
                        if (!Convert.IsDBNull(dr["DIA"]))
                        {
                            cbdiameter = (double)dr["DIA"];
                        }
                        else
                        {
                            cbdiameter = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["DEPTH"]))
                        {
                            cbdepth = (double)dr["DEPTH"];
                        }
                        else
                        {
                            cbdepth = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["CHAMFER"]))
                        {
                            chamfer = (double)dr["CHAMFER"];
                        }
                        else
                        {
                            chamfer = 0.0;
                        }
                    }
                    dr.Close();
                }
                conn.Close();
            }
            // The thread comment goes into its own text box, separate from the counterbore
            // comment.
            txtCBTHThreadComment.Text = comment;
            nudCBTHThreadDiameter.Value = Convert.ToDecimal(thdiameter);
            nudCBTHPitch.Value = Convert.ToDecimal(pitch);
            nudCBTHThreadDepth.Value = Convert.ToDecimal(thdepth);
            nudCBTHBTDiameter.Value = Convert.ToDecimal(cbdiameter);
            nudCBTHBTDepth.Value = Convert.ToDecimal(cbdepth);
            // The one CHAMFER value is written to both the top and the bottom chamfer.
            nudCBTHChamferTop.Value = Convert.ToDecimal(chamfer);
            nudCBTHChamferBottom.Value = Convert.ToDecimal(chamfer);
        }

        /// <summary>
        /// CBTH深さの計算方法を変更したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboCBTHThreadDepth_SelectedValueChanged(object sender, EventArgs e)
        {
            // This follows the TH depth-method logic, applied to the CBTH thread depth and BT
            // depth controls.
            int index = cboCBTHThreadDepth.SelectedIndex;
            switch (index)
            {
                case 0:     //直接入力
                    nudCBTHThreadDepth.Enabled = true;
                    cboCBTHBTDepth.Enabled = true;
                    break;
                case 1:     //貫通まで
                case 2:     //不完全まで
                    nudCBTHThreadDepth.Enabled = false;
                    cboCBTHBTDepth.Enabled = false;
                    // The BT method combo takes the same index, and nudCBTHBTDepth is disabled
                    // right here rather than through that combo's handler.
                    cboCBTHBTDepth.SelectedIndex = index;
                    nudCBTHBTDepth.Enabled = false;
                    break;
            }
            // An index of -1 clears the tooltip instead of reading Items[-1].
            if (index >= 0)
            {
                toolTip.SetToolTip(cboCBTHThreadDepth, (string)cboCBTHThreadDepth.Items[index]);
            }
            else
            {
                toolTip.SetToolTip(cboCBTHThreadDepth, "");
            }
        }

        /// <summary>
        /// CBTH貫通深さの計算方法を変更したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboCBTHBTDepth_SelectedValueChanged(object sender, EventArgs e)
        {
            int index = cboCBTHBTDepth.SelectedIndex;
            // Only index 0 makes the BT depth editable, and any other index outside 1..2 leaves it
            // as it was.
            switch (index)
            {
                case 0:     //直接入力
                    nudCBTHBTDepth.Enabled = true;
                    break;
                case 1:     //不完全まで
                case 2:     //貫通まで
                    nudCBTHBTDepth.Enabled = false;
                    break;
            }
            if (index >= 0)
            {
                toolTip.SetToolTip(cboCBTHBTDepth, (string)cboCBTHBTDepth.Items[index]);
            }
            else
            {
                toolTip.SetToolTip(cboCBTHBTDepth, "");
            }
        }

        /// <summary>
        /// CBTH孔色の変更ボタンを押したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void btnCBTHChangeHoleColor_Click(object sender, EventArgs e)
        {
            // The color stays in the label's BackColor; the dialog only changes it on OK.
            colorDialog.Color = lblCBTHHoleColorValue.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                lblCBTHHoleColorValue.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// NH規格が変更されたときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboNHStandard_SelectedValueChanged(object sender, EventArgs e)
        {
            // NH sizes are read from HOLE_DEFAULT for the chosen standard, ordered by DIA.
            string standard = (string)cboNHStandard.SelectedItem;
            List<string> holeSize = new List<string>();
            List<string> holeComment = new List<string>();

            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                string sql = "SELECT HOLE_SIZE,COMMENT FROM HOLE_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Rows with a null HOLE_SIZE are dropped together with their comment, so
                        // the two lists stay aligned.
                        if (!Convert.IsDBNull(dr["HOLE_SIZE"]))
                        {
                            holeSize.Add((string)dr["HOLE_SIZE"]);
                            string hc = string.Empty;
                            if (!Convert.IsDBNull(dr["COMMENT"]))
                            {
                                hc = (string)dr["COMMENT"];
                            }
                            holeComment.Add(hc);
                        }
                    }
                    dr.Close();
                }
                conn.Close();
            }
            cboNHSize.Items.Clear();
            for (int i = 0; i < holeSize.Count; i++)
            {
                cboNHSize.Items.Add(holeSize[i]);
            }
            // Tag is replaced together with Items, so the positions in cboNHSize and its comment
            // list match.
            cboNHSize.Tag = holeComment;
        }

        /// <summary>
        /// NHサイズが変更されたときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboNHSize_SelectedValueChanged(object sender, EventArgs e)
        {
            string standard = (string)cboNHStandard.SelectedItem;
            string holesize = (string)cboNHSize.SelectedItem;
            int index = cboNHSize.SelectedIndex;
            // -1 after the list has been cleared returns before the comment list is indexed.
            if (index < 0)
            {
                return;
            }
            // The comment is taken by position so duplicate size texts map to their own rows.
            string comment = ((List<string>)cboNHSize.Tag)[index];
            double diameter = 0.0d;
            double chamfer1 = 0.0d;
            double chamferAngle1 = 0.0d;
            double chamfer2 = 0.0d;
            double chamferAngle2 = 0.0d;

            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                // HOLE_DEFAULT is keyed on standard, size and comment like the other tables, with
                // a null comment matched as an empty string.
                string sql = "SELECT * FROM HOLE_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                cmd.Parameters.AddWithValue("@HOLE_SIZE", holesize ?? string.Empty);
                cmd.Parameters.AddWithValue("@COMMENT", comment ?? string.Empty);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // The five columns (diameter and two chamfer/angle pairs) each fall back
                        // to zero when null or when no row matches.
                        if (!Convert.IsDBNull(dr["DIA"]))
                        {
                            diameter = (double)dr["DIA"];
                        }
                        else
                        {
                            diameter = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["CHAMFER1"]))
                        {
                            chamfer1 = (double)dr["CHAMFER1"];
                        }
                        else
                        {
                            chamfer1 = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["CHAMFER_ANGLE1"]))
                        {
                            chamferAngle1 = (double)dr["CHAMFER_ANGLE1"];
                        }
                        else
                        {
                            chamferAngle1 = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["CHAMFER2"]))
                        {
                            chamfer2 = (double)dr["CHAMFER2"];
                        }
                        else
                        {
                            chamfer2 = 0.0;
                        }
                        if (!Convert.IsDBNull(dr["CHAMFER_ANGLE2"]))
                        {
                            chamferAngle2 = (double)dr["CHAMFER_ANGLE2"];
                        }
                        else
                        {
                            chamferAngle2 = 0.0;
                        }
                    }
                    dr.Close();
                }
                conn.Close();
            }
            txtNHComment.Text = comment;
            // Only the diameter and chamfer fields are set here; the NH tolerance fields keep
            // their values until UpdateNHTolerance runs again.
            nudNHHoleDiameter.Value = Convert.ToDecimal(diameter);
            // CHAMFER1 and its angle fill the top chamfer fields, and CHAMFER2 and its angle fill
            // the bottom ones.
            nudNHChamferTop.Value = Convert.ToDecimal(chamfer1);
            nudNHChamferTopAngle.Value = Convert.ToDecimal(chamferAngle1);
            nudNHChamferBottom.Value = Convert.ToDecimal(chamfer2);
            nudNHChamferBottomAngle.Value = Convert.ToDecimal(chamferAngle2);
        }

        /// <summary>
        /// NH孔深さの計算方法を変更したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboNHHoleDepthMethod_SelectedValueChanged(object sender, EventArgs e)
        {
            int index = cboNHHoleDepthMethod.SelectedIndex;
            switch (index)
            {
                // Only direct entry makes the depth box editable; indexes 1 and 2 lock it, and any
                // other index leaves it as it was.
                case 0:        //直接入力
                    {
                        nudNHHoleDepth.Enabled = true;
                        break;
                    }
                case 1:     //貫通まで
                case 2:     //不完全
                    {
                        nudNHHoleDepth.Enabled = false;
                        break;
                    }
            }
            // The tooltip follows the selected method text, and -1 clears it.
            if (index >= 0)
            {
                toolTip.SetToolTip(cboNHHoleDepthMethod, (string)cboNHHoleDepthMethod.Items[index]);
            }
            else
            {
                toolTip.SetToolTip(cboNHHoleDepthMethod, "");
            }
        }

        /// <summary>
        /// NH孔公差方法を変更したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboNHTolerance_SelectedValueChanged(object sender, EventArgs e)
        {
            // The work is done in UpdateNHTolerance, which takes no event arguments.
            UpdateNHTolerance();
        }

        /// <summary>
        /// NH孔公差を変更します。
        /// </summary>
        private void UpdateNHTolerance()
        {
            int index = cboNHTolerance.SelectedIndex;
            string tolerance = (string)cboNHTolerance.SelectedItem;
            toolTip.SetToolTip(cboNHTolerance, tolerance);
            // This follows UpdateCBTHCBoreTolerance: 0 zeroes and locks, 1 zeroes and unlocks, and
            // every other index, including -1, looks the tolerance up.
            switch (index)
            {
                case 0:        //直接
                    nudNHTolMax.Value = 0;
                    nudNHTolMax.Enabled = false;
                    nudNHTolMin.Value = 0;
                    nudNHTolMin.Enabled = false;
                    break;
                case 1:        //Φ寸法のみ
                    nudNHTolMax.Value = 0;
                    nudNHTolMax.Enabled = true;
                    nudNHTolMin.Value = 0;
                    nudNHTolMin.Enabled = true;
                    break;
                default:        //その他：公差マスターから取得
                    double tolmax = -1.0;
                    double tolmin = -1.0;
                    // The lookup uses the hole diameter currently in nudNHHoleDiameter, for
                    // example a 10.0 hole with the selected class.
                    double diameter = Convert.ToDouble(nudNHHoleDiameter.Value);
                    GetToleranceMinMaxByClass(tolerance, diameter, ref tolmin, ref tolmax);
                    // A returned limit above 1000.0 is replaced by 0 for each field separately, so
                    // one limit can come from the lookup while the other shows 0.
                    if (tolmax > 1000.0)
                    {   // 公差が見つからないときは公差最大値に1000が戻ってくる
                        nudNHTolMax.Value = 0;
                    }
                    else
                    {
                        nudNHTolMax.Value = Convert.ToDecimal(tolmax);
                    }                        
                    nudNHTolMax.Enabled = true;
                    if (tolmin > 1000.0)
                    {   // 公差が見つからないときは公差最小値に1000が戻ってくる
                        nudNHTolMin.Value = 0;
                    }
                    else
                    {
                        nudNHTolMin.Value = Convert.ToDecimal(tolmin);
                    }
                    nudNHTolMin.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// NH孔色の変更ボタンを押したときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void btnNHChangeHoleColor_Click(object sender, EventArgs e)
        {
            // The dialog starts from the label's current color and writes back only on OK.
            colorDialog.Color = lblNHHoleColorValue.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                lblNHHoleColorValue.BackColor = colorDialog.Color;
            }
        }

        /// <summary>
        /// CBH規格が変更されたときのイベント処理です。
        /// </summary>
        /// <param name="sender">イベントの発生源。</param>
        /// <param name="e">null。</param>
        private void cboCBHStandard_SelectedValueChanged(object sender, EventArgs e)
        {
            // CBH fills only a counterbore size list; unlike CBTH it does not read TAP_DEFAULT.
            string standard = (string)cboCBHStandard.SelectedItem;
            List<string> cbholeSize = new List<string>();
            List<string> cbholeComment = new List<string>();

            string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
            using (OleDbConnection conn = new OleDbConnection(strConn))
            {
                conn.Open();
                string sql = "SELECT HOLE_SIZE,COMMENT FROM COUNTER_HOLE_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
                OleDbCommand cmd = new OleDbCommand(sql, conn);
                cmd.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
                using (OleDbDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        // Rows with a null HOLE_SIZE are skipped with their comment, keeping both
                        // lists the same length.
                        if (!Convert.IsDBNull(dr["HOLE_SIZE"]))
                        {
                            cbholeSize.Add((string)dr["HOLE_SIZE"]);
                            string ch = string.Empty;
                            if (!Convert.IsDBNull(dr["COMMENT"]))
                            {
                                ch = (string)dr["COMMENT"];
                            }
                            cbholeComment.Add(ch);
                        }
                    }
                    dr.Close();
                }
                conn.Close();
            }
            cboCBHSize.Items.Clear();
            for (int i = 0; i < cbholeSize.Count; i++)
            {
                cboCBHSize.Items.Add(cbholeSize[i]);
            }
            // The comment list is stored in cboCBHSize.Tag, matched by position to the items added
            // just above.
            cboCBHSize.Tag = cbholeComment;
        }
    }
}
