/*
 * Drives a WinForms picker for a base part or assembly file. Drive, folder and file lists choose a
 * folder; fileListBox1_PathChange then fills listBox1 and a colour-coded grid with the folder's
 * files. Picking an entry puts its full path into textBox3, and textBox3's change handler loads
 * the preview and looks up part number and name in two .mdb databases. Settings, history, colours
 * and window position live in an INI file under Application.StartupPath. button4_Click builds and
 * saves a new assembly from a template, copies the chosen file and its referenced parts (and
 * flagged drawings) into a SUB folder, rewires the references and inserts the copy.
 * Form2_Activated restores the last folder once per visit, guarded by NewFileGlobal.selectMode,
 * which it sets to 3 and button1 or button2 set to 2.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Ralvador.Tech.MW;

namespace NewFileComp
{
	/// <summary>
	/// Every handler rebuilds the INI path from Application.StartupPath itself. The controls are
	/// the only state shared between handlers, and grid row i is filled from listBox1 item i each
	/// time the file path changes.
	/// </summary>
	public class Form2 : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Preview control: textBox3_TextChanged loads a file into it through FullFileName, and the
		/// navigation handlers blank it with an empty name.
		/// </summary>
		private AxPreviewCADLib.AxPreviewCAD axPreviewCAD1;
		/// <summary>
		/// Receives partNo from the database row of the selected file; textBox2 receives partName
		/// the same way.
		/// </summary>
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.TextBox textBox2;
		/// <summary>
		/// Holds the BaseHistoryData entries read in Form2_Activated; picking one navigates
		/// straight to that file.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBox1;
		private Microsoft.VisualBasic.Compatibility.VB6.DriveListBox driveListBox1;
		private Microsoft.VisualBasic.Compatibility.VB6.DirListBox dirListBox1;
		/// <summary>
		/// Read-only full path of the chosen file, the value every later step works from; only code
		/// changes it, and each change runs textBox3_TextChanged.
		/// </summary>
		private System.Windows.Forms.TextBox textBox3;
		private Microsoft.VisualBasic.Compatibility.VB6.FileListBox fileListBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		/// <summary>
		/// Used only as a colour indicator: Control when nothing is chosen, Lime on a choice, Red
		/// or Yellow for drawing flags Z or B.
		/// </summary>
		private System.Windows.Forms.TextBox textBox4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButton2;
		private System.Windows.Forms.RadioButton radioButton1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioButton4;
		private System.Windows.Forms.RadioButton radioButton3;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.RadioButton radioButton7;
		private System.Windows.Forms.RadioButton radioButton6;
		private System.Windows.Forms.RadioButton radioButton5;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button4;
		/// <summary>
		/// File names of the current folder after the optional shipping filter; dataGridView1 shows
		/// the same names in the same order with row colours.
		/// </summary>
		private System.Windows.Forms.ListBox listBox1;
		/// <summary>
		/// When checked, button4_Click gives every copy a numbered name ending in the assembly
		/// name; when unchecked, parts keep their original names.
		/// </summary>
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
		/// <summary>
		/// Ten history slots filled from Data1 to Data10 at activation, then written back one key
		/// lower in button4_Click so the new pick can take Data1.
		/// </summary>
		private string[] historyData = new string[10];

		public Form2()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Switching drives points the folder list at the new drive and clears the chosen file and
		/// its details.
		/// </summary>
		private void driveListBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// If setting the folder path throws, a warning box is shown and the method returns
				// before the preview is blanked.
				this.dirListBox1.Path = this.driveListBox1.Drive;

				this.textBox3.Text = "";
				this.textBox1.Text = "";
				this.textBox2.Text = "";
				this.textBox4.Text = "";
			}
			catch
			{
				MessageBox.Show(this,"", "IMAOCADCAF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			try 
			{
				// Blanking FullFileName clears the preview; its exceptions are swallowed so a
				// preview failure cannot stop navigation.
				this.axPreviewCAD1.FullFileName = "";
			}
			catch
			{
			}
		}

		/// <summary>
		/// Form2_Activated also calls this with null event args, which works because e is never
		/// read.
		/// </summary>
		private void dirListBox1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Setting the file list's path raises fileListBox1_PathChange, which refills listBox1
			// and the grid for the new folder.
			this.fileListBox1.Path = this.dirListBox1.Path;

			this.textBox3.Text = "";
			this.textBox1.Text = "";
			this.textBox2.Text = "";
			try 
			{
				this.axPreviewCAD1.FullFileName = "";
			}
			catch
			{
			}

			// Back to the neutral colour because no file is selected in the new folder.
			this.textBox4.BackColor = System.Drawing.SystemColors.Control;
		}

		/// <summary>
		/// Runs on every textBox3 change: loads the path into the preview, marks textBox4 Lime,
		/// then looks up part number, part name and drawing flag for the selected file name.
		/// </summary>
		private void textBox3_TextChanged(object sender, System.EventArgs e)
		{
			try 
			{
				this.axPreviewCAD1.FullFileName = this.textBox3.Text;
			}
			catch
			{
			}

			// Lime is the default for a chosen file; a database row with drawing flag Z turns it
			// Red and B turns it Yellow below.
			this.textBox4.BackColor = System.Drawing.Color.Lime;

			string selectItem = "";
			this.textBox1.Text = "";
			this.textBox2.Text = "";
			// The check is on listBox1, but the lookup key is read from fileListBox1.SelectedItem.
			// listBox1_SelectedIndexChanged sets that item before writing textBox3, which keeps
			// the two in step.
			if (this.listBox1.SelectedItem != null)
			{
				selectItem = this.fileListBox1.SelectedItem.ToString();


				// 管理DBパス取得
				string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
				// Main database folder from DataDir/DataBase; a backslash is appended when the
				// character rightCut returns in lastChar is not one.
				string dbPath = INIFile.GetINIString("DataDir", "DataBase", iniFilePath);
				string tempPath = dbPath;
				string lastChar = "";
				StringRightCut.rightCut(tempPath, 1, ref lastChar);
				if (lastChar != @"\") tempPath = tempPath + @"\";

				// User database folder from UDataBaseDir/UDataDir, given the same
				// trailing-backslash treatment.
				dbPath = INIFile.GetINIString("UDataBaseDir", "UDataDir", iniFilePath);
				string udbPath = dbPath;
				lastChar = "";
				StringRightCut.rightCut(udbPath, 1, ref lastChar);
				if (lastChar != @"\") udbPath = udbPath + @"\";

				// ＤＢ名取得
				dbPath = INIFile.GetINIString("UdataBaseName", "DataBaseName", iniFilePath);
				// The user database file is that folder joined with the name under
				// UdataBaseName/DataBaseName.
				string udbName = dbPath;
				udbName = udbPath + udbName;

				// The main database is a fixed file name inside the main folder.
				string fullPath = tempPath + "IMAOCADCAF.mdb";
				string partNo = "";
				string partName = "";
				string drawingFlag = "";
				string shipCode = "";
				bool bolFlg = false;
				// The main database is searched first; bolFlg reports a hit and the ref strings
				// receive the row. The user database is tried with the same key only on a miss.
				AccessDataConnect.getNoteData(fullPath, selectItem, ref bolFlg, ref partNo, ref partName, ref drawingFlag, ref shipCode);
				if (bolFlg)
				{
					this.textBox1.Text = partNo;
					this.textBox2.Text = partName;
					// Both flag checks run in sequence; any other flag value leaves the Lime set
					// above.
					if (drawingFlag == "Z")
					{
						this.textBox4.BackColor = System.Drawing.Color.Red;
					}
					if (drawingFlag == "B")
					{
						this.textBox4.BackColor = System.Drawing.Color.Yellow;
					}
				}
				else
				{
					AccessDataConnect.getNoteData(udbName, selectItem, ref bolFlg, ref partNo, ref partName, ref drawingFlag, ref shipCode);
					if (bolFlg)
					{
						this.textBox1.Text = partNo;
						this.textBox2.Text = partName;
						if (drawingFlag == "Z")
						{
							this.textBox4.BackColor = System.Drawing.Color.Red;
						}
						if (drawingFlag == "B")
						{
							this.textBox4.BackColor = System.Drawing.Color.Yellow;
						}
					}
				}
			}
		}

		/// <summary>
		/// Copies the list choice into the file list, then writes the full path, so
		/// textBox3_TextChanged finds fileListBox1.SelectedItem already set.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.listBox1.SelectedItem == null) return;
			this.fileListBox1.SelectedItem = this.listBox1.SelectedItem.ToString();
			// Path and name are joined with a single backslash, e.g. folder D:\Lib\M12 and item
			// BASE.x give D:\Lib\M12\BASE.x.
			this.textBox3.Text = this.fileListBox1.Path + "\\" + this.fileListBox1.SelectedItem.ToString();
		}

		/// <summary>
		/// Rebuilds listBox1 and the grid for the new folder in two passes. The first pass copies
		/// file names, optionally filtered by ship code. The second pass looks up each kept name's
		/// drawing flag and colours its grid row from the INI.
		/// </summary>
		private void fileListBox1_PathChange(object sender, System.EventArgs e)
		{
			// Clearing first ensures the grid never mixes rows from the previous folder with the
			// new one.
			this.dataGridView1.ClearSelection();
			this.dataGridView1.Rows.Clear();
			this.listBox1.Items.Clear();

			// 管理DBパス取得
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
			// GlobalFlag/flag set to "1" turns on the ship-code filter; any other value lists
			// every file.
			string flag = INIFile.GetINIString("GlobalFlag", "flag", iniFilePath);
			if (flag == "1")
			{
				int fCount = this.fileListBox1.Items.Count;
				for (int i = 0; i < fCount; i++)
				{
					string item = "";
					// If an item's ToString throws, item stays empty and that empty name still
					// goes through the lookup and may be added.
					try
					{
						item = this.fileListBox1.Items[i].ToString();
					}
					catch
					{
					}

					// 管理DBパス取得
					iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
					string dbPath = INIFile.GetINIString("DataDir", "DataBase", iniFilePath);
					string tempPath = dbPath;
					string lastChar = "";
					StringRightCut.rightCut(tempPath, 1, ref lastChar);
					if (lastChar != @"\") tempPath = tempPath + @"\";

					dbPath = INIFile.GetINIString("UDataBaseDir", "UDataDir", iniFilePath);
					string udbPath = dbPath;
					lastChar = "";
					StringRightCut.rightCut(udbPath, 1, ref lastChar);
					if (lastChar != @"\") udbPath = udbPath + @"\";

					// ＤＢ名取得
					dbPath = INIFile.GetINIString("UdataBaseName", "DataBaseName", iniFilePath);
					string udbName = dbPath;
					udbName = udbPath + udbName;

					string fullPath = tempPath + "IMAOCADCAF.mdb";
					string selectItem = item;
					string partNo = "";
					string partName = "";
					string drawingFlag = "";
					string shipCode = "";
					bool bolFlg = false;
					AccessDataConnect.getNoteData(fullPath, selectItem, ref bolFlg, ref partNo, ref partName, ref drawingFlag, ref shipCode);
					// A main-database hit keeps the file only when shipCode is "0". On a miss the
					// user database is not consulted, and the file is kept unless shipCode came
					// back as "1".
					if (bolFlg)
					{
						if (shipCode == "0")
						{
							this.listBox1.Items.Add(item);
						}
					}
					else
					{
						if (shipCode != "1")
						{
							this.listBox1.Items.Add(item);
						}
					}
				}
			}
			else
			{
				int fCount = this.fileListBox1.Items.Count;
				for (int i = 0; i < fCount; i++)
				{
					string item = "";
					try
					{
						item = this.fileListBox1.Items[i].ToString();
					}
					catch
					{
					}
					this.listBox1.Items.Add(item);
				}
			}

			try 
			{
				// Rows.Add with a count adds that many blank rows at once; a count of zero throws,
				// and the catch leaves an empty folder with an empty grid.
				this.dataGridView1.Rows.Add(this.listBox1.Items.Count);
			}
			catch
			{
			}

			// For each listed name the drawing flag is found (main database, then user database)
			// and picks a row colour, so row i matches listBox1 item i.
			for (int i = 0; i < this.listBox1.Items.Count; i++)
			{
				// 管理DBパス取得
				iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
				string dbPath = INIFile.GetINIString("DataDir", "DataBase", iniFilePath);
				string tempPath = dbPath;
				string lastChar = "";
				StringRightCut.rightCut(tempPath, 1, ref lastChar);
				if (lastChar != @"\") tempPath = tempPath + @"\";

				dbPath = INIFile.GetINIString("UDataBaseDir", "UDataDir", iniFilePath);
				string udbPath = dbPath;
				lastChar = "";
				StringRightCut.rightCut(udbPath, 1, ref lastChar);
				if (lastChar != @"\") udbPath = udbPath + @"\";

				// ＤＢ名取得
				dbPath = INIFile.GetINIString("UdataBaseName", "DataBaseName", iniFilePath);
				string udbName = dbPath;
				udbName = udbPath + udbName;

				string fullPath = tempPath + "IMAOCADCAF.mdb";
				string selectItem = this.listBox1.Items[i].ToString();
				string partNo = "";
				string partName = "";
				string drawingFlag = "";
				string shipCode = "";
				bool bolFlg = false;
				AccessDataConnect.getNoteData(fullPath, selectItem, ref bolFlg, ref partNo, ref partName, ref drawingFlag, ref shipCode);
				if (!bolFlg)
				{
					AccessDataConnect.getNoteData(udbName, selectItem, ref bolFlg, ref partNo, ref partName, ref drawingFlag, ref shipCode);
				}

				Color cl1;
				cl1 = new Color();
				// Colours are stored as decimal packed ARGB integers, e.g. -65536 gives opaque red
				// via Color.FromArgb. A non-numeric value makes Convert.ToInt32 throw.
				flag = INIFile.GetINIString("SelectColor", "Color1", iniFilePath);
				// Color1 is the base colour; when it is blank, cl1 stays an empty Color and the
				// row keeps the grid's default.
				if (flag != "")
				{
					cl1 = (Color)Color.FromArgb(Convert.ToInt32(flag));
				}
				// Flag B takes Color2 and flag Z takes Color3 instead, each only when that key is
				// not blank.
				if (drawingFlag == "B")
				{
					flag = INIFile.GetINIString("SelectColor", "Color2", iniFilePath);
					if (flag != "")
					{
						cl1 = (Color)Color.FromArgb(Convert.ToInt32(flag));
					}
				}
				if (drawingFlag == "Z")
				{
					flag = INIFile.GetINIString("SelectColor", "Color3", iniFilePath);
					if (flag != "")
					{
						cl1 = (Color)Color.FromArgb(Convert.ToInt32(flag));
					}
				}
				this.dataGridView1.Rows[i].DefaultCellStyle.BackColor = cl1;

				this.dataGridView1.Rows[i].Cells[0].Value = selectItem;
			}
			// Clearing again afterwards leaves no row looking chosen until the user clicks one.
			this.dataGridView1.ClearSelection();
		}

		/// <summary>
		/// Runs before the first Activated event: sets captions from resources, restores the window
		/// position and applies the CAD application's file pattern.
		/// </summary>
		private void Form2_Load(object sender, System.EventArgs e)
		{
			this.groupBox1.Text = NewFileComp.Resource1.comment13;
			this.radioButton1.Text = NewFileComp.Resource1.comment14;
			this.radioButton2.Text = NewFileComp.Resource1.comment15;
			this.groupBox2.Text = NewFileComp.Resource1.comment16;
			this.radioButton3.Text = NewFileComp.Resource1.comment17;
			this.radioButton4.Text = NewFileComp.Resource1.comment18;
			this.groupBox3.Text = NewFileComp.Resource1.comment19;
			this.radioButton5.Text = NewFileComp.Resource1.comment20;
			this.radioButton6.Text = NewFileComp.Resource1.comment21;
			this.radioButton7.Text = NewFileComp.Resource1.comment22;
			this.button1.Text = NewFileComp.Resource1.comment29;
			this.button2.Text = NewFileComp.Resource1.comment30;
			this.button3.Text = NewFileComp.Resource1.comment7;
			this.button4.Text = NewFileComp.Resource1.comment23;
			this.checkBox1.Text = NewFileComp.Resource1.comment31;

			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";

			string xpos = "";
			string ypos = "";
			// Missing X or Y defaults to 0, so a fresh INI opens the form at the top-left corner;
			// a non-numeric stored value throws in Convert.ToInt32.
			xpos = INIFile.GetINIString("NewFileCompPosition", "X", iniFilePath);
			if (xpos == "") xpos = "0";
			ypos = INIFile.GetINIString("NewFileCompPosition", "Y", iniFilePath);
			if (ypos == "") ypos = "0";
			this.Location = new Point(Convert.ToInt32(xpos), Convert.ToInt32(ypos));

			// Refreshes the preview and details when the path was already set before load.
			if (this.textBox3.Text != "") this.textBox3_TextChanged(sender, e);

			BraraTiaApp cadApp = cadAccess.cadApplication;
			string patternString = "";
			patternString = cadApp.GetFilePatternString(true, true, false);
			// Replaces the designer's pattern with the one the CAD application reports.
			this.fileListBox1.Pattern = patternString;
		}

		/// <summary>
		/// Restores history, radio choices and the folder, but only while selectMode is not 3.
		/// Every path through sets it to 3, so later activations of the same visit do nothing.
		/// </summary>
		private void Form2_Activated(object sender, System.EventArgs e)
		{
			// 管理DBパス取得
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
			int index = 0;

			if (NewFileGlobal.selectMode != 3)
			{
				string historyData = "";
				for (int i = 0; i < 10; i++)
				{
					// Reads Data1 to Data10; each non-null value is added to comboBox1 and kept in
					// the same slot of historyData for button4_Click.
					historyData = INIFile.GetINIString("BaseHistoryData", "Data" + (i + 1).ToString(), iniFilePath);
					if (historyData != null)
					{
						this.comboBox1.Items.Add(historyData);
						this.historyData[i] = historyData;
					}
				}

				BraraTiaApp cadApp = cadAccess.cadApplication;
				string patternString = "";
				patternString = cadApp.GetFilePatternString(true, true, false);
				this.fileListBox1.Pattern = patternString;

				string flag;
				// Setting Checked raises the CheckedChanged handlers, which navigate to library
				// folders; the mode branches below then navigate again, so their folder is the one
				// left showing.
				flag = INIFile.GetINIString("Machining", "aspect", iniFilePath);
				if (flag != "")
				{
					if (flag == "0")
					{
						this.radioButton1.Checked = true;
					}
					else
					{
						this.radioButton1.Checked = true;
					}
				}
				else
				{
					this.radioButton1.Checked = true;
				}

				// Blank or "0" selects radioButton3, and any other value selects radioButton4.
				flag = INIFile.GetINIString("BaseGroup", "group", iniFilePath);
				if (flag != "")
				{
					if (flag == "0")
					{
						this.radioButton3.Checked = true;
					}
					else
					{
						this.radioButton4.Checked = true;
					}
				}
				else
				{
					this.radioButton3.Checked = true;
				}

				// "0" or blank selects radioButton5, "1" selects radioButton6, and anything else
				// selects radioButton7.
				flag = INIFile.GetINIString("BaseTapSize", "size", iniFilePath);
				if (flag != "")
				{
					if (flag == "0") 
					{
						this.radioButton5.Checked = true;
					}
					else if (flag == "1")
					{
						this.radioButton6.Checked = true;
					}
					else
					{
						this.radioButton7.Checked = true;
					}
				}
				else
				{
					this.radioButton5.Checked = true;
				}

				// Mode 2 is set by button1 and button2 together with searchPath before they close
				// the form; the folder is restored from searchPath.
				if (NewFileGlobal.selectMode == 2)
				{
					// The drive is the text before the first colon, e.g. D:\Work gives D. With no
					// colon, or one at position 0, the startup path is assigned instead.
					index = NewFileGlobal.searchPath.IndexOf(":");
					if (index > 0)
					{
						this.driveListBox1.Drive = NewFileGlobal.searchPath.Substring(0, index);
					}
					else
					{
						this.driveListBox1.Drive = Application.StartupPath;
					}
					// A folder that cannot be set falls back to the startup path.
					try
					{
						this.dirListBox1.Path = NewFileGlobal.searchPath;
					}
					catch
					{
						this.dirListBox1.Path = Application.StartupPath;
					}

					MouseEventArgs ev = null;
					dirListBox1_MouseDoubleClick(sender, ev);

					try
					{
						this.fileListBox1.Path = this.dirListBox1.Path;
					}
					catch
					{
						this.fileListBox1.Path = Application.StartupPath;
					}
					// Marks the restore as done so further activations skip it.
					NewFileGlobal.selectMode = 3;
				}
				else
				{
					// With no last selection the same searchPath restore runs, then the method
					// returns early.
					if (NewFileGlobal.lastPath == "")
					{
						index = NewFileGlobal.searchPath.IndexOf(":");
						if (index > 0)
						{
							this.driveListBox1.Drive = NewFileGlobal.searchPath.Substring(0, index);
						}
						else
						{
							this.driveListBox1.Drive = Application.StartupPath;
						}
						try
						{
							this.dirListBox1.Path = NewFileGlobal.searchPath;
						}
						catch
						{
							this.dirListBox1.Path = Application.StartupPath;
						}

						MouseEventArgs ev2 = null;
						dirListBox1_MouseDoubleClick(sender, ev2);

						try
						{
							this.fileListBox1.Path = this.dirListBox1.Path;
						}
						catch
						{
							this.fileListBox1.Path = Application.StartupPath;
						}
						NewFileGlobal.selectMode = 3;

						return;
					}

					// Restores the last chosen file, e.g. D:\Lib\M12\BASE.x gives drive D and
					// folder D:\Lib\M12, then selects BASE.x. With no colon the drive becomes C:\.
					index = NewFileGlobal.lastPath.IndexOf(":");
					if (index > 0)
					{
						this.driveListBox1.Drive = NewFileGlobal.lastPath.Substring(0, index);
					}
					else
					{
						this.driveListBox1.Drive = "C:\\";
					}

					// With no backslash, index is -1, so Substring(0, -1) throws and searchPath is
					// used; the Substring(index + 1) below then yields the whole lastPath.
					index = NewFileGlobal.lastPath.LastIndexOf(@"\");
					try
					{
						this.dirListBox1.Path = NewFileGlobal.lastPath.Substring(0, index);
					}
					catch
					{
						this.dirListBox1.Path = NewFileGlobal.searchPath;
					}

					MouseEventArgs ev = null;
					dirListBox1_MouseDoubleClick(sender, ev);

					this.fileListBox1.Path = this.dirListBox1.Path;

					// Selecting the name can raise listBox1_SelectedIndexChanged, which writes
					// textBox3; the next line then sets it to lastPath exactly.
					this.listBox1.SelectedItem = NewFileGlobal.lastPath.Substring(index + 1);
					this.textBox3.Text = NewFileGlobal.lastPath;
					NewFileGlobal.selectMode = 3;
				}
			}
		}

		/// <summary>
		/// Navigates to the standard group's folder for the checked size. The unchecked sibling's
		/// event runs too, and with its own button unchecked it navigates to the library root
		/// alone.
		/// </summary>
		private void radioButton3_CheckedChanged(object sender, System.EventArgs e)
		{
			// 管理DBパス取得
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
			string defaultPath = "";

			string dataPath = "";
			// Library root from DataLibrary/Dir, with a trailing backslash added when rightCut's
			// lastChar is not one.
			dataPath = INIFile.GetINIString("DataLibrary", "Dir", iniFilePath);
			if (dataPath != null)
			{
				defaultPath = dataPath;
				string lastChar = ""; 
				StringRightCut.rightCut(defaultPath, 1, ref lastChar);
				if (lastChar != @"\") defaultPath = defaultPath + @"\";
			}

			if (this.radioButton3.Checked == true)
			{
				// Only one size button is checked at a time, so exactly one subfolder name is
				// appended.
				if (this.radioButton5.Checked == true)
				{
					defaultPath = defaultPath + @"STANDARD_BASES\M12";
				}
				if (this.radioButton6.Checked == true)
				{
					defaultPath = defaultPath + @"STANDARD_BASES\M16";
				}
				if (this.radioButton7.Checked == true)
				{
					defaultPath = defaultPath + @"STANDARD_BASES\OTHER_SIZES";
				}
			}

			if (defaultPath != "")
			{
				int c;
				string tempdir;
				// The drive is the text before the first backslash, e.g. D:\Lib\STANDARD_BASES\M12
				// gives D:. Setting fileListBox1.Path afterwards refills the list and grid through
				// fileListBox1_PathChange.
				c = defaultPath.IndexOf(@"\");
				if (c > 0)
				{
					tempdir = defaultPath.Substring(0, c);
					this.driveListBox1.Drive = tempdir;
				}

				dirListBox1.Path = defaultPath;
				fileListBox1.Path = defaultPath;
			}

		}

		/// <summary>
		/// Same steps as radioButton3_CheckedChanged but under SPECIAL_BASES.
		/// </summary>
		private void radioButton4_CheckedChanged(object sender, System.EventArgs e)
		{
			// 管理DBパス取得
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
			string defaultPath = "";

			string dataPath = "";
			dataPath = INIFile.GetINIString("DataLibrary", "Dir", iniFilePath);
			if (dataPath != null)
			{
				defaultPath = dataPath;
				string lastChar = ""; 
				StringRightCut.rightCut(defaultPath, 1, ref lastChar);
				if (lastChar != @"\") defaultPath = defaultPath + @"\";
			}

			if (this.radioButton4.Checked == true)
			{
				if (this.radioButton5.Checked == true)
				{
					defaultPath = defaultPath + @"SPECIAL_BASES\M12";
				}
				if (this.radioButton6.Checked == true)
				{
					defaultPath = defaultPath + @"SPECIAL_BASES\M16";
				}
				if (this.radioButton7.Checked == true)
				{
					defaultPath = defaultPath + @"SPECIAL_BASES\OTHER_SIZES";
				}
			}

			if (defaultPath != "")
			{
				int c;
				string tempdir;
				c = defaultPath.IndexOf(@"\");
				if (c > 0)
				{
					tempdir = defaultPath.Substring(0, c);
					this.driveListBox1.Drive = tempdir;
				}

				dirListBox1.Path = defaultPath;
				fileListBox1.Path = defaultPath;
			}
		}

		/// <summary>
		/// Picks the M12 folder under whichever group button is checked; radioButton6 and
		/// radioButton7 do the same for M16 and OTHER_SIZES.
		/// </summary>
		private void radioButton5_CheckedChanged(object sender, System.EventArgs e)
		{
			// 管理DBパス取得
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
			string defaultPath = "";

			string dataPath = "";
			dataPath = INIFile.GetINIString("DataLibrary", "Dir", iniFilePath);
			if (dataPath != null)
			{
				defaultPath = dataPath;
				string lastChar = ""; 
				StringRightCut.rightCut(defaultPath, 1, ref lastChar);
				if (lastChar != @"\") defaultPath = defaultPath + @"\";
			}

			if (this.radioButton5.Checked == true)
			{
				if (this.radioButton3.Checked == true)
				{
					defaultPath = defaultPath + @"STANDARD_BASES\M12";
				}
				if (this.radioButton4.Checked == true)
				{
					defaultPath = defaultPath + @"SPECIAL_BASES\M12";
				}
			}

			if (defaultPath != "")
			{
				int c;
				string tempdir;
				c = defaultPath.IndexOf(@"\");
				if (c > 0)
				{
					tempdir = defaultPath.Substring(0, c);
					this.driveListBox1.Drive = tempdir;
				}

				dirListBox1.Path = defaultPath;
				fileListBox1.Path = defaultPath;
			}
		}

		private void radioButton6_CheckedChanged(object sender, System.EventArgs e)
		{
			// 管理DBパス取得
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
			string defaultPath = "";

			string dataPath = "";
			dataPath = INIFile.GetINIString("DataLibrary", "Dir", iniFilePath);
			if (dataPath != null)
			{
				defaultPath = dataPath;
				string lastChar = ""; 
				StringRightCut.rightCut(defaultPath, 1, ref lastChar);
				if (lastChar != @"\") defaultPath = defaultPath + @"\";
			}

			if (this.radioButton6.Checked == true)
			{
				if (this.radioButton3.Checked == true)
				{
					defaultPath = defaultPath + @"STANDARD_BASES\M16";
				}
				if (this.radioButton4.Checked == true)
				{
					defaultPath = defaultPath + @"SPECIAL_BASES\M16";
				}
			}

			if (defaultPath != "")
			{
				int c;
				string tempdir;
				c = defaultPath.IndexOf(@"\");
				if (c > 0)
				{
					tempdir = defaultPath.Substring(0, c);
					this.driveListBox1.Drive = tempdir;
				}

				dirListBox1.Path = defaultPath;
				fileListBox1.Path = defaultPath;
			}

		}

		private void radioButton7_CheckedChanged(object sender, System.EventArgs e)
		{
			// 管理DBパス取得
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
			string defaultPath = "";

			string dataPath = "";
			dataPath = INIFile.GetINIString("DataLibrary", "Dir", iniFilePath);
			if (dataPath != null)
			{
				defaultPath = dataPath;
				string lastChar = ""; 
				StringRightCut.rightCut(defaultPath, 1, ref lastChar);
				if (lastChar != @"\") defaultPath = defaultPath + @"\";
			}

			if (this.radioButton7.Checked == true)
			{
				if (this.radioButton3.Checked == true)
				{
					defaultPath = defaultPath + @"STANDARD_BASES\OTHER_SIZES";
				}
				if (this.radioButton4.Checked == true)
				{
					defaultPath = defaultPath + @"SPECIAL_BASES\OTHER_SIZES";
				}
			}

			if (defaultPath != "")
			{
				int c;
				string tempdir;
				c = defaultPath.IndexOf(@"\");
				if (c > 0)
				{
					tempdir = defaultPath.Substring(0, c);
					this.driveListBox1.Drive = tempdir;
				}

				dirListBox1.Path = defaultPath;
				fileListBox1.Path = defaultPath;
			}

		}

		/// <summary>
		/// Saves the window position so Form2_Load restores it next time, then closes without
		/// creating anything.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			// 管理DBパス取得
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";

			string xpos, ypos;
			xpos = this.Location.X.ToString();
			INIFile.SetINIString("NewFileCompPosition", "X", xpos, iniFilePath);
			ypos = this.Location.Y.ToString();
			INIFile.SetINIString("NewFileCompPosition", "Y", ypos, iniFilePath);
			Close();
		}

		/// <summary>
		/// Builds the new assembly. In order, it creates the SUB folder, records history, creates,
		/// saves and reopens an assembly from a template, copies the chosen file with its
		/// referenced parts and flagged drawings into SUB, rewires their references, then inserts
		/// the copy with a transform picked by radioButton1.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			if (this.textBox3.Text == "")
			{
				MessageBox.Show(this,NewFileComp.Resource1.comment32, "IMAOCADCAF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			//最初に第１階層フォルダを作る
			System.IO.Directory.CreateDirectory(NewFileGlobal.assyFullPath + @"\SUB");

			BraraTiaApp cadApp = cadAccess.cadApplication;
			BraraTiaDocument doc = cadAccess.ActiveDoc;

			// 履歴最新
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";
			int index = 0;
			string defaultPath = "";
			// The new path becomes Data1, and the ten entries read at activation are written from
			// Data2 onward, pushing each one slot down.
			INIFile.SetINIString("BaseHistoryData", "Data1", this.textBox3.Text, iniFilePath);
			for (index = 0; index < 10; index++)
			{
				INIFile.SetINIString("BaseHistoryData", "Data" + (index + 2).ToString(), this.historyData[index], iniFilePath);
			}
			INIFile.SetINIString("LastSelectBase", "FullName", this.textBox3.Text, iniFilePath);

			defaultPath = INIFile.GetINIString("DataLibrary", "Dir", iniFilePath);
			// A blank library folder stops here, after the SUB folder and history have already
			// been written.
			if (defaultPath == "")
			{
				MessageBox.Show(this,NewFileComp.Resource1.comment24, "IMAOCADCAF", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			string lastChar = ""; 
			StringRightCut.rightCut(defaultPath, 1, ref lastChar);
			if (lastChar != @"\") defaultPath = defaultPath + @"\";

			// テンプレート選択
			string templatePath = "";
			// The template is chosen by CAD type, and both template files sit under Template in
			// the library root.
			if (cadApp.CadType == CadConst.CadType.SolidWorks)
			{
				templatePath = defaultPath + @"Template\Assembly.asmdot";
			}
			else
			{
				templatePath = defaultPath + @"Template\Standard.iam";
			}

			cadApp.NewDocument(CadConst.DocumentType.Assembly, templatePath);

			doc = cadAccess.ActiveDoc;

			string ext = "";

			ext = cadApp.AssemblyFileExtension;

			bool result = false;

			// Saves under assyFullPath as assyName plus the application's assembly extension, then
			// closes and reopens that file so doc and asmDoc below refer to the saved assembly.
			result = doc.SaveAs(NewFileGlobal.assyFullPath + @"\" + NewFileGlobal.assyName + ext);

			doc.Close();

			cadApp.OpenDocument(NewFileGlobal.assyFullPath + @"\" + NewFileGlobal.assyName + ext);

			doc = cadAccess.ActiveDoc;

			string subPath;

			string partName;
			int leng;

			subPath = NewFileGlobal.assyFullPath + @"\SUB\";

			partName = "";
			partName = this.textBox3.Text;
			leng = partName.LastIndexOf(@"\");
			// Example: D:\Lib\M12\BASE.x gives partNameFull BASE.x, and the next cut gives
			// partName BASE.
			if (leng > 0) partName = partName.Substring(leng + 1);

			string partNameFull;
			partNameFull = partName;

			leng = partName.LastIndexOf(".");
			if (leng > 0) partName = partName.Substring(0, leng);

			string drawingFlag;
			drawingFlag = "";

			// 管理DBパス取得
			string dbPath = INIFile.GetINIString("DataDir", "DataBase", iniFilePath);
			string tempPath = dbPath;
			string lastChar1 = "";
			StringRightCut.rightCut(tempPath, 1, ref lastChar1);
			if (lastChar1 != @"\") tempPath = tempPath + @"\";

			dbPath = INIFile.GetINIString("UDataBaseDir", "UDataDir", iniFilePath);
			string udbPath = dbPath;
			lastChar1 = "";
			StringRightCut.rightCut(udbPath, 1, ref lastChar1);
			if (lastChar1 != @"\") udbPath = udbPath + @"\";

			bool bolFlg = false;
			dbPath = INIFile.GetINIString("UdataBaseName", "DataBaseName", iniFilePath);
			string udbName = dbPath;
			udbName = udbPath + udbName;
			string fullPath = tempPath + "IMAOCADCAF.mdb";
			// The selected file's drawing flag comes from the CAD_FILE table keyed by FILE_NAME,
			// main database first and user database on a miss; "1" makes the code copy a drawing
			// alongside.
			AccessDataConnect.getFieldFormKeyField(fullPath, "CAD_FILE", "FILE_NAME", "DRAWING_FLAG", partNameFull, ref drawingFlag, ref bolFlg);
			if (!bolFlg)
			{
				AccessDataConnect.getFieldFormKeyField(udbName, "CAD_FILE", "FILE_NAME", "DRAWING_FLAG", partNameFull, ref drawingFlag, ref bolFlg);
			}

			BraraTiaAssemblyDocument asmDoc;
			asmDoc = doc.AsAssemblyDocument;

			BraraTiaConfiguration Config;
			Config = null;

			string newFullPath = "";
			string partExt = "";
			leng = this.textBox3.Text.LastIndexOf(".");
			// partExt keeps the dot, e.g. .x; it is reassigned inside the part loops, so it holds
			// the last part's extension after them.
			partExt = this.textBox3.Text.Substring(leng);

			// 関連図面パス
			string[] drawingExts = cadApp.DrawingFileExtensions;
			string drawingExt = drawingExts[0];
			// The related drawing is the selected path with its extension replaced by the first
			// drawing extension the CAD application lists.
			string kanrenFile = this.textBox3.Text.Substring(0, leng) + drawingExt;

			string oldFullPath1, oldFullPath2;
			string tStr;
			string[] alParts;
			int i, j;


			if (this.checkBox1.Checked == true)
			{

				// Without a drawing, a single part is copied once; an assembly is copied and each
				// of its parts copied and rewired.
				if (drawingFlag != "1")
				{
					bolFlg = false;
					bolFlg = cadApp.IsPartFileName(this.textBox3.Text);
					if (bolFlg == true)
					{
						//新しいファイル名を決める

						i = 0;
						// Finds the first free number. With partName BASE and assyName A100 it
						// tries SUB\BASE A100_1 plus partExt, then _2 if that exists, and so on.
						do
						{
							i = i + 1;
							string [] ssa = {subPath, partName, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
							if (File.Exists(string.Join("", ssa)))
								bolFlg = true;
							else
								bolFlg = false;
						} while (bolFlg == true);

						string [] ssa1 = {subPath, partName, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
						newFullPath = string.Join("", ssa1);
						File.Copy(this.textBox3.Text, newFullPath);
					}
					else
					{
						string assyPartPath = "";
						// For an assembly, the list of referenced part files comes from the CAD
						// application before the copy.
						alParts = cadApp.GetPartFileNames(this.textBox3.Text);
						i = 0;
						do
						{
							i = i + 1;

							string [] ssa2 = {subPath, partName, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
							if (File.Exists(string.Join("", ssa2)))
								bolFlg = true;
							else
								bolFlg = false;

						} while (bolFlg == true);

						string [] ssa3 = {subPath, partName, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
						assyPartPath = string.Join("", ssa3);
						File.Copy(this.textBox3.Text, assyPartPath);

						// リファレンスを変更
						for (j = 0 ; j < alParts.Length ; j++)
						{
							oldFullPath1 = alParts[j].ToString();
							oldFullPath2 = alParts[j].ToString();
							tStr = oldFullPath2;
							leng = tStr.LastIndexOf(@"\");
							if (leng > 0) tStr = tStr.Substring(leng + 1);
							leng = tStr.LastIndexOf(".");
							if (leng > 0)
							{
								partExt = tStr.Substring(leng);
								tStr = tStr.Substring(0, leng);
							}

							i = 0;
							do
							{
								i = i + 1;

								string [] ssa4 = {subPath, tStr, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
								if (File.Exists(string.Join("", ssa4)))
									bolFlg = true;
								else
									bolFlg = false;

							} while (bolFlg == true);

							string [] ssa5 = {subPath, tStr, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
							newFullPath = string.Join("", ssa5);
							File.Copy(oldFullPath1, newFullPath);

							cadApp.ReplacePartFile(assyPartPath, oldFullPath1, newFullPath);
						}

						// The copied assembly, not its last part, is what gets inserted.
						newFullPath = assyPartPath;
					}
				}
				else
				{
					// 関連図面名称
					string kanrenFull = "";
					string topPartPath = "";

					// パートファイル名称格納器
					alParts = cadApp.GetPartFileNames(kanrenFile);
					i = 0;
					do
					{
						i = i + 1;
						string [] ssa2 = {subPath, partName, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
						if (File.Exists(string.Join("", ssa2)))
							bolFlg = true;
						else
							bolFlg = false;


					} while (bolFlg == true);

					string [] ssa3 = {subPath, partName, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
					topPartPath = string.Join("", ssa3);
					File.Copy(this.textBox3.Text, topPartPath);

					string [] ssa4 = {subPath, partName, " ", NewFileGlobal.assyName, "_", i.ToString(), drawingExt};
					string kanrenNewPath = string.Join("", ssa4);
					File.Copy(kanrenFile, kanrenNewPath);
					
					for (j = 0 ; j < alParts.Length ; j++)
					{
						oldFullPath1 = alParts[j].ToString();
						oldFullPath2 = alParts[j].ToString();

						kanrenFull = oldFullPath1;
						leng = kanrenFull.LastIndexOf(".");
						kanrenFull = kanrenFull.Substring(0, leng) + drawingExt;

						// Parts other than the selected file are copied under their own free
						// number, and their own drawings are copied and rewired when their flag is
						// "1".
						if (this.textBox3.Text != oldFullPath1)
						{
							tStr = oldFullPath2;
							leng = tStr.LastIndexOf(@"\");
							if (leng > 0) tStr = tStr.Substring(leng + 1);

							partNameFull = tStr;
							bolFlg = false;
							drawingFlag = "0";
							AccessDataConnect.getFieldFormKeyField(fullPath, "CAD_FILE", "FILE_NAME", "DRAWING_FLAG", partNameFull, ref drawingFlag, ref bolFlg);
							if (!bolFlg)
							{
								AccessDataConnect.getFieldFormKeyField(udbName, "CAD_FILE", "FILE_NAME", "DRAWING_FLAG", partNameFull, ref drawingFlag, ref bolFlg);
							}

							leng = tStr.LastIndexOf(".");
							if (leng > 0)
							{
								partExt = tStr.Substring(leng);
								tStr = tStr.Substring(0, leng);
							}

							i = 0;
							do
							{
								i = i + 1;

								string [] ssa5 = {subPath, tStr, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
								if (File.Exists(string.Join("", ssa5)))
									bolFlg = true;
								else
									bolFlg = false;

							} while (bolFlg == true);

							string [] ssa6 = {subPath, tStr, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
							newFullPath = string.Join("", ssa6);

							string [] ssa7 = {subPath, tStr, " ", NewFileGlobal.assyName, "_", i.ToString(), drawingExt};
							string drawingNewPath = string.Join("", ssa7);
							
							File.Copy(oldFullPath1, newFullPath);
							if (drawingFlag == "1")
							{
								File.Copy(kanrenFull, drawingNewPath);
								cadApp.ReplacePartFile(drawingNewPath, oldFullPath1, newFullPath);
							}
						}
						else
						{
							// The selected file itself maps to the top copy already made.
							newFullPath = topPartPath;
						}

						// Both the top copy and the copied drawing are rewired for each listed
						// part.
						cadApp.ReplacePartFile(topPartPath, oldFullPath1, newFullPath);
						cadApp.ReplacePartFile(kanrenNewPath, oldFullPath1, newFullPath);
					}

					newFullPath = topPartPath;
				}
			}
			else
			{
				// Unchecked: a single part keeps its own name in SUB. File.Copy without overwrite
				// throws if that file already exists, and this copy is not wrapped in a try.
				bolFlg = false;
				bolFlg = cadApp.IsPartFileName(this.textBox3.Text);
				if (bolFlg == true)
				{
					//新しいファイル名を決める
					string [] ssa1 = {subPath, partName, partExt};
					newFullPath = string.Join("", ssa1);
					File.Copy(this.textBox3.Text, newFullPath);

					// 関連図面をコピー
					if (drawingFlag == "1")
					{
						cadApp.GetPartFileNames(kanrenFile);

						string [] ssa3 = {subPath, partName, partExt};
						string newFullPath2 = string.Join("", ssa3);

						try
						{
							File.Copy(this.textBox3.Text, newFullPath2);
						}
						catch
						{
						}

						// The drawing copy shares the part's base name and is rewired to the
						// copied part; each step here swallows its own errors.
						string [] ssa4 = {subPath, partName, drawingExt};
						string newFullPath3 = string.Join("", ssa4);

						try
						{
							File.Copy(kanrenFile, newFullPath3);
						}
						catch
						{
						}

						try
						{
							cadApp.ReplacePartFile(newFullPath3, this.textBox3.Text, newFullPath2);
						}
						catch
						{
						}
					}

				}
				else
				{
					// An assembly still gets a numbered name, but its parts are copied under their
					// original names, and copy failures (such as an existing file) are swallowed.
					string assyPartPath = "";
					alParts = cadApp.GetPartFileNames(this.textBox3.Text);
					i = 0;
					do
					{
						i = i + 1;

						string [] ssa1 = {subPath, partName, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
						if (File.Exists(string.Join("", ssa1)))
							bolFlg = true;
						else
							bolFlg = false;

					} while (bolFlg == true);

					string [] ssa2 = {subPath, partName, " ", NewFileGlobal.assyName, "_", i.ToString(), partExt};
					assyPartPath = string.Join("", ssa2);
					try
					{
						File.Copy(this.textBox3.Text, assyPartPath);
					}
					catch
					{
					}

					// リファレンスを変更
					for (j = 0 ; j < alParts.Length ; j++)
					{
						oldFullPath1 = alParts[j].ToString();
						oldFullPath2 = alParts[j].ToString();

						string kanrenFull = oldFullPath1;
						leng = kanrenFull.LastIndexOf(".");
						kanrenFull = kanrenFull.Substring(0, leng) + drawingExt;

						tStr = oldFullPath2;
						leng = tStr.LastIndexOf(@"\");
						if (leng > 0) tStr = tStr.Substring(leng + 1);
						leng = tStr.LastIndexOf(".");
						if (leng > 0)
						{
							partExt = tStr.Substring(leng);
							tStr = tStr.Substring(0, leng);
						}

						newFullPath = subPath + tStr + partExt;
						try
						{
							File.Copy(oldFullPath1, newFullPath);
						}
						catch
						{
						}

						try
						{
							cadApp.ReplacePartFile(assyPartPath, oldFullPath1, newFullPath);
						}
						catch
						{
						}

						// 関連図面の有無を取得
						partNameFull = "";
						partNameFull = tStr + partExt;
						bolFlg = false;
						drawingFlag = "0";
						AccessDataConnect.getFieldFormKeyField(fullPath, "CAD_FILE", "FILE_NAME", "DRAWING_FLAG", partNameFull, ref drawingFlag, ref bolFlg);
						if (!bolFlg)
						{
							AccessDataConnect.getFieldFormKeyField(udbName, "CAD_FILE", "FILE_NAME", "DRAWING_FLAG", partNameFull, ref drawingFlag, ref bolFlg);
						}

						leng = tStr.LastIndexOf(".");
						if (leng > 0)
						{
							partExt = tStr.Substring(leng);
							tStr = tStr.Substring(0, leng);
						}

						newFullPath = subPath + tStr + partExt;
						string newFullPath3 = subPath + tStr + drawingExt;
						try
						{
							File.Copy(oldFullPath1, newFullPath);
						}
						catch
						{
						}
						if (drawingFlag == "1")
						{
							try
							{
								File.Copy(kanrenFull, newFullPath3);
							}
							catch
							{
							}
							try
							{
								cadApp.ReplacePartFile(newFullPath3, oldFullPath1, newFullPath);
							}
							catch
							{
							}
						}
					}

					newFullPath = assyPartPath;
				}

			}

			// Read as four rows of four, the radioButton1 matrix has ones at positions 2, 4, 9 and
			// 15, a cyclic swap of the three axes. The other branch is the identity. All
			// translation entries are zero in both.
			double [] matrixData = new double[16];
			Ralvador.Tech.MW.CadTransform trans = null;

			if (this.radioButton1.Checked == true)
			{
				matrixData[0]  = 0;
				matrixData[1]  = 0;
				matrixData[2]  = 1.0;
				matrixData[3]  = 0;
				matrixData[4]  = 1.0;
				matrixData[5]  = 0;
				matrixData[6]  = 0;
				matrixData[7]  = 0;
				matrixData[8]  = 0;
				matrixData[9]  = 1.0;
				matrixData[10] = 0;
				matrixData[11] = 0;
				matrixData[12] = 0;
				matrixData[13] = 0;
				matrixData[14] = 0;
				matrixData[15] = 1.0;
				trans = new CadTransform(matrixData);

			}
			else
			{
				matrixData[0]  = 1.0;
				matrixData[1]  = 0;
				matrixData[2]  = 0;
				matrixData[3]  = 0;
				matrixData[4]  = 0;
				matrixData[5]  = 1.0;
				matrixData[6]  = 0;
				matrixData[7]  = 0;
				matrixData[8]  = 0;
				matrixData[9]  = 0;
				matrixData[10] = 1.0;
				matrixData[11] = 0;
				matrixData[12] = 0;
				matrixData[13] = 0;
				matrixData[14] = 0;
				matrixData[15] = 1.0;
				trans = new CadTransform(matrixData);

			}

			// Inserts the chosen copy with a null configuration, then rebuilds the assembly.
			asmDoc.InsertComponent(newFullPath, Config, trans);

			doc.Rebuild();

			// 設定メモリ
			iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";

			string xpos, ypos;
			xpos = this.Location.X.ToString();
			INIFile.SetINIString("NewFileCompPosition", "X", xpos, iniFilePath);
			ypos = this.Location.Y.ToString();
			INIFile.SetINIString("NewFileCompPosition", "Y", ypos, iniFilePath);

			// Position and last selection are saved before closing, so the next visit's Load and
			// Activated can restore them.
			INIFile.SetINIString("LastSelectBase", "FullName", this.textBox3.Text, iniFilePath);
			Close();

			System.Windows.Forms.Application.DoEvents();
		}

		/// <summary>
		/// Navigates to a history entry. Example: D:\Lib\M12\BASE.x gives folder D:\Lib\M12, file
		/// BASE.x and drive D:, and textBox3 gets the full path.
		/// </summary>
		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int index = 0;
			string defaultPath = this.comboBox1.SelectedItem.ToString();
			string tempdir = "";
			string tempdir2 = "";
			string spareFile = "";
			index = defaultPath.LastIndexOf(@"\");
			if (index > 0)
			{
				spareFile = defaultPath.Substring(0, index);
				tempdir = defaultPath.Substring(index + 1);
				index = spareFile.IndexOf(@"\");
				if (index > 0)
				{
					tempdir2 = spareFile.Substring(0, index);
					this.driveListBox1.Drive = tempdir2;
				}

				dirListBox1.Path = spareFile;
				fileListBox1.Path = spareFile;

				this.fileListBox1.SelectedItem = tempdir;
				this.textBox3.Text = defaultPath;
			}

		}

		/// <summary>
		/// Hands control to Form4: selectMode 2 and searchPath let the next Form2 activation reopen
		/// this folder. The new form becomes the application context's main form before this one
		/// closes.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			NewFileGlobal.selectMode = 2;
			NewFileGlobal.searchPath = dirListBox1.Path;
			Form4 form4 = new Form4();
			Program.applicationContext.MainForm = form4;
			form4.Show();
			this.Close();
			Application.DoEvents();
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// 管理DBパス取得
			string iniFilePath = Application.StartupPath + @"\IMAOCADCAF.ini";

			// Besides what button1_Click does, it records SelectMode/mode as "1" in the INI before
			// opening Form3.
			INIFile.SetINIString("SelectMode", "mode", "1", iniFilePath);
			NewFileGlobal.selectMode = 2;
			NewFileGlobal.searchPath = dirListBox1.Path;
			Form3 form3 = new Form3();
			Program.applicationContext.MainForm = form3;
			form3.Show();
			this.Close();
			Application.DoEvents();
		}

		/// <summary>
		/// Double-clicking a listed file runs the same build as button4.
		/// </summary>
		private void listBox1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			System.EventArgs ex = null;
			button4_Click(sender, ex);
		}

		/// <summary>
		/// textBox3 is cleared first and listBox1_SelectedIndexChanged is called directly. The path
		/// is therefore rewritten and the preview refreshed even when the index did not change and
		/// the list raises no event.
		/// </summary>
		private void dataGridView1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			this.textBox3.Text = "";
			this.textBox1.Text = "";
			this.textBox2.Text = "";

			int selected = 0;
			selected = this.dataGridView1.CurrentRow.Index;

			// A row index outside listBox1's range throws here and is ignored.
			try
			{
				this.listBox1.SelectedIndex = selected;
				EventArgs ev = null;
				this.listBox1_SelectedIndexChanged(sender, ev);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Selects the matching list item and builds the assembly; an index the list rejects ends
		/// the handler without building.
		/// </summary>
		private void dataGridView1_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			int selected = 0;
			selected = this.dataGridView1.CurrentRow.Index;
			if (selected < 0) return;
			try
			{
				this.listBox1.SelectedIndex = selected;
			}
			catch
			{
				return;
			}
			EventArgs ev = null;
			this.button4_Click(sender, ev);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer setup. radioButton1, radioButton3, radioButton5 and checkBox1 start checked.
		/// The radio Checked values are set before the CheckedChanged handlers are attached, so
		/// construction does not navigate.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
			this.axPreviewCAD1 = new AxPreviewCADLib.AxPreviewCAD();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.textBox2 = new System.Windows.Forms.TextBox();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.driveListBox1 = new Microsoft.VisualBasic.Compatibility.VB6.DriveListBox();
			this.dirListBox1 = new Microsoft.VisualBasic.Compatibility.VB6.DirListBox();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.fileListBox1 = new Microsoft.VisualBasic.Compatibility.VB6.FileListBox();
			this.button1 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.textBox4 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButton4 = new System.Windows.Forms.RadioButton();
			this.radioButton3 = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.radioButton7 = new System.Windows.Forms.RadioButton();
			this.radioButton6 = new System.Windows.Forms.RadioButton();
			this.radioButton5 = new System.Windows.Forms.RadioButton();
			this.button3 = new System.Windows.Forms.Button();
			this.button4 = new System.Windows.Forms.Button();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.axPreviewCAD1)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
			this.SuspendLayout();

			this.axPreviewCAD1.Enabled = true;
			this.axPreviewCAD1.Location = new System.Drawing.Point(13, 13);
			this.axPreviewCAD1.Name = "axPreviewCAD1";
			this.axPreviewCAD1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axPreviewCAD1.OcxState")));
			this.axPreviewCAD1.Size = new System.Drawing.Size(215, 188);
			this.axPreviewCAD1.TabIndex = 0;

			this.textBox1.Location = new System.Drawing.Point(13, 208);
			this.textBox1.Multiline = true;
			this.textBox1.Name = "textBox1";
			this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.textBox1.Size = new System.Drawing.Size(215, 47);
			this.textBox1.TabIndex = 1;

			this.textBox2.Location = new System.Drawing.Point(13, 262);
			this.textBox2.Multiline = true;
			this.textBox2.Name = "textBox2";
			this.textBox2.ScrollBars = System.Windows.Forms.ScrollBars.Horizontal;
			this.textBox2.Size = new System.Drawing.Size(215, 47);
			this.textBox2.TabIndex = 2;

			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.Location = new System.Drawing.Point(234, 13);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(424, 20);
			this.comboBox1.TabIndex = 3;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);

			this.driveListBox1.FormattingEnabled = true;
			this.driveListBox1.Location = new System.Drawing.Point(234, 67);
			this.driveListBox1.Name = "driveListBox1";
			this.driveListBox1.Size = new System.Drawing.Size(221, 20);
			this.driveListBox1.TabIndex = 4;
			this.driveListBox1.SelectedIndexChanged += new System.EventHandler(this.driveListBox1_SelectedIndexChanged);

			this.dirListBox1.FormattingEnabled = true;
			this.dirListBox1.HorizontalScrollbar = true;
			this.dirListBox1.IntegralHeight = false;
			this.dirListBox1.Location = new System.Drawing.Point(235, 94);
			this.dirListBox1.Name = "dirListBox1";
			this.dirListBox1.Size = new System.Drawing.Size(222, 107);
			this.dirListBox1.TabIndex = 5;
			this.dirListBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dirListBox1_MouseDoubleClick);

			this.textBox3.Location = new System.Drawing.Point(463, 40);
			this.textBox3.Name = "textBox3";
			this.textBox3.ReadOnly = true;
			this.textBox3.Size = new System.Drawing.Size(195, 19);
			this.textBox3.TabIndex = 6;
			this.textBox3.TextChanged += new System.EventHandler(this.textBox3_TextChanged);

			this.fileListBox1.FormattingEnabled = true;
			this.fileListBox1.Location = new System.Drawing.Point(457, 384);
			this.fileListBox1.Name = "fileListBox1";
			this.fileListBox1.Pattern = "*.SLDPRT;*.SLDASM";
			this.fileListBox1.Size = new System.Drawing.Size(195, 88);
			this.fileListBox1.TabIndex = 7;
			this.fileListBox1.PathChange += new System.EventHandler(this.fileListBox1_PathChange);

			this.button1.Location = new System.Drawing.Point(502, 67);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(75, 23);
			this.button1.TabIndex = 8;
			this.button1.Text = "button1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);

			this.button2.Location = new System.Drawing.Point(583, 67);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(75, 23);
			this.button2.TabIndex = 9;
			this.button2.Text = "button2";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);

			this.textBox4.Location = new System.Drawing.Point(336, 384);
			this.textBox4.Name = "textBox4";
			this.textBox4.ReadOnly = true;
			this.textBox4.Size = new System.Drawing.Size(100, 19);
			this.textBox4.TabIndex = 10;

			this.groupBox1.Controls.Add(this.radioButton2);
			this.groupBox1.Controls.Add(this.radioButton1);
			this.groupBox1.Location = new System.Drawing.Point(235, 208);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(105, 66);
			this.groupBox1.TabIndex = 11;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "groupBox1";

			this.radioButton2.AutoSize = true;
			this.radioButton2.Location = new System.Drawing.Point(7, 42);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(88, 16);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.TabStop = true;
			this.radioButton2.Text = "radioButton2";
			this.radioButton2.UseVisualStyleBackColor = true;

			this.radioButton1.AutoSize = true;
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new System.Drawing.Point(7, 19);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(88, 16);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "radioButton1";
			this.radioButton1.UseVisualStyleBackColor = true;

			this.groupBox2.Controls.Add(this.radioButton4);
			this.groupBox2.Controls.Add(this.radioButton3);
			this.groupBox2.Location = new System.Drawing.Point(347, 208);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(109, 66);
			this.groupBox2.TabIndex = 12;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "groupBox2";

			this.radioButton4.AutoSize = true;
			this.radioButton4.Location = new System.Drawing.Point(6, 40);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new System.Drawing.Size(88, 16);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.Text = "radioButton4";
			this.radioButton4.UseVisualStyleBackColor = true;
			this.radioButton4.CheckedChanged += new System.EventHandler(this.radioButton4_CheckedChanged);

			this.radioButton3.AutoSize = true;
			this.radioButton3.Checked = true;
			this.radioButton3.Location = new System.Drawing.Point(6, 18);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new System.Drawing.Size(88, 16);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.TabStop = true;
			this.radioButton3.Text = "radioButton3";
			this.radioButton3.UseVisualStyleBackColor = true;
			this.radioButton3.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);

			this.groupBox3.Controls.Add(this.radioButton7);
			this.groupBox3.Controls.Add(this.radioButton6);
			this.groupBox3.Controls.Add(this.radioButton5);
			this.groupBox3.Location = new System.Drawing.Point(463, 209);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(195, 65);
			this.groupBox3.TabIndex = 13;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "groupBox3";

			this.radioButton7.AutoSize = true;
			this.radioButton7.Location = new System.Drawing.Point(101, 16);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new System.Drawing.Size(88, 16);
			this.radioButton7.TabIndex = 2;
			this.radioButton7.Text = "radioButton7";
			this.radioButton7.UseVisualStyleBackColor = true;
			this.radioButton7.CheckedChanged += new System.EventHandler(this.radioButton7_CheckedChanged);

			this.radioButton6.AutoSize = true;
			this.radioButton6.Location = new System.Drawing.Point(6, 39);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new System.Drawing.Size(88, 16);
			this.radioButton6.TabIndex = 1;
			this.radioButton6.Text = "radioButton6";
			this.radioButton6.UseVisualStyleBackColor = true;
			this.radioButton6.CheckedChanged += new System.EventHandler(this.radioButton6_CheckedChanged);

			this.radioButton5.AutoSize = true;
			this.radioButton5.Checked = true;
			this.radioButton5.Location = new System.Drawing.Point(6, 17);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new System.Drawing.Size(88, 16);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.TabStop = true;
			this.radioButton5.Text = "radioButton5";
			this.radioButton5.UseVisualStyleBackColor = true;
			this.radioButton5.CheckedChanged += new System.EventHandler(this.radioButton5_CheckedChanged);

			this.button3.Location = new System.Drawing.Point(502, 286);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(75, 23);
			this.button3.TabIndex = 14;
			this.button3.Text = "button3";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);

			this.button4.Location = new System.Drawing.Point(583, 286);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(75, 23);
			this.button4.TabIndex = 15;
			this.button4.Text = "button4";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);

			this.listBox1.FormattingEnabled = true;
			this.listBox1.ItemHeight = 12;
			this.listBox1.Location = new System.Drawing.Point(136, 384);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(194, 88);
			this.listBox1.TabIndex = 16;
			this.listBox1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listBox1_MouseDoubleClick);
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);

			this.checkBox1.AutoSize = true;
			this.checkBox1.Checked = true;
			this.checkBox1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox1.Location = new System.Drawing.Point(234, 42);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(80, 16);
			this.checkBox1.TabIndex = 17;
			this.checkBox1.Text = "checkBox1";
			this.checkBox1.UseVisualStyleBackColor = true;

			this.dataGridView1.AllowUserToDeleteRows = false;
			this.dataGridView1.AllowUserToResizeColumns = false;
			this.dataGridView1.AllowUserToResizeRows = false;
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.ColumnHeadersVisible = false;
			this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.Column1});
			this.dataGridView1.Location = new System.Drawing.Point(469, 94);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.ReadOnly = true;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowTemplate.Height = 21;
			this.dataGridView1.Size = new System.Drawing.Size(189, 107);
			this.dataGridView1.TabIndex = 18;
			this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
			this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);

			this.Column1.HeaderText = "Column1";
			this.Column1.Name = "Column1";
			this.Column1.ReadOnly = true;
			this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.Column1.Width = 400;

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(673, 320);
			this.Controls.Add(this.dataGridView1);
			this.Controls.Add(this.checkBox1);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.button4);
			this.Controls.Add(this.button3);
			this.Controls.Add(this.groupBox3);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.textBox4);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.fileListBox1);
			this.Controls.Add(this.textBox3);
			this.Controls.Add(this.dirListBox1);
			this.Controls.Add(this.driveListBox1);
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.textBox2);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.axPreviewCAD1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.Text = "RALVADOR CAD.CAF";
			this.TopMost = true;
			this.Activated += new System.EventHandler(this.Form2_Activated);
			this.Load += new System.EventHandler(this.Form2_Load);
			((System.ComponentModel.ISupportInitialize)(this.axPreviewCAD1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
