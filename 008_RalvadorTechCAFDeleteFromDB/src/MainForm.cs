/*
 * Lets the user browse a part library with drive, folder and file lists, preview a selected file,
 * and look up its part record in a Jet database through OLE DB. After a Yes confirmation it
 * deletes that part's rows from several tables. Selecting a file builds `_dbItem` by trying the
 * standard database first and the user database second. The `InUserDB` flag set during that lookup
 * later decides which database the delete targets. The category and bolt-size radio buttons
 * rebuild a library subfolder path and move the drive and folder lists there, and a folder change
 * clears the shown details and `_dbItem`.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using static Ralvador.Tech.CAF.Common.Uty;

namespace Ralvador.Tech.CAF.DeleteFromDB
{
	/// <summary>
	/// The form's location is read from IniFile on load and written back when the form is closing.
	/// </summary>
	public class MainForm : System.Windows.Forms.Form
	{
		#region フィールド

		/// <summary>
		/// Last drive that `dirList` accepted; the drive list is reset to it when switching to
		/// another drive fails.
		/// </summary>
		private string _driveName = "C:";
		/// <summary>
		/// Set for every file selected while the file exists, whether or not a record was found. It
		/// is set to null when the folder changes, and `DeleteDBItemByFileName` does nothing while
		/// it is null.
		/// </summary>
		private DBItem _dbItem = null;

		#endregion


		#region コンストラクタ

		public MainForm()
		{
			// The Lang captions below replace the Japanese Text values assigned in
			// InitializeComponent, so they must come after it.
			InitializeComponent();

			grpPartInfo.Text = Lang.PartInfo;
			lblPartName.Text = Lang.PartName;
			lblComment.Text = Lang.Comment;
			lblHeightRange.Text = Lang.HeightRange;
			grpCategory.Text = Lang.Category;
			rdoStandardBase.Text = Lang.StandardBases;
			rdoStandardPart.Text = Lang.StandardParts;
			rdoSpecialBase.Text = Lang.SpecialBases;
			rdoSpecialPart.Text = Lang.SpecialParts;
			rdoAssembly.Text = Lang.Assembly;
			rdoWorkPiece.Text = Lang.WorkPieces;
			rdoMachineArea.Text = Lang.MachineArea;
			rdoMachineStroke.Text = Lang.MachineStrokes;
			grpBoltSize.Text = Lang.BoltSize;
			rdoM12.Text = Lang.M12;
			rdoM16.Text = Lang.M16;
			rdoOtherSize.Text = Lang.Others;
			rdoParametric.Text = Lang.Parametric;
			btnDelete.Text = Lang.Delete;
			btnCancel.Text = Lang.Cancel;
		}

		#endregion


		#region フォーム／コントロールのイベント

		private void MainForm_Load(object sender, System.EventArgs e)
		{
			filList.Pattern = App.GetFilePatternString(true, true, false);

			//フォームの位置
			Location = IniFile.DeleteFromDB_FormLocation;

			//データベースのフォルダー
			string path = IniFile.CAFDataLibraryPath;

			//カレントフォルダーのドライブ
			string drv = string.Empty;
			// GetPathRoot can throw on a malformed path and returns an empty or null root for a
			// relative or null path. Those cases all fall back to C:; for example "D:\Lib" gives
			// "D:\" and "Lib" gives "".
			try
			{
				drv = Path.GetPathRoot(path);
			}
			catch
			{
				//エラーは無視
			}
			if (string.IsNullOrEmpty(drv))
			{
				drvList.Drive = "C:";
			}
			else
			{
				// The drive is set before the folder, so a folder reset caused by the drive change
				// is overwritten by the configured path on the next line.
				drvList.Drive = drv;
			}

			//カレントフォルダー
			dirList.Path = path;
		}

		private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			//フォームの位置
			IniFile.DeleteFromDB_FormLocation = Location;
		}

		private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			//ガーベジコレクション
			GC.Collect();	//プレビューコントロールのメモリーリーク対応
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Points the folder list at the root of the newly chosen drive.
		/// </summary>
		private void drvList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				dirList.Path = drvList.Drive;
			}
			catch
			{
				// On failure (such as an unavailable drive) the user is told and the previous
				// drive is restored. Restoring it raises this handler again with a drive that
				// worked before.
				MessageBox.Show(this, Lang.Message3, "RALVADOR CAD.CAF");
				Application.DoEvents();
				drvList.Drive = _driveName;
				return;
			}

			_driveName = drvList.Drive;
		}

		/// <summary>
		/// Repoints the file list and clears the preview, texts and `_dbItem`, so a delete cannot
		/// act on a record looked up in another folder.
		/// </summary>
		private void dirList_Change(object sender, System.EventArgs e)
		{
			filList.Path = dirList.Path;
			//プレビュー
			axPreviewPart.FullFileName = string.Empty;
			//部品名
			txtPartName.Text = string.Empty;
			//コメント
			txtComment.Text = string.Empty;
			//高さの有効範囲
			txtHeightRangeValue.Text = "Min:          Max:";

			_dbItem = null;
		}

		private void filList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// With no file selected, Delete is disabled and nothing is looked up.
			if (filList.SelectedIndex < 0)
			{
				btnDelete.Enabled = false;
				return;
			}
			else
			{
				btnDelete.Enabled = true;
			}

			//選択しているファイルのフルファイル名
			string fullFileName = Path.Combine(filList.Path, filList.FileName);
			// If the listed file has gone, only the preview is cleared; the text boxes and
			// `_dbItem` keep their earlier values.
			if (File.Exists(fullFileName) == false)
			{
				axPreviewPart.FullFileName = "";
				return;
			}

			//プレビュー
			axPreviewPart.FullFileName = fullFileName;

			//カレットフォルダーとフルファイル名からDBアイテムを取得する
			DBItem dbItem = new DBItem();
			// The success result is not checked, so on no match the boxes show whatever the new
			// DBItem holds. The height text formats with "#####", which rounds to a whole number
			// and prints nothing for zero: 12.6 shows as 13 and 0 as an empty field.
			GetDBItemByFileName(fullFileName, ref dbItem);

			//部品名
			txtPartName.Text = dbItem.PartName;
			//コメント
			txtComment.Text = dbItem.Comment;
			//高さの有効範囲
			txtHeightRangeValue.Text = "Min: " + dbItem.HeightMin.ToString("#####") + "           Max: " + dbItem.HeightMax.ToString("#####");

			_dbItem = dbItem;
		}

		/// <summary>
		/// Jet 4.0 provider with the database file path as data source; nothing else is set in the
		/// string.
		/// </summary>
		private string GetConnectString(string fullFileName)
		{
			string s = "Provider=Microsoft.Jet.OLEDB.4.0;";
			s += "Data Source=" + fullFileName;
			return s;
		}

		/// <summary>
		/// Returns true at the first database that has a matching PART row, marking whether that
		/// was the user database. It returns false when both database files are missing or neither
		/// matches. The same dbItem is passed to both lookups.
		/// </summary>
		private bool GetDBItemByFileName(string fullFileName, ref DBItem dbItem)
		{
			//ファイル名がなしし場合、失敗
			if (string.IsNullOrEmpty(fullFileName))
			{
				return false;
			}

			string dbFullFileName1 = IniFile.CAFDBFullFileName;
			string dbFullFileName2 = IniFile.CAFUserDBFullFileName;

			bool ret = false;

			//標準のDBに取得できたかどうか
			if (File.Exists(dbFullFileName1))
			{
				ret = GetDBItemByFileName_Sub(fullFileName, dbFullFileName1, ref dbItem);
				if (ret)
				{
					dbItem.InUserDB = false;
					return true;
				}
			}

			//ユーザーデータのDBに取得できたかどうか
			if (File.Exists(dbFullFileName2))
			{
				ret = GetDBItemByFileName_Sub(fullFileName, dbFullFileName2, ref dbItem);
				if (ret)
				{
					dbItem.InUserDB = true;
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Runs two queries on one open connection, keyed by the upper-cased file name. Only the
		/// first query (PART joined to CAD_FILE) decides the result. Height limits from
		/// ADJUST_LIMIT are written whenever the second query finds a row, even if the first did
		/// not.
		/// </summary>
		private bool GetDBItemByFileName_Sub(string fullfileName, string dbFullFileName, ref DBItem dbItem)
		{
			//ファイル名
			string partNumber = string.Empty;
			string fileName = string.Empty;
			string fullPath = string.Empty;
			if (GetPartNumberAndFileName(fullfileName, ref partNumber, ref fileName, ref fullPath) == false)
			{
				return false;
			}

			//DBファイルからDBアイテムを取得する
			string connectString = GetConnectString(dbFullFileName);
			bool ret = false;
			using (OleDbConnection con = new OleDbConnection(connectString))
			{
				con.Open();

				//部品コード、コメント、部品名
				string sql = "SELECT p.PART_CODE,p.COMMENT,p.PART_NAME,p.DIMENSIONS ";
				sql += " FROM PART p,CAD_FILE f";
				sql += " WHERE p.PART_CODE=f.PART_CODE AND f.FILE_NAME=?";
				OleDbCommand cmd = new OleDbCommand(sql, con);
				// OLE DB binds "?" placeholders by position, so the name passed here is ignored
				// and only the order of added values matters.
				cmd.Parameters.AddWithValue("?", fileName);
				using (OleDbDataReader sdrdr = cmd.ExecuteReader())
				{
					// Only the first matching row is read; any further rows are ignored.
					if (sdrdr.Read())
					{
						if (Convert.IsDBNull(sdrdr["PART_CODE"]) == false)
						{
							dbItem.PartNumber = (string)sdrdr["PART_CODE"];
						}
						else
						{
							dbItem.PartNumber = "";
						}

						if (Convert.IsDBNull(sdrdr["COMMENT"]) == false)
						{
							dbItem.Comment = (string)sdrdr["COMMENT"];
						}
						else
						{
							dbItem.Comment = "";
						}

						if (Convert.IsDBNull(sdrdr["PART_NAME"]) == false)
						{
							dbItem.PartName = (string)sdrdr["PART_NAME"];
						}
						else
						{
							dbItem.PartName = "";
						}
						ret = true;
					}
					sdrdr.Close();
				}
				cmd.Dispose();
				cmd = null;

				//最小値と最大値
				sql = "SELECT a.MIN_VAL,a.MAX_VAL FROM CAD_FILE f, ADJUST_LIMIT a WHERE f.PART_CODE=a.PART_CODE AND f.FILE_NAME=?";
				// The command is recreated for the second query because the first was disposed;
				// the parameter is added again for the same reason.
				cmd = new OleDbCommand(sql, con);
				cmd.Parameters.AddWithValue("?", fileName);
				using (OleDbDataReader sdrdr = cmd.ExecuteReader())
				{
					if (sdrdr.Read())
					{
						if (Convert.IsDBNull(sdrdr["MIN_VAL"]) == false)
						{
							// The unboxing cast requires the column to come back as a double; any
							// other numeric type throws InvalidCastException.
							dbItem.HeightMin = (double)sdrdr["MIN_VAL"];
						}
						else
						{
							dbItem.HeightMin = 0;
						}

						if (Convert.IsDBNull(sdrdr["MAX_VAL"]) == false)
						{
							dbItem.HeightMax = (double)sdrdr["MAX_VAL"];
						}
						else
						{
							dbItem.HeightMax = 0;
						}
					}
				}
				cmd.Dispose();
				cmd = null;

				con.Close();
			}

			return ret;
		}

		/// <summary>
		/// Fails only on an empty name. The part number is the upper-cased name without extension,
		/// cut at its last space: "C:\Lib\ab-10 2.dat" gives file name "AB-10 2.DAT", part number
		/// "AB-10" and path "C:\Lib". A name with no space keeps its whole stem.
		/// </summary>
		private bool GetPartNumberAndFileName(string fullFileName,
			ref string partNumber, ref string fileName, ref string fullPath)
		{
			//ファイル名がなしし場合、失敗
			if (string.IsNullOrEmpty(fullFileName))
			{
				return false;
			}

			//フルパス
			fullPath = Path.GetDirectoryName(fullFileName);

			//ファイル名
			fileName = Path.GetFileName(fullFileName).ToUpper();

			//部品番号
			partNumber = Path.GetFileNameWithoutExtension(fullFileName).ToUpper();

			//最後のスペースで切る
			int len = partNumber.LastIndexOf(" ");
			if (len >= 0)
			{
				partNumber = partNumber.Substring(0, len);
			}

			return true;
		}

		/// <summary>
		/// The first checked button in this order wins; the result is an empty string if no
		/// category is checked.
		/// </summary>
		private string GetCategoryBySelectedRadioButton()
		{
			//サブフォルダ名
			if (rdoStandardBase.Checked)
			{
				return "Standard_Bases";
			}
			else if (rdoStandardPart.Checked)
			{
				return "Standard_Parts";
			}
			else if (rdoAssembly.Checked)
			{
				return "Assemblies";
			}
			else if (rdoMachineArea.Checked)
			{
				return "Machine_Areas";
			}
			else if (rdoSpecialBase.Checked)
			{
				return "Special_Bases";
			}
			else if (rdoSpecialPart.Checked)
			{
				return "Special_Parts";
			}
			else if (rdoWorkPiece.Checked)
			{
				return "Work_Pieces";
			}
			else if (rdoMachineStroke.Checked)
			{
				return "Machine_Strokes";
			}

			return "";
		}

		/// <summary>
		/// `rdoParametric` is hidden by the designer but still maps to a folder if it becomes
		/// checked.
		/// </summary>
		private string GetScrewSizeBySelectedRadioButton()
		{
			//サブサブフォルダ名
			if (rdoM12.Checked)
			{
				return "M12";
			}
			else if (rdoM16.Checked)
			{
				return "M16";
			}
			else if (rdoOtherSize.Checked)
			{
				return "Other_Sizes";
			}
            else if (rdoParametric.Checked)
            {
                return "Parametric";
            }

			return "";
		}

		/// <summary>
		/// Joins the library root, category and size: root "D:\CAF" with Standard_Parts and M12
		/// gives "D:\CAF\Standard_Parts\M12". Without a category the size is ignored and the root
		/// is returned. An empty root gives an empty string.
		/// </summary>
		private string GetCAFDataLibPathBySelectedRadioButton()
		{
			//CAFライブラリのパス
			string path = IniFile.CAFDataLibraryPath;
			if (string.IsNullOrEmpty(path))
			{
				return "";
			}

			//サブフォルダ名
			string folder = GetCategoryBySelectedRadioButton();
			if (string.IsNullOrEmpty(folder))
			{
				return path;
			}

			//サブサブフォルダ名
			string subFolder = GetScrewSizeBySelectedRadioButton();
			if (string.IsNullOrEmpty(subFolder))
			{
				return Path.Combine(path, folder);
			}

			return Path.Combine(path, Path.Combine(folder, subFolder));
		}

		/// <summary>
		/// If the built folder is missing, only its immediate parent is used, and that parent is
		/// not checked for existence.
		/// </summary>
		private void ChangeDataLibFolder()
		{
			//サブフォルダ名
			string path = GetCAFDataLibPathBySelectedRadioButton();
			if (string.IsNullOrEmpty(path))
			{
				return;
			}

			//パスのドライブ
			string drv = Path.GetPathRoot(path);

			//フォルダー ( ディレクトリが存在しない場合、親ディレクトリを設定する )
			if (Directory.Exists(path) == false)
			{
				path = Path.GetDirectoryName(path);
			}

			//ドライブ・フォルダー
			drvList.Drive = drv;
			dirList.Path = path;
		}

		/// <summary>
		/// CheckedChanged fires for the button being cleared as well as the one being set. Each
		/// call reads every button's current state, so the final path depends only on which buttons
		/// end up checked.
		/// </summary>
		private void rdoStandardBase_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoStandardPart_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoAssembly_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoMachineArea_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoSpecialBase_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoSpecialPart_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}
 
		private void rdoWorkPiece_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoMachineStroke_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoM12_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoM16_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoOtherSize_CheckedChanged(object sender, System.EventArgs e)
		{
			ChangeDataLibFolder();
		}

		private void rdoParametric_CheckedChanged(object sender, EventArgs e)
		{
			ChangeDataLibFolder();
		}

		/// <summary>
		/// DoEvents lets the form repaint once the dialog closes, before the database work starts.
		/// </summary>
		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			//ダイアログで確認する
			DialogResult ret = MessageBox.Show(this, Lang.Message1 + "\r\n" + Lang.Message2, "RALVADOR CAD.CAF", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			Application.DoEvents();
			if (ret != DialogResult.Yes)
			{
				return;
			}

			//選択しているファイルのフルファイル名
			string fullFileName = Path.Combine(filList.Path, filList.FileName);
			// Only database rows are removed; the file itself stays on disk and in the list.
			DeleteDBItemByFileName(fullFileName);

			//部品名
			txtPartName.Text = string.Empty;
			//コメント
			txtComment.Text = string.Empty;
			//高さ
			txtHeightRangeValue.Text = "Min:          Max:";
		}

		/// <summary>
		/// The database is chosen by where the lookup found the record. The method returns silently
		/// if no record was looked up or that database file no longer exists.
		/// </summary>
		private void DeleteDBItemByFileName(string fullFileName)
		{
			//ファイルを選択していない場合
			if (_dbItem == null)
			{
				return;
			}

			//DBファイル名
			string dbFullFileName = string.Empty;
			if (_dbItem.InUserDB)
			{
				dbFullFileName = IniFile.CAFUserDBFullFileName;
				if (File.Exists(dbFullFileName) == false)
				{
					return;
				}
			}
			else
			{
				dbFullFileName = IniFile.CAFDBFullFileName;
				if (File.Exists(dbFullFileName) == false)
				{
					return;
				}
			}

			//DBファイルから情報を削除する
			DeleteDBItemByFileName_Sub(_dbItem.PartNumber, fullFileName, dbFullFileName);
		}

		/// <summary>
		/// Dependent tables are cleared first by finding PART_CODE through CAD_FILE, so CAD_FILE
		/// must be deleted last or the earlier subqueries would match nothing. The statements are
		/// not in a transaction, so an exception partway leaves the earlier deletes applied.
		/// </summary>
		private void DeleteDBItemByFileName_Sub(string partNumber, string fullFileName, string dbFullFileName)
		{
			string connectString = GetConnectString(dbFullFileName);
			string fileName = Path.GetFileName(fullFileName).ToUpper();

			using (OleDbConnection con = new OleDbConnection(connectString))
			{
				con.Open();

				//ADJUST_LIMIT テーブルから削除する
				string sql = string.Empty;
				sql = "DELETE FROM ADJUST_LIMIT WHERE PART_CODE IN (" +
					"SELECT PART_CODE FROM CAD_FILE WHERE FILE_NAME=?)";
				ExecuteNonQuery(sql, con, fileName);

				//CONFIGURATION テーブルから削除する
				sql = "DELETE FROM CONFIGURATION WHERE PART_CODE IN (" +
					"SELECT PART_CODE FROM CAD_FILE WHERE FILE_NAME=?)";
				ExecuteNonQuery(sql, con, fileName);

				//STANDARD_HOLE テーブルから削除する
				sql = "DELETE FROM STANDARD_HOLE WHERE PART_CODE IN (" +
					"SELECT PART_CODE FROM CAD_FILE WHERE FILE_NAME=?)";
				ExecuteNonQuery(sql, con, fileName);

				//PART テーブルから削除する
				sql = "DELETE FROM PART WHERE PART_CODE " +
					" IN (SELECT PART_CODE FROM CAD_FILE WHERE FILE_NAME=?)";
				ExecuteNonQuery(sql, con, fileName);

				//CAD_FILE テーブルから削除する
				sql = "DELETE FROM CAD_FILE WHERE PART_CODE=? AND FILE_NAME=?";
				// This statement needs both the looked-up part number and the file name, bound in
				// that order to its two placeholders.
				ExecuteNonQuery(sql, con, partNumber, fileName);

				con.Close();
			}
		}

		/// <summary>
		/// Values are bound in array order to the positional placeholders, and a null value is sent
		/// as an empty string.
		/// </summary>
		private void ExecuteNonQuery(string sql, OleDbConnection connection, params string[] values)
		{
			OleDbCommand cmd = new OleDbCommand(sql, connection);
			foreach (string value in values)
			{
				cmd.Parameters.AddWithValue("?", value ?? string.Empty);
			}
			cmd.ExecuteNonQuery();
			cmd.Dispose();
			cmd = null;
		}

		#endregion

		/// <summary>
		/// Releases designer components before the base form disposes its controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows フォーム デザイナで生成されたコード

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.RadioButton rdoOtherSize;
		private System.Windows.Forms.RadioButton rdoM16;
		private System.Windows.Forms.RadioButton rdoM12;
		private System.Windows.Forms.RadioButton rdoParametric;
		private System.Windows.Forms.RadioButton rdoMachineStroke;
		private System.Windows.Forms.RadioButton rdoWorkPiece;
		private System.Windows.Forms.RadioButton rdoSpecialPart;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.GroupBox grpBoltSize;
		private System.Windows.Forms.Label lblPartName;
		private System.Windows.Forms.TextBox txtComment;
		private System.Windows.Forms.TextBox txtPartName;
		private System.Windows.Forms.Label lblComment;
		private System.Windows.Forms.GroupBox grpCategory;
		private System.Windows.Forms.RadioButton rdoSpecialBase;
		private System.Windows.Forms.RadioButton rdoMachineArea;
		private System.Windows.Forms.RadioButton rdoAssembly;
		private System.Windows.Forms.RadioButton rdoStandardPart;
		private System.Windows.Forms.RadioButton rdoStandardBase;
		private Microsoft.VisualBasic.Compatibility.VB6.DirListBox dirList;
		private Microsoft.VisualBasic.Compatibility.VB6.FileListBox filList;
		private System.Windows.Forms.Label lblHeightRange;
		private Microsoft.VisualBasic.Compatibility.VB6.DriveListBox drvList;
		private System.Windows.Forms.GroupBox grpPartInfo;
		private AxPreviewCADLib.AxPreviewCAD axPreviewPart;
		private System.Windows.Forms.TextBox txtHeightRangeValue;
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.rdoOtherSize = new System.Windows.Forms.RadioButton();
			this.rdoM16 = new System.Windows.Forms.RadioButton();
			this.rdoM12 = new System.Windows.Forms.RadioButton();
			this.rdoParametric = new System.Windows.Forms.RadioButton();
			this.rdoMachineStroke = new System.Windows.Forms.RadioButton();
			this.rdoWorkPiece = new System.Windows.Forms.RadioButton();
			this.rdoSpecialPart = new System.Windows.Forms.RadioButton();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.grpBoltSize = new System.Windows.Forms.GroupBox();
			this.lblPartName = new System.Windows.Forms.Label();
			this.txtComment = new System.Windows.Forms.TextBox();
			this.txtPartName = new System.Windows.Forms.TextBox();
			this.lblComment = new System.Windows.Forms.Label();
			this.grpCategory = new System.Windows.Forms.GroupBox();
			this.rdoSpecialBase = new System.Windows.Forms.RadioButton();
			this.rdoMachineArea = new System.Windows.Forms.RadioButton();
			this.rdoAssembly = new System.Windows.Forms.RadioButton();
			this.rdoStandardPart = new System.Windows.Forms.RadioButton();
			this.rdoStandardBase = new System.Windows.Forms.RadioButton();
			this.dirList = new Microsoft.VisualBasic.Compatibility.VB6.DirListBox();
			this.filList = new Microsoft.VisualBasic.Compatibility.VB6.FileListBox();
			this.lblHeightRange = new System.Windows.Forms.Label();
			this.drvList = new Microsoft.VisualBasic.Compatibility.VB6.DriveListBox();
			this.grpPartInfo = new System.Windows.Forms.GroupBox();
			this.txtHeightRangeValue = new System.Windows.Forms.TextBox();
			this.axPreviewPart = new AxPreviewCADLib.AxPreviewCAD();
			this.grpBoltSize.SuspendLayout();
			this.grpCategory.SuspendLayout();
			this.grpPartInfo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axPreviewPart)).BeginInit();
			this.SuspendLayout();
			// 
			// rdoOtherSize
			// 
			this.rdoOtherSize.AutoSize = true;
			this.rdoOtherSize.Location = new System.Drawing.Point(89, 20);
			this.rdoOtherSize.Name = "rdoOtherSize";
			this.rdoOtherSize.Size = new System.Drawing.Size(54, 16);
			this.rdoOtherSize.TabIndex = 2;
			this.rdoOtherSize.Text = "その他";
			this.rdoOtherSize.UseVisualStyleBackColor = true;
			this.rdoOtherSize.CheckedChanged += new System.EventHandler(this.rdoOtherSize_CheckedChanged);
			// 
			// rdoM16
			// 
			this.rdoM16.AutoSize = true;
			this.rdoM16.Location = new System.Drawing.Point(17, 42);
			this.rdoM16.Name = "rdoM16";
			this.rdoM16.Size = new System.Drawing.Size(44, 16);
			this.rdoM16.TabIndex = 1;
			this.rdoM16.Text = "M16";
			this.rdoM16.UseVisualStyleBackColor = true;
			this.rdoM16.CheckedChanged += new System.EventHandler(this.rdoM16_CheckedChanged);
			// 
			// rdoM12
			// 
			this.rdoM12.AutoSize = true;
			this.rdoM12.Location = new System.Drawing.Point(17, 20);
			this.rdoM12.Name = "rdoM12";
			this.rdoM12.Size = new System.Drawing.Size(44, 16);
			this.rdoM12.TabIndex = 0;
			this.rdoM12.Text = "M12";
			this.rdoM12.UseVisualStyleBackColor = true;
			this.rdoM12.CheckedChanged += new System.EventHandler(this.rdoM12_CheckedChanged);
			// 
			// rdoParametric
			// 
			this.rdoParametric.AutoSize = true;
			this.rdoParametric.Location = new System.Drawing.Point(89, 42);
			this.rdoParametric.Name = "rdoParametric";
			this.rdoParametric.Size = new System.Drawing.Size(79, 16);
			this.rdoParametric.TabIndex = 3;
			this.rdoParametric.Text = "パラメトリック";
			this.rdoParametric.UseVisualStyleBackColor = true;
			this.rdoParametric.Visible = false;
			this.rdoParametric.CheckedChanged += new System.EventHandler(this.rdoParametric_CheckedChanged);
			// 
			// rdoMachineStroke
			// 
			this.rdoMachineStroke.AutoSize = true;
			this.rdoMachineStroke.Location = new System.Drawing.Point(196, 86);
			this.rdoMachineStroke.Name = "rdoMachineStroke";
			this.rdoMachineStroke.Size = new System.Drawing.Size(95, 16);
			this.rdoMachineStroke.TabIndex = 7;
			this.rdoMachineStroke.Text = "マシンストローク";
			this.rdoMachineStroke.UseVisualStyleBackColor = true;
			this.rdoMachineStroke.CheckedChanged += new System.EventHandler(this.rdoMachineStroke_CheckedChanged);
			// 
			// rdoWorkPiece
			// 
			this.rdoWorkPiece.AutoSize = true;
			this.rdoWorkPiece.Location = new System.Drawing.Point(196, 64);
			this.rdoWorkPiece.Name = "rdoWorkPiece";
			this.rdoWorkPiece.Size = new System.Drawing.Size(74, 16);
			this.rdoWorkPiece.TabIndex = 6;
			this.rdoWorkPiece.Text = "ワーク部品";
			this.rdoWorkPiece.UseVisualStyleBackColor = true;
			this.rdoWorkPiece.CheckedChanged += new System.EventHandler(this.rdoWorkPiece_CheckedChanged);
			// 
			// rdoSpecialPart
			// 
			this.rdoSpecialPart.AutoSize = true;
			this.rdoSpecialPart.Location = new System.Drawing.Point(196, 42);
			this.rdoSpecialPart.Name = "rdoSpecialPart";
			this.rdoSpecialPart.Size = new System.Drawing.Size(95, 16);
			this.rdoSpecialPart.TabIndex = 5;
			this.rdoSpecialPart.Text = "特殊治具部品";
			this.rdoSpecialPart.UseVisualStyleBackColor = true;
			this.rdoSpecialPart.CheckedChanged += new System.EventHandler(this.rdoSpecialPart_CheckedChanged);
			// 
			// btnDelete
			// 
			this.btnDelete.Enabled = false;
			this.btnDelete.Location = new System.Drawing.Point(454, 378);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(75, 23);
			this.btnDelete.TabIndex = 7;
			this.btnDelete.Text = "削除";
			this.btnDelete.UseVisualStyleBackColor = true;
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(536, 378);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 0;
			this.btnCancel.Text = "キャンセル";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// grpBoltSize
			// 
			this.grpBoltSize.Controls.Add(this.rdoParametric);
			this.grpBoltSize.Controls.Add(this.rdoOtherSize);
			this.grpBoltSize.Controls.Add(this.rdoM16);
			this.grpBoltSize.Controls.Add(this.rdoM12);
			this.grpBoltSize.Location = new System.Drawing.Point(222, 330);
			this.grpBoltSize.Name = "grpBoltSize";
			this.grpBoltSize.Size = new System.Drawing.Size(185, 70);
			this.grpBoltSize.TabIndex = 5;
			this.grpBoltSize.TabStop = false;
			this.grpBoltSize.Text = "ネジサイズ";
			// 
			// lblPartName
			// 
			this.lblPartName.AutoSize = true;
			this.lblPartName.Location = new System.Drawing.Point(12, 170);
			this.lblPartName.Name = "lblPartName";
			this.lblPartName.Size = new System.Drawing.Size(41, 12);
			this.lblPartName.TabIndex = 1;
			this.lblPartName.Text = "部品名";
			// 
			// txtComment
			// 
			this.txtComment.Location = new System.Drawing.Point(14, 254);
			this.txtComment.Multiline = true;
			this.txtComment.Name = "txtComment";
			this.txtComment.ReadOnly = true;
			this.txtComment.Size = new System.Drawing.Size(174, 70);
			this.txtComment.TabIndex = 4;
			// 
			// txtPartName
			// 
			this.txtPartName.Location = new System.Drawing.Point(14, 185);
			this.txtPartName.Multiline = true;
			this.txtPartName.Name = "txtPartName";
			this.txtPartName.ReadOnly = true;
			this.txtPartName.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.txtPartName.Size = new System.Drawing.Size(174, 48);
			this.txtPartName.TabIndex = 2;
			// 
			// lblComment
			// 
			this.lblComment.AutoSize = true;
			this.lblComment.Location = new System.Drawing.Point(12, 239);
			this.lblComment.Name = "lblComment";
			this.lblComment.Size = new System.Drawing.Size(38, 12);
			this.lblComment.TabIndex = 3;
			this.lblComment.Text = "コメント";
			// 
			// grpCategory
			// 
			this.grpCategory.Controls.Add(this.rdoMachineStroke);
			this.grpCategory.Controls.Add(this.rdoWorkPiece);
			this.grpCategory.Controls.Add(this.rdoSpecialPart);
			this.grpCategory.Controls.Add(this.rdoSpecialBase);
			this.grpCategory.Controls.Add(this.rdoMachineArea);
			this.grpCategory.Controls.Add(this.rdoAssembly);
			this.grpCategory.Controls.Add(this.rdoStandardPart);
			this.grpCategory.Controls.Add(this.rdoStandardBase);
			this.grpCategory.Location = new System.Drawing.Point(222, 207);
			this.grpCategory.Name = "grpCategory";
			this.grpCategory.Size = new System.Drawing.Size(389, 117);
			this.grpCategory.TabIndex = 4;
			this.grpCategory.TabStop = false;
			this.grpCategory.Text = "分類";
			// 
			// rdoSpecialBase
			// 
			this.rdoSpecialBase.AutoSize = true;
			this.rdoSpecialBase.Location = new System.Drawing.Point(196, 20);
			this.rdoSpecialBase.Name = "rdoSpecialBase";
			this.rdoSpecialBase.Size = new System.Drawing.Size(100, 16);
			this.rdoSpecialBase.TabIndex = 4;
			this.rdoSpecialBase.Text = "特殊治具ベース";
			this.rdoSpecialBase.UseVisualStyleBackColor = true;
			this.rdoSpecialBase.CheckedChanged += new System.EventHandler(this.rdoSpecialBase_CheckedChanged);
			// 
			// rdoMachineArea
			// 
			this.rdoMachineArea.AutoSize = true;
			this.rdoMachineArea.Location = new System.Drawing.Point(18, 86);
			this.rdoMachineArea.Name = "rdoMachineArea";
			this.rdoMachineArea.Size = new System.Drawing.Size(76, 16);
			this.rdoMachineArea.TabIndex = 3;
			this.rdoMachineArea.Text = "マシンエリア";
			this.rdoMachineArea.UseVisualStyleBackColor = true;
			this.rdoMachineArea.CheckedChanged += new System.EventHandler(this.rdoMachineArea_CheckedChanged);
			// 
			// rdoAssembly
			// 
			this.rdoAssembly.AutoSize = true;
			this.rdoAssembly.Location = new System.Drawing.Point(18, 64);
			this.rdoAssembly.Name = "rdoAssembly";
			this.rdoAssembly.Size = new System.Drawing.Size(67, 16);
			this.rdoAssembly.TabIndex = 2;
			this.rdoAssembly.Text = "アセンブリ";
			this.rdoAssembly.UseVisualStyleBackColor = true;
			this.rdoAssembly.CheckedChanged += new System.EventHandler(this.rdoAssembly_CheckedChanged);
			// 
			// rdoStandardPart
			// 
			this.rdoStandardPart.AutoSize = true;
			this.rdoStandardPart.Location = new System.Drawing.Point(18, 42);
			this.rdoStandardPart.Name = "rdoStandardPart";
			this.rdoStandardPart.Size = new System.Drawing.Size(95, 16);
			this.rdoStandardPart.TabIndex = 1;
			this.rdoStandardPart.Text = "標準治具部品";
			this.rdoStandardPart.UseVisualStyleBackColor = true;
			this.rdoStandardPart.CheckedChanged += new System.EventHandler(this.rdoStandardPart_CheckedChanged);
			// 
			// rdoStandardBase
			// 
			this.rdoStandardBase.AutoSize = true;
			this.rdoStandardBase.Location = new System.Drawing.Point(18, 20);
			this.rdoStandardBase.Name = "rdoStandardBase";
			this.rdoStandardBase.Size = new System.Drawing.Size(100, 16);
			this.rdoStandardBase.TabIndex = 0;
			this.rdoStandardBase.Text = "標準ベース部品";
			this.rdoStandardBase.UseVisualStyleBackColor = true;
			this.rdoStandardBase.CheckedChanged += new System.EventHandler(this.rdoStandardBase_CheckedChanged);
			// 
			// dirList
			// 
			this.dirList.FormattingEnabled = true;
			this.dirList.HorizontalScrollbar = true;
			this.dirList.IntegralHeight = false;
			this.dirList.Location = new System.Drawing.Point(222, 38);
			this.dirList.Name = "dirList";
			this.dirList.Size = new System.Drawing.Size(185, 158);
			this.dirList.TabIndex = 2;
			this.dirList.Change += new System.EventHandler(this.dirList_Change);
			// 
			// filList
			// 
			this.filList.FormattingEnabled = true;
			this.filList.HorizontalScrollbar = true;
			this.filList.Location = new System.Drawing.Point(413, 12);
			this.filList.Name = "filList";
			this.filList.Pattern = "*.*";
			this.filList.Size = new System.Drawing.Size(197, 184);
			this.filList.TabIndex = 3;
			this.filList.SelectedIndexChanged += new System.EventHandler(this.filList_SelectedIndexChanged);
			// 
			// lblHeightRange
			// 
			this.lblHeightRange.AutoSize = true;
			this.lblHeightRange.Location = new System.Drawing.Point(12, 334);
			this.lblHeightRange.Name = "lblHeightRange";
			this.lblHeightRange.Size = new System.Drawing.Size(83, 12);
			this.lblHeightRange.TabIndex = 5;
			this.lblHeightRange.Text = "高さの有効範囲";
			// 
			// drvList
			// 
			this.drvList.FormattingEnabled = true;
			this.drvList.Location = new System.Drawing.Point(222, 12);
			this.drvList.Name = "drvList";
			this.drvList.Size = new System.Drawing.Size(185, 20);
			this.drvList.TabIndex = 1;
			this.drvList.SelectedIndexChanged += new System.EventHandler(this.drvList_SelectedIndexChanged);
			// 
			// grpPartInfo
			// 
			this.grpPartInfo.Controls.Add(this.txtHeightRangeValue);
			this.grpPartInfo.Controls.Add(this.axPreviewPart);
			this.grpPartInfo.Controls.Add(this.lblHeightRange);
			this.grpPartInfo.Controls.Add(this.lblComment);
			this.grpPartInfo.Controls.Add(this.lblPartName);
			this.grpPartInfo.Controls.Add(this.txtComment);
			this.grpPartInfo.Controls.Add(this.txtPartName);
			this.grpPartInfo.Location = new System.Drawing.Point(12, 12);
			this.grpPartInfo.Name = "grpPartInfo";
			this.grpPartInfo.Size = new System.Drawing.Size(200, 388);
			this.grpPartInfo.TabIndex = 6;
			this.grpPartInfo.TabStop = false;
			this.grpPartInfo.Text = "部品情報";
			// 
			// txtHeightRangeValue
			// 
			this.txtHeightRangeValue.Location = new System.Drawing.Point(14, 349);
			this.txtHeightRangeValue.Name = "txtHeightRangeValue";
			this.txtHeightRangeValue.ReadOnly = true;
			this.txtHeightRangeValue.Size = new System.Drawing.Size(174, 19);
			this.txtHeightRangeValue.TabIndex = 6;
			// 
			// axPreviewPart
			// 
			this.axPreviewPart.Enabled = true;
			this.axPreviewPart.Location = new System.Drawing.Point(14, 24);
			this.axPreviewPart.Name = "axPreviewPart";
			this.axPreviewPart.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPreviewPart.OcxState")));
			this.axPreviewPart.Size = new System.Drawing.Size(172, 129);
			this.axPreviewPart.TabIndex = 0;
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(623, 413);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.grpBoltSize);
			this.Controls.Add(this.grpCategory);
			this.Controls.Add(this.dirList);
			this.Controls.Add(this.filList);
			this.Controls.Add(this.drvList);
			this.Controls.Add(this.grpPartInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MainForm";
			this.ShowInTaskbar = false;
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Text = "RALVADOR CAD.CAF";
			this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.grpBoltSize.ResumeLayout(false);
			this.grpBoltSize.PerformLayout();
			this.grpCategory.ResumeLayout(false);
			this.grpCategory.PerformLayout();
			this.grpPartInfo.ResumeLayout(false);
			this.grpPartInfo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.axPreviewPart)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
