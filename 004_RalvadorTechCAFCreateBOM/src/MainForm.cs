/*
 * Builds a numbered parts list on a SOLIDWORKS drawing from the assembly shown in one drawing
 * view. btnSelect_Click stores the selected view in _drawingView. The user then picks a point on
 * the sheet, and btnInsert_Click uses that selection point as the top-left corner of everything it
 * inserts. Insertion places a temporary indented BOM and circular balloons, reads the BOM rows
 * into PartRows groups with multiplied quantities, deletes the BOM, and fills each row from the
 * Access databases named in IniFile. It then writes a table in the configured column layout and a
 * matching CSV, optionally adds a totals table and a second CSV, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ralvador.Tech.CAF.Common;
using Ralvador.Tech.CAF.CreateBOM;
using SldWorks;
using SwConst;

namespace Ralvador.Tech.CAF.CreateBOM
{
    /// <summary>
    /// MainForm に関する概要の説明です。
    /// </summary>
    public class MainForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// バルーンを配置する図面ビュー
        /// </summary>
        private SldWorks.View _drawingView;  

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MainForm()
        {
            //
            // Windows Form デザイナ サポートに必要です。
            //
            this.InitializeComponent();

            // Captions come from Lang and replace the Japanese texts that InitializeComponent
            // sets, so the dialog follows the language Lang provides.
            this.grpDrawinView.Text = Lang.DrawingViewBalloonInserted;
            this.btnInsert.Text = Lang.Insert;
            this.btnSelect.Text = Lang.Select;
            this.btnCancel.Text = Lang.Cancel;
            this.btnEditTableFormat.Text = Lang.EditTableFormat;
            this.chkOutputTotalList.Text = Lang.OutputTotalList;

            // The status strip is 22 pixels high and starts hidden, so the form is shortened by
            // that much. btnInsert_Click adds the 22 back while it shows progress and removes them
            // again at the end.
            this.Height = this.Height - 22;
        }
        #region イベント

        /// <summary>
        /// Restores the position that MainForm_FormClosing saved through
        /// IniFile.CreateBOM_FormLocation.
        /// </summary>
        private void MainForm_Load(object sender, System.EventArgs e)
        {
            //フォーム位置を復元
            this.Location = IniFile.CreateBOM_FormLocation;
        }

        /// <summary>
        /// Runs on every close, including the one btnInsert_Click triggers after a finished insert,
        /// so the next MainForm_Load reopens the form at the same place.
        /// </summary>
        private void MainForm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            //フォーム位置を保存
            IniFile.CreateBOM_FormLocation = this.Location;
        }

        private void MainForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            //リソースを解放する
            GC.Collect();
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            //フォームを閉じる
            this.Close();
        }

        /// <summary>
        /// Selecting the view is the first step of the workflow: btnInsert_Click does nothing while
        /// _drawingView is null.
        /// </summary>
        private void btnSelect_Click(object sender, System.EventArgs e)
        {
            //図面ビューを選択
            this._drawingView = this.GetSelectedDrawingView();

            // When no selected object belongs to a view, the field is reset to null and the box is
            // emptied, so an earlier choice does not survive a failed selection.
            if (this._drawingView != null)
            {
                this.txtDrawingView.Text = this._drawingView.GetName2();
            }
            else
            {
                this.txtDrawingView.Text = string.Empty;
            }

            //図面上のすべての選択を解除
            Uty.ActiveDocument.ClearSelection();
        }

        /// <summary>
        /// Runs the whole insertion in one pass on the UI thread, and Application.DoEvents after
        /// each step lets the progress bar repaint. The early returns before the status strip is
        /// shown leave the drawing unchanged.
        /// </summary>
        private void btnInsert_Click(object sender, System.EventArgs e)
        {
            //部品表テンプレートを取得
            string bomTemplateFullFileName = IniFile.CreateBOM_BomTemplateFullFileName;

            // Both template paths come from IniFile and share Lang.Message3. The first is only
            // checked for being set, but the second must also exist on disk, because InsertTable
            // returns null for a missing file.
            if (string.IsNullOrEmpty(bomTemplateFullFileName))
            {
                MessageBox.Show(this, Lang.Message3);  //テンプレート名が設定されていない場合
                Application.DoEvents();
                return;
            }

            string cafBomTemplateFullFileName = IniFile.CreateBOM_CAFBomTemplateFullFileName;

            if (string.IsNullOrEmpty(cafBomTemplateFullFileName) || !File.Exists(cafBomTemplateFullFileName))
            {
                MessageBox.Show(this, Lang.Message3);  //テンプレート名が設定されていない場合
                Application.DoEvents();
                return;
            }

            //SldWorksのActiveDoc作
            ModelDoc2 modelDoc = this.GetActiveDoc();

            // GetActiveDoc returns null when the SOLIDWORKS instance cannot be reached or no
            // document is active, and the insert then ends without a message.
            if (modelDoc == null)
            {
                return;
            }

            //ドキュメントタイプの判定
            DrawingDoc drawingDoc = modelDoc as DrawingDoc;

            // _drawingView is only set by btnSelect_Click, so pressing Insert before a successful
            // Select ends here silently.
            if (this._drawingView == null)
            {
                return;
            }

            //マウスポインタの位置をバルーン上端位置として取得
            double x = -1;
            double y = -1;
            // GetSelectedPoint only overwrites the -1 defaults when a selection exists. Because
            // btnSelect_Click clears the selection, the user must click a point on the sheet after
            // choosing the view.
            this.GetSelectedPoint(ref x, ref y);

            // A coordinate still at -1 means no selection point was read, so a message is shown
            // instead of inserting anything.
            if (x == -1 || y == -1)
            {
                //コマンドが有効でない場合
                MessageBox.Show(this, Lang.Message1, "RALVADOR CAD.CAF");
                Application.DoEvents();
                return;
            }

            //図面ビューに登録されているアセンブリファイル名を取得
            string refModelName = this._drawingView.GetReferencedModelName();

            // A view with no referenced model has nothing to list, so the insert stops before
            // anything is placed on the sheet.
            if (string.IsNullOrEmpty(refModelName))
            {
                return ;
            }

            //進捗ステータスバーを表示
            this.Height = this.Height + 22;
            this.statusStrip.Visible = true;
            this.toolStripProgressBar.Value = 0;
            this.toolStripStatusLabel.Text = "0 %";
            Application.DoEvents();

            //インクルード元のアセンブリファイル名取得
            refModelName = Path.GetFileNameWithoutExtension(refModelName);

            //台形型BOMを図面シートに挿入
            BomTableAnnotation bom = this.InsertBomIndented
                (drawingDoc
                , this._drawingView
                , x
                , y
                , bomTemplateFullFileName);
            // Progress milestones are fixed: 5 after the indented BOM, 10 after the balloons, 20
            // after the balloon texts, 25 after reading rows and 30 after deleting the BOM.
            // Grouping then covers 30 to 60 and filling the table covers 60 to 100.
            this.toolStripProgressBar.Value = 5;
            this.toolStripStatusLabel.Text = "5 %";
            Application.DoEvents();

            //白丸数字バルーン配置（図面ビュー指定）
            Note[] balloons = this.InsertAutoBalloons(drawingDoc, this._drawingView);
            this.toolStripProgressBar.Value = 10;
            this.toolStripStatusLabel.Text = "10 %";
            Application.DoEvents();

            //バルーンに全角文字を含む部番を設定
            if (balloons != null)
            {
                // Each balloon from InsertAutoBalloons gets its number turned into custom text
                // before the indented BOM is deleted at the Select3/DeleteSelection step. The
                // result of each conversion is ignored.
                for (int i = 0; i < balloons.Length; i++)
                {
                    this.ChangeBalloonTextToCumtom(ref balloons[i]);
                }
            }
            this.toolStripProgressBar.Value = 20;
            this.toolStripStatusLabel.Text = "20 %";
            Application.DoEvents();

            //部品番号、部品名称、部品点数を取得
            TableAnnotation tableAnno = bom as TableAnnotation;

            // OriginalRows holds one entry per BOM data row at index rowIndex - 1, so
            // origRows[(rowIndex - 1) - 1] below is always the row just before the current one.
            OriginalRows origRows = new OriginalRows();

            //1行目は見出し行なのでスキップ（rowindexは0から始まるので、実質2行目から）
            for (int rowIndex = 1; rowIndex < tableAnno.RowCount; rowIndex++)
            {
                OriginalRow origRow = new OriginalRow();
                // Columns are read by position: 0 is the item number, 1 the part name and 3 the
                // quantity. Column 2 is not read.
                origRow.ItemNumber = tableAnno.get_Text(rowIndex, 0).Trim();

                string PartName = tableAnno.get_Text(rowIndex, 1);

                // Removes a trailing space plus the referenced model name, compared without regard
                // to case. With refModelName "FRAME", "BOLT-M6 frame" becomes "BOLT-M6", and a
                // name without that suffix is kept whole.
                int num1 = PartName.ToUpper().LastIndexOf(" " + refModelName.ToUpper());
                if (num1 >= 0)
                {
                    PartName = PartName.Substring(0, num1);
                }

                origRow.PartName = PartName;
                origRow.PartCount = tableAnno.get_Text(rowIndex, 3).Trim();

                // A row without an item number right after a row that has one means the earlier
                // row is a subassembly whose parts follow. Its name is cleared so it is never
                // added as a part row, but its quantity still serves as a multiplier.
                if (rowIndex > 1 && origRow.ItemNumber == "" && origRows[(rowIndex - 1) - 1].ItemNumber != "")
                {
                    //行がない場合
                    origRows[(rowIndex - 1) - 1].IsSubAssembly = true;
                    origRows[(rowIndex - 1) - 1].PartName = "";
                }
                // A row with a nonzero PartNameWhiteSpaceLength larger than the previous row's
                // also marks that previous row as a subassembly. This catches nesting below the
                // first level, where item numbers are already empty.
                if (rowIndex > 1 && origRow.PartNameWhiteSpaceLength != 0 && origRow.PartNameWhiteSpaceLength > origRows[(rowIndex - 1) - 1].PartNameWhiteSpaceLength)
                {
                    origRows[(rowIndex - 1) - 1].IsSubAssembly = true;
                    origRows[(rowIndex - 1) - 1].PartName = "";
                }
                origRows.Add(origRow);
            }
            this.toolStripProgressBar.Value = 25;
            this.toolStripStatusLabel.Text = "25 %";
            Application.DoEvents();

            //図面シート上のBOM台形BOMを削除
            Annotation anno = tableAnno.GetAnnotation();
            // The indented BOM only serves as a source of rows and is removed once they are
            // copied. If Select3 fails, the BOM stays on the sheet.
            if (anno.Select3(false, null))
            {
                modelDoc.DeleteSelection(false);
            }
            this.toolStripProgressBar.Value = 30;
            this.toolStripStatusLabel.Text = "30 %";
            Application.DoEvents();

            PartTable partTable = new PartTable();

            // partRows is the group being filled. It stays null until the first row with an item
            // number starts a group.
            PartRows partRows = null;

            // strItemNumber counts groups from 1, subItemNumber counts the rows added to the
            // current group from 0, and the two lists form the stack of open subassembly levels
            // used further down.
            int strItemNumber = 0;
            int subItemNumber =0;
            int multipleCount = 1;
            List<int> subLevelIndents = new List<int>();
            List<int> subLevelCounts = new List<int>();

            for (int i = 0; i < origRows.Count; i++)
            {
                PartRow partRow = new PartRow();
                // A row with an item number closes the current group and opens a new one. Any
                // other row belongs to the group opened last.
                if (origRows[i].ItemNumber != "")
                {
                    if (partRows != null)
                    {
                        // The group's Times is applied when the group holds several rows, or a
                        // single row with Times above 1. Example: item 1 is a subassembly with
                        // quantity 2, and its children A (3) and B (1) form the group. Times is 2,
                        // so A becomes 6 and B becomes 2.
                        if (partRows.Count > 1 || partRows.Count == 1 && partRows.Times > 1)
                        {
                            for (int j = 0; j < partRows.Count; j++)
                            {
                                partRows[j].PartCount *= partRows.Times;
                            }
                        }
                        partTable.Add(partRows);
                    }
                    partRows = new PartRows();

                    // A quantity that does not parse as an integer becomes 0.
                    Int32.TryParse(origRows[i].PartCount, out partRow.PartCount);

                    // Only a top-level subassembly multiplies its group. A plain top-level part
                    // keeps Times 1 and its own quantity.
                    if (origRows[i].IsSubAssembly == true)
                    {
                        partRows.Times = partRow.PartCount;
                    }
                    else
                    {
                        partRows.Times = 1;
                    }
                    // Each new group resets the nesting state and the numbering: the group number
                    // rises by one and row numbers restart at 0.
                    multipleCount = 1;
                    subLevelIndents.Clear();
                    subLevelCounts.Clear();
                    strItemNumber++;
                    subItemNumber = 0;
                    partRow.ItemNumber = strItemNumber;
                    partRow.SubItemNumber = subItemNumber;
                }
                else
                {
                    string appName = origRows[i].PartName;


                    int num1 = appName.LastIndexOf(" " + refModelName.ToUpper());
                    if (num1 >= 0)
                    {
                        appName = appName.Substring(0, num1);
                    }

                    //部品MV対応のための処理2012/7/24 -->>
                    int num2 = appName.LastIndexOf("_");
                    if (num2 >= 0)
                    {
                        Regex re = new Regex("[_][0-9][0-9]");
                        // IsMatch starts at the last underscore, so only an underscore followed by
                        // two digits from that position counts. "A_B_1" does not match.
                        if (re.IsMatch(appName, num2) == true)
                        {
                            string strOrigin = appName.Substring(0, num2);
    
                            bool result = false;
                            // The comparison trims both sides and ignores case.
                            for (int rowi = 0; rowi < partRows.Count; rowi++)
                            {
                                if (partRows[rowi].PartNumber.Trim().ToUpper() == strOrigin.Trim().ToUpper())
                                {
                                    result = true;
                                    break;
                                }
                            }
                            if (result == true)
                            {
                                // continue skips the add and the progress update below, so a
                                // dropped variant does not take a sub-item number.
                                continue;
                            }
                            else
                            {
                                appName = appName.Substring(0, num2);
                            }
                        }
                    }
                    //<<-- 部品MV対応のための処理2012/7/24
                    if (i > 0 && origRows[i].IsSubAssembly == false && appName.Trim().ToUpper() == origRows[i - 1].PartName.ToUpper())
                    {
                        //8.0対応のためのスキップ
                        continue;
                    }

                    // The stripped name is written back so the next row's duplicate check and the
                    // part number below both see it.
                    origRows[i].PartName = appName;

                    partRow.ItemNumber = strItemNumber;
                    partRow.SubItemNumber = subItemNumber;

                    Int32.TryParse(origRows[i].PartCount, out partRow.PartCount);

                    // Subassembly rows whose PartNameWhiteSpaceLength is not below this row's are
                    // closed. multipleCount is the product of the quantities of the subassembly
                    // rows that still enclose this row, or 1 when there are none.
                    while (subLevelIndents.Count > 0 && origRows[i].PartNameWhiteSpaceLength <= subLevelIndents[subLevelIndents.Count - 1])
                    {
                        subLevelIndents.RemoveAt(subLevelIndents.Count - 1);
                        subLevelCounts.RemoveAt(subLevelCounts.Count - 1);
                    }
                    // Example: subassembly S (PartNameWhiteSpaceLength 2, quantity 2) pushes level
                    // 2 with count 2. Child P (length 4, quantity 3) keeps that level and becomes
                    // 6. Sibling Q (length 2, quantity 1) pops level 2 and stays 1.
                    multipleCount = subLevelCounts.Count > 0 ? subLevelCounts[subLevelCounts.Count - 1] : 1;
                    if (origRows[i].IsSubAssembly == true)
                    {
                        // A nested subassembly pushes its level with the product of its own
                        // quantity and the enclosing multiplier, so deeper levels multiply through
                        // every parent: a 2 under a 3 gives 6 for its children.
                        subLevelIndents.Add(origRows[i].PartNameWhiteSpaceLength);
                        subLevelCounts.Add(multipleCount * partRow.PartCount);
                    }
                    else
                    {
                        // Only leaf rows are multiplied here. The subassembly row keeps its own
                        // quantity and, since its name is empty, is not added.
                        partRow.PartCount *= multipleCount;
                    }
                }

                // Rows with an empty name, which includes every subassembly row, are not added and
                // do not advance subItemNumber.
                partRow.PartNumber = origRows[i].PartName.Trim();

                if (partRow.PartNumber != "")
                {
                    partRows.Add(partRow);
                    subItemNumber++;
                }

                // Maps the row index onto 30 to 59 percent. With 10 rows, row 5 shows 45.
                this.toolStripProgressBar.Value = 30 + ((i) * 30) / origRows.Count;
                this.toolStripStatusLabel.Text = this.toolStripProgressBar.Value.ToString() + " %";
                Application.DoEvents();
            }

            // The last group has no later item-numbered row to close it, so it is flushed here
            // with the same Times rule.
            if (partRows != null)
            {
                if (partRows.Count > 1 || partRows.Count == 1 && partRows.Times > 1)
                {
                    for (int j = 0; j < partRows.Count; j++)
                    {
                        partRows[j].PartCount *= partRows.Times;
                    }
                }
                partTable.Add(partRows);
            }

            // Every row is completed from the databases by GetPartRowByPartNumber, and totalLength
            // counts the rows to size the table: one row per part plus the header row.
            int totalLength = 0;
            for (int ip = 0; ip < partTable.Count; ip++)
            {
                for (int it = 0; it < partTable[ip].Count; it++)
                {
                    PartRow partRow = partTable[ip][it];
                    this.GetPartRowByPartNumber(ref partRow);
                    partTable[ip][it] = partRow;
                    totalLength++;
                }
            }

            //表出力様式取得
            BomColumnFormats bomColumnFormats = BomColumnFormats.FromStrings(IniFile.CreateBOM_BomFormat);
            if (bomColumnFormats.UsedColumnCount <= 0)
            {
                return;
            }

            //集計表を挿入(時間かかるので先にやっておく
            TableAnnotation tableAnnotation = this.InsertTable(drawingDoc, x, y, cafBomTemplateFullFileName, totalLength + 1, bomColumnFormats.UsedColumnCount);

            for (int ic = 0; ic < bomColumnFormats.UsedColumnCount - 1; ic++)
            {
                tableAnnotation.InsertColumn((int)swTableItemInsertPosition_e.swTableItemInsertPosition_After, 1, "");
            }

            ModelView modelView = modelDoc.IActiveView;
            // Redrawing is off while cells are written, so the view does not repaint after each
            // set_Text call.
            modelView.EnableGraphicsUpdate = false;

            // Row 0 is the header: each column gets its configured width and display name, and the
            // table may grow as the widths change.
            for (int ic = 0; ic < bomColumnFormats.Count; ic++)
            {
                tableAnnotation.SetColumnWidth(ic, bomColumnFormats[ic].Width, (int)swTableRowColSizeChange_e.swTableRowColChange_TableSizeCanChange);
                tableAnnotation.set_Text(0, ic, bomColumnFormats[ic].DisplayName);
            }


            // Row counts table rows across all groups. It advances once per part row, in the same
            // order the CSV uses.
            int Row = 1;

            for (int i = 0; i < partTable.Count; i++)
            {
                for (int j = 0; j < partTable[i].Count; j++)
                {
                    for (int ic = 0; ic < bomColumnFormats.Count; ic++)
                    {
                        if (bomColumnFormats[ic].Used)
                        {
                            switch (bomColumnFormats[ic].FieldName)
                            {
                                // The item number joins the group number and the 1-based position
                                // in the group: group 3 with SubItemNumber 0 gives "3-1".
                                case "ITEM_NUMBER":
                                    {
                                        int subItemNo = partTable[i][j].SubItemNumber + 1;
                                        string str = subItemNo.ToString();
                                        tableAnnotation.set_Text(Row, ic, partTable[i][j].ItemNumber.ToString() + "-" + str);
                                        this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                        break;
                                    }
                                case "PART_NUMBER":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].PartNumber);
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "PART_NAME":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].PartName);
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "PART_COUNT":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].PartCount.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "COMMENT":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Comment);
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "BASE_TYPE":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].BaseType);
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "GLOBAL":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Global.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "CLASS":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Class);
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                // Prices use the current culture's group separator, so 12345 shows
                                // as "12,345". A price stored as -1 shows as "-1".
                                case "PRICE":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Price.ToString("#,##0"));
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                // Weight keeps two decimals: 1.5 becomes "1.50", and a weight
                                // stored as 0 becomes "0.00".
                                case "WEIGHT":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Weight.ToString("0.00"));
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "ENABLE":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Enable.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "FREQUENCY":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Frequency.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED01":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved01.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED02":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved02.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED03":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved03.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED04":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved04.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED05":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved05.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED06":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved06.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED07":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved07.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED08":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved08.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED09":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved09.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;

                                case "RESERVED10":
                                    tableAnnotation.set_Text(Row, ic, partTable[i][j].Reserved10.ToString());
                                    this.SetCellHorizontalAlignment(Row, ic, bomColumnFormats[ic].Align, tableAnnotation);
                                    break;
                            }
                        }
                    }
                    Row++;
                }
                // Progress advances per group from 60 to 99. The value 100 is set once the files
                // are written.
                this.toolStripProgressBar.Value = 60 + (i * 40) / partTable.Count;
                this.toolStripStatusLabel.Text = this.toolStripProgressBar.Value.ToString() + " %";
                Application.DoEvents();
            }

            // Redrawing resumes before the files are written, so a file that cannot be opened
            // does not leave it off.
            modelView.EnableGraphicsUpdate = true;

            //CSV出力
            string bomCsvPath = modelDoc.GetPathName();
            string bomCsvFileName;
            if (!string.IsNullOrEmpty(bomCsvPath))
            {
                bomCsvPath = Path.ChangeExtension(bomCsvPath, ".csv");

                // The encoding name comes from Lang. An existing file is overwritten, every value
                // is wrapped in double quotes and lines end with CRLF.
                Encoding enc = Encoding.GetEncoding(Lang.Encoding);

                StreamWriter sw = new StreamWriter(bomCsvPath, false, enc);
                bomCsvFileName = "";
                for (int ic = 0; ic < bomColumnFormats.Count; ic++)
                {
                    if (bomColumnFormats[ic].Used)
                    {
                        if (ic != 0)
                        {
                            bomCsvFileName += ",";
                        }
                        bomCsvFileName = bomCsvFileName + "\"" + bomColumnFormats[ic].DisplayName + "\"";
                    }
                }
                sw.Write(bomCsvFileName);
                sw.Write("\r\n");

                // Data lines follow the same group and row order, and the same field formats, as
                // the table cells, so the CSV mirrors the drawing table.
                for (int i = 0; i < partTable.Count; i++)
                {
                    for (int j = 0; j < partTable[i].Count; j++)
                    {
                        bomCsvFileName = "";
                        for (int ic = 0; ic < bomColumnFormats.Count; ic++)
                        {
                            if (bomColumnFormats[ic].Used)
                            {
                                if (ic != 0)
                                {
                                    bomCsvFileName += ",";
                                }
                                switch (bomColumnFormats[ic].FieldName)
                                {
                                    case "ITEM_NUMBER":
                                        {
                                            string subItemStr = (partTable[i][j].SubItemNumber + 1).ToString();
                                            bomCsvFileName += "\"" + partTable[i][j].ItemNumber.ToString() + "-" + subItemStr + "\"";
                                            break;
                                        }
                                    case "PART_NUMBER":
                                        bomCsvFileName += "\"" + partTable[i][j].PartNumber + "\"";
                                        break;

                                    case "PART_NAME":
                                        bomCsvFileName += "\"" + partTable[i][j].PartName + "\"";
                                        break;

                                    case "PART_COUNT":
                                        bomCsvFileName += "\"" + partTable[i][j].PartCount.ToString() + "\"";
                                        break;

                                    case "COMMENT":
                                        bomCsvFileName += "\"" + partTable[i][j].Comment + "\"";
                                        break;

                                    case "BASE_TYPE":
                                        bomCsvFileName += "\"" + partTable[i][j].BaseType + "\"";
                                        break;

                                    case "GLOBAL":
                                        bomCsvFileName += "\"" + partTable[i][j].Global.ToString() + "\"";
                                        break;

                                    case "CLASS":
                                        bomCsvFileName += "\"" + partTable[i][j].Class + "\"";
                                        break;

                                    case "PRICE":
                                        bomCsvFileName += "\"" + partTable[i][j].Price.ToString("#,##0") + "\"";
                                        break;

                                    case "WEIGHT":
                                        bomCsvFileName += "\"" + partTable[i][j].Weight.ToString("0.00") + "\"";
                                        break;

                                    case "ENABLE":
                                        bomCsvFileName += "\"" + partTable[i][j].Enable.ToString() + "\"";
                                        break;

                                    case "FREQUENCY":
                                        bomCsvFileName += "\"" + partTable[i][j].Frequency.ToString() + "\"";
                                        break;

                                    case "RESERVED01":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved01.ToString() + "\"";
                                        break;

                                    case "RESERVED02":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved02.ToString() + "\"";
                                        break;

                                    case "RESERVED03":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved03.ToString() + "\"";
                                        break;

                                    case "RESERVED04":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved04.ToString() + "\"";
                                        break;

                                    case "RESERVED05":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved05.ToString() + "\"";
                                        break;

                                    case "RESERVED06":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved06.ToString() + "\"";
                                        break;

                                    case "RESERVED07":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved07.ToString() + "\"";
                                        break;

                                    case "RESERVED08":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved08.ToString() + "\"";
                                        break;

                                    case "RESERVED09":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved09.ToString() + "\"";
                                        break;

                                    case "RESERVED10":
                                        bomCsvFileName += "\"" + partTable[i][j].Reserved10.ToString() + "\"";
                                        break;
                                }
                            }
                        }
                        sw.Write(bomCsvFileName);
                        sw.Write("\r\n");

                    }
                }
                sw.Close();
            }


            this.toolStripProgressBar.Value = 100;
            this.toolStripStatusLabel.Text = "100 %";
            Application.DoEvents();

            // Graphics are turned on for one redraw so the finished table shows, then turned off
            // again while the totals table is built.
            modelView.EnableGraphicsUpdate = true;
            modelDoc.GraphicsRedraw2();
            modelView.EnableGraphicsUpdate = false;

            //------------------------
            //集計表出力するか
            if (this.chkOutputTotalList.Checked)
            {
                // The totals step restarts the progress bar at 0: 0 to 9 for collecting rows, 10
                // to 29 for lookups, 30 to 89 for cells and 90 to 99 for its CSV.
                this.toolStripProgressBar.Value = 0;
                this.toolStripStatusLabel.Text = this.toolStripProgressBar.Value.ToString() + " %";
                Application.DoEvents();

                // All groups are flattened into one list in group order, and only then sorted.
                PartRows totalRows = new PartRows();

                for (int i = 0; i < partTable.Count; i++)
                {
                    for (int j = 0; j < partTable[i].Count; j++)
                    {
                        totalRows.Add(partTable[i][j]);
                    }

                    this.toolStripProgressBar.Value = i * 10 / partTable.Count;
                    this.toolStripStatusLabel.Text = this.toolStripProgressBar.Value.ToString() + " %";
                    Application.DoEvents();
                }

                //リストに部品名設定
                for (int i = 0; i < totalRows.Count; i++)
                {
                    PartRow partRow = totalRows[i];
                    this.GetPartRowByPartNumber(ref partRow);
                    totalRows[i] = partRow;
                    this.toolStripProgressBar.Value = 10 + i * 20 / totalRows.Count;
                    this.toolStripStatusLabel.Text = this.toolStripProgressBar.Value.ToString() + " %";
                    Application.DoEvents();
                }

                //ソート 
                totalRows.Sort();

                //集計表を挿入
                TableAnnotation tableAnnotation2 = this.InsertTable(drawingDoc, x + 0.3 , y, cafBomTemplateFullFileName, totalRows.Count + 1, 4);

                // The totals table has four columns: part number, name, count and comment. Widths,
                // captions and alignment come from those fields' entries in the main format, and
                // the table sits 0.3 sheet units to the right of the main table's corner.
                BomColumnFormat bomFieldName_PART_NUMBER = bomColumnFormats.GetByFieldName("PART_NUMBER");
                BomColumnFormat bomFieldName_PART_NAME = bomColumnFormats.GetByFieldName("PART_NAME");
                BomColumnFormat bomFieldName_PART_COUNT = bomColumnFormats.GetByFieldName("PART_COUNT");
                BomColumnFormat bomFieldName_COMMENT = bomColumnFormats.GetByFieldName("COMMENT");

                tableAnnotation2.SetColumnWidth(0, bomFieldName_PART_NUMBER.Width, (int)swTableRowColSizeChange_e.swTableRowColChange_TableSizeCanChange);
                tableAnnotation2.set_Text(0, 0, bomFieldName_PART_NUMBER.DisplayName);

                tableAnnotation2.InsertColumn((int)swTableItemInsertPosition_e.swTableItemInsertPosition_After, 1, "");

                tableAnnotation2.SetColumnWidth(1, bomFieldName_PART_NAME.Width, (int)swTableRowColSizeChange_e.swTableRowColChange_TableSizeCanChange);
                tableAnnotation2.set_Text(0, 1, bomFieldName_PART_NAME.DisplayName);

                tableAnnotation2.InsertColumn((int)swTableItemInsertPosition_e.swTableItemInsertPosition_After, 1, "");

                tableAnnotation2.SetColumnWidth(2, bomFieldName_PART_COUNT.Width, (int)swTableRowColSizeChange_e.swTableRowColChange_TableSizeCanChange);
                tableAnnotation2.set_Text(0, 2, bomFieldName_PART_COUNT.DisplayName);

                tableAnnotation2.InsertColumn((int)swTableItemInsertPosition_e.swTableItemInsertPosition_After, 2, "");

                tableAnnotation2.SetColumnWidth(3, bomFieldName_COMMENT.Width, (int)swTableRowColSizeChange_e.swTableRowColChange_TableSizeCanChange);
                tableAnnotation2.set_Text(0, 3, bomFieldName_COMMENT.DisplayName);

                this.toolStripProgressBar.Value = 30;
                this.toolStripStatusLabel.Text = this.toolStripProgressBar.Value.ToString() + " %";
                Application.DoEvents();

                for (int i = 0; i < totalRows.Count; i++)
                {

                    // Data starts at row 1 under the header, one row per entry of the sorted list.
                    tableAnnotation2.set_Text(i + 1, 0, totalRows[i].PartNumber);
                    this.SetCellHorizontalAlignment(i + 1, 0, bomFieldName_PART_NUMBER.Align, tableAnnotation2);
                    tableAnnotation2.set_Text(i + 1, 1, totalRows[i].PartName);
                    this.SetCellHorizontalAlignment(i + 1, 1, bomFieldName_PART_NAME.Align, tableAnnotation2);
                    tableAnnotation2.set_Text(i + 1, 2, totalRows[i].PartCount.ToString());
                    this.SetCellHorizontalAlignment(i + 1, 2, bomFieldName_PART_COUNT.Align, tableAnnotation2);
                    tableAnnotation2.set_Text(i + 1, 3, totalRows[i].Comment.ToString());
                    this.SetCellHorizontalAlignment(i + 1, 3, bomFieldName_COMMENT.Align, tableAnnotation2);

                    this.toolStripProgressBar.Value = 30 + i * 60 / totalRows.Count;
                    this.toolStripStatusLabel.Text = this.toolStripProgressBar.Value.ToString() + " %";
                    Application.DoEvents();

                }


                // Redrawing resumes before the totals CSV is written.
                modelView.EnableGraphicsUpdate = true;

                //CSV出力
                if (!string.IsNullOrEmpty(bomCsvPath))
                {
                    // The totals file sits beside the main CSV with a suffix: Sheet.csv becomes
                    // Sheet_totallist.csv.
                    bomCsvFileName = Path.Combine(Path.GetDirectoryName(bomCsvPath), Path.GetFileNameWithoutExtension(bomCsvPath) + "_totallist.csv");
                    Encoding enc = Encoding.GetEncoding(Lang.Encoding);
                    StreamWriter sw = new StreamWriter(bomCsvFileName, false, enc);

                    string bomCsvRow = string.Empty;
                    // The header uses the same four display names as the totals table, each one
                    // quoted.
                    bomCsvRow = "\"" + bomFieldName_PART_NUMBER.DisplayName + "\",\"" + bomFieldName_PART_NAME.DisplayName + "\",\"" + bomFieldName_PART_COUNT.DisplayName + "\",\"" + bomFieldName_COMMENT.DisplayName + "\"";
                    sw.Write(bomCsvRow);
                    sw.Write("\r\n");

                    for (int i = 0; i < totalRows.Count; i++)
                    {
                        bomCsvRow = string.Empty;
                        bomCsvRow = bomCsvRow + "\"" + totalRows[i].PartNumber + "\"";
                        bomCsvRow += ",";
                        bomCsvRow = bomCsvRow + "\"" + totalRows[i].PartName + "\"";
                        bomCsvRow += ",";
                        // The count is added as its plain integer text, without the grouping used
                        // for prices.
                        bomCsvRow = bomCsvRow + "\"" + totalRows[i].PartCount + "\"";
                        bomCsvRow += ",";
                        bomCsvRow = bomCsvRow + "\"" + totalRows[i].Comment + "\"";
                        sw.Write(bomCsvRow);
                        sw.Write("\r\n");

                        this.toolStripProgressBar.Value = 90 + i * 10 / totalRows.Count;
                        this.toolStripStatusLabel.Text = this.toolStripProgressBar.Value.ToString() + " %";
                        Application.DoEvents();
                    }

                    sw.Close();
                }

                this.toolStripProgressBar.Value = 100;
                this.toolStripStatusLabel.Text = this.toolStripProgressBar.Value.ToString() + " %";
                Application.DoEvents();

            }

            // The final redraw runs with graphics updates left on, whether or not the totals were
            // produced.
            modelView.EnableGraphicsUpdate = true;
            modelDoc.GraphicsRedraw2();

            //ステータス消失
            this.statusStrip.Visible = false;
            // Hiding the strip and removing its 22 pixels returns the form to the size set in the
            // constructor before it closes.
            this.Height = this.Height - 22;
            Application.DoEvents();

            //フォームを閉じる
            this.Close();
        }

        /// <summary>
        /// Called for every written cell in both tables, with the Align value of that column's
        /// BomColumnFormat.
        /// </summary>
        private void SetCellHorizontalAlignment(int row, int column, int align, TableAnnotation tableAnnotation)
        {
            // 0 means left and 1 means center. Every other value, including out-of-range ones,
            // means right.
            int actAlignment = 1;

            if (align == 0)
            {
                actAlignment = (int)swTextJustification_e.swTextJustificationLeft;
            }
            else if (align == 1)
            {
                actAlignment = (int)swTextJustification_e.swTextJustificationCenter;
            }
            else
            {
                actAlignment = (int)swTextJustification_e.swTextJustificationRight;
            }
            tableAnnotation.set_CellTextHorizontalJustification(row, column, actAlignment);
        }


        #endregion

        #region メソッド

        /// <summary>
        /// アクティブなSolidWorksインスタンスを返します。
        /// </summary>
        /// <returns>アクティブなSolidWorksインスタンス</returns>
        private SldWorks.SldWorks GetSldWorks()
        {
            SldWorks.SldWorks app = null;
            // Reflection reads a static non-public property named App from the runtime type of
            // Uty.App. If that type has no such property, GetProperty returns null and the
            // GetValue call throws, which the catch turns into null.
            try
            {
                // The SOLIDWORKS instance that MW's SwApp wraps, started by Uty.IsCadPrepared from the
                // [CADCONNECT] settings. Without one the lookup throws, and that case is returned as null.
                app = Uty.App.GetType().GetProperty("App", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null, null) as SldWorks.SldWorks;
            }
            catch
            {
                return null;
            }
            // A value of any other type also ends up as null through the as cast.
            return app;
        }

        /// <summary>
        /// アクティブな図面ドキュメントを返します。
        /// </summary>
        /// <returns>アクティブな図面ドキュメント</returns>
        private ModelDoc2 GetActiveDoc()
        {
            // Like GetSelectedDrawingView and GetSelectedPoint, this gives up quietly when
            // GetSldWorks returns null.
            SldWorks.SldWorks sldWorks = this.GetSldWorks();
            if (sldWorks == null)
            {
                return null;
            }
            // The as cast yields null when no document is open.
            return sldWorks.IActiveDoc2 as ModelDoc2;
        }

        /// <summary>
        /// アクティブな図面ドキュメント上の選択された図面ビューを返します。
        /// </summary>
        /// <returns>アクティブな図面ドキュメント上の選択された図面ビュー</returns>
        private SldWorks.View GetSelectedDrawingView()
        {
            SldWorks.SldWorks sldWorks = this.GetSldWorks();
            if (sldWorks == null)
            {
                return null;
            }
            ModelDoc2 modelDoc = sldWorks.IActiveDoc2 as ModelDoc2;
            if (modelDoc == null)
            {
                return null;
            }
            // Selection indices start at 1, and the mark -1 counts objects of every mark.
            SelectionMgr selMgr = modelDoc.ISelectionManager as SelectionMgr;
            int nTotal = selMgr.GetSelectedObjectCount2(-1);
            for (int i = 1; i <= nTotal; i++)
            {
                // GetSelectedObjectsDrawingView2 gives the view that holds the selected object, so
                // picking an edge or a note inside a view also selects that view. The first
                // selected object that has a view wins.
                SldWorks.View drawingView = selMgr.GetSelectedObjectsDrawingView2(i, -1) as SldWorks.View;
                if (drawingView != null)
                {
                    return drawingView;
                }
            }
            return null;

        }

        /// <summary>
        /// マウスポインタの位置を取得
        /// </summary>
        private void GetSelectedPoint(ref double x, ref double y)
        {
            //SldWorks.exeのインスタンスを取得
            SldWorks.SldWorks sldWorks = this.GetSldWorks();
            // Each early return leaves x and y at the caller's -1 values.
            if (sldWorks == null)
            {
                return;
            }
            //アクティブなDocument取得
            ModelDoc2 modelDoc = sldWorks.IActiveDoc2 as ModelDoc2;
            if (modelDoc == null)
            {
                return;
            }
            //Documentの選択範囲取得
            SelectionMgr selMgr = modelDoc.ISelectionManager as SelectionMgr;

            // Only the first selected object's point is read, so with several selections the
            // earliest one sets the position.
            int nTotal = selMgr.GetSelectedObjectCount2(-1);

            if (nTotal <= 0)
            {
                return;
            }

            // The point comes back as a double array whose first two entries are the sheet x and
            // y. The third entry is not used.
            double[] position = selMgr.GetSelectionPoint2(1, -1) as double[];

            x = position[0];
            y = position[1];
            sldWorks = null;
            modelDoc = null;
            selMgr = null;

            return;
        }

        /// <summary>
        /// 図面シートに部品表を挿入
        /// </summary>
        private BomTableAnnotation InsertBomIndented(DrawingDoc drawingDoc, SldWorks.View drawingView, double x, double y, string bomTemplateFullFileName)
        {
                ModelDoc2 modelDoc = (ModelDoc2)drawingDoc;

                // Top-left anchoring makes the picked point the table's upper-left corner.
                swBOMConfigurationAnchorType_e anchorType = swBOMConfigurationAnchorType_e.swBOMConfigurationAnchor_TopLeft;
                // The indented type lists subassemblies followed by their parts, which is the
                // layout the reading loop in btnInsert_Click relies on.
                swBomType_e bomType = swBomType_e.swBomType_Indented;

                // The table is placed at x, y with an empty configuration name and the given
                // template file.
                var bomTableAnnotat = drawingView.InsertBomTable2(false, x, y, (int)anchorType, (int)bomType, "", bomTemplateFullFileName) as BomTableAnnotation;

                BomFeature bomFeatture =  bomTableAnnotat.BomFeature as BomFeature;
                // Rows follow the assembly's order, so groups and their item numbers come out in
                // that order.
                bomFeatture.FollowAssemblyOrder2 = true;

                // SetPickMode returns the document to normal selection after the insert.
                modelDoc.SetPickMode();
                return bomTableAnnotat;
        }

        /// <summary>
        /// 図面シートに白丸数字バルーンを自動作成
        /// </summary>
        private Note[] InsertAutoBalloons(DrawingDoc drawingDoc, SldWorks.View drawingView)
        {
            // Square layout, circular balloons, tightest fit and item-number text are passed to
            // AutoBalloon3 as ints below.
            swBalloonLayoutType_e layoutType = swBalloonLayoutType_e.swDetailingBalloonLayout_Square;
            swBalloonStyle_e style = swBalloonStyle_e.swBS_Circular;
            swBalloonFit_e fit = swBalloonFit_e.swBF_Tightest;
            swBalloonTextContent_e text = swBalloonTextContent_e.swBalloonTextItemNumber;

            ModelDocExtension modelDocExtension = ((ModelDoc2)drawingDoc).Extension;
            // The view is selected by name so AutoBalloon3 knows which view to balloon. If the
            // selection fails, nothing is inserted and null is returned.
            if (modelDocExtension.SelectByID2(drawingView.Name, "DRAWINGVIEW", 0, 0, 0, false, -1, null, (int)swSelectOption_e.swSelectOptionDefault) == false)
            {
                return null;         //作成対象ビューの選択失敗の場合
            }

            // Activating and focus-locking the view keeps the balloons in it. The lock is released
            // right after AutoBalloon3, whether or not that call threw.
            drawingDoc.ActivateView(drawingView.Name);
            drawingView.FocusLocked = true;

            Array autoBalloons = null;

            // The catch lets the insert continue without balloons.
            try
            {
                autoBalloons = drawingDoc.AutoBalloon3((int)layoutType, true, (int)style, (int)fit, (int)text, "", -1, "", "") as Array;
            }
            catch
            {
                //対象のビューの外形寸法のサイズが大きすぎる場合に、バルーンの作成が失敗する。
            }
            drawingView.FocusLocked = false;

            // A null result, including one from the caught failure, returns null, so
            // btnInsert_Click skips the text conversion.
            if (autoBalloons == null)
            {
                return null;
            }
            List<Note> listBalloons = new List<Note>();

            //ビューのサイズが大きい場合、バルーンが作成できない。すでに作成済みのバルーンのみ取得する
            for (Note note = drawingView.IGetFirstNote(); note != null; note = note.IGetNext())
            {
                // The view's notes are scanned and every BOM balloon is collected, including
                // balloons that were already in the view before this run.
                if (note.IsBomBalloon())
                {
                    listBalloons.Add(note);
                }
            }
            // An empty list is returned as null rather than as an empty array.
            if (listBalloons.Count <= 0)
            {
                return null;
            }
            return listBalloons.ToArray();
        }

        /// <summary>
        ///バルーンの文字列を全角も出るようにする
        /// </summary>
        private bool ChangeBalloonTextToCumtom(ref Note note)
        {
            //現在のバルーン文字列を取得
            string balloontext = note.GetBomBalloonText(true);

            //バルーン文字列をカスタムに変更
            bool result = note.SetBomBalloonText((int)swDetailingNoteTextContent_e.swDetailingNoteTextCustom, balloontext, (int)swDetailingNoteTextContent_e.swDetailingNoteTextCustom, "");

            // Upper and lower text are both set to custom. The upper text gets the number read
            // above and the lower text stays empty.
            return result;

        }

        /// <summary>
        /// 図面シートにテーブルを挿入
        /// </summary>
        private TableAnnotation InsertTable(DrawingDoc drawingDoc, double x, double y, string templateFullFileName, int rowsCount, int columnsCount)
        {
            // A template file that does not exist gives null, and nothing is inserted.
            if (!File.Exists(templateFullFileName))
            {
                return null;
            }

            // The table is anchored top-left at x, y with the requested rows and columns. Callers
            // use row 0 as the header.
            TableAnnotation tableAnnotation = drawingDoc.InsertTableAnnotation2(
                false
                , x
                , y
                , (int)swBOMConfigurationAnchorType_e.swBOMConfigurationAnchor_TopLeft
                , templateFullFileName
                , rowsCount
                , columnsCount
                ) as TableAnnotation;

            return tableAnnotation;
        }

        /// <summary>
        /// DBより部品名取得
        /// </summary>
        private string GetPartNameByPartNumber(string partNumber)
        {
            // The main database is searched first. The user database is consulted only when the
            // main one does not exist or gives no name. Files that do not exist are skipped, so
            // the result can be empty.
            string dbFullFileName = IniFile.CAFDBFullFileName;
            string userDBFullFileName = IniFile.CAFUserDBFullFileName;

            string partName = "";

            if (File.Exists(dbFullFileName))
            {
                partName = this.GetPartNameByPartNumber_Sub(partNumber, dbFullFileName);
            }

            if (string.IsNullOrEmpty(partName))
            {
                if (File.Exists(userDBFullFileName))
                {
                    partName = this.GetPartNameByPartNumber_Sub(partNumber, userDBFullFileName);
                }
            }
            return partName;
        }

        /// <summary>
        /// 指定したCAFDB.mdbファイルからDB接続文字列を取得する。
        /// </summary>
        /// <param name="fullFileName">CAFDB.mdbのおかれているファイルフォルダのフルパス</param>
        /// <returns>DB接続文字列</returns>
        private string GetConnectString(string fullFileName)
        {
            // Uses the Jet 4.0 OLE DB provider for Access .mdb files, with the path put into Data
            // Source unchanged.
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + fullFileName;
            return connectString;
        }

        private string GetPartNameByPartNumber_Sub(string partNumber, string fullFileName)
        {
            string connectString = this.GetConnectString(fullFileName);
            string partName ="";

            using (System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(connectString))
            {
                connection.Open();

                // OleDb binds ? parameters by position, so the parameter name has no effect. A
                // null part number is sent as an empty string.
                string cmd = "SELECT PART_NAME FROM PART WHERE PART_CODE=?";
                
                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(cmd, connection);
                command.Parameters.AddWithValue("@PART_CODE", partNumber ?? string.Empty);

                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                {
                    // Only the first matching row is read. Names are returned in upper case, and a
                    // NULL name gives an empty string.
                    if (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["PART_NAME"]))
                        {

                            partName = ((string)(reader["PART_NAME"])).ToUpper();

                        }
                        else
                        {
                            partName = "";

                        }
                    }

                    reader.Close();
                }
                connection.Close();
            }
            return partName;
        }

        /// <summary>
        /// 部品データ取得
        /// </summary>
        private bool GetPartRowByPartNumber(ref PartRow partRow)
        {
            // メイン部品表より部品データ取得 -->
            string connectString = this.GetConnectString(IniFile.CAFDBFullFileName);

            // Both databases are searched by the same part number. Fields found in the main
            // database are set first, and a matching row in the user database then overwrites the
            // same fields, so the user database wins where both have the part.
            string partNumber = partRow.PartNumber;

            // The main database file is opened without an existence check, so a missing file makes
            // Open throw. The user database is read only when its file exists.
            using (System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(connectString))
            {
                connection.Open();

                string cmd = "SELECT * FROM PART WHERE PART_CODE=?";

                // Sentinels: -1 marks a value not yet read.
                string stringValue = string.Empty;
                short shortValue = -1;
                int intValue = -1;
                double doubleValue = -1;

                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(cmd, connection);
                command.Parameters.AddWithValue("@PART_CODE", partNumber ?? string.Empty);


                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                {
                    // 部品名
                    if (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["PART_NAME"]))
                        {
                            // Part names are stored in upper case. A NULL or empty name leaves an
                            // empty string.
                            stringValue = ((string)(reader["PART_NAME"])).ToUpper();
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        // The name and the comment that follows are set only when a row was found.
                        // The comment is always emptied because neither table supplies it, and
                        // without a row the fields keep their earlier values.
                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.PartName = "";
                        }
                        else
                        {
                            partRow.PartName = stringValue;
                        }

                        // 備考
                        partRow.Comment = "";

                        // 親部品
                        if (!Convert.IsDBNull(reader["BASE_TYPE"]))
                        {
                            stringValue = ((string)(reader["BASE_TYPE"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.BaseType = "";
                        }
                        else
                        {
                            partRow.BaseType = stringValue;
                        }


                        // 全体展開禁止
                        if (!Convert.IsDBNull(reader["GLOBAL"]))
                        {
                            // The main database reads numbers through ToString and TryParse, so
                            // any stored numeric type or numeric text is accepted. An unparsable
                            // GLOBAL counts as 0.
                            string wStr = (reader["GLOBAL"].ToString());
                            if (!short.TryParse(wStr, out shortValue))
                            {
                                shortValue = 0;
                            }
                        }
                        else
                        {
                            shortValue = 0;
                        }

                        if (shortValue < 0 || shortValue > 1)
                        {

                            partRow.Global = 0;
                        }
                        else
                        {
                            partRow.Global = 1;
                        }

                        // 分類
                        if (!Convert.IsDBNull(reader["CLASS"]))
                        {
                            stringValue = (string)(reader["CLASS"]);
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Class = "";
                        }
                        else
                        {
                            partRow.Class = stringValue;
                        }

                        // 単価
                        if (!Convert.IsDBNull(reader["PRICE"]))
                        {
                            // PRICE values that are NULL, unparsable or negative become -1. For
                            // example "1200" gives 1200 and "abc" gives -1.
                            string wStr = (reader["PRICE"].ToString());
                            if (!int.TryParse(wStr, out intValue))
                            {
                                intValue = -1;
                            }
                        }
                        else
                        {
                            intValue = -1;
                        }

                        if (intValue < 0)
                        {

                            partRow.Price = -1;
                        }
                        else
                        {
                            partRow.Price = intValue;
                        }

                        // 重量
                        if (!Convert.IsDBNull(reader["WEIGHT"]))
                        {
                            // WEIGHT values that are NULL, unparsable or negative become 0, so
                            // 2.75 stays 2.75 and -1 becomes 0.
                            string wStr = (reader["WEIGHT"].ToString());
                            if (!double.TryParse(wStr, out doubleValue))
                            {
                                doubleValue = -1;
                            }
                        }
                        else
                        {
                            doubleValue = -1;
                        }

                        if (doubleValue < 0)
                        {

                            partRow.Weight = 0;
                        }
                        else
                        {
                            partRow.Weight = doubleValue;
                        }


                    }

                    reader.Close();
                }

                connection.Close();
            }
            // <-- メイン部品表より部品データ取得

            // 補助部品表より部品データ取得 -->
            connectString = this.GetConnectString(IniFile.CAFUserDBFullFileName);

            // The using statement is the body of this if. Without the user database file nothing
            // below runs, and the fields from the main database remain.
            if (File.Exists(IniFile.CAFUserDBFullFileName))
            using (System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection(connectString))
            {
                connection.Open();

                string cmd = "SELECT * FROM PART WHERE PART_CODE=?";

                string stringValue = string.Empty;
                short shortValue = -1;
                int intValue = -1;
                double doubleValue = -1;

                System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(cmd, connection);
                command.Parameters.AddWithValue("@PART_CODE", partNumber ?? string.Empty);


                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                {
                    // 部品名
                    if (reader.Read())
                    {
                        if (!Convert.IsDBNull(reader["PART_NAME"]))
                        {
                            stringValue = ((string)(reader["PART_NAME"])).ToUpper();
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.PartName = "";
                        }
                        else
                        {
                            partRow.PartName = stringValue;
                        }

                        // 備考
                        partRow.Comment = "";

                        // 親部品
                        if (!Convert.IsDBNull(reader["BASE_TYPE"]))
                        {
                            stringValue = ((string)(reader["BASE_TYPE"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.BaseType = "";
                        }
                        else
                        {
                            partRow.BaseType = stringValue;
                        }


                        // 全体展開禁止
                        if (!Convert.IsDBNull(reader["GLOBAL"]))
                        {
                            // Unlike the main database, the user database is read with unboxing
                            // casts. GLOBAL must come back as Int16, PRICE as Int32 and WEIGHT as
                            // Double, or the cast throws.
                            shortValue = (short)(reader["GLOBAL"]);
                        }
                        else
                        {
                            shortValue = 0;
                        }

                        if (shortValue < 0 || shortValue > 1)
                        {

                            partRow.Global = 0;
                        }
                        else
                        {
                            partRow.Global = 1;
                        }

                        // 分類
                        if (!Convert.IsDBNull(reader["CLASS"]))
                        {
                            stringValue = (string)(reader["CLASS"]);
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Class = "";
                        }
                        else
                        {
                            partRow.Class = stringValue;
                        }

                        // 単価
                        if (!Convert.IsDBNull(reader["PRICE"]))
                        {
                            intValue = (int)(reader["PRICE"]);
                        }
                        else
                        {
                            intValue = -1;
                        }

                        if (intValue < 0)
                        {

                            partRow.Price = -1;
                        }
                        else
                        {
                            partRow.Price = intValue;
                        }

                        // 重量
                        if (!Convert.IsDBNull(reader["WEIGHT"]))
                        {
                            doubleValue = (double)(reader["WEIGHT"]);
                        }
                        else
                        {
                            doubleValue = -1;
                        }

                        if (doubleValue < 0)
                        {

                            partRow.Weight = 0;
                        }
                        else
                        {
                            partRow.Weight = doubleValue;
                        }
                    }

                    reader.Close();
                }

                //　状態情報テーブル検索
                cmd = "SELECT * FROM PART_STATUS WHERE PART_CODE=?";
                // The status lookup runs on the same open connection and only in the user
                // database. Without a PART_STATUS row, Enable, Frequency and the reserved fields
                // keep their earlier values.
                stringValue = string.Empty;
                shortValue = -1;
                intValue = -1;
                doubleValue = -1;

                command = new System.Data.OleDb.OleDbCommand(cmd, connection);
                command.Parameters.AddWithValue("@PART_CODE", partNumber ?? string.Empty);

                using (System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader())
                {
                    if (reader.Read())
                    {

                        //使用有無
                        if (!Convert.IsDBNull(reader["ENABLE"]))
                        {
                            // ENABLE and FREQUENCY must also come back as Int16. NULL gives 0.
                            shortValue = (short)(reader["ENABLE"]);
                        }
                        else
                        {
                            shortValue = 0;
                        }
                        partRow.Enable = shortValue;

                        //使用頻度
                        if (!Convert.IsDBNull(reader["FREQUENCY"]))
                        {
                            shortValue = (short)(reader["FREQUENCY"]);
                        }
                        else
                        {
                            shortValue = 0;
                        }
                        partRow.Frequency = shortValue;

                        //予備01
                        if (!Convert.IsDBNull(reader["RESERVED01"]))
                        {
                            // RESERVED01 to RESERVED10 are copied as strings, and NULL becomes an
                            // empty string.
                            stringValue = ((string)(reader["RESERVED01"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved01 = "";
                        }
                        else
                        {
                            partRow.Reserved01 = stringValue;
                        }

                        //予備02
                        if (!Convert.IsDBNull(reader["RESERVED02"]))
                        {
                            stringValue = ((string)(reader["RESERVED02"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved02 = "";
                        }
                        else
                        {
                            partRow.Reserved02 = stringValue;
                        }

                        //予備03
                        if (!Convert.IsDBNull(reader["RESERVED03"]))
                        {
                            stringValue = ((string)(reader["RESERVED03"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved03 = "";
                        }
                        else
                        {
                            partRow.Reserved03 = stringValue;
                        }

                        //予備04
                        if (!Convert.IsDBNull(reader["RESERVED04"]))
                        {
                            stringValue = ((string)(reader["RESERVED04"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved04 = "";
                        }
                        else
                        {
                            partRow.Reserved04 = stringValue;
                        }

                        //予備05
                        if (!Convert.IsDBNull(reader["RESERVED05"]))
                        {
                            stringValue = ((string)(reader["RESERVED05"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved05 = "";
                        }
                        else
                        {
                            partRow.Reserved05 = stringValue;
                        }

                        //予備06
                        if (!Convert.IsDBNull(reader["RESERVED06"]))
                        {
                            stringValue = ((string)(reader["RESERVED06"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved06 = "";
                        }
                        else
                        {
                            partRow.Reserved06 = stringValue;
                        }

                        //予備07
                        if (!Convert.IsDBNull(reader["RESERVED07"]))
                        {
                            stringValue = ((string)(reader["RESERVED07"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved07 = "";
                        }
                        else
                        {
                            partRow.Reserved07 = stringValue;
                        }

                        //予備08
                        if (!Convert.IsDBNull(reader["RESERVED08"]))
                        {
                            stringValue = ((string)(reader["RESERVED08"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved08 = "";
                        }
                        else
                        {
                            partRow.Reserved08 = stringValue;
                        }

                        //予備09
                        if (!Convert.IsDBNull(reader["RESERVED09"]))
                        {
                            stringValue = ((string)(reader["RESERVED09"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved09 = "";
                        }
                        else
                        {
                            partRow.Reserved09 = stringValue;
                        }

                        //予備10
                        if (!Convert.IsDBNull(reader["RESERVED10"]))
                        {
                            stringValue = ((string)(reader["RESERVED10"]));
                        }
                        else
                        {
                            stringValue = string.Empty;
                        }

                        if (string.IsNullOrEmpty(stringValue))
                        {
                            partRow.Reserved10 = "";
                        }
                        else
                        {
                            partRow.Reserved10 = stringValue;
                        }
                    }
                    reader.Close();
                }

                connection.Close();
            }
            // <-- 補助部品表より部品データ取得

            return true;
        }

        #endregion

        private void btnEditTableFormat_Click(object sender, EventArgs e)
        {
            //表の書式編集ボタンClick

            using (TableFormatForm tableFormatForm = new TableFormatForm())
            {
                // The format dialog is modal and is disposed when it closes. btnInsert_Click reads
                // the layout from IniFile.CreateBOM_BomFormat each time it runs.
                tableFormatForm.ShowDialog();
            }
        }
        /// <summary>
        /// 使用されているリソースに後処理を実行します。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are disposed only on explicit disposal, not when called from the
            // finalizer.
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

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.btnSelect = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnInsert = new System.Windows.Forms.Button();
            this.grpDrawinView = new System.Windows.Forms.GroupBox();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.btnEditTableFormat = new System.Windows.Forms.Button();
            this.chkOutputTotalList = new System.Windows.Forms.CheckBox();
            this.txtDrawingView = new System.Windows.Forms.TextBox();
            this.grpDrawinView.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(169, 21);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 0;
            this.btnSelect.Text = "選択";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(194, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.Location = new System.Drawing.Point(113, 98);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(75, 23);
            this.btnInsert.TabIndex = 2;
            this.btnInsert.Text = "挿入";
            this.btnInsert.UseVisualStyleBackColor = true;
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // grpDrawinView
            // 
            this.grpDrawinView.Controls.Add(this.txtDrawingView);
            this.grpDrawinView.Controls.Add(this.btnSelect);
            this.grpDrawinView.Location = new System.Drawing.Point(12, 12);
            this.grpDrawinView.Name = "grpDrawinView";
            this.grpDrawinView.Size = new System.Drawing.Size(257, 58);
            this.grpDrawinView.TabIndex = 1;
            this.grpDrawinView.TabStop = false;
            this.grpDrawinView.Text = "バルーンを配置する図面ビュー";
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar,
            this.toolStripStatusLabel});
            this.statusStrip.Location = new System.Drawing.Point(0, 106);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(258, 22);
            this.statusStrip.SizingGrip = false;
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            this.statusStrip.Visible = false;
            // 
            // toolStripProgressBar
            // 
            this.toolStripProgressBar.Name = "toolStripProgressBar";
            this.toolStripProgressBar.Size = new System.Drawing.Size(196, 16);
            // 
            // toolStripStatusLabel
            // 
            this.toolStripStatusLabel.AutoSize = false;
            this.toolStripStatusLabel.Name = "toolStripStatusLabel";
            this.toolStripStatusLabel.Size = new System.Drawing.Size(50, 17);
            // 
            // btnEditTableFormat
            // 
            this.btnEditTableFormat.Location = new System.Drawing.Point(9, 98);
            this.btnEditTableFormat.Name = "btnEditTableFormat";
            this.btnEditTableFormat.Size = new System.Drawing.Size(98, 23);
            this.btnEditTableFormat.TabIndex = 4;
            this.btnEditTableFormat.Text = "表の書式編集...";
            this.btnEditTableFormat.UseVisualStyleBackColor = true;
            this.btnEditTableFormat.Click += new System.EventHandler(this.btnEditTableFormat_Click);
            // 
            // chkOutputTotalList
            // 
            this.chkOutputTotalList.AutoSize = true;
            this.chkOutputTotalList.Location = new System.Drawing.Point(113, 76);
            this.chkOutputTotalList.Name = "chkOutputTotalList";
            this.chkOutputTotalList.Size = new System.Drawing.Size(112, 16);
            this.chkOutputTotalList.TabIndex = 5;
            this.chkOutputTotalList.Text = "集計表も出力する";
            this.chkOutputTotalList.UseVisualStyleBackColor = true;
            // 
            // txtDrawingView
            // 
            this.txtDrawingView.Location = new System.Drawing.Point(15, 23);
            this.txtDrawingView.Name = "txtDrawingView";
            this.txtDrawingView.Size = new System.Drawing.Size(148, 19);
            this.txtDrawingView.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(283, 152);
            this.Controls.Add(this.chkOutputTotalList);
            this.Controls.Add(this.btnEditTableFormat);
            this.Controls.Add(this.grpDrawinView);
            this.Controls.Add(this.btnInsert);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.statusStrip);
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
            this.grpDrawinView.ResumeLayout(false);
            this.grpDrawinView.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// These controls are created in InitializeComponent, and the constructor replaces the
        /// captions of most of them.
        /// </summary>
        private Button btnSelect;
        private Button btnCancel;
        private Button btnInsert;
        private GroupBox grpDrawinView;
        /// <summary>
        /// Hidden except while btnInsert_Click is running.
        /// </summary>
        private StatusStrip statusStrip;
        private ToolStripProgressBar toolStripProgressBar;
        private ToolStripStatusLabel toolStripStatusLabel;
        private Button btnEditTableFormat;
        /// <summary>
        /// Its checked state decides whether btnInsert_Click also builds the totals table and its
        /// CSV.
        /// </summary>
        private CheckBox chkOutputTotalList;
        /// <summary>
        /// Shows the name of the chosen view. btnInsert_Click never reads it; the view itself is
        /// kept in _drawingView.
        /// </summary>
        private TextBox txtDrawingView;
    }
}
