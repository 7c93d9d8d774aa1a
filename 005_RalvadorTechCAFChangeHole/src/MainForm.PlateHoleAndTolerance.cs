/*
 * These are the event handlers for the plate-hole settings on the hole management form, plus a
 * hole tolerance lookup. Both colour buttons open the shared colorDialog, starting from the
 * current label colour. Choosing a drill standard reads PLATE_HOLE_DEFAULT from the user database.
 * It refills the size combo and stores the matching comments in cboPHSize.Tag, in the same order.
 * Choosing a size then takes the comment at the selected index to find one row, and loads its
 * dimensions into the numeric controls, so the standard handler must fill Tag first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;

namespace Ralvador.Tech.CAF.ChangeHole
{
	/// <summary>
	/// 孔管理フォームクラスの定義です。
	/// </summary>
	public partial class MainForm : Form
	{
		#region イベントハンドラ
		/// <summary>
		/// [色変更(穴表記用)]ボタンクリック時に呼び出されます。
		/// </summary>
		private void btnPTChangeHoleColor_Click(object sender, EventArgs e)
		{
			// The dialog opens on the label's current colour, and the label changes only when the
			// user confirms with OK.
			this.colorDialog.Color = this.lblPTHoleColorValue.BackColor;
			if(this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				this.lblPTHoleColorValue.BackColor = this.colorDialog.Color;
			}
		}

		/// <summary>
		/// ドリル規格変更時に呼び出されます。
		/// </summary>
		private void cboPHStandard_SelectedValueChanged(object sender, EventArgs e)
		{
			string standard = (string)this.cboPHStandard.SelectedItem;
			List<string> tempSizeItems = new List<string>();
			List<string> tempCommItems = new List<string>();

			string tempConString;
			tempConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection tempCon = new OleDbConnection(tempConString))
			{
				tempCon.Open();
				string temSQLines;
				temSQLines = "SELECT HOLE_SIZE,COMMENT FROM PLATE_HOLE_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
				OleDbCommand Comm = new OleDbCommand(temSQLines, tempCon);
				// With no standard selected, the query looks for an empty standard and the size
				// list ends up empty.
				Comm.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
				using (OleDbDataReader tempDR = Comm.ExecuteReader())
				{
					while (tempDR.Read())
					{
						// Rows without a HOLE_SIZE are skipped for both lists. A NULL comment is
						// stored as an empty string, so comment i always belongs to size item i.
						if (!Convert.IsDBNull(tempDR["HOLE_SIZE"]))
						{
							tempSizeItems.Add((string)tempDR["HOLE_SIZE"]);
							string comment = string.Empty;
							if(!Convert.IsDBNull(tempDR["COMMENT"]))
							{
								comment = (string)tempDR["COMMENT"];
							}
							tempCommItems.Add(comment);
						}
					}
					tempDR.Close();
				}
				tempCon.Close();
			}
			this.cboPHSize.Items.Clear();
			for (int i = 0; i < tempSizeItems.Count; i++)
			{
				this.cboPHSize.Items.Add(tempSizeItems[i]);
			}
			// Tag is replaced together with the items, so the size handler can index it by
			// SelectedIndex.
			this.cboPHSize.Tag = tempCommItems;

			return;
		}

		/// <summary>
		/// ドリルサイズ変更時に呼び出されます。
		/// </summary>
		private void cboPHSize_SelectedValueChanged(object sender, EventArgs e)
		{
			string standard = (string)this.cboPHStandard.SelectedItem;
			string holeSize = (string)this.cboPHSize.SelectedItem;
			
			int selectedItemIndex = this.cboPHSize.SelectedIndex;
			// The index is -1 when nothing is selected, for example right after the items are
			// cleared, so the handler returns before indexing Tag.
			if(selectedItemIndex < 0)
			{
				return;
			}
			string comment = ((List<string>)this.cboPHSize.Tag)[selectedItemIndex];

			double dia = 0;
			double depth = 0;
			double embed = 0;
			double chmDia = 0;
			double chmAng = 0;

			string tempConString;
			tempConString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + GetRalvadorCadCafUserDBFullFileName();
		
			using (OleDbConnection tempCon = new OleDbConnection(tempConString))
			{
				tempCon.Open();

				// IIF turns a NULL COMMENT into '', which matches the empty string stored for such
				// rows; the comment tells apart rows with the same standard and size. OleDb
				// parameters are positional, so they are added in the same order as the ? marks.
				string temSQLines = "SELECT * FROM PLATE_HOLE_DEFAULT WHERE STANDARD=?"
										+ " AND HOLE_SIZE=?"
										+ " AND IIF(COMMENT IS NULL, '', COMMENT)=?";
				OleDbCommand Comm = new OleDbCommand(temSQLines, tempCon);
				Comm.Parameters.AddWithValue("@STANDARD", standard ?? string.Empty);
				Comm.Parameters.AddWithValue("@HOLE_SIZE", holeSize ?? string.Empty);
				Comm.Parameters.AddWithValue("@COMMENT", comment ?? string.Empty);
				using (OleDbDataReader tempDR = Comm.ExecuteReader())
				{
					// Only the first matching row is read; if none matches, every value keeps its
					// initial 0.
					if (tempDR.Read())
					{
						if (!Convert.IsDBNull(tempDR["DIA"]))
						{
							dia = (double)tempDR["DIA"];
						}
						else
						{
							dia = 0;
						}
						
						if (!Convert.IsDBNull(tempDR["DEPTH"]))
						{
							depth = (double)tempDR["DEPTH"];
						}
						else
						{
							depth = 0;
						}
						
						if (!Convert.IsDBNull(tempDR["EMBEDDING"]))
						{
							embed = (double)tempDR["EMBEDDING"];
						}
						else
						{
							embed = 0;
						}

						if (!Convert.IsDBNull(tempDR["CHAMFER_DIA"]))
						{
							chmDia = (double)tempDR["CHAMFER_DIA"];
						}
						
						if (!Convert.IsDBNull(tempDR["CHAMFER_ANGLE"]))
						{
							chmAng = (double)tempDR["CHAMFER_ANGLE"];
						}
						else
						{
							chmAng = 0;
						}
					}

					tempDR.Close();
				}
				tempCon.Close();
			}

			this.txtPHComment.Text = comment;
			// The chamfer diameter goes into nudPHPlateDiameter. A NumericUpDown throws if a value
			// lies outside its Minimum..Maximum, so database values must fit the control ranges.
			this.nudPHPlateDiameter.Value = Convert.ToDecimal(chmDia);
			this.nudPHDepth.Value = Convert.ToDecimal(depth);
			this.nudPHEmbed.Value = Convert.ToDecimal(embed);
			this.nudPHDiameter.Value = Convert.ToDecimal(dia);
			this.nudPHAngle.Value = Convert.ToDecimal(chmAng);
			this.nudPHChamfer.Value = 1;
			return;
		}

		/// <summary>
		/// 穴深さ設定方式変更時に呼び出されます。
		/// </summary>
		private void cboPHDepth_SelectedValueChanged(object sender, EventArgs e)
		{
			// Index 0 allows a typed depth, indexes 1 and 2 disable it, and any other index leaves
			// Enabled as it was.
			int selectedIndex = this.cboPHDepth.SelectedIndex;

			switch(selectedIndex)
			{
				case 0:
					this.nudPHDepth.Enabled = true;
					break;
				case 1:
				case 2:
					this.nudPHDepth.Enabled = false;
					break;
			}

			if (selectedIndex >= 0)
			{
				// The tooltip repeats the selected item's text and is cleared when nothing is
				// selected.
				this.toolTip.SetToolTip(this.cboPHDepth, (string)this.cboPHDepth.Items[selectedIndex]);
			}
			else
			{
				this.toolTip.SetToolTip(this.cboPHDepth, "");
			}
			return;
		}

		/// <summary>
		/// [色変更(穴加工用)]ボタンクリック時に呼び出されます。
		/// </summary>
		private void btnPHChangeHoleColor_Click(object sender, EventArgs e)
		{
			this.colorDialog.Color = this.lblPHHoleColorValue.BackColor;
			if(this.colorDialog.ShowDialog() == DialogResult.OK)
			{
				this.lblPHHoleColorValue.BackColor = this.colorDialog.Color;
			}
		}
		#endregion イベントハンドラ

		/// <summary>
		/// Each TOLERANCE row of type HL for the class becomes {TO_VAL, MIN_VAL, MAX_VAL}; NULL
		/// TO_VAL reads as 0 and NULL limits as 99999. The query has no ORDER BY, so the scan
		/// relies on rows arriving with TO_VAL ascending. The chosen row is the first whose TO_VAL
		/// is at least value. With TO_VAL 3, 6, 10: value 5 gives the row for 6, value 3 the row
		/// for 3, and value 12 gives 0/0 with true.
		/// </summary>
		private bool GetToleranceMinMaxByClass(string toleranceClass, double value, ref double min, ref double max)
		{
			string conString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="
								+ GetRalvadorCadCafDBFullFileName();
			List<double[]> tolList = new List<double[]>();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				string sqlStr = "SELECT * FROM TOLERANCE WHERE CLASS="
									+ "? AND TYPE='" + "HL" + "'";
				OleDbCommand comm = new OleDbCommand(sqlStr, con);
				comm.Parameters.AddWithValue("@CLASS", toleranceClass ?? string.Empty);
				using (OleDbDataReader dr = comm.ExecuteReader())
				{
					while(dr.Read())
					{
						double[] tempVal = new double[3];
						if(dr["TO_VAL"] == System.DBNull.Value)
						{
							tempVal[0] = 0;
						}
						else
						{
							tempVal[0] = System.Convert.ToDouble(dr["TO_VAL"]);
						}

						if(dr["MIN_VAL"] == System.DBNull.Value)
						{
							tempVal[1] = 99999d;
						}
						else
						{
							tempVal[1] = System.Convert.ToDouble(dr["MIN_VAL"]);
						}

						if(dr["MAX_VAL"] == System.DBNull.Value)
						{
							tempVal[2] = 99999d;
						}
						else
						{
							tempVal[2] = System.Convert.ToDouble(dr["MAX_VAL"]);
						}
						tolList.Add(tempVal);
					}
					dr.Close();
				}
				con.Close();
			}

			// An unknown class, or one with no HL rows, returns false with both limits 0.
			if(tolList.Count == 0)
			{
				min = 0;
				max = 0;
				return false;
			}

			// The scan runs from the largest bound down, looking for the first bound below value;
			// the row above it is the one whose range contains value.
			for(int i = tolList.Count - 1; i >=0; i--)
			{
				//Toleranceテーブルの「基準値」が「穴の基準寸法」よりも小さい場合
				if(tolList[i][0] < value)
				{
					//入力された値が最大の基準値を超える場合
					if(i == tolList.Count - 1)
					{
						min = 0;
						max = 0;
						return true;
					}
					else
					{
						min = tolList[i + 1][1];
						max = tolList[i + 1][2];
						return true;
					}
				}
				//入力された値が最小の基準値以下の場合
				else if(i == 0)
				{
					min = tolList[0][1];
					max = tolList[0][2];
					return true;
				}
			}
			return false;
		}
	}
}
