/*
 * Builds a Windows Forms dialog for hole recognition settings, with one tab per hole kind: normal,
 * tapped, counterbored, plate, pipe tap and counterbored tapped. The constructor sets every
 * caption from Lang, and when the host CAD is Inventor it hides the hole color rows and the tapped
 * and pipe-tap thread annotation selectors and disables the plate embed setting. Load restores the
 * saved window position and runs one setup method per tab. Each setup reads distinct standards
 * from a *_DEFAULT table in the user database and, where the tab has a tolerance list, tolerance
 * classes from the main database through the Jet OLE DB provider; it then fills the combo boxes,
 * sets defaults, shows the saved hole colors from IniFile and loads embedded preview bitmaps.
 * FormClosing keeps the form open against user closes while _close is false, and writes the
 * position back to IniFile.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO.Compression;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Ralvador.Tech.MW;
using Ralvador.Tech.CAF.Common;
using System.Data.OleDb;
using Uty = Ralvador.Tech.CAF.Common.Uty;
using CadType = Ralvador.Tech.MW.CadConst.CadType;

namespace Ralvador.Tech.CAF.RecogFeature
{
	/// <summary>
	/// 孔情報設定画面
	/// </summary>
	public partial class HoleParamForm : Form
	{
		private bool _close = false;   // ユーザーによるフォームの閉じる操作で、終了させないためのフラグ

		/// <summary>
		/// コンストラクタ.
		/// </summary>
		public HoleParamForm()
		{
			// InitializeComponent creates the controls, so it has to run before any caption or
			// Visible assignment below; a Text set earlier would hit a null field.
			InitializeComponent();
			//コントロールのテキストの多言語化
			lblEdgeDiameter.Text = Lang.SelectedEdgeDiameter;
			btnStart.Text = Lang.StartRecognition;
			btnCancel.Text = Lang.Cancel;

			// Each tab block below sets its captions first and then runs an Inventor check. Hidden
			// controls still get their captions and are still filled in Load, so they hold the
			// defaults Load puts in them.
			this.tabPageTH.Text = Lang.THTab;
			this.lblTHStandard.Text = Lang.THStandard;
			this.lblTHSize.Text = Lang.THSize;
			this.lblTHComment.Text = Lang.THComment;
			this.lblTHDiameter.Text = Lang.THThreadDiameter;
			this.lblTHPitch.Text = Lang.THThreadPitch;
			this.lblTHDepth.Text = Lang.THThreadDepth;
			this.lblTHDiameterBT.Text = Lang.THDiameter;
			this.lblTHDepthBT.Text = Lang.THDepth;
			this.lblTHBottomAngle.Text = Lang.THBottomAngle;
			this.lblTHThread.Text = Lang.THThreadAnnotation;
			this.lblTHChamferTop.Text = Lang.THChamferTop;
			this.lblTHChamferBottom.Text = Lang.THChamferBottom;
			this.lblTHCastHoleDiameter.Text = Lang.THCloredHoleDiameter;
			this.lblTHHoleColor.Text = Lang.HoleColor;
			this.btnTHChangeHoleColor.Text = Lang.Change;
			//Inventorの場合、下記を非表示とする
			if (Uty.App.CadType == CadType.Inventor)
			{
				// Under Inventor the thread annotation selector and the hole color row of this tab
				// are only hidden; SetupTabPageTappedHole still fills cboTHThread and the color
				// sample.
				this.lblTHThread.Visible = false;
				this.cboTHThread.Visible = false;
				this.lblTHHoleColor.Visible = false;
				this.lblTHHoleColorValue.Visible = false;
				this.btnTHChangeHoleColor.Visible = false;
			}
			this.tabPageCBTH.Text = Lang.CBTHTab;
			this.lblCBTHStandard.Text = Lang.CBTHStandard;
			this.lblCBTHSize.Text = Lang.CBTHSize;
			this.lblCBTHComment.Text = Lang.CBTHComment;
			this.lblCBTHCBDiameter.Text = Lang.CBTHCBoreDiameter;
			this.lblCBTHCBDepth.Text = Lang.CBTHCBoreDepth;
			this.lblCBTHCBTolerance.Text = Lang.CBTHCBoreTolerance;
			this.lblCBTHCBTolMinMax.Text = Lang.CBTHCBoreTolMaxMin;
			this.lblCBTHThreadSize.Text = Lang.CBTHThreadSize;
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
			//Inventorの場合、下記を非表示とする
			if (Uty.App.CadType == CadType.Inventor)
			{
				this.lblCBTHHoleColor.Visible = false;
				this.lblCBTHHoleColorValue.Visible = false;
				this.btnCBTHChangeHoleColor.Visible = false;
			}
			this.tabPageNH.Text = Lang.NHTab;
			this.lblNHStandard.Text = Lang.NHStandard;
			this.lblNHSize.Text = Lang.NHSize;
			this.lblNHComment.Text = Lang.NHComment;
			this.lblNHHoleDiameter.Text = Lang.NHDiameter;
			this.lblNHHoleDepth.Text = Lang.NHDepth;
			this.lblNHBottomAngle.Text = Lang.NHBottomAngle;
			this.lblNHTolerance.Text = Lang.NHTolerance;
			this.lblNHTolMinMax.Text = Lang.NHTolMaxMin;
			this.lblNHChamferTop.Text = Lang.NHChamferTop;
			this.lblNHChamferBottom.Text = Lang.NHChamferBottom;
			this.lblNHCastHoleDiameter.Text = Lang.NHCloredHoleDiameter;
			this.lblNHHoleColor.Text = Lang.HoleColor;
			this.btnNHChangeHoleColor.Text = Lang.Change;
			//Inventorの場合、下記を非表示とする
			if (Uty.App.CadType == CadType.Inventor)
			{
				this.lblNHHoleColor.Visible = false;
				this.lblNHHoleColorValue.Visible = false;
				this.btnNHChangeHoleColor.Visible = false;
			}
			this.tabPageCBH.Text = Lang.CBHTab;
			this.lblCBHStandard.Text = Lang.CBHStandard;
			this.lblCBHSize.Text = Lang.CBHSize;
			this.lblCBHComment.Text = Lang.CBHComment;
			this.lblCBHDiameter.Text = Lang.CBHCBoreDiameter;
			this.lblCBHCBTolerance.Text = Lang.CBHCBoreTolerance;
			this.lblCBHCBTolMinMax.Text = Lang.CBHCBoreTolMaxMin;
			this.lblCBHDepth.Text = Lang.CBHCBoreDepth;
			this.lblCBHDiameterUH.Text = Lang.CBHDiameter;
			this.lblCBHDepthUH.Text = Lang.CBHDepth;
			this.lblCBHBottomAngle.Text = Lang.CBHBottomAngle;
			this.lblCBHUHTolerance.Text = Lang.CBHTolerance;
			this.lblCBHUHTolMinMax.Text = Lang.CBHTolMaxMin;
			this.lblCBHChamferTop.Text = Lang.CBHChamferTop;
			this.lblCBHChamferBottom.Text = Lang.CBHChamferBottom;
			this.lblCBHCastHoleDiameter.Text = Lang.CBHCloredHoleDiameter;
			this.lblCBHHoleColor.Text = Lang.HoleColor;
			this.btnCBHChangeHoleColor.Text = Lang.Change;
			//Inventorの場合、下記を非表示とする
			if (Uty.App.CadType == CadType.Inventor)
			{
				this.lblCBHHoleColor.Visible = false;
				this.lblCBHHoleColorValue.Visible = false;
				this.btnCBHChangeHoleColor.Visible = false;
			}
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
			//Inventorの場合、下記を非表示とする
			if (Uty.App.CadType == CadType.Inventor)
			{
				this.lblPTThread.Visible = false;
				this.cboPTThread.Visible = false;
				this.lblPTHoleColor.Visible = false;
				this.lblPTHoleColorValue.Visible = false;
				this.btnPTChangeHoleColor.Visible = false;
			}
			this.tabPagePH.Text = Lang.PHTab;
			this.lblPHStandard.Text = Lang.PHStandard;
			this.lblPHSize.Text = Lang.PHSize;
			this.lblPHComment.Text = Lang.PHComment;
			this.lblPHPlateDiameter.Text = Lang.PHPlateDiameter;
			this.lblPHAngle.Text = Lang.PHAngle;
			this.lblPHDiameter.Text = Lang.PHDiameter;
			this.lblPHEmbed.Text = Lang.PHEmbed;
			// Uty.App.CadType is read again for each tab block, and every block tests the same
			// condition, so a new tab needs its own check to behave like the others.
			if (Uty.App.CadType == CadType.Inventor)
			{
				// For Inventor the embed setting is disabled rather than hidden, so its value stays
				// visible but cannot be changed.
				this.lblPHEmbed.Enabled = false;
				this.nudPHEmbed.Enabled = false;
			}
			this.lblPHDepth.Text = Lang.PHDepth;
			this.lblPHBottomAngle.Text = Lang.PHBottomAngle;
			this.lblPHChamfer.Text = Lang.PHChamfer;
			this.lblPHCastHoleDiameter.Text = Lang.PHCloredHoleDiameter;
			this.lblPHHoleColor.Text = Lang.HoleColor;
			this.btnPHChangeHoleColor.Text = Lang.Change;
			//Inventorの場合、下記を非表示とする
			if (Uty.App.CadType == CadType.Inventor)
			{
				this.lblPHHoleColor.Visible = false;
				this.lblPHHoleColorValue.Visible = false;
				this.btnPHChangeHoleColor.Visible = false;
			}
		}

		/// <summary>
		/// フォームロード時.
		/// </summary>
		private void HoleParamForm_Load(object sender, EventArgs e)
		{
			// The position comes from IniFile.RecogFeature_FormLocation, the same setting
			// FormClosing writes, so the dialog reopens where it was last closed.
			this.Location = IniFile.RecogFeature_FormLocation;

			// The edge diameter is taken from AppGlobal.EdgeDiameter and formatted by
			// CadUty.MmString; it does not depend on the database reads that follow.
			txtEdgeDiameter.Text = CadUty.MmString(AppGlobal.EdgeDiameter);

			// 通常穴
			SetupTabPageNormalHole();
			// タップ穴
			SetupTabPageTappedHole();
			// 座ぐり穴
			SetupTabPageCounterBoreHole();
			// プレート穴
			SetupTabPagePlateHole();
			// パイプタップ
			SetupTabPagePipeTapHole();
			// 座ぐりタップ穴
			SetupTabPageCounterBoreTappedHole();

			// The tab is chosen by position, so index 1 must stay the normal hole tab in the tab
			// order. The setup calls above run in sequence, and an exception from any database
			// open or bitmap load ends Load before the later tabs are filled and before this line
			// runs.
			this.tabHoles.SelectedIndex = 1;	//通常穴のタブを表示
		}

		/// <summary>
		/// フォームクローズ時.
		/// </summary>
		private void HoleParamForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// A close started by the user is cancelled unless btnCancel or btnStart has set _close,
			// so the form stays open and keeps its state; closes from other reasons, such as the
			// owner or the application closing, go ahead.
			if (!_close && e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
			}

			// This runs on every closing attempt, including a user close cancelled just above, so
			// the stored position is updated even when the form stays open.
			IniFile.RecogFeature_FormLocation = this.Location;

		}

		/// <summary>
		/// テーブル[RALVADOR_CAF.MDB] フルパス名を取得する.
		/// </summary>
		private string GetRalvadorCadCafDBFullFileName()
		{
			// The main database path comes from IniFile; in this class it supplies only the
			// TOLERANCE table for the tolerance class lists.
			return IniFile.CAFDBFullFileName;
		}

		/// <summary>
		/// テーブル[RALVADOR_CAFUsr.MDB] フルパス名を取得する.
		/// </summary>
		private string GetRalvadorCadCafUserDBFullFileName()
		{
			// The user database path comes from IniFile; the setup methods read the per-hole-type
			// *_DEFAULT tables from it to list the available standards.
			return IniFile.CAFUserDBFullFileName;
		}

		/// <summary>
		/// Normal Holes を設定する.
		/// </summary>
		private void SetupTabPageNormalHole()
		{
			// テーブル[RALVADOR_CAFUsr.MDB]から通常穴のデフォルト規格情報を取得
			List<string> list = new List<string>();
			// The Jet 4.0 provider reads Access .mdb files and exists only as a 32-bit provider,
			// so the process has to run as 32-bit for the connection to open.
			string conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
			// The using blocks dispose the connection and reader even when Open or ExecuteReader
			// throws; the exception still propagates out of this method and out of Load.
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				// DISTINCT collapses repeated standards to one entry each; there is no ORDER BY,
				// so the order of the list is whatever the provider returns.
				string strSql = @"SELECT DISTINCT STANDARD FROM HOLE_DEFAULT";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					// Each row adds at most one entry; an empty table leaves list empty and the
					// combo box with no items.
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["STANDARD"]))
						{
							// The cast assumes STANDARD holds text; a non-text value would throw
							// InvalidCastException here.
							list.Add((string)reader["STANDARD"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			// Clearing before adding means a repeated call replaces the entries instead of
			// duplicating them.
			cboNHStandard.Items.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				cboNHStandard.Items.Add(list[i]);
			}
			// The match is by exact string equality; if no "ISO" row came back, the just-cleared
			// box keeps no selection and SelectedIndex stays -1.
			cboNHStandard.SelectedItem = "ISO"; // ISOを選択(いまのところ設定はISO規格のみ)

			// 深さ方法
			cboNHHoleDepthMethod.Items.Clear();
			cboNHHoleDepthMethod.Items.Add(Lang.Blind);
			cboNHHoleDepthMethod.Items.Add(Lang.Through);
			// The index order is fixed: 0 is Blind and 1 is Through, and 2 is NextSurface only
			// when the CAD is not Inventor. Code that reads the index must allow for index 2 being
			// absent.
			if (Uty.App.CadType != CadType.Inventor)
			{
				//Open In All Layers
				cboNHHoleDepthMethod.Items.Add(Lang.NextSurface);
			}
			// Index 0 is Blind in both the Inventor and the non-Inventor layout, so this default
			// is valid either way.
			cboNHHoleDepthMethod.SelectedIndex = 0; // Blind

			//--------------------------------------------------------------------------------
			// テーブル[RALVADOR_CAF.MDB]から公差クラスの情報を取得(通常穴の設定用)
			//--------------------------------------------------------------------------------
			list.Clear();
			// list was cleared just above, so the tolerance query starts from an empty list and no
			// standards leak into the tolerance box.
			conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafDBFullFileName();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				// Tolerance classes come from the main database, filtered to TYPE='HL'; the same
				// query runs again for both counterbore tabs.
				string strSql = @"SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["CLASS"]))
						{
							// The cast assumes CLASS holds text, as with STANDARD above.
							list.Add((string)reader["CLASS"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			// The tolerance box has a fixed layout: index 0 is NoTolerance, index 1 is Custom, and
			// database classes start at index 2. With two classes returned, say A and B, Items
			// becomes NoTolerance, Custom, A, B, and B sits at index 3.
			cboNHTolerance.Items.Clear();
			cboNHTolerance.Items.Add(Lang.NoTolerance); // 公差なし
			cboNHTolerance.Items.Add(Lang.Custom); // ユーザー指定
			for (int i = 0; i < list.Count; i++)
			{
				cboNHTolerance.Items.Add(list[i]);
			}
			// With an empty TOLERANCE result the box still holds its two fixed entries, so index 0
			// is always valid.
			cboNHTolerance.SelectedIndex = 0; // NoTolerance

			// 穴底角度
			nudNHBottomAngle.Value = 118;
			// 通常穴の穴色サンプル
			this.lblNHHoleColorValue.BackColor = IniFile.RecogFeature_NormalHoleColor;

			// ビットマップ
			Assembly asm = Assembly.GetExecutingAssembly();
			// The variable is reused for each image; every new Bitmap becomes a panel's
			// BackgroundImage, and the panel keeps the reference.
			Bitmap bitMap;
			// A manifest resource name is the default namespace, then the folder, then the file
			// name. Renaming or moving the file changes it, GetManifestResourceStream then returns
			// null, and the Bitmap constructor throws.
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.NH1.bmp"));
			// MakeTransparent clears every pixel of exactly this color so the panel background
			// shows through. The NH images use a different key color from the other tabs' images,
			// and each key must match the pixels to be cleared in its own image exactly, or no
			// pixel changes.
			bitMap.MakeTransparent(Color.FromArgb(244, 243, 238));
			this.pnlNH1.BackgroundImage = bitMap;
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.NH2.bmp"));
			bitMap.MakeTransparent(Color.FromArgb(244, 243, 238));
			this.pnlNH2.BackgroundImage = bitMap;
		}

		/// <summary>
		/// Tapped Holes を設定する.
		/// </summary>
		private void SetupTabPageTappedHole()
		{
			// テーブル[RALVADOR_CAFUsr.MDB]からタップ穴のデフォルト規格情報を取得
			List<string> list = new List<string>();
			string conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				string strSql = @"SELECT DISTINCT STANDARD FROM TAP_DEFAULT";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["STANDARD"]))
						{
							list.Add((string)reader["STANDARD"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			cboTHStandard.Items.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				cboTHStandard.Items.Add(list[i]);
			}
			cboTHStandard.SelectedItem = "ISO"; // ISOを選択(いまのところ設定はISO規格のみ)

			// 深さ方法
			cboTHDepth.Items.Clear();
			// cboTHDepth and cboTHDepthBT below get the same Blind, Through and optional
			// NextSurface layout, so an index means the same depth method in both boxes.
			cboTHDepth.Items.Add(Lang.Blind);
			cboTHDepth.Items.Add(Lang.Through);
			if (Uty.App.CadType != CadType.Inventor)
			{
				//Open In All Layers
				cboTHDepth.Items.Add(Lang.NextSurface);
			}
			cboTHDepth.SelectedIndex = 0; // Blind

			// 下底の深さ方法
			cboTHDepthBT.Items.Clear();
			cboTHDepthBT.Items.Add(Lang.Blind);
			cboTHDepthBT.Items.Add(Lang.Through);
			if (Uty.App.CadType != CadType.Inventor)
			{
				//Open In All Layers
				cboTHDepthBT.Items.Add(Lang.NextSurface);
			}
			cboTHDepthBT.SelectedIndex = 0; // Blind

			// 穴底角度
			nudTHBottomAngle.Value = 118;

			// The thread annotation box uses index 0 for None and index 1 for Use; it is filled
			// even under Inventor, where the constructor hides it.
			cboTHThread.Items.Clear();
			cboTHThread.Items.Add(Lang.None);
			cboTHThread.Items.Add(Lang.Use);
			cboTHThread.SelectedIndex = 0; // None

			// タップ穴の穴色サンプル
			this.lblTHHoleColorValue.BackColor = IniFile.RecogFeature_TappedHoleColor;

			// ビットマップ
			Assembly asm = Assembly.GetExecutingAssembly();
			Bitmap bitMap;
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.TH1.bmp"));
			// This key color is shared by every tab's bitmaps except the normal hole ones.
			bitMap.MakeTransparent(Color.FromArgb(236, 233, 216));
			this.pnlTH1.BackgroundImage = bitMap;
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.TH2.bmp"));
			bitMap.MakeTransparent(Color.FromArgb(236, 233, 216));
			this.pnlTH2.BackgroundImage = bitMap;
		}

		/// <summary>
		/// Counter Bore Holes を設定する.
		/// </summary>
		private void SetupTabPageCounterBoreHole()
		{
			// テーブル[RALVADOR_CAFUsr.MDB]から座ぐり穴のデフォルト規格情報を取得
			List<string> list = new List<string>();
			string conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				// COUNTER_HOLE_DEFAULT is also read by SetupTabPageCounterBoreTappedHole, so both
				// counterbore tabs list the same standards.
				string strSql = @"SELECT DISTINCT STANDARD FROM COUNTER_HOLE_DEFAULT";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["STANDARD"]))
						{
							list.Add((string)reader["STANDARD"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			cboCBHStandard.Items.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				cboCBHStandard.Items.Add(list[i]);
			}
			cboCBHStandard.SelectedItem = "ISO"; // ISOを選択(いまのところ設定はISO規格のみ)

			//--------------------------------------------------------------------------------
			// テーブル[RALVADOR_CAF.MDB]から公差クラスの情報を取得(座ぐり小径の設定用)
			//--------------------------------------------------------------------------------
			list.Clear();
			// list was cleared just above, so the standards just loaded do not mix into the
			// counterbore tolerance classes.
			conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafDBFullFileName();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				string strSql = @"SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["CLASS"]))
						{
							list.Add((string)reader["CLASS"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			// cboCBHCBTolerance follows the same layout as cboNHTolerance: NoTolerance, Custom,
			// then the database classes from index 2.
			cboCBHCBTolerance.Items.Clear();
			cboCBHCBTolerance.Items.Add(Lang.NoTolerance); // 公差なし
			cboCBHCBTolerance.Items.Add(Lang.Custom); // ユーザー指定
			for (int i = 0; i < list.Count; i++)
			{
				cboCBHCBTolerance.Items.Add(list[i]);
			}
			cboCBHCBTolerance.SelectedIndex = 0; // NoTolerance

			// 深さ方法
			cboCBHDepthUH.Items.Clear();
			// The hole depth method box below the counterbore uses the same Blind, Through and
			// optional NextSurface order as the other depth boxes.
			cboCBHDepthUH.Items.Add(Lang.Blind);
			cboCBHDepthUH.Items.Add(Lang.Through);
			if (Uty.App.CadType != CadType.Inventor)
			{
				//Open In All Layers
				cboCBHDepthUH.Items.Add(Lang.NextSurface);
			}
			cboCBHDepthUH.SelectedIndex = 0; // Blind

			//--------------------------------------------------------------------------------
			// テーブル[RALVADOR_CAF.MDB]から公差クラスの情報を取得(通常穴の設定用)
			//--------------------------------------------------------------------------------
			list.Clear();
			// The same tolerance query runs again on a new connection for the second tolerance
			// box; both boxes get the same classes but each keeps its own selection.
			conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafDBFullFileName();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				string strSql = @"SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["CLASS"]))
						{
							list.Add((string)reader["CLASS"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			// cboCBHUHTolerance has the same layout as cboCBHCBTolerance, so an index means the
			// same entry in either box.
			cboCBHUHTolerance.Items.Clear();
			cboCBHUHTolerance.Items.Add(Lang.NoTolerance); // 公差なし
			cboCBHUHTolerance.Items.Add(Lang.Custom); // ユーザー指定
			for (int i = 0; i < list.Count; i++)
			{
				cboCBHUHTolerance.Items.Add(list[i]);
			}
			cboCBHUHTolerance.SelectedIndex = 0; // NoTolerance

			// 穴底角度
			nudCBHBottomAngle.Value = 118;
			// 座ぐり穴の穴色サンプル
			this.lblCBHHoleColorValue.BackColor = IniFile.RecogFeature_CounterBoreHoleColor;

			// 座ぐり穴の上面・底面の角度
			this.nudCBHChamferTopAngle.Value = Convert.ToDecimal(90.0);
			// NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies outside
			// the control's Minimum and Maximum, so these 90 degree defaults and the 118 above
			// must fit each control's range.
			this.nudCBHChamferBottomAngle.Value = Convert.ToDecimal(90.0);

			// ビットマップ
			Assembly asm = Assembly.GetExecutingAssembly();
			Bitmap bitMap;
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.CBH.bmp"));
			bitMap.MakeTransparent(Color.FromArgb(236, 233, 216));
			// This tab has a single preview bitmap, keyed to the same color as the tapped hole
			// images.
			this.pnlCBH.BackgroundImage = bitMap;
		}

		/// <summary>
		/// Plate Holes を設定する.
		/// </summary>
		private void SetupTabPagePlateHole()
		{
			// テーブル[RALVADOR_CAFUsr.MDB]からプレート穴のデフォルト規格情報を取得
			List<string> list = new List<string>();
			string conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				// Plate hole standards come from their own PLATE_HOLE_DEFAULT table in the user
				// database.
				string strSql = @"SELECT DISTINCT STANDARD FROM PLATE_HOLE_DEFAULT";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["STANDARD"]))
						{
							list.Add((string)reader["STANDARD"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			cboPHStandard.Items.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				cboPHStandard.Items.Add(list[i]);
			}
			cboPHStandard.SelectedItem = "ISO"; // ISOを選択(いまのところ設定はISO規格のみ)

			// 深さ
			cboPHDepth.Items.Clear();
			// cboPHDepth uses the same Blind, Through and optional NextSurface order, so index 0
			// is Blind under either CAD.
			cboPHDepth.Items.Add(Lang.Blind);
			cboPHDepth.Items.Add(Lang.Through);
			if (Uty.App.CadType != CadType.Inventor)
			{
				//Open In All Layers
				cboPHDepth.Items.Add(Lang.NextSurface);
			}
			cboPHDepth.SelectedIndex = 0; // Blind

			// 穴底角度
			nudPHBottomAngle.Value = 118;
			// プレート穴の穴色サンプル
			this.lblPHHoleColorValue.BackColor = IniFile.RecogFeature_PlateHoleColor;

			// ビットマップ
			Assembly asm = Assembly.GetExecutingAssembly();
			Bitmap bitMap;
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.PH1.bmp"));
			bitMap.MakeTransparent(Color.FromArgb(236, 233, 216));
			this.pnlPH1.BackgroundImage = bitMap;
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.PH2.bmp"));
			bitMap.MakeTransparent(Color.FromArgb(236, 233, 216));
			this.pnlPH2.BackgroundImage = bitMap;
		}

		/// <summary>
		/// Pipe Taps を設定する.
		/// </summary>
		private void SetupTabPagePipeTapHole()
		{
			// テーブル[RALVADOR_CAFUsr.MDB]からパイプタップのデフォルト規格情報を取得
			List<string> list = new List<string>();
			string conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				// Pipe tap standards come from PIPE_TAP_DEFAULT in the user database; this tab has
				// no tolerance list, so only the user database is opened.
				string strSql = @"SELECT DISTINCT STANDARD FROM PIPE_TAP_DEFAULT";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["STANDARD"]))
						{
							list.Add((string)reader["STANDARD"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			cboPTStandard.Items.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				cboPTStandard.Items.Add(list[i]);
			}
			cboPTStandard.SelectedItem = "ISO"; // ISOを選択(いまのところ設定はISO規格のみ)

			// 穴底角度
			nudPTBottomAngle.Value = 118;

			// 下底の深さ方法
			cboPTBTDepth.Items.Clear();
			// cboPTBTDepth follows the same depth layout as the other depth boxes: Blind, Through,
			// and NextSurface only when the CAD is not Inventor.
			cboPTBTDepth.Items.Add(Lang.Blind);
			cboPTBTDepth.Items.Add(Lang.Through);
			if (Uty.App.CadType != CadType.Inventor)
			{
				//Open In All Layers
				cboPTBTDepth.Items.Add(Lang.NextSurface);
			}
			cboPTBTDepth.SelectedIndex = 0; // Blind

			// ネジ穴表現
			cboPTThread.Items.Clear();
			// The entries keep the order of cboTHThread, with None at index 0 and Use at index 1.
			cboPTThread.Items.Add(Lang.None);
			cboPTThread.Items.Add(Lang.Use);

			// 穴面取り（上部）、穴面取り（下部）
			nudPTChamferTopAngle.Value = 90;
			// Both chamfer angles start at 90, the same defaults used on the counterbore and
			// counterbored tapped tabs.
			nudPTChamferBottomAngle.Value = 90;

			// パイプタップの穴色サンプル
			this.lblPTHoleColorValue.BackColor = IniFile.RecogFeature_PipeTappedHoleColor;

			// ビットマップ
			Assembly asm = Assembly.GetExecutingAssembly();
			Bitmap bitMap;
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.PT1.bmp"));
			bitMap.MakeTransparent(Color.FromArgb(236, 233, 216));
			this.pnlPT1.BackgroundImage = bitMap;
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.PT2.bmp"));
			bitMap.MakeTransparent(Color.FromArgb(236, 233, 216));
			this.pnlPT2.BackgroundImage = bitMap;
		}

		/// <summary>
		///  座ぐりタップ穴を設定する.
		/// </summary>
		private void SetupTabPageCounterBoreTappedHole()
		{
			// テーブル[RALVADOR_CAFUsr.MDB]から座ぐり穴のデフォルト規格情報を取得
			List<string> list = new List<string>();
			string conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafUserDBFullFileName();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				// Standards come from COUNTER_HOLE_DEFAULT, the same table
				// SetupTabPageCounterBoreHole reads, not from a table of their own.
				string strSql = @"SELECT DISTINCT STANDARD FROM COUNTER_HOLE_DEFAULT";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["STANDARD"]))
						{
							list.Add((string)reader["STANDARD"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			cboCBTHStandard.Items.Clear();
			for (int i = 0; i < list.Count; i++)
			{
				cboCBTHStandard.Items.Add(list[i]);
			}
			cboCBTHStandard.SelectedItem = "ISO"; // ISOを選択(いまのところ設定はISO規格のみ)

			//--------------------------------------------------------------------------------
			// テーブル[RALVADOR_CAF.MDB]から公差クラスの情報を取得(座ぐり小径の設定用)
			//--------------------------------------------------------------------------------
			list.Clear();
			// list is cleared just above before the tolerance query, so only tolerance classes
			// reach cboCBTHCBTolerance.
			conString = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.GetRalvadorCadCafDBFullFileName();
			using (OleDbConnection con = new OleDbConnection(conString))
			{
				con.Open();
				string strSql = @"SELECT DISTINCT CLASS FROM TOLERANCE WHERE TYPE='HL'";

				// 上記strSqlを実行するためのOleDbCommandオブジェクトを作成
				OleDbCommand cmd = new OleDbCommand(strSql, con);

				// 上記strSqlを実行し一致するレコードを取得するためのOleDbDataReaderオブジェクト
				using (OleDbDataReader reader = cmd.ExecuteReader())
				{
					while (reader.Read())
					{
						//歯抜きがあると、nullで落ちる。
						if (!Convert.IsDBNull(reader["CLASS"]))
						{
							list.Add((string)reader["CLASS"]);
						}
					}
					reader.Close();
				}
				con.Close();
			}
			// cboCBTHCBTolerance keeps the shared layout: NoTolerance at index 0, Custom at 1,
			// then the database classes.
			cboCBTHCBTolerance.Items.Clear();
			cboCBTHCBTolerance.Items.Add(Lang.NoTolerance); // 公差なし
			cboCBTHCBTolerance.Items.Add(Lang.Custom); // ユーザー指定
			for (int i = 0; i < list.Count; i++)
			{
				cboCBTHCBTolerance.Items.Add(list[i]);
			}
			cboCBTHCBTolerance.SelectedIndex = 0; // NoTolerance

			// ネジ深さ方法
			this.cboCBTHThreadDepth.Items.Clear();
			this.cboCBTHThreadDepth.Items.Add(Lang.Blind);
			this.cboCBTHThreadDepth.Items.Add(Lang.Through);
			if (Uty.App.CadType != CadType.Inventor)
			{
				//Open In All Layers
				this.cboCBTHThreadDepth.Items.Add(Lang.NextSurface);
			}
			// The thread depth defaults to Blind, and NextSurface appears only when the CAD is not
			// Inventor.
			this.cboCBTHThreadDepth.SelectedIndex = 0; // Blind

			// 下底の深さ方法
			this.cboCBTHBTDepth.Items.Clear();
			// cboCBTHBTDepth gets the same Blind, Through and optional NextSurface order as
			// cboCBTHThreadDepth, so an index means the same depth method in both boxes.
			this.cboCBTHBTDepth.Items.Add(Lang.Blind);
			this.cboCBTHBTDepth.Items.Add(Lang.Through);
			if (Uty.App.CadType != CadType.Inventor)
			{
				//Open In All Layers
				this.cboCBTHBTDepth.Items.Add(Lang.NextSurface);
			}
			this.cboCBTHBTDepth.SelectedIndex = 0; // Blind

			// 穴底角度
			this.nudCBTHBottomAngle.Value = 118;

			// 穴面取り（上部）、穴面取り（下部）
			this.nudCBTHChamferTopAngle.Value = 90;
			this.nudCBTHChamferBottomAngle.Value = 90;

			// 座ぐりタップ穴の穴色サンプル
			this.lblCBTHHoleColorValue.BackColor = IniFile.RecogFeature_CounterBoreTappedHoleColor;

			// ビットマップ
			Assembly asm = Assembly.GetExecutingAssembly();
			Bitmap bitMap;
			// Two preview bitmaps are loaded for this tab, each keyed to the same transparency
			// color.
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.CBTH1.bmp"));
			bitMap.MakeTransparent(Color.FromArgb(236, 233, 216));
			this.pnlCBTH1.BackgroundImage = bitMap;
			bitMap = new Bitmap(asm.GetManifestResourceStream("Ralvador.Tech.CAF.RecogFeature.Bitmap.CBTH2.bmp"));
			bitMap.MakeTransparent(Color.FromArgb(236, 233, 216));
			this.pnlCBTH2.BackgroundImage = bitMap;
		}
	}
}
