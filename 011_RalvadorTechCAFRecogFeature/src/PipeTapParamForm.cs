/*
 * Edits the parameters of a pipe tap hole, reading them from and writing them to the shared
 * AppGlobal.holeParams object. Setup fills the standard list from the PIPE_TAP_DEFAULT table of
 * the user database. Choosing a standard loads its sizes, and choosing a size loads that row's
 * default dimensions into the numeric fields. Load then writes the current holeParams over those
 * defaults, multiplying lengths by 1000 and turning radian angles into degrees. OK checks the
 * fields, reverses those conversions into a new HoleParams, stores it in AppGlobal.holeParams and
 * closes; a close by the user is refused until then.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;

using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.CAF.RecogFeature;

namespace Ralvador.Tech.CAF.RecogFeature
{
	public class PipeTapParamForm : Form
	{
		//----------------------------
		//  メンバ変数  
		//----------------------------
		private bool _close = false;   // ユーザーによるフォームの閉じる操作で、終了させないためのフラグ

		//----------------------------
		//  制御用  
		//----------------------------
		#region ControlForm
		public PipeTapParamForm()
		{
			// InitializeComponent creates the controls and sets their designer texts, so it must
			// run before the Lang texts below replace those texts.
			InitializeComponent();

			btnOK.Text = Lang.OK;

			this.tabPagePT.Text = Lang.PTTab;
			this.lblPTStandard.Text = Lang.PTStandard;
			this.lblPTSize.Text = Lang.PTSize;
			this.lblPTComment.Text = Lang.PTComment;
			this.lblPTDiameter.Text = Lang.PTThreadDiameter;
			this.lblPTPitch.Text = Lang.PTThreadPitch;
			this.lblPTThreadDepth.Text = Lang.PTThreadDepth;
			this.lblPTBTDiameter.Text = Lang.PTDiameter;
			this.lblPTBTDepth.Text = Lang.PTDepth;
			this.lblPTBottomAngle.Text = Lang.PTBottomAngle;
			this.lblPTThread.Text = Lang.PTThreadAnnotation;
			this.lblPTChamferTop.Text = Lang.PTChamferTop;
			this.lblPTChamferBottom.Text = Lang.PTChamferBottom;
			this.lblPTCastHoleDiameter.Text = Lang.PTCloredHoleDiameter;
			this.lblPTHoleColor.Text = Lang.HoleColor;
			this.btnPTChangeHoleColor.Text = Lang.Change;

			// On Inventor the thread and colour controls are hidden. OK still saves their current
			// values: the thread index set in Load and the colour from the INI file.
			if (Uty.App.CadType == CadConst.CadType.Inventor)
			{
				this.lblPTThread.Visible = false;
				this.cboPTThread.Visible = false;
				this.lblPTHoleColor.Visible = false;
				this.lblPTHoleColorValue.Visible = false;
				this.btnPTChangeHoleColor.Visible = false;
			}
		}

		private void PipeTapParamForm_Load(object sender, EventArgs e)
		{
			// Restores the position that FormClosing saved the last time.
			Location = IniFile.RecogFeature_FormLocation;

			//------------------------------
			//  初期データを設定  
			//------------------------------
			// 管用ネジ穴
            SetupTabPagePipeTapHole();

			// SetupTabPagePipeTapHole has already filled the standard and size lists, so the saved
			// values below can be selected in them.
			HoleParams holeParams = AppGlobal.holeParams;
			// Any other standard type leaves the ISO selection made during setup.
			if (holeParams.StandardType == CadConst.StandardType.Iso)
			{
				cboPTStandard.SelectedItem = "ISO";
			}
			else if (holeParams.StandardType == CadConst.StandardType.AnsiInch)
			{
				cboPTStandard.SelectedItem = "ANSI";
			}
			// Selecting the saved size fires cboPTSize_SelectedValueChanged, which overwrites the
			// numeric fields with that database row. The assignments below run after it, so the
			// saved values win. Pitch is not set below and keeps the database value. An exception
			// from the selection is swallowed and the size stays as it was.
			try
			{
				cboPTSize.SelectedItem = holeParams.Size;
			}
			catch
			{
			}
			// Lengths in holeParams are 1/1000 of the shown value, so a TapDiameter of 0.02 shows
			// as 20.
			nudPTDiameter.Value = Convert.ToDecimal(holeParams.TapDiameter * 1000);
			decimal d;
			// The value goes through its string form, and a failed TryParse leaves d at 0.
			decimal.TryParse(holeParams.TapDepth.ToString(), out d);
			nudPTThreadDepth.Value = d * 1000.0m;
			decimal.TryParse(holeParams.Diameter.ToString(), out d);
			nudPTBTDiameter.Value = d * 1000.0m;
			decimal.TryParse(holeParams.Depth.ToString(), out d);
			// Depth is encoded by sign: negative selects the third entry, zero selects the second,
			// and a positive value selects the first, with the depth shown. The d parsed above is
			// only used in the positive case.
			if (holeParams.Depth < 0)
			{
				nudPTBTDepth.Value = 0.0m;
				cboPTBTDepth.SelectedIndex = 2;
			}
			else if (holeParams.Depth == 0)
			{
				nudPTBTDepth.Value = 0.0m;
				cboPTBTDepth.SelectedIndex = 1;
			}
			else
			{
				nudPTBTDepth.Value = d * 1000.0m;
				cboPTBTDepth.SelectedIndex = 0;
			}

			// Radians become degrees. A non-positive result, such as an unset 0, falls back to
			// 118, the same default that setup writes.
			double ag = holeParams.BottomAngle * 180 / Math.PI;
			decimal.TryParse(ag.ToString(), out d);
			if (d <= 0)
			{
				d = 118;
			}
			nudPTBottomAngle.Value = d;

			// Index 1 is the "Use" entry and index 0 is "None", in the order setup adds them.
			if (holeParams.ThreadExists)
			{
				cboPTThread.SelectedIndex = 1;
			}
			else
			{
				cboPTThread.SelectedIndex = 0;
			}
			// The chamfer is stored as an outer diameter, but the field shows its radial width.
			// For example, an UpperChamferDiameter of 0.022 and a TapDiameter of 0.02 give (0.022
			// - 0.02) / 2 = 0.001, shown as 1. A missing or smaller diameter shows 0.
			double dd = 0;
			if (holeParams.UpperChamferDiameter > 0)
			{
				dd = (holeParams.UpperChamferDiameter - holeParams.TapDiameter) / 2;
			}
			if (dd < 0)
			{
				dd = 0;
			}
			decimal.TryParse(dd.ToString(), out d);
			nudPTChamferTop.Value = d * 1000.0m;
			
			// A non-positive chamfer angle falls back to 90 degrees.
			double dg = holeParams.UpperChamferAngle * 180 / Math.PI;
			decimal.TryParse(dg.ToString(), out d);
			if (d <= 0)
			{
				d = 90;
			}
			nudPTChamferTopAngle.Value = d;

			// The lower chamfer width is measured from the pilot Diameter, not from TapDiameter,
			// which mirrors how btnOK_Click builds it.
			double bd = 0;
			if (holeParams.LowerChamferDiameter > 0)
			{
				bd = (holeParams.LowerChamferDiameter - holeParams.Diameter) / 2;
			}
			if (bd < 0)
			{
				bd = 0;
			}
			decimal.TryParse(bd.ToString(), out d);
			nudPTChamferBottom.Value = d * 1000.0m;
			
			string hg;
			hg = Convert.ToString(holeParams.LowerChamferAngle * 180 / Math.PI);
			decimal.TryParse(hg, out d);
			if (d <= 0)
			{
				d = 90;
			}
			nudPTChamferBottomAngle.Value = d;
			
			// The cast hole diameter is always reset to 0 and is never read back from holeParams.
			nudPTCastHoleDiameter.Value = 0;
		}

		/// <summary>
		/// Form.Close() called from code also reports CloseReason.UserClosing, so _close is what
		/// separates OK from the title-bar close. Closes with other reasons go straight through and
		/// save the location.
		/// </summary>
		private void PipeTapParamForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			if( _close == false && e.CloseReason == CloseReason.UserClosing )
			{
				e.Cancel = true;
				return;
			}

			IniFile.RecogFeature_FormLocation = Location;
		}
        private void HoleParamForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            IniFile.RecogFeature_FormLocation = Location;
        }

		#region RalvadorCadDBFullFileName,RalvadorCadUserDBFullFileName
		private string GetRalvadorCadCafDBFullFileName()
		{
            return IniFile.CAFDBFullFileName;
		}

		/// <summary>
		/// All three database queries in this form read from this user database path.
		/// </summary>
		private string GetRalvadorCadCafUserDBFullFileName()
		{
            return IniFile.CAFUserDBFullFileName;
		}
		#endregion RalvadorCadDBFullFileName,RalvadorCadUserDBFullFileName

		#endregion ControlForm

		/// /////////////////////
		///  管用ネジタブ  
		/// /////////////////////
		#region TabPagePipeTapHole
		/// <summary>
		/// 管用ネジ穴設定(tabPagePT)の初期化  
		/// </summary>
		private void SetupTabPagePipeTapHole()
		{
			// DB検索
			List<string> standardList = new List<string>();
			// The OLE DB Jet provider opens the user database file named by the ini setting.
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0"
				+ ";Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
			using( OleDbConnection connection = new OleDbConnection( connectionString) )
			{
				connection.Open();
				// Each distinct standard appears once, and rows with a null STANDARD are skipped
				// below.
				string commandString = @"SELECT DISTINCT STANDARD FROM PIPE_TAP_DEFAULT";
				OleDbCommand command = new OleDbCommand( commandString, connection);
				using( OleDbDataReader reader = command.ExecuteReader() )
				{
					while( reader.Read() )
					{
						if( ! Convert.IsDBNull( reader["STANDARD"]) )
						{
							standardList.Add( ( string)reader["STANDARD"]);
						}
					}
					reader.Close();
				}
				connection.Close();
			}

			// 初期設定
			this.cboPTStandard.Items.Clear();
			for( int i = 0; i < standardList.Count; i ++ )
			{
				this.cboPTStandard.Items.Add( standardList[ i]);
			}
            // Selecting the item fires cboPTStandard_SelectedValueChanged, which loads that
            // standard's sizes. The string must equal a STANDARD value in the table for anything
            // to be selected.
            this.cboPTStandard.SelectedItem = "ISO";

			// 底面の角度
			this.nudPTBottomAngle.Value = 118;

			// 下穴深さ
			this.cboPTBTDepth.Items.Clear();
			// The order of these items fixes the index meaning used by Load, btnOK_Click and
			// cboPTBTDepth_SelectedValueChanged: 0 is blind, 1 is through and 2 is next surface.
			this.cboPTBTDepth.Items.Add( Lang.Blind);
			this.cboPTBTDepth.Items.Add( Lang.Through);
			// "Next surface" exists only outside Inventor, so index 2 is valid only there.
			if( Uty.App.CadType != CadConst.CadType.Inventor )
			{
				this.cboPTBTDepth.Items.Add( Lang.NextSurface);
			}
			// This fires cboPTBTDepth_SelectedValueChanged, which enables the depth field for the
			// blind choice.
			this.cboPTBTDepth.SelectedIndex = 0;

			// Index 0 is None and index 1 is Use, which btnOK_Click maps to ThreadExists false and
			// true.
			this.cboPTThread.Items.Clear();
			this.cboPTThread.Items.Add( Lang.None);
			this.cboPTThread.Items.Add( Lang.Use);

			// 面取り
			// 穴
			this.nudPTChamferTopAngle.Value = 90;
			// These are the starting angles; Load overwrites them when holeParams holds a positive
			// angle.
			this.nudPTChamferBottomAngle.Value = 90;

			// 穴の色
			this.lblPTHoleColorValue.BackColor = IniFile.RecogFeature_PipeTappedHoleColor;

			// 画像表示
			Assembly asm = Assembly.GetExecutingAssembly();
			// The diagram images are read from resources embedded in this assembly.
			Bitmap map = new Bitmap( asm.GetManifestResourceStream( 
				"Ralvador.Tech.CAF.RecogFeature.Bitmap.PT1.bmp"));
			// Pixels of exactly this colour become transparent, so the panel background shows
			// through them.
			map.MakeTransparent( Color.FromArgb( 236, 233, 216));
			this.pnlPT1.BackgroundImage = map;
            map = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.PT2.bmp"));
            map.MakeTransparent(System.Drawing.Color.FromArgb(236, 233, 216));
            this.pnlPT2.BackgroundImage = map;
		}

		/// <summary>
		/// OKボタンをクリック  
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			//------------------------------
			//  入力データをチェック  
			//------------------------------
			HoleParams holeParams = new HoleParams();

			// 穴タイプ( 管用ネジ)
			holeParams.HoleType = CadConst.HoleType.PipeTap;

			// 規格
			switch( ( ( string)this.cboPTStandard.SelectedItem).ToUpper())
			{
				// The text is compared in upper case, so "iso" in the table also matches. Any
				// other text leaves StandardType at whatever a new HoleParams holds.
				case "ISO":
					holeParams.StandardType = CadConst.StandardType.Iso;
					break;
				case "ANSI":
					holeParams.StandardType = CadConst.StandardType.AnsiInch;
					break;
			}
			// ネジサイズ
			if( this.cboPTSize.SelectedIndex < 0 )
			{
				// Each failed check shows a message and returns with the form still open.
				// AppGlobal.holeParams is left untouched, because it is assigned only at the end.
				MessageBox.Show( this, Lang.Message3, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
			// Size and TapSize both get the same size text.
			holeParams.Size = ( string)this.cboPTSize.SelectedItem;
			holeParams.TapSize = ( string)this.cboPTSize.SelectedItem;

			// 外径
			holeParams.TapDiameter = Convert.ToDouble(this.nudPTDiameter.Value) / 1000.0;
			// The field value is divided by 1000, the reverse of Load, so 20 becomes 0.02.
			if( holeParams.TapDiameter <= 0 )
			{
				MessageBox.Show( this, Lang.Message9, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
			// ねじピッチ
			holeParams.Pitch = Convert.ToDouble(this.nudPTPitch.Value) / 1000.0;
			if( holeParams.Pitch <= 0 )
			{
				MessageBox.Show( this, Lang.Message10, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
			// ねじ深さ
			double depth = Convert.ToDouble(this.nudPTThreadDepth.Value) / 1000.0;
			if( depth <= 0 )
			{
				MessageBox.Show( this, Lang.Message4, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
			holeParams.TapDepth = depth;
			// 下穴直径
			holeParams.Diameter = Convert.ToDouble(this.nudPTBTDiameter.Value) / 1000.0;
			if( holeParams.Diameter <= 0 )
			{
				MessageBox.Show( this, Lang.Message11, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
			// 下穴深さ
			holeParams.Depth = Convert.ToDouble(this.nudPTBTDepth.Value) / 1000.0;
			// Depth is encoded by case: blind keeps the positive depth, through stores 0 and next
			// surface stores -1. Load decodes the same signs. For cases 1 and 2 the value in the
			// disabled depth field is thrown away.
			switch( this.cboPTBTDepth.SelectedIndex )
			{
				case 0:     // 止まり
					if( holeParams.Depth <= 0 )
					{
						MessageBox.Show( this, Lang.Message5, "RALVADOR CAD.CAF");
						Application.DoEvents();
						return;
					}
					break;
				case 1:     // 貫通
					holeParams.Depth = 0;
					break;
				case 2:     // 次の面まで
					holeParams.Depth = -1;
					break;
			}
			// 底面角度
			holeParams.BottomAngle = CadMath.DegreeToRadian(Convert.ToDouble(this.nudPTBottomAngle.Value));

			// ねじ山の表記
			switch( this.cboPTThread.SelectedIndex )
			{
				case 0:
					holeParams.ThreadExists = false;
					break;
				case 1:
					holeParams.ThreadExists = true;
					break;
			}

			// 上面取り外径
			if( this.nudPTChamferTop.Value <= 0 )
			{
				// A zero width gives a chamfer diameter of 0, which Load reads back as no chamfer.
				holeParams.UpperChamferDiameter = 0;
			}
			else
			{
				// The width is doubled and added to the tap diameter. For example, a width of 1
				// and a TapDiameter of 0.02 give 2 / 1000 + 0.02 = 0.022.
				holeParams.UpperChamferDiameter = 
                    Convert.ToDouble(2 * this.nudPTChamferTop.Value) / 1000.0 + holeParams.TapDiameter;
			}
			// 上面取り角  
			holeParams.UpperChamferAngle = 
                CadMath.DegreeToRadian(Convert.ToDouble(this.nudPTChamferTopAngle.Value));

			// 下面取り外径
			if( this.nudPTChamferBottom.Value <= 0 )
			{
				holeParams.LowerChamferDiameter = 0;
			}
			else
			{
				// The lower chamfer is based on the pilot Diameter. For example, a width of 0.5
				// and a Diameter of 0.018 give 0.001 + 0.018 = 0.019.
				holeParams.LowerChamferDiameter = 
                    Convert.ToDouble(2 * this.nudPTChamferBottom.Value) / 1000.0 + holeParams.Diameter;
			}
			// 下面取り角  
			holeParams.LowerChamferAngle = 
                CadMath.DegreeToRadian(Convert.ToDouble(this.nudPTChamferBottomAngle.Value));

			// 鋳抜き穴外径
			holeParams.BeforehandDiameter = Convert.ToDouble(this.nudPTCastHoleDiameter.Value) / 1000.0;

			// タップ穴色
			holeParams.Color = this.lblPTHoleColorValue.BackColor;

			// This is the only point where the dialog publishes its result, and it happens only
			// after every check above has passed.
			AppGlobal.holeParams = holeParams;

			// The flag must be set before Close(), or FormClosing would see UserClosing and cancel
			// the close.
			this._close = true;
			this.Close();
		}

		/// <summary>
		/// 規格を選択
		/// </summary>
		private void cboPTStandard_SelectedValueChanged(object sender, EventArgs e)
		{
			// ネジサイズの設定
			string standard = (string)this.cboPTStandard.SelectedItem;
			// Sizes and comments are collected in parallel, so the same index refers to one row in
			// both lists.
			List<string> sizeList = new List<string>();
			List<string> commentList = new List<string>();
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0"
				+ ";Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
			using( OleDbConnection connection = new OleDbConnection( connectionString) )
			{
				connection.Open();
				// The sizes are listed in ascending DIA order.
				string commandString = @"SELECT HOLE_SIZE,COMMENT FROM PIPE_TAP_DEFAULT WHERE STANDARD = ? ORDER BY DIA";
				OleDbCommand command = new OleDbCommand( commandString, connection);
				// OleDb parameters bind by position to each "?", so their order must match the
				// query.
				command.Parameters.AddWithValue( "@STANDARD", standard ?? string.Empty);
				using( OleDbDataReader reader = command.ExecuteReader() )
				{
					while( reader.Read() )
					{
						if( ! Convert.IsDBNull( reader["HOLE_SIZE"]) )
						{
							sizeList.Add( ( string)reader["HOLE_SIZE"]);
							string comment = string.Empty;
							if( ! Convert.IsDBNull( reader["COMMENT"]) )
							{
								comment = ( string)reader["COMMENT"];
							}
							commentList.Add( comment);
						}
					}
					reader.Close();
				}
				connection.Close();
			}

			// Clearing the items drops the size selection. cboPTSize_SelectedValueChanged returns
			// early when no size is selected.
			this.cboPTSize.Items.Clear();
			for( int i = 0; i < sizeList.Count; i ++ )
			{
				this.cboPTSize.Items.Add( sizeList[ i]);
			}
			// The comment list is kept in Tag so that cboPTSize_SelectedValueChanged can look up
			// the comment for the selected index.
			this.cboPTSize.Tag = commentList;
		}

		/// <summary>
		/// サイズを選択
		/// </summary>
		private void cboPTSize_SelectedValueChanged(object sender, EventArgs e)
		{
			string standard = ( string)this.cboPTStandard.SelectedItem;
			string size = ( string)this.cboPTSize.SelectedItem;

			// With no size selected, for example right after the list is refilled, the fields keep
			// their values.
			if( this.cboPTSize.SelectedIndex < 0 )
			{
				return;
			}

			// This index lines up with the item index because a size and its comment were always
			// added together.
			string comment = ( ( List<string>)this.cboPTSize.Tag)[
				this.cboPTSize.SelectedIndex];

			double tapDiameter = 0;
			double pitch = 0;
			double diameter = 0;
			double depth = 0;
			double tapDepth = 0;
			double chamfer = 0;

			// DB検索
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0"
				+ ";Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
			using( OleDbConnection connection = new OleDbConnection( connectionString) )
			{
				connection.Open();
				// IIF turns a NULL comment into '', so the empty comment stored in the list still
				// matches its row. The comment tells apart rows that share a standard and a size,
				// and only the first match is read.
				string commandString = @"SELECT * FROM PIPE_TAP_DEFAULT WHERE STANDARD=?"
					+ @" AND HOLE_SIZE=?"
					+ @" AND IIF(COMMENT IS NULL, '', COMMENT)=?";
				OleDbCommand command = new OleDbCommand( commandString, connection);
				command.Parameters.AddWithValue( "@STANDARD", standard ?? string.Empty);
				command.Parameters.AddWithValue( "@HOLE_SIZE", size ?? string.Empty);
				command.Parameters.AddWithValue( "@COMMENT", comment ?? string.Empty);
				using( OleDbDataReader reader = command.ExecuteReader() )
				{
					// If no row matches, every value stays 0 and the fields below are set to 0.
					if( reader.Read() )
					{
						// タップ穴径
						if( !Convert.IsDBNull( reader["TAP_DIA"]) )
						{
							// The cast needs the column to hold a double; a null value gives 0.
							tapDiameter = ( double)reader["TAP_DIA"];
						}
						else
						{
							tapDiameter = 0;
						}
						// ピッチ
						if( !Convert.IsDBNull( reader["PITCH"]) )
						{
							pitch = ( double)reader["PITCH"];
						}
						else
						{
							pitch = 0;
						}
						// 下穴径
						if( !Convert.IsDBNull( reader["DIA"]) )
						{
							diameter = ( double)reader["DIA"];
						}
						else
						{
							diameter = 0;
						}
						// 下穴深さ
						if( !Convert.IsDBNull( reader["DEPTH"]) )
						{
							depth = ( double)reader["DEPTH"];
						}
						else
						{
							depth = 0;
						}
						// 有効ネジ深さ
						if( !Convert.IsDBNull( reader["TAP_DEPTH"]) )
						{
							tapDepth = ( double)reader["TAP_DEPTH"];
						}
						else
						{
							tapDepth = 0;
						}
						// 面取り
						if( !Convert.IsDBNull( reader["CHAMFER"]) )
						{
							chamfer = ( double)reader["CHAMFER"];
						}
						else
						{
							chamfer = 0;
						}
					}
					reader.Close();
				}
				connection.Close();
			}

			this.txtPTComment.Text = comment;
			// The database values go in without the 1000 scaling that Load applies to holeParams,
			// so the table holds values at the scale the fields show.
			this.nudPTDiameter.Value = Convert.ToDecimal( tapDiameter);
			this.nudPTPitch.Value = Convert.ToDecimal( pitch);
			this.nudPTThreadDepth.Value = Convert.ToDecimal( tapDepth);
			this.nudPTBTDiameter.Value = Convert.ToDecimal( diameter);
			this.nudPTBTDepth.Value = Convert.ToDecimal( depth);
			// One CHAMFER value fills both the top and the bottom chamfer widths.
			this.nudPTChamferTop.Value = Convert.ToDecimal( chamfer);
			this.nudPTChamferBottom.Value = Convert.ToDecimal( chamfer);
		}

		/// <summary>
		/// 下穴深さタイプを選択  
		/// </summary>
		private void cboPTBTDepth_SelectedValueChanged(object sender, EventArgs e)
		{
			int index = this.cboPTBTDepth.SelectedIndex;
			// Through and next surface disable the depth field, because btnOK_Click replaces its
			// value with 0 or -1.
			switch( index )
			{
				case 0:     // 止まり
					this.nudPTBTDepth.Enabled = true;
					break;
				case 1:     // 貫通
				case 2:     // 次の面まで
					this.nudPTBTDepth.Enabled = false;
					break;
			}

			if( index >= 0 )
			{
				// The tooltip repeats the text of the selected item, and it is cleared when
				// nothing is selected.
				this.toolTip.SetToolTip( this.cboPTBTDepth, this.cboPTBTDepth.Items[ index].ToString());
			}
			else
			{
				this.toolTip.SetToolTip( this.cboPTBTDepth, "");
			}
		}

		/// <summary>
		/// 穴色[変更]を押下  
		/// </summary>
		private void btnPTChangeHoleColor_Click(object sender, EventArgs e)
		{
			// The dialog opens at the current colour. Cancel keeps the old colour, and the label's
			// colour is what OK saves.
			this.colorDialog.Color = this.lblPTHoleColorValue.BackColor;
			if( this.colorDialog.ShowDialog() == DialogResult.OK )
			{
				this.lblPTHoleColorValue.BackColor = this.colorDialog.Color;
			}
		}
		#endregion TabPagePipeTapHole


		private void nudPTBottomAngle_TextChanged(object sender, EventArgs e)
		{
			// The cast relies on this handler being wired only to nudPTBottomAngle.
			string text = ( ( NumericUpDown)sender).Text;
			double value = 0;
			// This runs once the key has changed the text, so the new text is checked. It only
			// warns and does not block the key.
			if( ! double.TryParse( text, out value ) )
			{
				MessageBox.Show( this, Lang.Message17, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
			// Because the warning runs on every text change, clearing the field or typing 0 shows
			// a message straight away.
			if( value <= 0 )
			{
				MessageBox.Show( this, Lang.Message18, "RALVADOR CAD.CAF");
				Application.DoEvents();
				return;
			}
		}

		#region Numeric
		/// <summary>
		/// Selects the whole text, so typing replaces the old value instead of inserting into it.
		/// Every Click and Enter handler below calls it for its own field.
		/// </summary>
		private void SelectAllInNumericUpDown( NumericUpDown numericUpDown)
		{
			numericUpDown.Select( 0, numericUpDown.Text.Length);
		}

		// 外径
		private void nudPTDiameter_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTDiameter_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}

		// ネジピッチ
		private void nudPTPitch_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTPitch_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}

		// ネジ深さ
		private void nudPTThreadDepth_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTThreadDepth_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		
		// 下穴径
		private void nudPTBTDiameter_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTBTDiameter_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}

		// 下穴深さ
		private void nudPTBTDepth_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTBTDepth_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		
		// 底面角度
		private void nudPTBottomAngle_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTBottomAngle_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		
		// 面取り径
		private void nudPTChamferTop_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTChamferTop_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}

		// 面取り角度
		private void nudPTChamferTopAngle_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTChamferTopAngle_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}

		// (底の)面取り径
		private void nudPTChamferBottom_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTChamferBottom_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}

		// (底の)面取り角度
		private void nudPTChamferBottomAngle_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTChamferBottomAngle_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}

		// 鋳抜き穴径
		private void nudPTCastHoleDiameter_Click(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		private void nudPTCastHoleDiameter_Enter(object sender, System.EventArgs e)
		{
			SelectAllInNumericUpDown( ( NumericUpDown)sender );
		}
		#endregion SelectAllInNumericUpDown

		#region InitializeComponent
		/// <summary>
		/// This container owns toolTip and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.TabControl tabHoles;
		private System.Windows.Forms.TabPage tabPagePT;
		private System.Windows.Forms.TextBox txtPTComment;
		private System.Windows.Forms.Label lblPTComment;
		private System.Windows.Forms.NumericUpDown nudPTCastHoleDiameter;
		private System.Windows.Forms.NumericUpDown nudPTChamferBottomAngle;
		private System.Windows.Forms.NumericUpDown nudPTChamferBottom;
		private System.Windows.Forms.NumericUpDown nudPTChamferTopAngle;
		private System.Windows.Forms.NumericUpDown nudPTChamferTop;
		private System.Windows.Forms.NumericUpDown nudPTBottomAngle;
		private System.Windows.Forms.NumericUpDown nudPTBTDepth;
		private System.Windows.Forms.NumericUpDown nudPTBTDiameter;
		private System.Windows.Forms.NumericUpDown nudPTThreadDepth;
		private System.Windows.Forms.NumericUpDown nudPTPitch;
		private System.Windows.Forms.NumericUpDown nudPTDiameter;
		private System.Windows.Forms.Button btnPTChangeHoleColor;
		/// <summary>
		/// The BackColor of this label holds the chosen hole colour; setup sets it from the ini
		/// file and OK reads it back.
		/// </summary>
		private System.Windows.Forms.Label lblPTHoleColorValue;
		private System.Windows.Forms.Label lblPTHoleColor;
		private System.Windows.Forms.Panel pnlPT2;
		private System.Windows.Forms.Panel pnlPT1;
		private System.Windows.Forms.Label lblPTCastHoleDiameter;
		private System.Windows.Forms.Label lblPTChamferBottom;
		private System.Windows.Forms.Label lblPTChamferTop;
		private System.Windows.Forms.ComboBox cboPTThread;
		private System.Windows.Forms.Label lblPTThread;
		private System.Windows.Forms.Label lblPTBottomAngle;
		private System.Windows.Forms.ComboBox cboPTBTDepth;
		private System.Windows.Forms.Label lblPTBTDepth;
		private System.Windows.Forms.Label lblPTBTDiameter;
		private System.Windows.Forms.Label lblPTThreadDepth;
		private System.Windows.Forms.Label lblPTPitch;
		/// <summary>
		/// The Tag of this combo holds the comment list that matches its items.
		/// </summary>
		private System.Windows.Forms.ComboBox cboPTSize;
		private System.Windows.Forms.Label lblPTSize;
		private System.Windows.Forms.Label lblPTDiameter;
		private System.Windows.Forms.Label lblPTStandard;
		private System.Windows.Forms.ComboBox cboPTStandard;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.ColorDialog colorDialog;

		/// <summary>
		/// Disposing components also disposes toolTip, which was created with that container.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Every numeric field has three decimal places and a maximum of 10000, except the angle
		/// fields, which stop at 180; the bottom angle also has a minimum of 1. The standard, size,
		/// depth and thread combos are drop-down lists, so their SelectedItem is always one of
		/// their items or null. This method also wires Load and FormClosing, the
		/// SelectedValueChanged handlers and the Click and Enter handlers.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( PipeTapParamForm ) );
			this.tabHoles = new System.Windows.Forms.TabControl();
			this.tabPagePT = new System.Windows.Forms.TabPage();
			this.txtPTComment = new System.Windows.Forms.TextBox();
			this.lblPTComment = new System.Windows.Forms.Label();
			this.nudPTCastHoleDiameter = new System.Windows.Forms.NumericUpDown();
			this.nudPTChamferBottomAngle = new System.Windows.Forms.NumericUpDown();
			this.nudPTChamferBottom = new System.Windows.Forms.NumericUpDown();
			this.nudPTChamferTopAngle = new System.Windows.Forms.NumericUpDown();
			this.nudPTChamferTop = new System.Windows.Forms.NumericUpDown();
			this.nudPTBottomAngle = new System.Windows.Forms.NumericUpDown();
			this.nudPTBTDepth = new System.Windows.Forms.NumericUpDown();
			this.nudPTBTDiameter = new System.Windows.Forms.NumericUpDown();
			this.nudPTThreadDepth = new System.Windows.Forms.NumericUpDown();
			this.nudPTPitch = new System.Windows.Forms.NumericUpDown();
			this.nudPTDiameter = new System.Windows.Forms.NumericUpDown();
			this.btnPTChangeHoleColor = new System.Windows.Forms.Button();
			this.lblPTHoleColorValue = new System.Windows.Forms.Label();
			this.lblPTHoleColor = new System.Windows.Forms.Label();
			this.pnlPT2 = new System.Windows.Forms.Panel();
			this.pnlPT1 = new System.Windows.Forms.Panel();
			this.lblPTCastHoleDiameter = new System.Windows.Forms.Label();
			this.lblPTChamferBottom = new System.Windows.Forms.Label();
			this.lblPTChamferTop = new System.Windows.Forms.Label();
			this.cboPTThread = new System.Windows.Forms.ComboBox();
			this.lblPTThread = new System.Windows.Forms.Label();
			this.lblPTBottomAngle = new System.Windows.Forms.Label();
			this.cboPTBTDepth = new System.Windows.Forms.ComboBox();
			this.lblPTBTDepth = new System.Windows.Forms.Label();
			this.lblPTBTDiameter = new System.Windows.Forms.Label();
			this.lblPTThreadDepth = new System.Windows.Forms.Label();
			this.lblPTPitch = new System.Windows.Forms.Label();
			this.cboPTSize = new System.Windows.Forms.ComboBox();
			this.lblPTSize = new System.Windows.Forms.Label();
			this.lblPTDiameter = new System.Windows.Forms.Label();
			this.lblPTStandard = new System.Windows.Forms.Label();
			this.cboPTStandard = new System.Windows.Forms.ComboBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.toolTip = new System.Windows.Forms.ToolTip( this.components );
			this.colorDialog = new System.Windows.Forms.ColorDialog();
			this.tabHoles.SuspendLayout();
			this.tabPagePT.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTCastHoleDiameter ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTChamferBottomAngle ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTChamferBottom ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTChamferTopAngle ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTChamferTop ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTBottomAngle ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTBTDepth ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTBTDiameter ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTThreadDepth ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTPitch ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTDiameter ) ).BeginInit();
			this.SuspendLayout();
			// 
			// tabHoles
			// 
			this.tabHoles.Controls.Add( this.tabPagePT );
			this.tabHoles.Location = new System.Drawing.Point(12, 12);
			this.tabHoles.Multiline = true;
			this.tabHoles.Name = "tabHoles";
			this.tabHoles.SelectedIndex = 0;
			this.tabHoles.Size = new System.Drawing.Size(413, 377);
			this.tabHoles.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabHoles.TabIndex = 9;
			// 
			// tabPagePT
			// 
			this.tabPagePT.Controls.Add( this.txtPTComment );
			this.tabPagePT.Controls.Add( this.lblPTComment );
			this.tabPagePT.Controls.Add( this.nudPTCastHoleDiameter );
			this.tabPagePT.Controls.Add( this.nudPTChamferBottomAngle );
			this.tabPagePT.Controls.Add( this.nudPTChamferBottom );
			this.tabPagePT.Controls.Add( this.nudPTChamferTopAngle );
			this.tabPagePT.Controls.Add( this.nudPTChamferTop );
			this.tabPagePT.Controls.Add( this.nudPTBottomAngle );
			this.tabPagePT.Controls.Add( this.nudPTBTDepth );
			this.tabPagePT.Controls.Add( this.nudPTBTDiameter );
			this.tabPagePT.Controls.Add( this.nudPTThreadDepth );
			this.tabPagePT.Controls.Add( this.nudPTPitch );
			this.tabPagePT.Controls.Add( this.nudPTDiameter );
			this.tabPagePT.Controls.Add( this.btnPTChangeHoleColor );
			this.tabPagePT.Controls.Add( this.lblPTHoleColorValue );
			this.tabPagePT.Controls.Add( this.lblPTHoleColor );
			this.tabPagePT.Controls.Add( this.pnlPT2 );
			this.tabPagePT.Controls.Add( this.pnlPT1 );
			this.tabPagePT.Controls.Add( this.lblPTCastHoleDiameter );
			this.tabPagePT.Controls.Add( this.lblPTChamferBottom );
			this.tabPagePT.Controls.Add( this.lblPTChamferTop );
			this.tabPagePT.Controls.Add( this.cboPTThread );
			this.tabPagePT.Controls.Add( this.lblPTThread );
			this.tabPagePT.Controls.Add( this.lblPTBottomAngle );
			this.tabPagePT.Controls.Add( this.cboPTBTDepth );
			this.tabPagePT.Controls.Add( this.lblPTBTDepth );
			this.tabPagePT.Controls.Add( this.lblPTBTDiameter );
			this.tabPagePT.Controls.Add( this.lblPTThreadDepth );
			this.tabPagePT.Controls.Add( this.lblPTPitch );
			this.tabPagePT.Controls.Add( this.cboPTSize );
			this.tabPagePT.Controls.Add( this.lblPTSize );
			this.tabPagePT.Controls.Add( this.lblPTDiameter );
			this.tabPagePT.Controls.Add( this.lblPTStandard );
			this.tabPagePT.Controls.Add( this.cboPTStandard );
			this.tabPagePT.Location = new System.Drawing.Point(4, 21);
			this.tabPagePT.Name = "tabPagePT";
			this.tabPagePT.Size = new System.Drawing.Size(405, 352);
			this.tabPagePT.TabIndex = 4;
			this.tabPagePT.Text = "管用ネジ";
			this.tabPagePT.UseVisualStyleBackColor = true;
			// 
			// txtPTComment
			// 
			this.txtPTComment.Location = new System.Drawing.Point(98, 64);
			this.txtPTComment.Name = "txtPTComment";
			this.txtPTComment.ReadOnly = true;
			this.txtPTComment.Size = new System.Drawing.Size(151, 19);
			this.txtPTComment.TabIndex = 5;
			// 
			// lblPTComment
			// 
			this.lblPTComment.Location = new System.Drawing.Point(6, 67);
			this.lblPTComment.Name = "lblPTComment";
			this.lblPTComment.Size = new System.Drawing.Size(86, 12);
			this.lblPTComment.TabIndex = 4;
			this.lblPTComment.Text = "コメント";
			this.lblPTComment.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// nudPTCastHoleDiameter
			// 
			this.nudPTCastHoleDiameter.DecimalPlaces = 3;
			this.nudPTCastHoleDiameter.Location = new System.Drawing.Point(98, 291);
			this.nudPTCastHoleDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTCastHoleDiameter.Name = "nudPTCastHoleDiameter";
			this.nudPTCastHoleDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudPTCastHoleDiameter.TabIndex = 26;
			this.nudPTCastHoleDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTCastHoleDiameter.Click += new System.EventHandler(this.nudPTCastHoleDiameter_Click);
			this.nudPTCastHoleDiameter.Enter += new System.EventHandler(this.nudPTCastHoleDiameter_Enter);
			// 
			// nudPTChamferBottomAngle
			// 
			this.nudPTChamferBottomAngle.DecimalPlaces = 3;
			this.nudPTChamferBottomAngle.Location = new System.Drawing.Point(176, 266);
			this.nudPTChamferBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudPTChamferBottomAngle.Name = "nudPTChamferBottomAngle";
			this.nudPTChamferBottomAngle.Size = new System.Drawing.Size(73, 19);
			this.nudPTChamferBottomAngle.TabIndex = 24;
			this.nudPTChamferBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTChamferBottomAngle.Click += new System.EventHandler(this.nudPTChamferBottomAngle_Click);
			this.nudPTChamferBottomAngle.Enter += new System.EventHandler(this.nudPTChamferBottomAngle_Enter);
			// 
			// nudPTChamferBottom
			// 
			this.nudPTChamferBottom.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
			this.nudPTChamferBottom.DecimalPlaces = 3;
			this.nudPTChamferBottom.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ));
			this.nudPTChamferBottom.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTChamferBottom.Location = new System.Drawing.Point(98, 266);
			this.nudPTChamferBottom.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTChamferBottom.Name = "nudPTChamferBottom";
			this.nudPTChamferBottom.Size = new System.Drawing.Size(72, 19);
			this.nudPTChamferBottom.TabIndex = 23;
			this.nudPTChamferBottom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTChamferBottom.Click += new System.EventHandler(this.nudPTChamferBottom_Click);
			this.nudPTChamferBottom.Enter += new System.EventHandler(this.nudPTChamferBottom_Enter);
			// 
			// nudPTChamferTopAngle
			// 
			this.nudPTChamferTopAngle.DecimalPlaces = 3;
			this.nudPTChamferTopAngle.Location = new System.Drawing.Point(176, 241);
			this.nudPTChamferTopAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudPTChamferTopAngle.Name = "nudPTChamferTopAngle";
			this.nudPTChamferTopAngle.Size = new System.Drawing.Size(73, 19);
			this.nudPTChamferTopAngle.TabIndex = 21;
			this.nudPTChamferTopAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTChamferTopAngle.Click += new System.EventHandler(this.nudPTChamferTopAngle_Click);
			this.nudPTChamferTopAngle.Enter += new System.EventHandler(this.nudPTChamferTopAngle_Enter);
			// 
			// nudPTChamferTop
			// 
			this.nudPTChamferTop.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
			this.nudPTChamferTop.DecimalPlaces = 3;
			this.nudPTChamferTop.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ));
			this.nudPTChamferTop.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTChamferTop.Location = new System.Drawing.Point(98, 241);
			this.nudPTChamferTop.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTChamferTop.Name = "nudPTChamferTop";
			this.nudPTChamferTop.Size = new System.Drawing.Size(72, 19);
			this.nudPTChamferTop.TabIndex = 20;
			this.nudPTChamferTop.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTChamferTop.Click += new System.EventHandler(this.nudPTChamferTop_Click);
			this.nudPTChamferTop.Enter += new System.EventHandler(this.nudPTChamferTop_Enter);
			// 
			// nudPTBottomAngle
			// 
			this.nudPTBottomAngle.BackColor = System.Drawing.SystemColors.Window;
			this.nudPTBottomAngle.DecimalPlaces = 3;
			this.nudPTBottomAngle.Location = new System.Drawing.Point(98, 216);
			this.nudPTBottomAngle.Maximum = new decimal(new int[] {
            180,
            0,
            0,
            0});
			this.nudPTBottomAngle.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPTBottomAngle.Name = "nudPTBottomAngle";
			this.nudPTBottomAngle.Size = new System.Drawing.Size(151, 19);
			this.nudPTBottomAngle.TabIndex = 18;
			this.nudPTBottomAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTBottomAngle.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudPTBottomAngle.Click += new System.EventHandler(this.nudPTBottomAngle_Click);
			this.nudPTBottomAngle.Enter += new System.EventHandler(this.nudPTBottomAngle_Enter);
			this.nudPTBottomAngle.TextChanged += new System.EventHandler(this.nudPTBottomAngle_TextChanged);
			// 
			// nudPTBTDepth
			// 
			this.nudPTBTDepth.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
			this.nudPTBTDepth.DecimalPlaces = 3;
			this.nudPTBTDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ));
			this.nudPTBTDepth.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTBTDepth.Location = new System.Drawing.Point(184, 190);
			this.nudPTBTDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTBTDepth.Name = "nudPTBTDepth";
			this.nudPTBTDepth.Size = new System.Drawing.Size(65, 19);
			this.nudPTBTDepth.TabIndex = 16;
			this.nudPTBTDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTBTDepth.Click += new System.EventHandler(this.nudPTBTDepth_Click);
			this.nudPTBTDepth.Enter += new System.EventHandler(this.nudPTBTDepth_Enter);
			// 
			// nudPTBTDiameter
			// 
			this.nudPTBTDiameter.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
			this.nudPTBTDiameter.DecimalPlaces = 3;
			this.nudPTBTDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ));
			this.nudPTBTDiameter.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTBTDiameter.Location = new System.Drawing.Point(98, 165);
			this.nudPTBTDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTBTDiameter.Name = "nudPTBTDiameter";
			this.nudPTBTDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudPTBTDiameter.TabIndex = 13;
			this.nudPTBTDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTBTDiameter.Click += new System.EventHandler(this.nudPTBTDiameter_Click);
			this.nudPTBTDiameter.Enter += new System.EventHandler(this.nudPTBTDiameter_Enter);
			// 
			// nudPTThreadDepth
			// 
			this.nudPTThreadDepth.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
			this.nudPTThreadDepth.DecimalPlaces = 3;
			this.nudPTThreadDepth.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ));
			this.nudPTThreadDepth.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTThreadDepth.Location = new System.Drawing.Point(98, 139);
			this.nudPTThreadDepth.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTThreadDepth.Name = "nudPTThreadDepth";
			this.nudPTThreadDepth.Size = new System.Drawing.Size(151, 19);
			this.nudPTThreadDepth.TabIndex = 11;
			this.nudPTThreadDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTThreadDepth.Click += new System.EventHandler(this.nudPTThreadDepth_Click);
			this.nudPTThreadDepth.Enter += new System.EventHandler(this.nudPTThreadDepth_Enter);
			// 
			// nudPTPitch
			// 
			this.nudPTPitch.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
			this.nudPTPitch.DecimalPlaces = 3;
			this.nudPTPitch.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ));
			this.nudPTPitch.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTPitch.Location = new System.Drawing.Point(98, 114);
			this.nudPTPitch.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTPitch.Name = "nudPTPitch";
			this.nudPTPitch.Size = new System.Drawing.Size(151, 19);
			this.nudPTPitch.TabIndex = 9;
			this.nudPTPitch.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTPitch.Click += new System.EventHandler(this.nudPTPitch_Click);
			this.nudPTPitch.Enter += new System.EventHandler(this.nudPTPitch_Enter);
			// 
			// nudPTDiameter
			// 
			this.nudPTDiameter.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 192 ) ) ) ) );
			this.nudPTDiameter.DecimalPlaces = 3;
			this.nudPTDiameter.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 128 ) ));
			this.nudPTDiameter.ForeColor = System.Drawing.Color.MediumBlue;
			this.nudPTDiameter.Location = new System.Drawing.Point(98, 89);
			this.nudPTDiameter.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudPTDiameter.Name = "nudPTDiameter";
			this.nudPTDiameter.Size = new System.Drawing.Size(151, 19);
			this.nudPTDiameter.TabIndex = 7;
			this.nudPTDiameter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudPTDiameter.Click += new System.EventHandler(this.nudPTDiameter_Click);
			this.nudPTDiameter.Enter += new System.EventHandler(this.nudPTDiameter_Enter);
			// 
			// btnPTChangeHoleColor
			// 
			this.btnPTChangeHoleColor.Location = new System.Drawing.Point(330, 314);
			this.btnPTChangeHoleColor.Name = "btnPTChangeHoleColor";
			this.btnPTChangeHoleColor.Size = new System.Drawing.Size(61, 23);
			this.btnPTChangeHoleColor.TabIndex = 31;
			this.btnPTChangeHoleColor.Text = "変更...";
			this.btnPTChangeHoleColor.UseVisualStyleBackColor = true;
			this.btnPTChangeHoleColor.Click += new System.EventHandler(this.btnPTChangeHoleColor_Click);
			// 
			// lblPTHoleColorValue
			// 
			this.lblPTHoleColorValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblPTHoleColorValue.Location = new System.Drawing.Point(304, 316);
			this.lblPTHoleColorValue.Name = "lblPTHoleColorValue";
			this.lblPTHoleColorValue.Size = new System.Drawing.Size(25, 19);
			this.lblPTHoleColorValue.TabIndex = 30;
			// 
			// lblPTHoleColor
			// 
			this.lblPTHoleColor.Location = new System.Drawing.Point(257, 319);
			this.lblPTHoleColor.Name = "lblPTHoleColor";
			this.lblPTHoleColor.Size = new System.Drawing.Size(45, 12);
			this.lblPTHoleColor.TabIndex = 29;
			this.lblPTHoleColor.Text = "穴の色";
			// 
			// pnlPT2
			// 
			this.pnlPT2.Location = new System.Drawing.Point( 259, 125 );
			this.pnlPT2.Name = "pnlPT2";
			this.pnlPT2.Size = new System.Drawing.Size( 121, 100 );
			this.pnlPT2.TabIndex = 33;
			// 
			// pnlPT1
			// 
			this.pnlPT1.Location = new System.Drawing.Point( 259, 12 );
			this.pnlPT1.Name = "pnlPT1";
			this.pnlPT1.Size = new System.Drawing.Size( 132, 83 );
			this.pnlPT1.TabIndex = 32;
			// 
			// lblPTCastHoleDiameter
			// 
			this.lblPTCastHoleDiameter.Location = new System.Drawing.Point(6, 294);
			this.lblPTCastHoleDiameter.Name = "lblPTCastHoleDiameter";
			this.lblPTCastHoleDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblPTCastHoleDiameter.TabIndex = 25;
			this.lblPTCastHoleDiameter.Text = "鋳抜き穴直径";
			this.lblPTCastHoleDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTChamferBottom
			// 
			this.lblPTChamferBottom.Location = new System.Drawing.Point(6, 269);
			this.lblPTChamferBottom.Name = "lblPTChamferBottom";
			this.lblPTChamferBottom.Size = new System.Drawing.Size(86, 12);
			this.lblPTChamferBottom.TabIndex = 22;
			this.lblPTChamferBottom.Text = "面取り(4)";
			this.lblPTChamferBottom.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTChamferTop
			// 
			this.lblPTChamferTop.Location = new System.Drawing.Point(6, 244);
			this.lblPTChamferTop.Name = "lblPTChamferTop";
			this.lblPTChamferTop.Size = new System.Drawing.Size(86, 12);
			this.lblPTChamferTop.TabIndex = 19;
			this.lblPTChamferTop.Text = "面取り(3)";
			this.lblPTChamferTop.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPTThread
			// 
			this.cboPTThread.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPTThread.FormattingEnabled = true;
			this.cboPTThread.Location = new System.Drawing.Point(98, 316);
			this.cboPTThread.Name = "cboPTThread";
			this.cboPTThread.Size = new System.Drawing.Size(151, 20);
			this.cboPTThread.TabIndex = 28;
			// 
			// lblPTThread
			// 
			this.lblPTThread.Location = new System.Drawing.Point(6, 319);
			this.lblPTThread.Name = "lblPTThread";
			this.lblPTThread.Size = new System.Drawing.Size(86, 12);
			this.lblPTThread.TabIndex = 27;
			this.lblPTThread.Text = "ねじ山の追加";
			this.lblPTThread.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTBottomAngle
			// 
			this.lblPTBottomAngle.Location = new System.Drawing.Point(6, 219);
			this.lblPTBottomAngle.Name = "lblPTBottomAngle";
			this.lblPTBottomAngle.Size = new System.Drawing.Size(86, 12);
			this.lblPTBottomAngle.TabIndex = 17;
			this.lblPTBottomAngle.Text = "底面の角度";
			this.lblPTBottomAngle.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPTBTDepth
			// 
			this.cboPTBTDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPTBTDepth.FormattingEnabled = true;
			this.cboPTBTDepth.Location = new System.Drawing.Point(98, 190);
			this.cboPTBTDepth.Name = "cboPTBTDepth";
			this.cboPTBTDepth.Size = new System.Drawing.Size(80, 20);
			this.cboPTBTDepth.TabIndex = 15;
			this.cboPTBTDepth.SelectedValueChanged += new System.EventHandler(this.cboPTBTDepth_SelectedValueChanged);
			// 
			// lblPTBTDepth
			// 
			this.lblPTBTDepth.Location = new System.Drawing.Point(6, 193);
			this.lblPTBTDepth.Name = "lblPTBTDepth";
			this.lblPTBTDepth.Size = new System.Drawing.Size(86, 12);
			this.lblPTBTDepth.TabIndex = 14;
			this.lblPTBTDepth.Text = "下穴深さ";
			this.lblPTBTDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTBTDiameter
			// 
			this.lblPTBTDiameter.Location = new System.Drawing.Point(6, 168);
			this.lblPTBTDiameter.Name = "lblPTBTDiameter";
			this.lblPTBTDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblPTBTDiameter.TabIndex = 12;
			this.lblPTBTDiameter.Text = "下穴直径";
			this.lblPTBTDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTThreadDepth
			// 
			this.lblPTThreadDepth.Location = new System.Drawing.Point(6, 142);
			this.lblPTThreadDepth.Name = "lblPTThreadDepth";
			this.lblPTThreadDepth.Size = new System.Drawing.Size(86, 12);
			this.lblPTThreadDepth.TabIndex = 10;
			this.lblPTThreadDepth.Text = "ネジ深さ(2)";
			this.lblPTThreadDepth.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTPitch
			// 
			this.lblPTPitch.Location = new System.Drawing.Point(6, 117);
			this.lblPTPitch.Name = "lblPTPitch";
			this.lblPTPitch.Size = new System.Drawing.Size(86, 12);
			this.lblPTPitch.TabIndex = 8;
			this.lblPTPitch.Text = "ネジピッチ";
			this.lblPTPitch.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPTSize
			// 
			this.cboPTSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPTSize.FormattingEnabled = true;
			this.cboPTSize.Location = new System.Drawing.Point(98, 38);
			this.cboPTSize.Name = "cboPTSize";
			this.cboPTSize.Size = new System.Drawing.Size(151, 20);
			this.cboPTSize.TabIndex = 3;
			this.cboPTSize.SelectedValueChanged += new System.EventHandler(this.cboPTSize_SelectedValueChanged);
			// 
			// lblPTSize
			// 
			this.lblPTSize.Location = new System.Drawing.Point(6, 41);
			this.lblPTSize.Name = "lblPTSize";
			this.lblPTSize.Size = new System.Drawing.Size(86, 12);
			this.lblPTSize.TabIndex = 2;
			this.lblPTSize.Text = "ネジサイズ(1)";
			this.lblPTSize.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTDiameter
			// 
			this.lblPTDiameter.Location = new System.Drawing.Point(6, 92);
			this.lblPTDiameter.Name = "lblPTDiameter";
			this.lblPTDiameter.Size = new System.Drawing.Size(86, 12);
			this.lblPTDiameter.TabIndex = 6;
			this.lblPTDiameter.Text = "外径";
			this.lblPTDiameter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPTStandard
			// 
			this.lblPTStandard.Location = new System.Drawing.Point(6, 15);
			this.lblPTStandard.Name = "lblPTStandard";
			this.lblPTStandard.Size = new System.Drawing.Size(86, 12);
			this.lblPTStandard.TabIndex = 0;
			this.lblPTStandard.Text = "規格";
			this.lblPTStandard.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// cboPTStandard
			// 
			this.cboPTStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboPTStandard.FormattingEnabled = true;
			this.cboPTStandard.Location = new System.Drawing.Point(98, 12);
			this.cboPTStandard.Name = "cboPTStandard";
			this.cboPTStandard.Size = new System.Drawing.Size(151, 20);
			this.cboPTStandard.TabIndex = 1;
			this.cboPTStandard.SelectedValueChanged += new System.EventHandler(this.cboPTStandard_SelectedValueChanged);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(181, 395);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 10;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// PipeTapParamForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(437, 428);
			this.Controls.Add( this.btnOK );
			this.Controls.Add( this.tabHoles );
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "PipeTapParamForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "RALVADOR CAD.CAF";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.PipeTapParamForm_Load);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PipeTapParamForm_FormClosing);
			this.tabHoles.ResumeLayout(false);
			this.tabPagePT.ResumeLayout(false);
			this.tabPagePT.PerformLayout();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTCastHoleDiameter ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTChamferBottomAngle ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTChamferBottom ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTChamferTopAngle ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTChamferTop ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTBottomAngle ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTBTDepth ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTBTDiameter ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTThreadDepth ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTPitch ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.nudPTDiameter ) ).EndInit();
			this.ResumeLayout( false );

		}
		#endregion
	}
}
