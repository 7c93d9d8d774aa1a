/*
 * Event handlers for a hole-settings form with four groups of controls, prefixed CBTH, NH, CBH and
 * PT, whose defaults come from a Jet database opened through GetRalvadorCadCafUserDBFullFileName.
 * Choosing a standard queries a default table for that standard's sizes, fills the size combo in
 * DIA order and stores a matching list of comments in that combo's Tag. Choosing a size reads the
 * item text and the comment at the same index, looks up the row with that standard, size and
 * comment, and copies its numeric columns into NumericUpDown controls. Tolerance combos set the
 * max/min controls either to zeros or to values from GetToleranceMinMaxByClass, depth-method
 * combos switch depth inputs on and off, and color buttons edit a label's BackColor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace Ralvador.Tech.CAF.ChangeHole
{
	public partial class MainForm
	{
		/// <summary>
		/// Rebuilds both CBTH size lists for the selected standard over one open connection:
		/// counterbore sizes from COUNTER_HOLE_DEFAULT and thread sizes from TAP_DEFAULT. A null
		/// selection is sent as an empty string, so the parameter is never null.
		/// </summary>
		private void cboCBTHStandard_SelectedValueChanged(object sender, EventArgs e)
		{
			string strStandard = (string)this.cboCBTHStandard.SelectedItem;

			// Sizes and comments are kept as parallel lists per table; index i of a comment list
			// belongs to index i of its size list, and the size handlers rely on that pairing.
			List<string> holeSizeList = new List<string>();
			List<string> tapSizeList = new List<string>();
			List<string> counterHoleCommentList = new List<string>();
			List<string> tapCommentList = new List<string>();

			// DBファイルより穴リストを作成する
			string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				// OleDb binds ? placeholders by position, not by name, so the parameter added
				// below fills the single ? whatever it is called. Rows come back in ascending DIA
				// order, which becomes the order of the combo items.
				string sqlText = "SELECT HOLE_SIZE,COMMENT FROM COUNTER_HOLE_DEFAULT " +
					"WHERE STANDARD = ? " +
					"ORDER BY DIA";
				OleDbCommand cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					while (r.Read())
					{
						// Rows with a null HOLE_SIZE are skipped entirely, and size and comment
						// are added together, so both lists always have the same length. A null
						// COMMENT is stored as an empty string, the same value the lookup's IIF
						// expression produces for such rows.
						if (!Convert.IsDBNull(r["HOLE_SIZE"]))
						{
							holeSizeList.Add((string)r["HOLE_SIZE"]);
							string comment = string.Empty;
							if (!Convert.IsDBNull(r["COMMENT"]))
								comment = (string)r["COMMENT"];
							counterHoleCommentList.Add(comment);
						}
					}
					r.Close();
				}
				// The first command is disposed before the variable is reused for the TAP_DEFAULT
				// query on the same still-open connection.
				cmd.Dispose();
				cmd = null;

				// Same filter and ordering as above, applied to TAP_DEFAULT to feed the thread
				// size combo.
				sqlText = "SELECT HOLE_SIZE,COMMENT FROM TAP_DEFAULT " +
					"WHERE STANDARD = ? " +
					"ORDER BY DIA";
				cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					while (r.Read())
					{
						if (!Convert.IsDBNull(r["HOLE_SIZE"]))
						{
							tapSizeList.Add((string)r["HOLE_SIZE"]);
							string comment = string.Empty;
							if (!Convert.IsDBNull(r["COMMENT"]))
								comment = (string)r["COMMENT"];
							tapCommentList.Add(comment);
						}
					}
					r.Close();
				}
				conn.Close();
			}

			// 抽出結果を画面上のリストに設定する
			this.cboCBTHCBSize.Items.Clear();
			// Items are replaced wholesale; clearing drops the selection, so if a size handler
			// runs at this point it sees index -1 and returns before touching the Tag.
			for (int i = 0; i < holeSizeList.Count; i++)
			{
				this.cboCBTHCBSize.Items.Add(holeSizeList[i]);
			}
			// The Tag carries the comment list whose indices match the items just added;
			// cboCBTHCBSize_SelectedValueChanged casts it back and indexes it by SelectedIndex.
			this.cboCBTHCBSize.Tag = counterHoleCommentList;

			this.cboCBTHThreadSize.Items.Clear();
			for (int i = 0; i < tapSizeList.Count; i++)
			{
				this.cboCBTHThreadSize.Items.Add(tapSizeList[i]);
			}
			// Same pairing for the thread sizes, read back by
			// cboCBTHThreadSize_SelectedValueChanged.
			this.cboCBTHThreadSize.Tag = tapCommentList;
		}
		/// <summary>
		/// Fills the CBTH counterbore comment, diameter and depth from the COUNTER_HOLE_DEFAULT row
		/// matching the selected standard, size and that item's comment. Because the comment is
		/// part of the key, two rows with the same HOLE_SIZE but different comments each map to
		/// their own combo item.
		/// </summary>
		private void cboCBTHCBSize_SelectedValueChanged(object sender, EventArgs e)
		{
			// 選択した規格・サイズでDBを読んで、画面に反映する
			string strStandard = (string)this.cboCBTHStandard.SelectedItem;
			string strSize = (string)this.cboCBTHCBSize.SelectedItem;
			int idx = this.cboCBTHCBSize.SelectedIndex;
			// Index -1 means nothing is selected, for example right after the items are cleared;
			// returning here keeps the Tag list from being indexed with -1.
			if (idx < 0)
				return;
			// Precondition: the Tag holds the list stored by the standard handler for the current
			// items, so idx is within its range.
			List<string> commentList = (List<string>)this.cboCBTHCBSize.Tag;
			string strComment = commentList[idx];

			double diameter = 0;
			double depth = 0;

			// DBファイルより座ぐり径、座ぐり深さを取得する
			string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				// 穴径
				string sqlText = "SELECT * FROM COUNTER_HOLE_DEFAULT WHERE " +
					"STANDARD=? AND " +
					"HOLE_SIZE=? AND " +
					"IIF(COMMENT IS NULL,'',COMMENT)=?";
				// IIF turns a null COMMENT into '' so a row whose comment was listed as an empty
				// string still matches. The three values are bound by position, so their order
				// must stay STANDARD, HOLE_SIZE, COMMENT as in the SQL.
				OleDbCommand cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				cmd.Parameters.AddWithValue("@HOLE_SIZE", strSize ?? string.Empty);
				cmd.Parameters.AddWithValue("@COMMENT", strComment ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					// Only the first matching row is read; if none matches, diameter and depth
					// stay 0 and the fields below are set to 0. Each (double) cast unboxes, so
					// these columns must hold Double values or the cast throws
					// InvalidCastException.
					if (r.Read())
					{
						if (!Convert.IsDBNull(r["COUNTER_DIA"]))
							diameter = (double)r["COUNTER_DIA"];
						else
							diameter = 0;

						if (!Convert.IsDBNull(r["COUNTER_DEPTH"]))
							depth = (double)r["COUNTER_DEPTH"];
						else
							depth = 0;
					}

					r.Close();
				}

				conn.Close();
			}

			// 画面に反映
			this.txtCBTHComment.Text = strComment;
			// NumericUpDown.Value throws ArgumentOutOfRangeException for a value outside the
			// control's Minimum and Maximum, so the table values must fit those ranges.
			this.nudCBTHCBDiameter.Value = Convert.ToDecimal(diameter);
			this.nudCBTHCBDepth.Value = Convert.ToDecimal(depth);
		}
		private void cboCBTHCBTolerance_SelectedValueChanged(object sender, EventArgs e)
		{
			// ツールチップ更新・公差更新
			UpdateCBTHCBoreTolerance();
		}
		/// <summary>
		/// Sets the CBTH counterbore tolerance limits from the tolerance combo. The item text
		/// becomes the tooltip and the index picks the behavior: 0 zeroes and locks both limits, 1
		/// zeroes them but lets the user type, and any other index, including -1 when nothing is
		/// selected, looks the limits up by class.
		/// </summary>
		private void UpdateCBTHCBoreTolerance()
		{
			int idx = this.cboCBTHCBTolerance.SelectedIndex;

			string selItem = (string)this.cboCBTHCBTolerance.SelectedItem;

			this.toolTip.SetToolTip(this.cboCBTHCBTolerance, selItem);

			switch (idx)
			{
				case 0:
					this.nudCBTHCBTolMax.Value = 0;
					this.nudCBTHCBTolMax.Enabled = false;
					this.nudCBTHCBTolMin.Value = 0;
					this.nudCBTHCBTolMin.Enabled = false;
					break;

				case 1:
					this.nudCBTHCBTolMax.Value = 0;
					this.nudCBTHCBTolMax.Enabled = true;
					this.nudCBTHCBTolMin.Value = 0;
					this.nudCBTHCBTolMin.Enabled = true;
					break;

				// The class lookup uses the counterbore diameter the control holds when this runs,
				// so the diameter must be set first. min and max start at -1 and are shown as is
				// if the lookup leaves them unchanged.
				default:
					double min = -1, max = -1;
					double holeDiameter = Convert.ToDouble(this.nudCBTHCBDiameter.Value);

					GetToleranceMinMaxByClass(selItem, holeDiameter,
						ref min, ref max);

					// A limit above 1000 is shown as 0: a returned max of 0.021 is shown as 0.021,
					// while 1200 is shown as 0. Both controls are enabled in this branch whatever
					// the lookup returned.
					if (max > 1000)
						this.nudCBTHCBTolMax.Value = 0;
					else
						this.nudCBTHCBTolMax.Value = Convert.ToDecimal(max);
					this.nudCBTHCBTolMax.Enabled = true;

					// The same threshold applies to min; a negative min such as -0.013 passes
					// through, so the control's Minimum must allow negative values.
					if (min > 1000)
						this.nudCBTHCBTolMin.Value = 0;
					else
						this.nudCBTHCBTolMin.Value = Convert.ToDecimal(min);
					this.nudCBTHCBTolMin.Enabled = true;

					break;
			}
		}
		/// <summary>
		/// Fills the CBTH thread fields from the TAP_DEFAULT row matching standard, size and
		/// comment, in the same way as the counterbore size handler. Six columns are read, and a
		/// null column or a missing row leaves that value at 0.
		/// </summary>
		private void cboCBTHThreadSize_SelectedValueChanged(object sender, EventArgs e)
		{
			// 選択した規格・サイズでDBを読んで、画面に反映する
			string strStandard = (string)this.cboCBTHStandard.SelectedItem;
			string strSize = (string)this.cboCBTHThreadSize.SelectedItem;
			int idx = this.cboCBTHThreadSize.SelectedIndex;
			// Returns when no thread size is selected, before the Tag list is indexed.
			if (idx < 0)
				return;
			List<string> commentList = (List<string>)this.cboCBTHThreadSize.Tag;
			string strComment = commentList[idx];

			double dia = 0;
			double pitch = 0;
			double thdDepth = 0;
			double btDiameter = 0;
			double depth = 0;
			double chamfer = 0;

			// DBファイルよりネジ穴径、ネジピッチ、下穴径等を取得する
			string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				// ネジ穴径(TAP、見取図用)、下穴径(見取図用)
				string sqlText = "SELECT * FROM TAP_DEFAULT WHERE " +
					"STANDARD=? AND " +
					"HOLE_SIZE=? AND " +
					"IIF(COMMENT IS NULL,'',COMMENT)=?";
				OleDbCommand cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				cmd.Parameters.AddWithValue("@HOLE_SIZE", strSize ?? string.Empty);
				cmd.Parameters.AddWithValue("@COMMENT", strComment ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					// Only the first matching row is read; the same column types and control
					// ranges apply as in the counterbore lookup.
					if (r.Read())
					{
						if (!Convert.IsDBNull(r["TAP_DIA"]))
							dia = (double)r["TAP_DIA"];
						else
							dia = 0;

						if (!Convert.IsDBNull(r["PITCH"]))
							pitch = (double)r["PITCH"];
						else
							pitch = 0;

						if (!Convert.IsDBNull(r["TAP_DEPTH"]))
							thdDepth = (double)r["TAP_DEPTH"];
						else
							thdDepth = 0;

						// DIA feeds the BT diameter control and DEPTH the BT depth control, while
						// TAP_DEPTH goes to the thread depth control.
						if (!Convert.IsDBNull(r["DIA"]))
							btDiameter = (double)r["DIA"];
						else
							btDiameter = 0;

						if (!Convert.IsDBNull(r["DEPTH"]))
							depth = (double)r["DEPTH"];
						else
							depth = 0;

						if (!Convert.IsDBNull(r["CHAMFER"]))
							chamfer = (double)r["CHAMFER"];
						else
							chamfer = 0;
					}

					r.Close();
				}

				conn.Close();
			}

			// 画面に反映
			this.txtCBTHThreadComment.Text = strComment;
			this.nudCBTHThreadDiameter.Value = Convert.ToDecimal(dia);
			this.nudCBTHPitch.Value = Convert.ToDecimal(pitch);
			this.nudCBTHThreadDepth.Value = Convert.ToDecimal(thdDepth);
			this.nudCBTHBTDiameter.Value = Convert.ToDecimal(btDiameter);
			this.nudCBTHBTDepth.Value = Convert.ToDecimal(depth);
			// One CHAMFER column sets both the top and bottom chamfer controls, so they always
			// start equal after a size is chosen.
			this.nudCBTHChamferTop.Value = Convert.ToDecimal(chamfer);
			this.nudCBTHChamferBottom.Value = Convert.ToDecimal(chamfer);
		}
		/// <summary>
		/// Handles the CBTH thread depth method. Index 0 lets the user enter the thread depth and
		/// pick the BT depth method freely; indices 1 and 2 lock the thread depth and copy the
		/// index to the BT depth combo, so both combos must list matching items at positions 1 and
		/// 2.
		/// </summary>
		private void cboCBTHThreadDepth_SelectedValueChanged(object sender, EventArgs e)
		{
			int idx = this.cboCBTHThreadDepth.SelectedIndex;
			// Indices other than 0, 1 and 2, including -1, change no Enabled state and only update
			// the tooltip below.
			switch (idx)
			{
				// Case 0 re-enables the BT depth combo but leaves nudCBTHBTDepth as it was; the BT
				// depth handler sets that control from its own combo's index when it runs.
				case 0:
					this.nudCBTHThreadDepth.Enabled = true;
					this.cboCBTHBTDepth.Enabled = true;
					break;
				case 1:
				case 2:
					this.nudCBTHThreadDepth.Enabled = false;
					this.cboCBTHBTDepth.Enabled = false;
					// When this changes the index, the BT combo's change events fire;
					// nudCBTHBTDepth is also disabled directly on the next line so it is locked
					// either way.
					this.cboCBTHBTDepth.SelectedIndex = idx;   // TAPと同じ条件にする
					this.nudCBTHBTDepth.Enabled = false;
					break;
			}
			// The tooltip repeats the selected item's text, or is cleared when nothing is
			// selected.
			if (idx >= 0)
				this.toolTip.SetToolTip(this.cboCBTHThreadDepth, (string)this.cboCBTHThreadDepth.Items[idx]);
			else
				this.toolTip.SetToolTip(this.cboCBTHThreadDepth, "");
		}
		/// <summary>
		/// Index 0 allows a typed BT depth and indices 1 and 2 lock it; other indices, including
		/// -1, leave Enabled untouched and only update the tooltip.
		/// </summary>
		private void cboCBTHBTDepth_SelectedValueChanged(object sender, EventArgs e)
		{
			int idx = this.cboCBTHBTDepth.SelectedIndex;
			switch (idx)
			{
				case 0:
					this.nudCBTHBTDepth.Enabled = true;
					break;
				case 1:
				case 2:
					this.nudCBTHBTDepth.Enabled = false;
					break;
			}

			if (idx >= 0)
				this.toolTip.SetToolTip(this.cboCBTHBTDepth, (string)this.cboCBTHBTDepth.Items[idx]);
			else
				this.toolTip.SetToolTip(this.cboCBTHBTDepth, "");
		}
		private void btnCBTHChangeHoleColor_Click(object sender, EventArgs e)
		{
			// The dialog opens on the label's current BackColor and only OK writes the choice
			// back, so the label's BackColor holds the chosen hole color.
			this.colorDialog.Color = this.lblCBTHHoleColorValue.BackColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
				this.lblCBTHHoleColorValue.BackColor = this.colorDialog.Color;
		}
		/// <summary>
		/// 形式2
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboNHStandard_SelectedValueChanged(object sender, EventArgs e)
		{
			// Rebuilds the NH size list from HOLE_DEFAULT for the selected standard, with the same
			// null-size skip, empty-string comments and parallel Tag list as the CBTH standard
			// handler.
			string strStandard = (string)this.cboNHStandard.SelectedItem;

			List<string> holeSizeList = new List<string>();
			List<string> commentList = new List<string>();

			// DBファイルより穴リストを作成する
			string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				string sqlText = "SELECT HOLE_SIZE,COMMENT FROM HOLE_DEFAULT " +
					"WHERE STANDARD = ? " +
					"ORDER BY DIA";
				OleDbCommand cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					while (r.Read())
					{
						if (!Convert.IsDBNull(r["HOLE_SIZE"]))
						{
							holeSizeList.Add((string)r["HOLE_SIZE"]);
							string comment = string.Empty;
							if (!Convert.IsDBNull(r["COMMENT"]))
								comment = (string)r["COMMENT"];
							commentList.Add(comment);
						}
					}
					r.Close();
				}

				conn.Close();
			}

			// 抽出結果を画面上のリストに設定する
			this.cboNHSize.Items.Clear();
			for (int i = 0; i < holeSizeList.Count; i++)
			{
				this.cboNHSize.Items.Add(holeSizeList[i]);
			}
			// cboNHSize_SelectedValueChanged indexes this list by SelectedIndex to get the comment
			// used as part of its lookup key.
			this.cboNHSize.Tag = commentList;
		}
		/// <summary>
		/// 形式2
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboNHSize_SelectedValueChanged(object sender, EventArgs e)
		{
			// 選択した規格・サイズでDBを読んで、画面に反映する
			string strStandard = (string)this.cboNHStandard.SelectedItem;
			// Looks up the HOLE_DEFAULT row for the selected standard, size and comment and copies
			// its diameter and two chamfer size and angle pairs into the NH controls.
			string strSize = (string)this.cboNHSize.SelectedItem;
			int idx = this.cboNHSize.SelectedIndex;
			// Returns when no size is selected, before the Tag list is indexed.
			if (idx < 0)
				return;
			List<string> commentList = (List<string>)this.cboNHSize.Tag;
			string strComment = commentList[idx];

			double dia = 0;
			double chamferTop = 0;
			double chamferTopAngle = 0;
			double chamferBottom = 0;
			double chamferBottomAngle = 0;

			// DBファイルより穴径等を取得する
			string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				// 穴径
				string sqlText = "SELECT * FROM HOLE_DEFAULT WHERE " +
					"STANDARD=? AND " +
					"HOLE_SIZE=? AND " +
					"IIF(COMMENT IS NULL,'',COMMENT)=?";
				OleDbCommand cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				cmd.Parameters.AddWithValue("@HOLE_SIZE", strSize ?? string.Empty);
				cmd.Parameters.AddWithValue("@COMMENT", strComment ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					// Unlike the other tables, top and bottom chamfers come from separate columns,
					// CHAMFER1/CHAMFER_ANGLE1 and CHAMFER2/CHAMFER_ANGLE2, so they can differ. A
					// missing row leaves all five values at 0.
					if (r.Read())
					{
						if (!Convert.IsDBNull(r["DIA"]))
							dia = (double)r["DIA"];
						else
							dia = 0;

						if (!Convert.IsDBNull(r["CHAMFER1"]))
							chamferTop = (double)r["CHAMFER1"];
						else
							chamferTop = 0;

						if (!Convert.IsDBNull(r["CHAMFER_ANGLE1"]))
							chamferTopAngle = (double)r["CHAMFER_ANGLE1"];
						else
							chamferTopAngle = 0;

						if (!Convert.IsDBNull(r["CHAMFER2"]))
							chamferBottom = (double)r["CHAMFER2"];
						else
							chamferBottom = 0;

						if (!Convert.IsDBNull(r["CHAMFER_ANGLE2"]))
							chamferBottomAngle = (double)r["CHAMFER_ANGLE2"];
						else
							chamferBottomAngle = 0;

					}

					r.Close();
				}

				conn.Close();
			}

			// 画面に反映
			this.txtNHComment.Text = strComment;
			this.nudNHHoleDiameter.Value = Convert.ToDecimal(dia);
			this.nudNHChamferTop.Value = Convert.ToDecimal(chamferTop);
			this.nudNHChamferTopAngle.Value = Convert.ToDecimal(chamferTopAngle);
			this.nudNHChamferBottom.Value = Convert.ToDecimal(chamferBottom);
			this.nudNHChamferBottomAngle.Value = Convert.ToDecimal(chamferBottomAngle);
		}
		/// <summary>
		/// 形式2
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboNHHoleDepthMethod_SelectedValueChanged(object sender, EventArgs e)
		{
			// Index 0 allows typing a hole depth and indices 1 and 2 lock it; any other index only
			// updates the tooltip.
			int idx = this.cboNHHoleDepthMethod.SelectedIndex;
			switch (idx)
			{
				case 0:
					this.nudNHHoleDepth.Enabled = true;
					break;
				case 1:
				case 2:
					this.nudNHHoleDepth.Enabled = false;
					break;
			}
			if (idx >= 0)
				this.toolTip.SetToolTip(this.cboNHHoleDepthMethod, (string)this.cboNHHoleDepthMethod.Items[idx]);
			else
				this.toolTip.SetToolTip(this.cboNHHoleDepthMethod, "");
		}
		/// <summary>
		/// 形式2
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboNHTolerance_SelectedValueChanged(object sender, EventArgs e)
		{
			// ツールチップ更新・公差更新
			UpdateNHTolerance();
		}
		/// <summary>
		/// 形式2
		/// </summary>		
		private void UpdateNHTolerance()
		{
			// Same three-way index rule as UpdateCBTHCBoreTolerance, applied to the NH limits and
			// using the NH hole diameter for the class lookup.
			int idx = this.cboNHTolerance.SelectedIndex;

			string selItem = (string)this.cboNHTolerance.SelectedItem;

			this.toolTip.SetToolTip(this.cboNHTolerance, selItem);

			switch (idx)
			{
				case 0:
					this.nudNHTolMax.Value = 0;
					this.nudNHTolMax.Enabled = false;
					this.nudNHTolMin.Value = 0;
					this.nudNHTolMin.Enabled = false;
					break;

				case 1:
					this.nudNHTolMax.Value = 0;
					this.nudNHTolMax.Enabled = true;
					this.nudNHTolMin.Value = 0;
					this.nudNHTolMin.Enabled = true;
					break;

				default:
					double min = -1, max = -1;
					double holeDiameter = Convert.ToDouble(this.nudNHHoleDiameter.Value);

					GetToleranceMinMaxByClass(selItem, holeDiameter,
						ref min, ref max);

					// Limits above 1000 are shown as 0; a max of 2000 ends up as 0 while a min of
					// 1000 or less keeps its own value.
					if (max > 1000)
						this.nudNHTolMax.Value = 0;
					else
						this.nudNHTolMax.Value = Convert.ToDecimal(max);
					this.nudNHTolMax.Enabled = true;

					if (min > 1000)
						this.nudNHTolMin.Value = 0;
					else
						this.nudNHTolMin.Value = Convert.ToDecimal(min);
					this.nudNHTolMin.Enabled = true;

					break;
			}
		}
		/// <summary>
		/// 形式2
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnNHChangeHoleColor_Click(object sender, EventArgs e)
		{
			// Same color flow for the NH hole color label: seeded from its BackColor, updated only
			// on OK.
			this.colorDialog.Color = this.lblNHHoleColorValue.BackColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
				this.lblNHHoleColorValue.BackColor = this.colorDialog.Color;
		}
		/// <summary>
		/// 形式1
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboCBHStandard_SelectedValueChanged(object sender, EventArgs e)
		{
			// Fills the CBH size list from COUNTER_HOLE_DEFAULT with the same query and order as
			// the CBTH counterbore list, so both groups offer the same sizes for a given standard.
			string strStandard = (string)this.cboCBHStandard.SelectedItem;

			List<string> holeSizeList = new List<string>();
			List<string> counterHoleCommentList = new List<string>();

			// DBファイルより穴リストを作成する
			string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				string sqlText = "SELECT HOLE_SIZE,COMMENT FROM COUNTER_HOLE_DEFAULT " +
					"WHERE STANDARD = ? " +
					"ORDER BY DIA";
				OleDbCommand cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					while (r.Read())
					{
						if (!Convert.IsDBNull(r["HOLE_SIZE"]))
						{
							holeSizeList.Add((string)r["HOLE_SIZE"]);
							string comment = string.Empty;
							if (!Convert.IsDBNull(r["COMMENT"]))
								comment = (string)r["COMMENT"];
							counterHoleCommentList.Add(comment);
						}
					}
					r.Close();
				}

				conn.Close();
			}

			// 抽出結果を画面上のリストに設定する
			this.cboCBHSize.Items.Clear();
			for (int i = 0; i < holeSizeList.Count; i++)
			{
				this.cboCBHSize.Items.Add(holeSizeList[i]);
			}
			this.cboCBHSize.Tag = counterHoleCommentList;
		}
		/// <summary>
		/// 形式1
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboCBHSize_SelectedValueChanged(object sender, EventArgs e)
		{
			// 選択した規格・サイズでDBを読んで、画面に反映する
			string strStandard = (string)this.cboCBHStandard.SelectedItem;
			// Reads four columns from the matched COUNTER_HOLE_DEFAULT row: COUNTER_DIA and
			// COUNTER_DEPTH for the counterbore, DIA for the UH diameter and CHAMFER for both
			// chamfer controls.
			string strSize = (string)this.cboCBHSize.SelectedItem;
			int idx = this.cboCBHSize.SelectedIndex;
			// Returns when nothing is selected, keeping -1 away from the Tag list.
			if (idx < 0)
				return;
			List<string> commentList = (List<string>)this.cboCBHSize.Tag;
			string strComment = commentList[idx];

			double diameter = 0;
			double depth = 0;
			double diameterUH = 0;
			double chamfer = 0;

			// DBファイルより座ぐり径、座ぐり深さ、穴径、面取り等を取得する
			string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				// 穴径
				string sqlText = "SELECT * FROM COUNTER_HOLE_DEFAULT WHERE " +
					"STANDARD=? AND " +
					"HOLE_SIZE=? AND " +
					"IIF(COMMENT IS NULL,'',COMMENT)=?";
				OleDbCommand cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				cmd.Parameters.AddWithValue("@HOLE_SIZE", strSize ?? string.Empty);
				cmd.Parameters.AddWithValue("@COMMENT", strComment ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					// Only the first match is read; with no match, all four values stay 0 and the
					// controls are zeroed.
					if (r.Read())
					{
						if (!Convert.IsDBNull(r["COUNTER_DIA"]))
							diameter = (double)r["COUNTER_DIA"];
						else
							diameter = 0;

						if (!Convert.IsDBNull(r["COUNTER_DEPTH"]))
							depth = (double)r["COUNTER_DEPTH"];
						else
							depth = 0;

						if (!Convert.IsDBNull(r["DIA"]))
							diameterUH = (double)r["DIA"];
						else
							diameterUH = 0;

						if (!Convert.IsDBNull(r["CHAMFER"]))
							chamfer = (double)r["CHAMFER"];
						else
							chamfer = 0;

					}

					r.Close();
				}

				conn.Close();
			}

			// 画面に反映
			this.txtCBHComment.Text = strComment;
			// Tolerance limits are not recalculated here; UpdateCBHCBoreTolerance and
			// UpdateCBHTolerance read nudCBHDiameter and nudCBHDiameterUH whenever they run.
			this.nudCBHDiameter.Value = Convert.ToDecimal(diameter);
			this.nudCBHDepth.Value = Convert.ToDecimal(depth);
			this.nudCBHDiameterUH.Value = Convert.ToDecimal(diameterUH);
			this.nudCBHChamferTop.Value = Convert.ToDecimal(chamfer);
			this.nudCBHChamferBottom.Value = Convert.ToDecimal(chamfer);
		}
		/// <summary>
		/// 形式1
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboCBHCBTolerance_SelectedValueChanged(object sender, EventArgs e)
		{
			// ツールチップ更新・公差更新
			UpdateCBHCBoreTolerance();
		}
		/// <summary>
		/// 形式1
		/// </summary>		
		private void UpdateCBHCBoreTolerance()
		{
			// Counterbore tolerance for the CBH group, with the same index rule and 1000 threshold
			// as the CBTH version and the class lookup keyed by nudCBHDiameter.
			int idx = this.cboCBHCBTolerance.SelectedIndex;

			string selItem = (string)this.cboCBHCBTolerance.SelectedItem;

			this.toolTip.SetToolTip(this.cboCBHCBTolerance, selItem);

			switch (idx)
			{
				case 0:
					this.nudCBHCBTolMax.Value = 0;
					this.nudCBHCBTolMax.Enabled = false;
					this.nudCBHCBTolMin.Value = 0;
					this.nudCBHCBTolMin.Enabled = false;
					break;

				case 1:
					this.nudCBHCBTolMax.Value = 0;
					this.nudCBHCBTolMax.Enabled = true;
					this.nudCBHCBTolMin.Value = 0;
					this.nudCBHCBTolMin.Enabled = true;
					break;

				default:
					double min = -1, max = -1;
					double holeDiameter = Convert.ToDouble(this.nudCBHDiameter.Value);

					GetToleranceMinMaxByClass(selItem, holeDiameter,
						ref min, ref max);

					if (max > 1000)
						this.nudCBHCBTolMax.Value = 0;
					else
						this.nudCBHCBTolMax.Value = Convert.ToDecimal(max);
					this.nudCBHCBTolMax.Enabled = true;

					if (min > 1000)
						this.nudCBHCBTolMin.Value = 0;
					else
						this.nudCBHCBTolMin.Value = Convert.ToDecimal(min);
					this.nudCBHCBTolMin.Enabled = true;

					break;
			}
		}
		/// <summary>
		/// 形式1
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboCBHDepthUH_SelectedValueChanged(object sender, EventArgs e)
		{
			// Index 0 allows typing the UH depth and indices 1 and 2 lock it; any other index only
			// updates the tooltip.
			int idx = this.cboCBHDepthUH.SelectedIndex;
			switch (idx)
			{
				case 0:
					this.nudCBHDepthUH.Enabled = true;
					break;
				case 1:
				case 2:
					this.nudCBHDepthUH.Enabled = false;
					break;
			}
			if (idx >= 0)
				this.toolTip.SetToolTip(this.cboCBHDepthUH, (string)this.cboCBHDepthUH.Items[idx]);
			else
				this.toolTip.SetToolTip(this.cboCBHDepthUH, "");
		}
		/// <summary>
		/// 形式1
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboCBHUHTolerance_SelectedValueChanged(object sender, EventArgs e)
		{
			UpdateCBHTolerance();
		}
		/// <summary>
		/// 形式1
		/// </summary>		
		private void UpdateCBHTolerance()
		{
			// Tolerance for the CBH UH hole. It follows the counterbore tolerance's index rule but
			// drives the UH limit controls and looks up the class with nudCBHDiameterUH, so the
			// two CBH tolerances can differ for the same class.
			int idx = this.cboCBHUHTolerance.SelectedIndex;

			string selItem = (string)this.cboCBHUHTolerance.SelectedItem;

			this.toolTip.SetToolTip(this.cboCBHUHTolerance, selItem);

			switch (idx)
			{
				case 0:
					this.nudCBHUHTolMax.Value = 0;
					this.nudCBHUHTolMax.Enabled = false;
					this.nudCBHUHTolMin.Value = 0;
					this.nudCBHUHTolMin.Enabled = false;
					break;

				case 1:
					this.nudCBHUHTolMax.Value = 0;
					this.nudCBHUHTolMax.Enabled = true;
					this.nudCBHUHTolMin.Value = 0;
					this.nudCBHUHTolMin.Enabled = true;
					break;

				default:
					double min = -1, max = -1;
					double holeDiameter = Convert.ToDouble(this.nudCBHDiameterUH.Value);

					GetToleranceMinMaxByClass(selItem, holeDiameter,
						ref min, ref max);

					// Same threshold: any limit above 1000 is shown as 0.
					if (max > 1000)
						this.nudCBHUHTolMax.Value = 0;
					else
						this.nudCBHUHTolMax.Value = Convert.ToDecimal(max);
					this.nudCBHUHTolMax.Enabled = true;

					if (min > 1000)
						this.nudCBHUHTolMin.Value = 0;
					else
						this.nudCBHUHTolMin.Value = Convert.ToDecimal(min);
					this.nudCBHUHTolMin.Enabled = true;

					break;
			}
		}
		/// <summary>
		/// 形式1
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnCBHChangeHoleColor_Click(object sender, EventArgs e)
		{
			// Same color flow for the CBH hole color label.
			this.colorDialog.Color = this.lblCBHHoleColorValue.BackColor;
			if (this.colorDialog.ShowDialog() == DialogResult.OK)
				this.lblCBHHoleColorValue.BackColor = this.colorDialog.Color;
		}
		/// <summary>
		/// 形式3
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboPTStandard_SelectedValueChanged(object sender, EventArgs e)
		{
			// Fills the PT size list from PIPE_TAP_DEFAULT with the same null-size skip, DIA
			// ordering and parallel comment list in the Tag as the other standard handlers.
			string strStandard = (string)this.cboPTStandard.SelectedItem;

			List<string> holeSizeList = new List<string>();
			List<string> commentList = new List<string>();

			// DBファイルより穴リストを作成する
			string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				string sqlText = "SELECT HOLE_SIZE,COMMENT FROM PIPE_TAP_DEFAULT " +
					"WHERE STANDARD = ? " +
					"ORDER BY DIA";
				OleDbCommand cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					while (r.Read())
					{
						if (!Convert.IsDBNull(r["HOLE_SIZE"]))
						{
							holeSizeList.Add((string)r["HOLE_SIZE"]);
							string comment = string.Empty;
							if (!Convert.IsDBNull(r["COMMENT"]))
								comment = (string)r["COMMENT"];
							commentList.Add(comment);
						}
					}
					r.Close();
				}

				conn.Close();
			}

			// 抽出結果を画面上のリストに設定する
			this.cboPTSize.Items.Clear();
			for (int i = 0; i < holeSizeList.Count; i++)
			{
				this.cboPTSize.Items.Add(holeSizeList[i]);
			}
			this.cboPTSize.Tag = commentList;
		}
		/// <summary>
		/// 形式3
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboPTSize_SelectedValueChanged(object sender, EventArgs e)
		{
			// 選択した規格・サイズでDBを読んで、画面に反映する
			string strStandard = (string)this.cboPTStandard.SelectedItem;
			// Fills the PT thread fields from the PIPE_TAP_DEFAULT row matching standard, size and
			// comment. The column mapping matches the CBTH thread handler: TAP_DIA, PITCH,
			// TAP_DEPTH, DIA for BT diameter, DEPTH for BT depth and one CHAMFER for both
			// chamfers.
			string strSize = (string)this.cboPTSize.SelectedItem;
			int idx = this.cboPTSize.SelectedIndex;
			// Returns when no size is selected, before the Tag list is indexed.
			if (idx < 0)
				return;
			List<string> commentList = (List<string>)this.cboPTSize.Tag;
			string strComment = commentList[idx];

			double dia = 0;
			double pitch = 0;
			double btDiameter = 0;
			double depth = 0;
			double tapDepth = 0;
			double chamfer = 0;

			// DBファイルよりネジ穴径、ネジピッチ、下穴径等を取得する
			string connString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection conn = new OleDbConnection(connString))
			{
				conn.Open();

				// ネジ穴径(TAP、見取図用)、下穴径(見取図用)
				string sqlText = "SELECT * FROM PIPE_TAP_DEFAULT WHERE " +
					"STANDARD=? AND " +
					"HOLE_SIZE=? AND " +
					"IIF(COMMENT IS NULL,'',COMMENT)=?";
				OleDbCommand cmd = new OleDbCommand(sqlText, conn);
				cmd.Parameters.AddWithValue("@STANDARD", strStandard ?? string.Empty);
				cmd.Parameters.AddWithValue("@HOLE_SIZE", strSize ?? string.Empty);
				cmd.Parameters.AddWithValue("@COMMENT", strComment ?? string.Empty);
				using (OleDbDataReader r = cmd.ExecuteReader())
				{
					// Only the first matching row is read; if none matches, all six values remain
					// 0.
					if (r.Read())
					{
						if (!Convert.IsDBNull(r["TAP_DIA"]))
							dia = (double)r["TAP_DIA"];
						else
							dia = 0;

						if (!Convert.IsDBNull(r["PITCH"]))
							pitch = (double)r["PITCH"];
						else
							pitch = 0;

						if (!Convert.IsDBNull(r["DIA"]))
							btDiameter = (double)r["DIA"];
						else
							btDiameter = 0;

						if (!Convert.IsDBNull(r["DEPTH"]))
							depth = (double)r["DEPTH"];
						else
							depth = 0;

						if (!Convert.IsDBNull(r["TAP_DEPTH"]))
							tapDepth = (double)r["TAP_DEPTH"];
						else
							tapDepth = 0;

						if (!Convert.IsDBNull(r["CHAMFER"]))
							chamfer = (double)r["CHAMFER"];
						else
							chamfer = 0;
					}

					r.Close();
				}

				conn.Close();
			}

			// 画面に反映
			this.txtPTComment.Text = strComment;
			// Each value must lie in the target control's Minimum to Maximum range, or the Value
			// setter throws.
			this.nudPTDiameter.Value = Convert.ToDecimal(dia);
			this.nudPTPitch.Value = Convert.ToDecimal(pitch);
			this.nudPTThreadDepth.Value = Convert.ToDecimal(tapDepth);
			this.nudPTBTDiameter.Value = Convert.ToDecimal(btDiameter);
			this.nudPTBTDepth.Value = Convert.ToDecimal(depth);
			this.nudPTChamferTop.Value = Convert.ToDecimal(chamfer);
			this.nudPTChamferBottom.Value = Convert.ToDecimal(chamfer);
		}
		/// <summary>
		/// 形式3
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void cboPTBTDepth_SelectedValueChanged(object sender, EventArgs e)
		{
			// Index 0 allows typing the PT BT depth and indices 1 and 2 lock it; other indices
			// only change the tooltip.
			int idx = this.cboPTBTDepth.SelectedIndex;
			switch (idx)
			{
				case 0:
					this.nudPTBTDepth.Enabled = true;
					break;
				case 1:
				case 2:
					this.nudPTBTDepth.Enabled = false;
					break;
			}

			if (idx >= 0)
				this.toolTip.SetToolTip(this.cboPTBTDepth, (string)this.cboPTBTDepth.Items[idx]);
			else
				this.toolTip.SetToolTip(this.cboPTBTDepth, "");
		}

	}
}
