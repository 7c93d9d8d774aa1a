/*
 * Handles the counterbore, pipe tap and plate hole pages of the hole parameter form, filling their
 * controls from Jet/Access default tables and building hole names. Choosing a standard loads that
 * standard's sizes into the size combo and stores a matching comment list in the combo's Tag.
 * Choosing a size uses the standard, size and comment to find one default row and copies its
 * values into the numeric controls. Tolerance combos treat index 0 and 1 as fixed modes and any
 * other entry as a class name looked up in the TOLERANCE table for the current diameter. Diameter
 * changes re-run that lookup, and MakeHoleName turns a HoleParams into a description string.
 */
namespace Ralvador.Tech.CAF.RecogFeature
{
	using System;
	using System.Collections.Generic;
	using System.Data.OleDb;
	using System.Windows.Forms;
	using Ralvador.Tech.CAF.Common;
	using Ralvador.Tech.MW;

	/// <summary>
	/// 生成する穴空けのパラメータを設定するウィンドウのクラスです。
	/// </summary>
	public partial class HoleParamForm : System.Windows.Forms.Form
	{
		#region イベントハンドラ

		#region 共通

		#region cboCBHSize_SelectedValueChanged
		/// <summary>
		/// 規格サイズ選択変更時の処理です。
		/// </summary>
		private void cboCBHSize_SelectedValueChanged(object sender, EventArgs e)
		{
			// The size combo's Tag must hold a List<string> with one comment for each item, in the
			// same order, because the comment is read by the selected index.
			string sStandard = (string)this.cboCBHStandard.SelectedItem;
			string sHoleSize = (string)this.cboCBHSize.SelectedItem;
			int sIndex = this.cboCBHSize.SelectedIndex;
			// SelectedIndex is -1 when nothing is selected, for example after the item list is
			// cleared, and indexing the Tag list with it would throw.
			if (sIndex < 0) return;
			// The comment tells apart rows that share the same standard and size, so it is part of
			// the lookup key.
			string sComment = ((List<string>)this.cboCBHSize.Tag)[sIndex];

			double sCounterDia = 0.0 ;
			double sCounterDepth = 0.0 ;
			double sHoleDia = 0.0;
			double sChamfer = 0.0;

			string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using(OleDbConnection conn = new OleDbConnection(conStr))
			{
				conn.Open();
				// IIF turns a NULL COMMENT into '' so rows without a comment match the empty
				// string passed for them. OleDb binds ? placeholders by position, so the three
				// AddWithValue calls must stay in this order whatever names they carry.
				string query = "SELECT * FROM COUNTER_HOLE_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL, '', COMMENT)=?";
				OleDbCommand cmd = new OleDbCommand(query, conn);
				cmd.Parameters.AddWithValue("STANDARD", sStandard ?? string.Empty);
				cmd.Parameters.AddWithValue("HOLE_SIZE", sHoleSize ?? string.Empty);
				cmd.Parameters.AddWithValue("COMMENT", sComment ?? string.Empty);
				using(OleDbDataReader reader = cmd.ExecuteReader())
				{
					// Only the first matching row is used. If no row matches, all four values stay
					// 0.0 and the controls are set to zero.
					if(reader.Read())
					{
						// The unboxing cast needs the column to be stored as a Double, and a NULL
						// column falls back to 0.0.
						if(!System.Convert.IsDBNull(reader["COUNTER_DIA"]))
							sCounterDia = (double)reader["COUNTER_DIA"];
						else
							sCounterDia = 0.0;

						if(!System.Convert.IsDBNull(reader["COUNTER_DEPTH"]))
							sCounterDepth = (double)reader["COUNTER_DEPTH"];
						else
							sCounterDepth = 0.0;

						if(!System.Convert.IsDBNull(reader["DIA"]))
							sHoleDia = (double)reader["DIA"];
						else
							sHoleDia = 0.0;

						if(!System.Convert.IsDBNull(reader["CHAMFER"]))
							sChamfer = (double)reader["CHAMFER"];
						else
							sChamfer = 0.0;
					}
					reader.Close();
				}
				conn.Close();
			}
			// The controls are written only after the reader and connection are closed, so the
			// value-changed handlers they fire do not run inside the query.
			this.txtCBHComment.Text = sComment;

			// Setting NumericUpDown.Value outside the control's Minimum or Maximum throws, so the
			// table values must fit the designer ranges. Changing this diameter also fires
			// nudCBHDiameter_ValueChanged, which recomputes the counterbore tolerance.
			this.nudCBHDiameter.Value = System.Convert.ToDecimal(sCounterDia);
			this.nudCBHDepth.Value = System.Convert.ToDecimal(sCounterDepth);
			this.nudCBHDiameterUH.Value = System.Convert.ToDecimal(sHoleDia);
			// The single CHAMFER column feeds both the top and the bottom chamfer controls.
			this.nudCBHChamferTop.Value = System.Convert.ToDecimal(sChamfer);
			this.nudCBHChamferBottom.Value = System.Convert.ToDecimal(sChamfer);
		}
		#endregion

		#region cboCBHCBTolerance_SelectedValueChanged
		/// <summary>
		/// キリ穴径公差指定方法選択変更時の処理です。
		/// </summary>
		private void cboCBHCBTolerance_SelectedValueChanged(object sender, EventArgs e)
		{
			// The same update also runs from nudCBHDiameter_ValueChanged, so a class-based
			// tolerance follows the current diameter.
			UpdateCBHCBoreTolerance();
		}
		#endregion

		#region UpdateCBHCBoreTolerance
		/// <summary>
		/// キリ穴径の公差を更新します。
		/// </summary>
		private void UpdateCBHCBoreTolerance()
		{
			// Index 0 clears and locks both limits, index 1 clears them and unlocks them for
			// manual entry, and any other index uses the selected text as a tolerance class name.
			int sIndex = this.cboCBHCBTolerance.SelectedIndex;
			string sToleranceClass = (string)this.cboCBHCBTolerance.SelectedItem;
			this.toolTip.SetToolTip(this.cboCBHCBTolerance,sToleranceClass);

			double min, max, sDiameter;
			
			// SelectedIndex -1 also takes the default branch, where the null class is sent to the
			// lookup, which replaces it with an empty string.
			switch(sIndex)
			{
				case 0: //穴径通り
					this.nudCBHCBTolMax.Value = 0;
					this.nudCBHCBTolMax.Enabled = false;
					this.nudCBHCBTolMin.Value = 0;
					this.nudCBHCBTolMin.Enabled = false;
					break;
				case 1: //手入力
					this.nudCBHCBTolMax.Value = 0;
					this.nudCBHCBTolMax.Enabled = true;
					this.nudCBHCBTolMin.Value = 0;
					this.nudCBHCBTolMin.Enabled = true;
					break;
				default: //規格名
					 // The lookup assigns min and max on every path it takes, so these -1 seeds
					 // only satisfy the definite-assignment rule for ref arguments.
					 min = -1;
					 max = -1;
					 // The counterbore diameter is the value the tolerance zones are searched by.
					 sDiameter = System.Convert.ToDouble(this.nudCBHDiameter.Value);
					GetToleranceMinMaxByClass(sToleranceClass, sDiameter, ref min, ref max);

					// The lookup puts 99999 in place of a NULL MIN_VAL or MAX_VAL. Any value above
					// 1000 is therefore shown as 0; for example, a NULL MAX_VAL gives 99999, which
					// becomes 0 here.
					if(max > 1000.0) this.nudCBHCBTolMax.Value = 0;
					else this.nudCBHCBTolMax.Value = System.Convert.ToDecimal(max);
					// The class-derived limits stay editable, so the user can adjust them after
					// the lookup.
					this.nudCBHCBTolMax.Enabled = true;
					if(min > 1000.0) this.nudCBHCBTolMin.Value = 0;
					else this.nudCBHCBTolMin.Value = System.Convert.ToDecimal(min);
					this.nudCBHCBTolMin.Enabled = true;
					break;
			}
		}
		#endregion

		#region cboCBHDepthUH_SelectedValueChanged
		/// <summary>
		/// 上穴深さ指定方法選択変更時の処理です。
		/// </summary>
		private void cboCBHDepthUH_SelectedValueChanged(object sender, EventArgs e)
		{
			// Index 0 makes the depth editable and indexes 1 and 2 lock it. Any other index,
			// including -1, leaves the Enabled state unchanged.
			int sIndex = this.cboCBHDepthUH.SelectedIndex;
			switch(sIndex)
			{
				case 0: //手入力
					this.nudCBHDepthUH.Enabled = true;
					break;
				case 1: //上穴無し
				case 2: //下穴と同じ
					this.nudCBHDepthUH.Enabled = false;
					break;
			}
			// The guard keeps Items from being read with index -1 and clears the tooltip instead.
			if (sIndex >= 0)
			{
				this.toolTip.SetToolTip(this.cboCBHDepthUH,(string)this.cboCBHDepthUH.Items[sIndex]);
			}
			else
			{
				this.toolTip.SetToolTip(this.cboCBHDepthUH,"");
			}
		}
		#endregion

		#region cboCBHUHTolerance_SelectedValueChanged
		/// <summary>
		/// 上穴径公差選択変更時の処理です。
		/// </summary>
		private void cboCBHUHTolerance_SelectedValueChanged(object sender, EventArgs e)
		{
			UpdateCBHTolerance();
		}
		#endregion

		#region UpdateCBHTolerance
		/// <summary>
		/// 上穴径の公差を更新します。
		/// </summary>
		private void UpdateCBHTolerance()
		{
			// Follows the same three modes as the counterbore tolerance, but uses the upper-hole
			// diameter and writes the upper-hole limit controls.
			int sIndex = this.cboCBHUHTolerance.SelectedIndex;
			string sToleranceClass = (string)this.cboCBHUHTolerance.SelectedItem;
			this.toolTip.SetToolTip(this.cboCBHUHTolerance,sToleranceClass);

			double min, max, sDiameter;
			
			switch(sIndex)
			{
				case 0: //穴径通り
					this.nudCBHUHTolMax.Value = 0;
					this.nudCBHUHTolMax.Enabled = false;
					this.nudCBHUHTolMin.Value = 0;
					this.nudCBHUHTolMin.Enabled = false;
					break;
				case 1: //手入力
					this.nudCBHUHTolMax.Value = 0;
					this.nudCBHUHTolMax.Enabled = true;
					this.nudCBHUHTolMin.Value = 0;
					this.nudCBHUHTolMin.Enabled = true;
					break;
				default: //規格名
					min = -1;
					max = -1;
					// nudCBHDiameterUH_ValueChanged calls this method again, so a class tolerance
					// is recomputed whenever the upper-hole diameter changes.
					sDiameter = System.Convert.ToDouble(this.nudCBHDiameterUH.Value);
					GetToleranceMinMaxByClass(sToleranceClass, sDiameter, ref min, ref max);

					if(max > 1000.0) this.nudCBHUHTolMax.Value = 0;
					else this.nudCBHUHTolMax.Value = System.Convert.ToDecimal(max);
					this.nudCBHUHTolMax.Enabled = true;
					if(min > 1000.0) this.nudCBHUHTolMin.Value = 0;
					else this.nudCBHUHTolMin.Value = System.Convert.ToDecimal(min);
					this.nudCBHUHTolMin.Enabled = true;
					break;
			}
		}
		#endregion

		#region btnCBHChangeHoleColor_Click
		/// <summary>
		/// キリ穴キリ穴色変更ボタンがクリックされた時の処理です。
		/// </summary>
		private void btnCBHChangeHoleColor_Click(object sender, EventArgs e)
		{
			// The label's BackColor holds the chosen hole colour. The shared colour dialog opens
			// on the current colour, and Cancel leaves the label unchanged.
			this.colorDialog.Color = this.lblCBHHoleColorValue.BackColor;
			if (this.colorDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
				return;
			}
			this.lblCBHHoleColorValue.BackColor = this.colorDialog.Color;
		}
		#endregion

		#region cboPTStandard_SelectedValueChanged
		/// <summary>
		/// パイプタップ規格選択変更時の処理です。
		/// </summary>
		private void cboPTStandard_SelectedValueChanged(object sender, EventArgs e)
		{
			// Rebuilds the pipe tap size list for the selected standard, with a comment list that
			// stays index-aligned with it.
			string sStandard = (string)this.cboPTStandard.SelectedItem;

			List<string> holeSizeList = new List<string>();
			List<string> commentList = new List<string>();
			
			string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using(OleDbConnection conn = new OleDbConnection(conStr))
			{
				conn.Open();
				// The sizes are sorted by DIA even though only HOLE_SIZE and COMMENT are read.
				string query = "SELECT HOLE_SIZE,COMMENT FROM PIPE_TAP_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
				OleDbCommand cmd = new OleDbCommand(query, conn);
				cmd.Parameters.AddWithValue("STANDARD", sStandard ?? string.Empty);
				using(OleDbDataReader reader = cmd.ExecuteReader())
				{
					while(reader.Read())
					{
						// Rows with a NULL HOLE_SIZE are skipped in both lists, which keeps the
						// lists aligned. A NULL COMMENT is stored as an empty string so that it
						// matches the IIF test in the size query.
						if(!System.Convert.IsDBNull(reader["HOLE_SIZE"]))
						{
							holeSizeList.Add((string)reader["HOLE_SIZE"]);
							string comment = string.Empty;
							if(!System.Convert.IsDBNull(reader["COMMENT"])) comment = (string)reader["COMMENT"];
							commentList.Add(comment);
						}
					}
					reader.Close();
				}
				conn.Close();
			}
			// Clearing the items empties the selection, and a size handler that runs meanwhile
			// returns early on index -1.
			this.cboPTSize.Items.Clear();
			for(int i=0; i<holeSizeList.Count; i++)
			{
				this.cboPTSize.Items.Add(holeSizeList[i]);
			}
			// The Tag is replaced only after the items are refilled, so both hold the same count
			// and order.
			this.cboPTSize.Tag = commentList;
		}
		#endregion
		
		#region cboPTSize_SelectedValueChanged
		/// <summary>
		/// 規格サイズ選択変更時の処理です。
		/// </summary>
		private void cboPTSize_SelectedValueChanged(object sender, EventArgs e)
		{
			string sStandard = (string)this.cboPTStandard.SelectedItem;
			string sHoleSize = (string)this.cboPTSize.SelectedItem;
			int sIndex = this.cboPTSize.SelectedIndex;
			if (sIndex < 0) return;
			string sComment = ((List<string>)this.cboPTSize.Tag)[sIndex];

			double sTapDiameter = 0.0;
			double sPitch = 0.0;
			double sDia = 0.0;
			double sDepth = 0.0;
			double sTapDepth = 0.0;
			double sChamfer = 0.0;

			string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using(OleDbConnection conn = new OleDbConnection(conStr))
			{
				conn.Open();
				// The lookup uses the same three-part key as the counterbore one, against
				// PIPE_TAP_DEFAULT.
				string query = "SELECT * FROM PIPE_TAP_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL,'',COMMENT)=?";
				OleDbCommand cmd = new OleDbCommand(query, conn);
				cmd.Parameters.AddWithValue("STANDARD", sStandard ?? string.Empty);
				cmd.Parameters.AddWithValue("HOLE_SIZE", sHoleSize ?? string.Empty);
				cmd.Parameters.AddWithValue("COMMENT", sComment ?? string.Empty);
				using(OleDbDataReader reader = cmd.ExecuteReader())
				{
					// If no row matches, all six values stay 0.0.
					if(reader.Read())
					{
						if(!System.Convert.IsDBNull(reader["TAP_DIA"]))
							sTapDiameter = (double)reader["TAP_DIA"];
						else
							sTapDiameter = 0.0;

						if(!System.Convert.IsDBNull(reader["PITCH"]))
							sPitch = (double)reader["PITCH"];
						else
							sPitch = 0.0;

						if(!System.Convert.IsDBNull(reader["DIA"]))
							sDia = (double)reader["DIA"];
						else
							sDia = 0.0;

						if(!System.Convert.IsDBNull(reader["DEPTH"]))
							sDepth = (double)reader["DEPTH"];
						else
							sDepth = 0.0;

						if(!System.Convert.IsDBNull(reader["TAP_DEPTH"]))
							sTapDepth = (double)reader["TAP_DEPTH"];
						else
							sTapDepth = 0.0;

						if(!System.Convert.IsDBNull(reader["CHAMFER"]))
							sChamfer = (double)reader["CHAMFER"];
						else
							sChamfer = 0.0;
					}
					reader.Close();
				}
				conn.Close();
			}
			this.txtPTComment.Text = sComment;

			// TAP_DIA, PITCH and TAP_DEPTH fill the thread controls, while DIA and DEPTH fill the
			// base-hole (BT) diameter and depth.
			this.nudPTDiameter.Value = System.Convert.ToDecimal(sTapDiameter);
			this.nudPTPitch.Value = System.Convert.ToDecimal(sPitch);
			this.nudPTThreadDepth.Value = System.Convert.ToDecimal(sTapDepth);
			this.nudPTBTDiameter.Value = System.Convert.ToDecimal(sDia);
			this.nudPTBTDepth.Value = System.Convert.ToDecimal(sDepth);
			// One CHAMFER value is written to both chamfer controls.
			this.nudPTChamferTop.Value = System.Convert.ToDecimal(sChamfer);
			this.nudPTChamferBottom.Value = System.Convert.ToDecimal(sChamfer);
		}
		#endregion

		#region cboPTBTDepth_SelectedValueChanged
		/// <summary>
		/// 下穴深さ指定方法選択変更時の処理です。
		/// </summary>
		private void cboPTBTDepth_SelectedValueChanged(object sender, EventArgs e)
		{
			// Index 0 enables manual depth entry and indexes 1 and 2 lock it. Other indexes leave
			// it as it is.
			int sIndex = this.cboPTBTDepth.SelectedIndex;
			switch(sIndex)
			{
				case 0: //手入力
					this.nudPTBTDepth.Enabled = true;
					break;
				case 1: //タップと同じ
				case 2: //無し
					this.nudPTBTDepth.Enabled = false;
					break;
			}
			if (sIndex >= 0)
			{
				this.toolTip.SetToolTip(this.cboPTBTDepth,(string)this.cboPTBTDepth.Items[sIndex]);
			}
			else
			{
				this.toolTip.SetToolTip(this.cboPTBTDepth, "");
			}

		}
		#endregion

		#region btnPTChangeHoleColor_Click
		/// <summary>
		/// パイプタップ下穴色変更ボタンがクリックされた時の処理です。
		/// </summary>
		private void btnPTChangeHoleColor_Click(object sender, EventArgs e)
		{
			this.colorDialog.Color = this.lblPTHoleColorValue.BackColor;
			if (this.colorDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
				return;
			}
			this.lblPTHoleColorValue.BackColor = this.colorDialog.Color;
		}
		#endregion

		#region cboPHStandard_SelectedValueChanged
		/// <summary>
		/// プレート孔規格選択変更時の処理です。
		/// </summary>
		private void cboPHStandard_SelectedValueChanged(object sender, EventArgs e)
		{
			// Loads the plate hole sizes and comments for the selected standard, following the
			// same rules as the pipe tap loader.
			string sStandard = (string)this.cboPHStandard.SelectedItem;

			List<string> holeSizeList = new List<string>();
			List<string> commentList = new List<string>();
			
			string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using(OleDbConnection conn = new OleDbConnection(conStr))
			{
				conn.Open();
				string query = "SELECT HOLE_SIZE,COMMENT FROM PLATE_HOLE_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
				OleDbCommand cmd = new OleDbCommand(query, conn);
				cmd.Parameters.AddWithValue("STANDARD", sStandard ?? string.Empty);
				using(OleDbDataReader reader = cmd.ExecuteReader())
				{
					while(reader.Read())
					{
						// Skipping rows with a NULL HOLE_SIZE keeps the Tag list index-aligned
						// with the combo items.
						if(!System.Convert.IsDBNull(reader["HOLE_SIZE"]))
						{
							holeSizeList.Add((string)reader["HOLE_SIZE"]);
							string comment = string.Empty;
							if(!System.Convert.IsDBNull(reader["COMMENT"])) comment = (string)reader["COMMENT"];
							commentList.Add(comment);
						}
					}
					reader.Close();
				}
				conn.Close();
			}
			this.cboPHSize.Items.Clear();
			for(int i=0; i<holeSizeList.Count; i++)
			{
				this.cboPHSize.Items.Add(holeSizeList[i]);
			}
			this.cboPHSize.Tag = commentList;
		}
		#endregion
		
		#region cboPHSize_SelectedValueChanged
		/// <summary>
		/// 規格サイズ選択変更時の処理です。
		/// </summary>
		private void cboPHSize_SelectedValueChanged(object sender, EventArgs e)
		{
			string sStandard = (string)this.cboPHStandard.SelectedItem;
			string sHoleSize = (string)this.cboPHSize.SelectedItem;
			int sIndex = this.cboPHSize.SelectedIndex;
			// The early return also prevents indexing the Tag list while nothing is selected.
			if (sIndex < 0) return;
			string sComment = ((List<string>)this.cboPHSize.Tag)[sIndex];

			double sDia = 0.0;
			double sDepth = 0.0;
			double sEmbedding = 0.0;
			double sChamferDia = 0.0;
			double sChamferAngle = 0.0;

			string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using(OleDbConnection conn = new OleDbConnection(conStr))
			{
				conn.Open();
				string query = "SELECT * FROM PLATE_HOLE_DEFAULT WHERE STANDARD=? AND HOLE_SIZE=? AND IIF(COMMENT IS NULL,'',COMMENT)=?";
				OleDbCommand cmd = new OleDbCommand(query, conn);
				cmd.Parameters.AddWithValue("STANDARD", sStandard ?? string.Empty);
				cmd.Parameters.AddWithValue("HOLE_SIZE", sHoleSize ?? string.Empty);
				cmd.Parameters.AddWithValue("COMMENT", sComment ?? string.Empty);
				using(OleDbDataReader reader = cmd.ExecuteReader())
				{
					if(reader.Read())
					{
						if(!System.Convert.IsDBNull(reader["DIA"]))
							sDia = (double)reader["DIA"];
						else
							sDia = 0.0;

						if(!System.Convert.IsDBNull(reader["DEPTH"]))
							sDepth = (double)reader["DEPTH"];
						else
							sDepth = 0.0;

						if(!System.Convert.IsDBNull(reader["EMBEDDING"]))
							sEmbedding = (double)reader["EMBEDDING"];
						else
							sEmbedding = 0.0;

						// This column has no else branch, but the value already starts at 0.0, so
						// a NULL still yields zero.
						if(!System.Convert.IsDBNull(reader["CHAMFER_DIA"]))
							sChamferDia = (double)reader["CHAMFER_DIA"];

						if(!System.Convert.IsDBNull(reader["CHAMFER_ANGLE"]))
							sChamferAngle = (double)reader["CHAMFER_ANGLE"];
						else
							sChamferAngle = 0.0;
					}
					reader.Close();
				}
				conn.Close();
			}
			this.txtPHComment.Text = sComment;

			// CHAMFER_DIA goes to the plate diameter control and DIA to the hole diameter control.
			this.nudPHPlateDiameter.Value = System.Convert.ToDecimal(sChamferDia);
			this.nudPHDepth.Value = System.Convert.ToDecimal(sDepth);
			this.nudPHEmbed.Value = System.Convert.ToDecimal(sEmbedding);
			this.nudPHDiameter.Value = System.Convert.ToDecimal(sDia);
			this.nudPHAngle.Value = System.Convert.ToDecimal(sChamferAngle);
			// The chamfer control is set to 1 whatever the row holds.
			this.nudPHChamfer.Value = 1;
		}
		#endregion

		#region cboPHDepth_SelectedValueChanged
		/// <summary>
		/// プレート貫通孔深さ指定方法選択変更時の処理です。
		/// </summary>
		private void cboPHDepth_SelectedValueChanged(object sender, EventArgs e)
		{
			// Index 0 enables manual depth entry and indexes 1 and 2 lock it. Any other index
			// leaves it as it is.
			int sIndex = this.cboPHDepth.SelectedIndex;
			switch(sIndex)
			{
				case 0: //手入力
					this.nudPHDepth.Enabled = true;
					break;
				case 1: //全て貫通
				case 2: //深さと同じ
					this.nudPHDepth.Enabled = false;
					break;
			}
			if (sIndex >= 0)
			{
				this.toolTip.SetToolTip(this.cboPHDepth,(string)this.cboPHDepth.Items[sIndex]);
			}
			else
			{
				this.toolTip.SetToolTip(this.cboPHDepth, "");
			}
		}
		#endregion

		#region btnPHChangeHoleColor_Click
		/// <summary>
		/// プレート貫通孔色変更ボタンがクリックされた時の処理です。
		/// </summary>
		private void btnPHChangeHoleColor_Click(object sender, EventArgs e)
		{
			this.colorDialog.Color = this.lblPHHoleColorValue.BackColor;
			if (this.colorDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
				return;
			}
			this.lblPHHoleColorValue.BackColor = this.colorDialog.Color;
		}
		#endregion

		#endregion // 共通

		#endregion // イベントハンドラ

		#region 関数

		#region GetToleranceMinMaxByClass
		/// <summary>
		/// 公差クラス名と穴径から公差値の上側と下側の値を返します。
		/// </summary>
		/// <param name="toleranceClass">公差クラス名</param>
		/// <param name="value">穴径</param>
		/// <param name="min">公差値の下側(戻り値)</param>
		/// <param name="max">公差値の上側(戻り値)</param>
		private bool GetToleranceMinMaxByClass(string toleranceClass, double value, ref double min, ref double max)
		{
			// Tolerances come from a different database file than the default tables, which are
			// read from the user database.
			string sRalvadorCadCafDBFullFileName = GetRalvadorCadCafDBFullFileName();
			string conStr = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + sRalvadorCadCafDBFullFileName;
			List<double[]> zoneList = new List<double[]>();
			using(OleDbConnection conn = new OleDbConnection(conStr))
			{
				conn.Open();
				// No ORDER BY is given, so the zones are searched in the order the reader returns
				// them. The search only gives the first zone that covers the value when the rows
				// arrive in ascending TO_VAL order.
				string query = "SELECT * FROM TOLERANCE WHERE CLASS=? AND TYPE='HL'";
				OleDbCommand cmd = new OleDbCommand(query, conn);
				cmd.Parameters.AddWithValue("CLASS", toleranceClass ?? string.Empty);
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while(reader.Read())
					{
						// Each zone stores [0] the TO_VAL upper bound, [1] the minimum and [2] the
						// maximum. A NULL TO_VAL becomes 0, and a NULL bound becomes 99999, which
						// callers display as 0.
						double[] zone = new double[3];
						if(reader["TO_VAL"] == System.DBNull.Value)
							zone[0] = 0.0;
						else
							zone[0] = System.Convert.ToDouble(reader["TO_VAL"]);
						if(reader["MIN_VAL"] == System.DBNull.Value)
							zone[1] = 99999.0;
						else
							zone[1] = System.Convert.ToDouble(reader["MIN_VAL"]);
						if(reader["MAX_VAL"] == System.DBNull.Value)
							zone[2] = 99999.0;
						else
							zone[2] = System.Convert.ToDouble(reader["MAX_VAL"]);

						zoneList.Add(zone);
					}
					reader.Close();
				}
				conn.Close();
			}

			//DBに値が存在しない場合は、値無しとする
			if(zoneList.Count == 0)
			{
				min = 0.0;
				max = 0.0;
				return false;
			}

			//公差名に一致する範囲を調べ、最小値と最大値を使用する
			for(int i=zoneList.Count-1; i>=0; i--)
			{
				if(zoneList[i][0] < value)
				{
					if(i == zoneList.Count-1)
					{
						//すべてに一致しない
						min = 0.0;
						max = 0.0;
						return true;
					}
					else
					{
						min = zoneList[i+1][1];
						max = zoneList[i+1][2];
						return true;
					}
				}
				// When no zone's TO_VAL is below the value, the first zone's limits are used and
				// the loop ends.
				if(i == 0)
				{
					min = zoneList[0][1];
					max = zoneList[0][2];
				}
			}
			// Reached only after the first zone's limits are assigned, so min and max are set even
			// though the method returns false. The callers in this form ignore the return value.
			return false;
		}
		#endregion

		#region MakeHoleName
		/// <summary>
		/// 穴情報データから穴空けの名称を生成します。
		/// </summary>
		/// <param name="holeCount">穴番号</param>
		/// <param name="holeParams">穴情報データ</param>
		private string MakeHoleName(int holeCount, HoleParams holeParams)
		{
			//穴空け名称作成
			HoleDesc sHole = new Ralvador.Tech.CAF.Common.HoleDesc();
			// The type keyword is passed to GetHoleDescription. An unmatched HoleType leaves it
			// empty and leaves sHole unfilled.
			string type = string.Empty;

			switch(holeParams.HoleType)
			{
				case CadConst.HoleType.Normal:
					type = "HOLE";
					// Normal holes format size, depth and chamfer with CadUty.MmString, while most
					// values in the other cases are multiplied by 1000, passed to CadMath.Val and
					// then converted with ToString.
					sHole.Size = CadUty.MmString(holeParams.Diameter);
					sHole.Depth = CadUty.MmString(holeParams.Depth);
					if (holeParams.UseTolerance)
					{
						sHole.Limit = holeParams.Tolerance;
						double max = CadMath.Val(holeParams.TolMax * 1000.0);
						sHole.Max = max.ToString();
						double min = CadMath.Val(holeParams.TolMin * 1000.0);
						sHole.Min = min.ToString();
					}
					// The chamfer is half the difference between the upper chamfer diameter and
					// the hole diameter, and it is clamped at 0. For example, 0.012 and 0.010 give
					// 0.001 before formatting.
					double sSize = (holeParams.UpperChamferDiameter - holeParams.Diameter) / 2.0;
					if (sSize < 0.0)
					{
						sSize = 0.0;
					}
					sHole.Chamfer = CadUty.MmString(sSize);
					break;

				case CadConst.HoleType.Counter:
					type = "COUNTER_HOLE";
					sHole.Size = CadUty.MmString(holeParams.Diameter);
					double counterDepth = CadMath.Val(holeParams.Depth * 1000.0);
					sHole.Depth = counterDepth.ToString();
					if (holeParams.UseTolerance)
					{
						sHole.Limit = holeParams.Tolerance;
						double max = CadMath.Val(holeParams.TolMax * 1000.0);
						sHole.Max = max.ToString();
						double min = CadMath.Val(holeParams.TolMin * 1000.0);
						sHole.Min = min.ToString();
					}
					// Here CadMath.Val is applied to the difference before it is halved and
					// multiplied by 1000, and there is no clamp, so a chamfer diameter smaller
					// than the counter diameter gives negative text.
					double size = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2.0 * 1000.0;
					sHole.Chamfer = size.ToString();
					double counterSize = CadMath.Val(holeParams.CounterDiameter * 1000.0);
					sHole.CounterSize = counterSize.ToString();
					double cbDepth = CadMath.Val(holeParams.CounterDepth * 1000.0);
					sHole.CounterDepth = cbDepth.ToString();
					if (holeParams.UseCounterTolerance)
					{
						sHole.CounterLimit = holeParams.CounterTolerance;
						double cbMax = CadMath.Val(holeParams.CounterTolMax * 1000.0);
						sHole.CounterMax = cbMax.ToString();
						double cbMin = CadMath.Val(holeParams.CounterTolMin * 1000.0);
						sHole.CounterMin = cbMin.ToString();
					}
					break;

				case CadConst.HoleType.CounterTap:
					type = "COUNTER_TAP";
					sHole.TapName = holeParams.TapSize;
					double pitch = CadMath.Val(holeParams.Pitch * 1000.0);
					sHole.TapPitch = pitch.ToString();
					double thread = CadMath.Val(holeParams.TapDepth * 1000.0);
					// A thread depth of zero or less becomes an empty string, so no tap depth
					// value is passed to the description.
					if (thread <= 0)
					{
						sHole.TapDepth = "";
					}
					else
					{
						sHole.TapDepth = thread.ToString();
					}
					double upSize = CadMath.Val(holeParams.Diameter * 1000.0);
					sHole.Size = upSize.ToString();
					double holeDepth = CadMath.Val(holeParams.Depth * 1000.0);
					// A hole depth of zero or less also becomes empty text.
					if (holeDepth <= 0)
					{
						sHole.Depth = "";
					}
					else
					{
						sHole.Depth = holeDepth.ToString();
					}
					double tpSize = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.CounterDiameter) / 2.0 * 1000.0;
					sHole.Chamfer = tpSize.ToString();
					double cbSize = CadMath.Val(holeParams.CounterDiameter * 1000.0);
					sHole.CounterSize = cbSize.ToString();
					double cbDepth2 = CadMath.Val(holeParams.CounterDepth * 1000.0);
					sHole.CounterDepth = cbDepth2.ToString();
					if (holeParams.UseCounterTolerance)
					{
						sHole.CounterLimit = holeParams.CounterTolerance;
						double cbMax = CadMath.Val(holeParams.CounterTolMax * 1000.0);
						sHole.CounterMax = cbMax.ToString();
						double cbMin = CadMath.Val(holeParams.CounterTolMin * 1000.0);
						sHole.CounterMin = cbMin.ToString();
					}
					break;

				case CadConst.HoleType.PipeTap:
					type = "PIPE";
					double diameter = CadMath.Val(holeParams.Diameter * 1000.0);
					sHole.Size = diameter.ToString();
					// Depth is first set from the unscaled value and then replaced below by the
					// value multiplied by 1000, which is the one the description receives.
					sHole.Depth = CadMath.Val(holeParams.Depth).ToString();
					sHole.TapName = holeParams.TapSize;
					if (holeParams.UseTolerance)
					{
						sHole.Limit = holeParams.Tolerance;
						double max = CadMath.Val(holeParams.TolMax * 1000.0);
						sHole.Max = max.ToString();
						double min = CadMath.Val(holeParams.TolMin * 1000.0);
						sHole.Min = min.ToString();
					}
					double holeDepth2 = CadMath.Val(holeParams.Depth * 1000.0);
					sHole.Depth = holeDepth2.ToString();
					double pitch2 = CadMath.Val(holeParams.Pitch * 1000.0);
					sHole.TapPitch = pitch2.ToString();
					double thread2 = CadMath.Val(holeParams.TapDepth * 1000.0);
					sHole.TapDepth = thread2.ToString();
					// The pipe tap chamfer is measured from the tap diameter, not from the hole
					// diameter.
					double size2 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.TapDiameter) / 2.0 * 1000.0;
					sHole.Chamfer = size2.ToString();
					break;

				case CadConst.HoleType.Plate:
					type = "PLATE";
					double diameter2 = CadMath.Val(holeParams.Diameter * 1000.0);
					sHole.Size = diameter2.ToString();
					double depth = CadMath.Val(holeParams.Depth * 1000.0);
					sHole.Depth = depth.ToString();
					// For plates the chamfer text is the upper chamfer diameter itself, clamped at
					// 0, not half a difference.
					double plateSize = holeParams.UpperChamferDiameter;
					if (plateSize < 0.0)
					{
						plateSize = 0.0;
					}
					sHole.Chamfer = CadUty.MmString(plateSize);
					break;

				case CadConst.HoleType.Tap:
					type = "TAP";
					double diameter3 = CadMath.Val(holeParams.Diameter * 1000.0);
					sHole.Size = diameter3.ToString();
					double depth2 = CadMath.Val(holeParams.Depth * 1000.0);
					sHole.Depth = depth2.ToString();
					// For the Tap case the tap name comes from Size, while the counterbore tap and
					// pipe cases use TapSize.
					sHole.TapName = holeParams.Size;
					double pitch3 = CadMath.Val(holeParams.Pitch * 1000.0);
					sHole.TapPitch = pitch3.ToString();
					double thread3 = CadMath.Val(holeParams.TapDepth * 1000.0);
					if (thread3 <= 0)
					{
						sHole.TapDepth = "";
					}
					else
					{
						sHole.TapDepth = thread3.ToString();
					}
					// The chamfer is half the difference between the upper chamfer diameter and
					// the tap diameter, multiplied by 1000, and it is not clamped.
					double size3 = CadMath.Val(holeParams.UpperChamferDiameter - holeParams.TapDiameter) / 2.0 * 1000.0;
					sHole.Chamfer = size3.ToString();
					break;
			}
			string name = sHole.GetHoleDescription(type);

			//穴空けの名称に穴数を追加
			if (holeCount >= 2)
			{
				return holeCount.ToString() + "-" + name;
			}
			else
			{
				return name;
			}
		}
		#endregion

		#region nudCBTHCBDiameter_ValueChanged
		/// <summary>
		/// キリ穴径変更時の処理です。
		/// </summary>
		private void nudCBTHCBDiameter_ValueChanged(object sender, EventArgs e)
		{
			//キリ穴径公差
			UpdateCBTHCBoreTolerance();
		}
		#endregion

		#region nudNHHoleDiameter_ValueChanged
		/// <summary>
		/// 穴径変更時の処理です。
		/// </summary>
		private void nudNHHoleDiameter_ValueChanged(object sender, EventArgs e)
		{
			//穴径公差
			UpdateNHTolerance();
		}
		#endregion

		#region nudCBHDiameter_ValueChanged
		/// <summary>
		/// キリ穴径変更時の処理です。
		/// </summary>
		private void nudCBHDiameter_ValueChanged(object sender, EventArgs e)
		{
			//キリ穴径公差
			UpdateCBHCBoreTolerance();
		}
		#endregion

		#region nudCBHDiameterUH_ValueChanged
		/// <summary>
		/// 上穴径変更時の処理です。
		/// </summary>
		private void nudCBHDiameterUH_ValueChanged(object sender, EventArgs e)
		{
			//上穴径公差
			UpdateCBHTolerance();
		}
		#endregion


		#endregion //関数
	}
}
