/*
 * Connects the add-in to SolidWorks. On load it checks the license, points the shared INI paths at
 * files beside the DLL, registers itself as the callback target, and builds one toolbar plus one
 * menu per document type from the Menu resource strings. SolidWorks later calls back into the
 * public methods whose names were passed during setup. The StartCommand methods launch an external
 * program, and the EnableMenuItem and UpdateButton methods return 1 or 0 to enable or grey out
 * items for the active document. A command's text, hint, document-type code and program file all
 * sit at the same resource index, so that index ties the four together. On unload, the menus and
 * toolbar are removed using the same top menu name and the stored toolbar id.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;

using SldWorks;
using SWPublished;
using SwConst;

namespace Ralvador.Tech.CAF.SwAddin
{
    /// <summary>
    /// RALVADOR CAD.CAF用 SolidWorksアドイン クラス
    /// </summary>
    [Guid("402231fa-e2f6-4015-95fc-b95188a113b6"), ComVisible(true)]
    public class SwAddin : ISwAddin
    {
        // SolidWorksのディスパッチ インターフェイス変数の宣言
        private ISldWorks iSwApp;
        // アドインのID
        private int _addinID;
        // ツールバーのID
        private int _toolbarID;

        // ツールバー ボタンの状態（無効）
        private const int ButtonDisabled = 0;
        // ツールバー ボタンの状態（有効）
        private const int ButtonEnabled = 1;

        /// <summary>
        /// 指定したクラス名・ウィンドウ名を持つトップレベル ウィンドウのハンドルを探す
        /// </summary>
        /// <param name="lpszClass">ウィンドウ クラス名を指定。クラス名が不要なときはNULLを指定。</param>
        /// <param name="lpszWindow">ウィンドウ名。ウィンドウ名が不要なときはNULLを指定。</param>
        /// <returns>対応するウィンドウのハンドル、見つからない場合は0を返す</returns>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern IntPtr FindWindow(string lpszClass, string lpszWindow);

        #region プロパティ

        /// <summary>
        /// SolidWorks アプリケーション
        /// </summary>
        public ISldWorks SwApp
        {
            // Null before ConnectToSW has run and again after DisconnectFromSW.
            get { return iSwApp; }
        }

        #endregion
        #region コンストラクタ

        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        public SwAddin()
        { }

        #endregion

        #region ISwAddin 実装
        
        /// <summary>
        /// SldWorks インスタンスがDLLをロードしたときに呼ばれるメソッド
        /// </summary>
        /// <param name="ThisSW">アドインDLLをロードしているSolidWorksアプリケーションの参照</param>
        /// <param name="cookie">SolidWorksからの該当アドインへのID</param>
        /// <returns></returns>
        public bool ConnectToSW(Object ThisSW, int cookie)
        {
            // SolidWorksアプリケーションを保持
            iSwApp = (ISldWorks)ThisSW;

            // アドインのIDを保持
            _addinID = cookie;

            // License Check
            if (!SwAddInSub.License.Check()) return false;

            // Prepare
            string dllPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // Both INI paths are static and used by other code, so they are set here, before any
            // menu or button can start a command. The files are expected in the folder this DLL
            // was loaded from.
            Common.Uty.MWINIFullFileName = Path.Combine(dllPath, "IMAOMW.INI");
            Common.IniFile.CAFINIFullFileName = Path.Combine(dllPath, "IMAOCADCAF.INI");

            // コールバック情報の登録
            iSwApp.SetAddinCallbackInfo(0, this, _addinID);

            // Callback registration must come first, because the method names handed to SolidWorks
            // while building menus are resolved on the object passed to SetAddinCallbackInfo.
            // Returning false here reports the connection as failed.
            if (!AddMenuAndToolbar()) return false;

            return true;
        }

        /// <summary>
        /// アドイン切断時に実行
        /// </summary>
        /// <returns></returns>
        public bool DisconnectFromSW()
        {
            // Runs before iSwApp is cleared, because removal calls through it.
            RemoveMenuAndToolbar();
            iSwApp = null;
            // Forces a collection right after the application reference is dropped, so wrappers
            // around it are collected at unload and not at some later point.
            System.GC.Collect();

            return true;
        }

        #endregion

        #region メニューの追加

        /// <summary>
        /// コマンドのメニューおよびツールバーを追加する。
        /// </summary>
        private bool AddMenuAndToolbar()
        {
            // ビットマップの作成
            BitmapHandler pBitmapHandler = new BitmapHandler();
            // The bitmaps are embedded resources of this assembly. CreateFileFromResourceBitmap
            // returns a file path, and SolidWorks is given that path rather than the resource
            // itself.
            Assembly myAssembly = Assembly.GetAssembly(this.GetType()); // For local resource
            string smallBmpFile = pBitmapHandler.CreateFileFromResourceBitmap("Ralvador.Tech.CAF.SwAddin.Bitmap.ToolbarSmall.bmp", myAssembly);
            string largeBmpFile = pBitmapHandler.CreateFileFromResourceBitmap("Ralvador.Tech.CAF.SwAddin.Bitmap.ToolbarLarge.bmp", myAssembly);

            // コマンドの数
            int cmdNumber = 0;
            // TotalCommand is the number of commands that get registered. GetString returns null
            // for a missing key and TryParse fails on null, so a missing or non-numeric value
            // aborts setup before any toolbar is made. The value must not exceed 20, the length of
            // the MenuNames, HintStrings and SupportDocTypes arrays, or indexing them throws.
            if (!int.TryParse(Menu.TotalCommand, out cmdNumber))
            { myAssembly = null; pBitmapHandler.Dispose(); return false; }

            // メニュー用アイコンの作成
            string[] menuIcon = new string[cmdNumber];
            // Icon i is read from the resource MenuIcon followed by i in two digits, so command 7
            // uses MenuIcon07.bmp. Every command up to TotalCommand therefore needs its own
            // numbered bitmap.
            for (int i = 0; i < menuIcon.Length; i++)
                menuIcon[i] = pBitmapHandler.CreateFileFromResourceBitmap("Ralvador.Tech.CAF.SwAddin.Bitmap.MenuIcon" + i.ToString("00") + ".bmp", myAssembly);

            // サブメニュー名
            string subMenuName =
                Menu.TopMenuName;

            // ツールバーの追加
            // TopMenuと同じ長さにしないとUpdateButton(サブメニュー自動更新)が効かない。
            _toolbarID = iSwApp.AddToolbar4(_addinID, " " + subMenuName, smallBmpFile, largeBmpFile, -1, 15);
            SwAddInSub.Uty.DoEvents();

            // ツールバーボタンの作成
            string[] menuNames = this.MenuNames;
            string[] hintStrings = this.HintStrings;
            string[] supportDocTypes = this.SupportDocTypes;
            // Button i is bound to the method StartCommand plus i in two digits. The button index,
            // the public method name and the resource index must therefore stay aligned.
            for (int i = 0; i < cmdNumber; i++)
            {
                string callBack = string.Empty;
                // The document-type code picks the toolbar callback by exact match. Only the seven
                // listed codes get a live callback. Any other code, including null or a different
                // letter order such as AP, gets DisableButton and stays greyed out.
                switch (supportDocTypes[i])
                {
                    case "NPAD":
                        callBack = "UpdateButtonNPAD";
                        break;
                    case "N":
                        callBack = "UpdateButtonN";
                        break;
                    case "P":
                        callBack = "UpdateButtonP";
                        break;
                    case "A":
                        callBack = "UpdateButtonA";
                        break;
                    case "D":
                        callBack = "UpdateButtonD";
                        break;
                    case "PA":
                        callBack = "UpdateButtonPA";
                        break;
                    case "B":
                        callBack = "UpdateButtonB";
                        break;
                    default:
                        callBack = "DisableButton";
                        break;
                }
                iSwApp.AddToolbarCommand2(_addinID, _toolbarID, i, "StartCommand" + i.ToString("00"), callBack, menuNames[i], hintStrings[i]);
            }
            SwAddInSub.Uty.DoEvents();

            // メニューの追加
            // 同じ名前のメニューは更新される。(メニューを増やしていく場合、名前を変えないと更新されちゃう)
            iSwApp.AddMenu((int)swDocumentTypes_e.swDocNONE, subMenuName, 3);//n=0 no document
            iSwApp.AddMenu((int)swDocumentTypes_e.swDocPART, subMenuName, 6);//p=1 part
            iSwApp.AddMenu((int)swDocumentTypes_e.swDocASSEMBLY, subMenuName, 5);//a=2 assembly
            iSwApp.AddMenu((int)swDocumentTypes_e.swDocDRAWING, subMenuName, 5);//d=3 doc
            // The order matches typeCnt in the loop below: 0 is no document, 1 part, 2 assembly
            // and 3 drawing. This pairs each slot with the letter N, P, A or D that the loop tests
            // for it.
            int[] newDocType = new int[4] { 
                    (int)swDocumentTypes_e.swDocNONE,
                    (int)swDocumentTypes_e.swDocPART,
                    (int)swDocumentTypes_e.swDocASSEMBLY,
                    (int)swDocumentTypes_e.swDocDRAWING,
                };

            // メニューの作成
            for (int docCnt = 0; docCnt < cmdNumber; docCnt++)
            {
                // Each command gets four menu items, one in each document-type menu, so twenty
                // commands produce eighty AddMenuItem3 calls.
                for (int typeCnt = 0; typeCnt < 4; typeCnt++)
                {
                    //メニュー項目を制御する関数のコールバック名を定義する
                    string callback = "";
                    // Unlike the toolbar switch, the menu tests each letter with Contains, so
                    // letter order does not matter. Code PA enables the part and assembly items
                    // and disables the N and D ones, and NPAD enables all four. B contains none of
                    // the letters, so every menu item for it gets DisableMenuItem even though its
                    // toolbar button uses UpdateButtonB. Contains is case-sensitive.
                    if (typeCnt == 0)
                    {
                        if (supportDocTypes[docCnt].Contains("N"))
                            callback = "EnableMenuItemN";
                        else
                            callback = "DisableMenuItem";
                    }
                    else if (typeCnt == 1)
                    {
                        if (supportDocTypes[docCnt].Contains("P"))
                            callback = "EnableMenuItemP";
                        else
                            callback = "DisableMenuItem";
                    }
                    else if (typeCnt == 2)
                    {
                        if (supportDocTypes[docCnt].Contains("A"))
                            callback = "EnableMenuItemA";
                        else
                            callback = "DisableMenuItem";
                    }
                    else if (typeCnt == 3)
                    {
                        if (supportDocTypes[docCnt].Contains("D"))
                            callback = "EnableMenuItemD";
                        else
                            callback = "DisableMenuItem";
                    }


                    // メニュー項目の追加
                    iSwApp.AddMenuItem3(
                        newDocType[typeCnt],
                        _addinID,
                        menuNames[docCnt] + "..." + "@" + subMenuName,
                        -1,
                        "StartCommand" + docCnt.ToString("00"),
                        callback,
                        hintStrings[docCnt],
                        menuIcon[docCnt]);
                }
            }

            myAssembly = null; pBitmapHandler.Dispose(); return true;
        }

        /// <summary>
        /// コマンドのメニューおよびツールバーを削除する。
        /// </summary>
        private void RemoveMenuAndToolbar()
        {
            // Menus are removed by name, so this must resolve to the same TopMenuName used when
            // they were added.
            string subMenuName =
                Menu.TopMenuName;

            // メニューの削除
            iSwApp.RemoveMenu((int)swDocumentTypes_e.swDocNONE, subMenuName, "");
            iSwApp.RemoveMenu((int)swDocumentTypes_e.swDocPART, subMenuName, "");
            iSwApp.RemoveMenu((int)swDocumentTypes_e.swDocASSEMBLY, subMenuName, "");
            iSwApp.RemoveMenu((int)swDocumentTypes_e.swDocDRAWING, subMenuName, "");

            // ツールバーの削除
            iSwApp.RemoveToolbar2(_addinID, _toolbarID);
        }

        #endregion

        #region メニュー項目制御
        /// <summary>
        /// メニュー項目の配列を返す。
        /// </summary>
        private string[] MenuNames
        {
            // Always holds 20 entries whatever TotalCommand says. AddMenuAndToolbar reads only the
            // first TotalCommand of them.
            get{
                    string[] menuNames = new string[20];

                    menuNames[0 ] = Menu.Command00;
                    menuNames[1 ] = Menu.Command01;
                    menuNames[2 ] = Menu.Command02;
                    menuNames[3 ] = Menu.Command03;
                    menuNames[4 ] = Menu.Command04;
                    menuNames[5 ] = Menu.Command05;
                    menuNames[6 ] = Menu.Command06;
                    menuNames[7 ] = Menu.Command07;
                    menuNames[8 ] = Menu.Command08;
                    menuNames[9 ] = Menu.Command09;
                    menuNames[10] = Menu.Command10;
                    menuNames[11] = Menu.Command11;
                    menuNames[12] = Menu.Command12;
                    menuNames[13] = Menu.Command13;
                    menuNames[14] = Menu.Command14;
                    menuNames[15] = Menu.Command15;
                    menuNames[16] = Menu.Command16;
                    menuNames[17] = Menu.Command17;
                    menuNames[18] = Menu.Command18;
                    menuNames[19] = Menu.Command19;
                    return menuNames;
            }
        }


        /// <summary>
        /// ヒント文字列の配列を返す
        /// </summary>
        private string[] HintStrings
        {
            get
            {
                    // Index i holds the hint for command i, parallel to MenuNames.
                    string[] hintStrings = new string[20];

                    hintStrings[0 ] = Menu.Command00Hint;
                    hintStrings[1 ] = Menu.Command01Hint;
                    hintStrings[2 ] = Menu.Command02Hint;
                    hintStrings[3 ] = Menu.Command03Hint;
                    hintStrings[4 ] = Menu.Command04Hint;
                    hintStrings[5 ] = Menu.Command05Hint;
                    hintStrings[6 ] = Menu.Command06Hint;
                    hintStrings[7 ] = Menu.Command07Hint;
                    hintStrings[8 ] = Menu.Command08Hint;
                    hintStrings[9 ] = Menu.Command09Hint;
                    hintStrings[10] = Menu.Command10Hint;
                    hintStrings[11] = Menu.Command11Hint;
                    hintStrings[12] = Menu.Command12Hint;
                    hintStrings[13] = Menu.Command13Hint;
                    hintStrings[14] = Menu.Command14Hint;
                    hintStrings[15] = Menu.Command15Hint;
                    hintStrings[16] = Menu.Command16Hint;
                    hintStrings[17] = Menu.Command17Hint;
                    hintStrings[18] = Menu.Command18Hint;
                    hintStrings[19] = Menu.Command19Hint;
                    return hintStrings;
            }
        }


        /// <summary>
        /// 使用可能なドキュメント タイプ(N,P,A,D の組み合わせ)の配列を返す。
        /// </summary>
        private string[] SupportDocTypes 
        {
            get
            {
                    // Each entry is a code made from the letters N, P, A, D or B. The toolbar
                    // switch and the menu Contains checks both read it.
                    string[] supportDocTypes = new string[20];

                supportDocTypes[0 ] = Menu.Command00Doc;
                supportDocTypes[1 ] = Menu.Command01Doc;
                supportDocTypes[2 ] = Menu.Command02Doc;
                supportDocTypes[3 ] = Menu.Command03Doc;
                supportDocTypes[4 ] = Menu.Command04Doc;
                supportDocTypes[5 ] = Menu.Command05Doc;
                supportDocTypes[6 ] = Menu.Command06Doc;
                supportDocTypes[7 ] = Menu.Command07Doc;
                supportDocTypes[8 ] = Menu.Command08Doc;
                supportDocTypes[9 ] = Menu.Command09Doc;
                supportDocTypes[10] = Menu.Command10Doc;
                supportDocTypes[11] = Menu.Command11Doc;
                supportDocTypes[12] = Menu.Command12Doc;
                supportDocTypes[13] = Menu.Command13Doc;
                supportDocTypes[14] = Menu.Command14Doc;
                supportDocTypes[15] = Menu.Command15Doc;
                supportDocTypes[16] = Menu.Command16Doc;
                supportDocTypes[17] = Menu.Command17Doc;
                supportDocTypes[18] = Menu.Command18Doc;
                supportDocTypes[19] = Menu.Command19Doc;

                    return supportDocTypes;
            }
        }
        #endregion

        #region メニュー項目からコールされるもの

        /// <summary>
        /// Public, and named to match the callback strings built in AddMenuAndToolbar. Each wrapper
        /// only passes its number to StartCommand.
        /// </summary>
        public void StartCommand00()       { StartCommand(0); }

        #region ここへ新しい項目コピーして挿入

        public void StartCommand01()        { StartCommand(1); }

        public void StartCommand02()        { StartCommand(2); }

        public void StartCommand03()        { StartCommand(3); }

        public void StartCommand04()        { StartCommand(4); }

        public void StartCommand05()        { StartCommand(5); }

        public void StartCommand06()        { StartCommand(6); }

        public void StartCommand07()        { StartCommand(7); }

        public void StartCommand08()        { StartCommand(8); }

        public void StartCommand09()        { StartCommand(9); }

        public void StartCommand10()        { StartCommand(10); }

        public void StartCommand11()        { StartCommand(11); }

        public void StartCommand12()        { StartCommand(12); }

        public void StartCommand13()        { StartCommand(13); }

        public void StartCommand14()        { StartCommand(14); }

        public void StartCommand15()        { StartCommand(15); }

        public void StartCommand16()        { StartCommand(16); }

        public void StartCommand17()        { StartCommand(17); }

        public void StartCommand18()        { StartCommand(18); }

        public void StartCommand19()        { StartCommand(19); }

        public void StartCommand20()        { StartCommand(20); }

        public void StartCommand21()        { StartCommand(21); }
        public void StartCommand22() { StartCommand(22); }

        #endregion

        /// <summary>
        /// 指定したキーに対応したコマンドを実行する。
        /// </summary>
        /// <param name="commandID"></param>
        private void StartCommand(int commandID)
        {
            // ウィンドウがあるかチェック
            if (this.RalvadorCadCafWindowExists) return;

            string exeFile = string.Empty;
            // Maps the command number to the program file name held in resources. Ids without a
            // case, 20 to 22 among them, fall to default and launch nothing.
            switch (commandID)
            {
                case  0: exeFile = Menu.Command00Exe; break;

                #region Add New Command

                case  1: exeFile = Menu.Command01Exe; break;
                case  2: exeFile = Menu.Command02Exe; break;
                case  3: exeFile = Menu.Command03Exe; break;
                case  4: exeFile = Menu.Command04Exe; break;
                case  5: exeFile = Menu.Command05Exe; break;
                case  6: exeFile = Menu.Command06Exe; break;
                case  7: exeFile = Menu.Command07Exe; break;
                case  8: exeFile = Menu.Command08Exe; break;
                case  9: exeFile = Menu.Command09Exe; break;
                case 10: exeFile = Menu.Command10Exe; break;
                case 11: exeFile = Menu.Command11Exe; break;
                case 12: exeFile = Menu.Command12Exe; break;
                case 13: exeFile = Menu.Command13Exe; break;
                case 14: exeFile = Menu.Command14Exe; break;
                case 15: exeFile = Menu.Command15Exe; break;
                case 16: exeFile = Menu.Command16Exe; break;
                case 17: exeFile = Menu.Command17Exe; break;
                case 18: exeFile = Menu.Command18Exe; break;
                case 19: exeFile = Menu.Command19Exe; break;
                #endregion
                    
                default: return;
            }
            // The file name is resolved against the command folder read through Common.IniFile. If
            // that file does not exist the method returns quietly, with no message.
            string commandLine = Path.Combine(Common.IniFile.CAFCommandPath, exeFile);
            if (!File.Exists(commandLine)) return;

            // Starts the program without waiting for it; the add-in keeps no handle to the
            // process.
            System.Diagnostics.Process.Start(commandLine);
        }

        #region メニュー用コールバックルーチン（メニュー項目制御用）

        /// <summary>
        /// 無効
        /// </summary>
        /// <returns></returns>
        public int DisableMenuItem()
        {
            // Returning 0 greys out the menu item, while the Enable methods below return 1 to
            // enable theirs.
            return 0;
        }

        /// <summary>
        /// 図面ファイルを開いていない
        /// </summary>
        public int EnableMenuItemN()
        {
            // ドキュメント無し
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            // Enabled only when no document is active, the reverse of the P, A and D checks.
            if (pCurrModel == null)
                return 1;	// ドキュメント無しの場合は有効（１）
            return 0;	// ドキュメント有りの場合は無効（０）
        }

        /// <summary>
        /// 図面ファイルを開いていてしかパーツファイルのとき
        /// </summary>
        public int EnableMenuItemP()
        {
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            if (pCurrModel == null)
                return 0;
            // This GetType is the ModelDoc2 document-type call returning an int compared against
            // swDocumentTypes_e, not object.GetType.
            if (pCurrModel.GetType() == (int)swDocumentTypes_e.swDocPART)
                return 1;
            return 0;
        }

        /// <summary>
        /// 図面ファイルを開いていてしかアッセンブリファイルのとき
        /// </summary>
        public int EnableMenuItemA()
        {
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            if (pCurrModel == null)
                return 0;	// ドキュメント無しの場合は無効（０）
            if (pCurrModel.GetType() == (int)swDocumentTypes_e.swDocASSEMBLY)
                return 1;	// ドキュメント有りの場合は有効（１）
            return 0;	// その他のドキュメント タイプの場合も無効（０）
        }

        /// <summary>
        /// 図面の図面ファイルを開いているとき
        /// </summary>
        public int EnableMenuItemD()
        {
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            if (pCurrModel == null)
                return 0;
            if (pCurrModel.GetType() == (int)swDocumentTypes_e.swDocDRAWING)
                return 1;
            return 0;
        }
        #endregion

        #region ツールバー用コールバックルーチン

        public int DisableButton()
        {
            // Bound to buttons whose document-type code is not recognised, so those buttons stay
            // disabled.
            return ButtonDisabled;
        }

        /// <summary> NPAD ボタン制御 </summary>
        public int UpdateButtonNPAD()
        {
            // Enabled whether or not any document is open.
            return ButtonEnabled;
        }
        /// <summary> N ボタン制御 </summary>
        public int UpdateButtonN()
        {
            // Same rule as EnableMenuItemN, expressed with the button constants.
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            if (pCurrModel == null)
                return ButtonEnabled;
            return ButtonDisabled;
        }
        /// <summary> P ボタン制御 </summary>
        public int UpdateButtonP()
        {
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            if (pCurrModel == null)
                return ButtonDisabled;
            if (pCurrModel.GetType() == (int)swDocumentTypes_e.swDocPART)
                return ButtonEnabled;
            return ButtonDisabled;
        }

        /// <summary> A ボタン制御 </summary>
        public int UpdateButtonA()
        {
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            if (pCurrModel == null)
                return ButtonDisabled;
            if (pCurrModel.GetType() != (int)swDocumentTypes_e.swDocASSEMBLY)
                return ButtonDisabled;
            // An active assembly alone is not enough. The button is enabled only while
            // IsEditingSelf returns true, so it turns grey when that call returns false.
            if (pCurrModel.IsEditingSelf())	// 編集中？
                return ButtonEnabled;
            return ButtonDisabled;
        }

        /// <summary> D ボタン制御 </summary>
        public int UpdateButtonD()
        {
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            if (pCurrModel == null)
                return ButtonDisabled;
            if (pCurrModel.GetType() == (int)swDocumentTypes_e.swDocDRAWING)
                return ButtonEnabled;
            return ButtonDisabled;
        }

        /// <summary> PA ボタン制御 </summary>
        public int UpdateButtonPA()
        {
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            if (pCurrModel == null)
                return ButtonDisabled;
            // Part or assembly enables the button; drawings and any other type disable it.
            switch (pCurrModel.GetType())
            {
                case (int)swDocumentTypes_e.swDocPART:
                case (int)swDocumentTypes_e.swDocASSEMBLY:
                    return ButtonEnabled;
                    
                default:
                    return ButtonDisabled;
            }
        }
        /// <summary> B ボタン制御 </summary>
        public int UpdateButtonB()
        {
            ModelDoc2 pCurrModel = (ModelDoc2)iSwApp.IActiveDoc2;
            if (pCurrModel == null)
                return ButtonDisabled;
            // Enabled for any open document, whatever its type.
            return ButtonEnabled;
        }

        #endregion

        #endregion

        #region RalvadorCadCafWindow

        /// <summary> RALVADOR CAD.CAF Windowはあるか確認する。 </summary>
        private bool RalvadorCadCafWindowExists
        {
            get
            {
                // A null class name lets FindWindow match any top-level window whose title is
                // exactly this text. A non-zero handle means such a window is open, and
                // StartCommand then launches nothing.
                return FindWindow(null, "RALVADOR CAD.CAF") == IntPtr.Zero ? false : true;
            }
        }


        #endregion

    }
}
