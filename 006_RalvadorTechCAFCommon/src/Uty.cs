/*
 * Static helpers around a CAD session, plus numeric input checks and hole attribute conversion.
 * IsCadPrepared reads connection settings from the INI file named by MWINIFullFileName and stores
 * the resulting application in the shared _app field. App, ActiveDocument and GetFilesToBeDeleted
 * all read that field, so MWINIFullFileName must be set and IsCadPrepared evaluated first.
 * ConvertHoleAttribute rewrites a feature's first attribute from type-named parameters to a
 * HoleType parameter, then ConvertHoleDepth swaps marker depths for the feature's real hole depth.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.Common {
    public class Uty {

        #region プロパティ
        /// <summary>
        /// Win32 INI reader: it copies a key's value into the buffer, or lpDefault when the section
        /// or key is missing, truncated to fit nSize.
        /// </summary>
        [DllImport("KERNEL32.DLL")]
        private static extern uint
            GetPrivateProfileString(
            string lpAppName,
            string lpKeyName,
            string lpDefault,
            StringBuilder lpReturnedString,
            uint nSize,
            string lpFileName);

        /// <summary>
        /// 設計が開いている状態か、CADを立ち上げてオブジェクトを取得する
        /// </summary>
        /// <returns>CADの接続有無</returns>
        public static bool IsCadPrepared {
            get {
                // INIファイルからCADの初期化情報を取得する
                StringBuilder returnedString = new StringBuilder(256);
                // Both lookups share one buffer and each call overwrites it, so the value is
                // copied out with ToString before the next read; values longer than 255 characters
                // are cut.
                GetPrivateProfileString(
                    "CADCONNECT",
                    "AppName",
                    "",
                    returnedString,
                    (uint)returnedString.Capacity,
                    Uty.MWINIFullFileName);
                string mw_AppName = returnedString.ToString();


                GetPrivateProfileString(
                    "CADCONNECT",
                    "ClassName",
                    "",
                    returnedString,
                    (uint)returnedString.Capacity,
                    Uty.MWINIFullFileName);
                string mw_ClassName = returnedString.ToString();

                // Each read of this property calls PrepareMW again and replaces _app, so a failed
                // attempt also leaves App null.
                _app = Ralvador.Tech.MW.CadUty.PrepareMW(mw_AppName, mw_ClassName);
                //CADの立ち上げに失敗した場合
                if (_app == null) {
                    return false;
                }

                return true;
            }
        }

        /// <summary>
        /// 立ちあがっているアプリケーションを返す
        /// </summary>
        public static BraraTiaApp App {
            get { return _app; }
        }

        /// <summary>
        /// 現在の設計を返す
        /// </summary>
        public static BraraTiaDocument ActiveDocument {
            // Dereferences _app, so it needs a prior successful IsCadPrepared.
            get { return _app.ActiveDocument; }
        }
        #endregion


        #region メソッド

        /// <summary>
        /// 削除対象となるファイルを返す
        /// </summary>
        public static string[] GetFilesToBeDeleted(BraraTiaDocument document) {
            // Returns the files in the Sub folder beside the document that the document does not
            // list as parts, or null when there are none; _app must already be set.
            if (document == null) { return null; }

            // ルート設計で使われているファイル名
            string[] partFileNames = _app.GetPartFileNames(document.FullFileName);

            string filePath = document.FullFileName;
            if (string.IsNullOrEmpty(filePath)) { return null; }

            // A missing Sub folder, like an empty document path, gives null rather than an empty
            // array.
            filePath = Path.GetDirectoryName(document.FullFileName);

            // サブフォルダにあるファイル名
            if (!Directory.Exists(Path.Combine(filePath, "Sub"))) { return null; }
            string[] subFiles = Directory.GetFiles(Path.Combine(filePath, "Sub"));

            List<string> deleteParts = new List<string>();
            for (int i = 0; i < subFiles.Length; i++) {
                string fileName = Path.GetFileName(subFiles[i]);
                // Names starting with "~$" are never offered for deletion.
                if (fileName.StartsWith("~$")) continue;

                // Paths are upper-cased here and in the part list below so matching ignores case;
                // the returned paths are therefore upper-case too.
                deleteParts.Add(subFiles[i].ToUpper());
            }

            // Matching is on the full path, so a part only removes a Sub file when
            // GetPartFileNames yields the same full path. Example: if Sub holds A.PRT and B.PRT
            // and the document uses A.prt, only the upper-cased B.PRT path remains.
            for (int i = 0; i < partFileNames.Length; i++) {
                string part = partFileNames[i].ToUpper();
                if (deleteParts.Contains(part)) {
                    deleteParts.Remove(part);
                }
            }

            // An empty result is reported as null, so callers test for null rather than for length
            // zero.
            if (deleteParts.Count > 0) {
                return deleteParts.ToArray();
            }

            return null;
        }

        /// <summary>
        /// 渡された文字列が数値化どうかを調べる
        /// </summary>
        /// <param name="target">調べる文字列</param>
        /// <returns>数値ならTrue、数値以外がFalse</returns>
        public static bool IsNumeric(string target) {
            double result;
            // NumberStyles.Any with the current culture accepts more than plain digits, including
            // whitespace, signs, thousands separators, currency symbols, parentheses and
            // exponents, so "(5)" and "1e3" return true, as does "1,000" where comma is the group
            // separator.
            return double.TryParse(target, System.Globalization.NumberStyles.Any, null, out result);
        }

        /// <summary>
        /// 渡された文字列が数値化どうかを調べる
        /// </summary>
        /// <param name="target">調べる文字列</param>
        /// <returns>数値ならTrue、数値以外がFalse</returns>
        public static bool IsNumeric(object target) {

            return IsNumeric(target.ToString());
        }

        /// <summary>
        /// KeyPressイベントまでの渡される文字と渡された値を比較し、
        /// 必要な文字かどうかを見極めて返す
        /// </summary>
        /// <param name="keyChar">KeyPressイベントから渡される文字</param>
        /// <param name="text">一つ前までの文字列</param>
        /// <returns>Keyイベントから渡された文字が受容可能ならfalse</returns>
        public static bool ContainsNotNumericKeyChar(char keyChar, string text) {

            // Returns true to reject a key. Backspace is accepted at once; "." and "-" are
            // accepted only once each, wherever they fall, e.g. text "3.1" plus "." is rejected
            // while text "12" plus "-" is accepted.
            if (keyChar == '\b') {
                return false;
            }
            else if (keyChar == '.') {
                if (text.Contains(".")) {
                    return true;
                }
                else {
                    return false;
                }
            }
            else if (keyChar == '-') {
                if (text.Contains("-")) {
                    return true;
                }
                else {
                    return false;
                }
            }
            else if (keyChar < '0' || keyChar > '9') {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 渡された面の穴属性を変更する
        /// </summary>
        public void ConvertHoleAttribute(BraraTiaFeature feat) {

            // Only the first attribute is converted; a feature with no attributes, or an attribute
            // with no parameters, is left as it is.
            BraraTiaAttribute[] attrs = feat.GetAttributes();
            if (attrs.Length == 0) return;

            BraraTiaAttribute attr = attrs[0];

            BraraTiaAttributeParam[] aparams = attr.GetParams();
            if (aparams.Length == 0) return;

            // 最初のパラメータは面の種類
            string featureName = aparams[0].Name;

            System.Collections.Hashtable st = new System.Collections.Hashtable();
            for (int i = 1; i < aparams.Length; i++) {
                if (!st.Contains(aparams[i].Name)) {
                    st.Add(aparams[i].Name, aparams[i].Value);
                }
            }

            #region 面の種類に合わせて、属性を変更している
            // Each branch deletes the type-named first parameter, adds HoleType with the matching
            // CadConst.HoleType name, and renames some parameters by adding the new one with the
            // old value before deleting the old one, so the value is read while it still exists. A
            // featureName not listed leaves the attribute unchanged and skips ConvertHoleDepth.
            if (featureName == "Hole") {
                attr.GetParamByName("Hole").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.Normal.ToString());
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "AccuracyHole") {
                attr.GetParamByName("AccuracyHole").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.Normal.ToString());
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "Tap") {
                attr.GetParamByName("Tap").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.Tap.ToString());
                attr.AddParam("HoleDia", attr.GetParamByName("Hole").Value);
                attr.GetParamByName("Hole").Delete();
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "CBore") {
                attr.GetParamByName("CBore").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.Counter.ToString());
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "CBoreUpAccuracy") {
                attr.GetParamByName("CBoreUpAccuracy").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.Counter.ToString());
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "CBoreUnderAccuracy") {
                // Both accuracy counterbore variants move the CHole accuracy and limits to
                // Accuracy, Max and Min.
                attr.GetParamByName("CBoreUnderAccuracy").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.Counter.ToString());
                attr.AddParam("Accuracy", attr.GetParamByName("CHoleAccuracy").Value);
                attr.GetParamByName("CHoleAccuracy").Delete();
                attr.AddParam("Max", attr.GetParamByName("CHoleMax").Value);
                attr.GetParamByName("CHoleMax").Delete();
                attr.AddParam("Min", attr.GetParamByName("CHoleMin").Value);
                attr.GetParamByName("CHoleMin").Delete();
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "CBoreAccuracy") {
                attr.GetParamByName("CBoreAccuracy").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.Counter.ToString());
                attr.AddParam("Accuracy", attr.GetParamByName("CHoleAccuracy").Value);
                attr.GetParamByName("CHoleAccuracy").Delete();
                attr.AddParam("Max", attr.GetParamByName("CHoleMax").Value);
                attr.GetParamByName("CHoleMax").Delete();
                attr.AddParam("Min", attr.GetParamByName("CHoleMin").Value);
                attr.GetParamByName("CHoleMin").Delete();
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "PlateHole") {
                // PlateHole becomes the Plate type: PlateName, PlateDia and PlateDeep become
                // TapSize, HoleDia and HoleDeep, so ConvertHoleDepth can then see HoleDeep.
                attr.GetParamByName("PlateHole").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.Plate.ToString());
                attr.AddParam("TapSize", attr.GetParamByName("PlateName").Value);
                attr.GetParamByName("PlateName").Delete();
                attr.AddParam("HoleDia", attr.GetParamByName("PlateDia").Value);
                attr.GetParamByName("PlateDia").Delete();
                attr.AddParam("HoleDeep", attr.GetParamByName("PlateDeep").Value);
                attr.GetParamByName("PlateDeep").Delete();
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "PipeHole") {
                // PipeHole becomes PipeTap with TapSize, TapDeep and TapPitch; ConvertHoleDepth
                // reaches TapDeep only if a HoleDeep parameter already holds the marker value.
                attr.GetParamByName("PipeHole").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.PipeTap.ToString());
                attr.AddParam("TapSize", attr.GetParamByName("PipeName").Value);
                attr.GetParamByName("PipeName").Delete();
                attr.AddParam("TapDeep", attr.GetParamByName("PipeDeep").Value);
                attr.GetParamByName("PipeDeep").Delete();
                attr.AddParam("TapPitch", attr.GetParamByName("PipePitch").Value);
                attr.GetParamByName("PipePitch").Delete();
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "TCBore") {
                attr.GetParamByName("TCBore").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.CounterTap.ToString());
                attr.AddParam("HoleDia", attr.GetParamByName("Hole").Value);
                attr.GetParamByName("Hole").Delete();
                attr.AddParam("CBoreDia", attr.GetParamByName("BoreDia").Value);
                attr.GetParamByName("BoreDia").Delete();
                attr.AddParam("CBoreDeep", attr.GetParamByName("BoreDeep").Value);
                attr.GetParamByName("BoreDeep").Delete();
                ConvertHoleDepth(attr, feat);
            }
            else if (featureName == "TCBoreAccuracy") {
                // Same as TCBore, plus the bore accuracy and limits move to CBoreAccuracy,
                // CBoreMax and CBoreMin.
                attr.GetParamByName("TCBoreAccuracy").Delete();
                attr.AddParam("HoleType", CadConst.HoleType.CounterTap.ToString());
                attr.AddParam("HoleDia", attr.GetParamByName("Hole").Value);
                attr.GetParamByName("Hole").Delete();
                attr.AddParam("CBoreDia", attr.GetParamByName("BoreDia").Value);
                attr.GetParamByName("BoreDia").Delete();
                attr.AddParam("CBoreDeep", attr.GetParamByName("BoreDeep").Value);
                attr.GetParamByName("BoreDeep").Delete();
                attr.AddParam("CBoreAccuracy", attr.GetParamByName("BoreAccuracy").Value);
                attr.GetParamByName("BoreAccuracy").Delete();
                attr.AddParam("CBoreMax", attr.GetParamByName("BoreMax").Value);
                attr.GetParamByName("BoreMax").Delete();
                attr.AddParam("CBoreMin", attr.GetParamByName("BoreMin").Value);
                attr.GetParamByName("BoreMin").Delete();
                ConvertHoleDepth(attr, feat);
            }
            #endregion
        }

        /// <summary>
        /// Overwrites HoleDeep only when its text is exactly the marker string compared below,
        /// taking the depth from the feature's hole parameters, or "0" when HoleDeep is absent
        /// there. TapDeep gets the same depth, but only after HoleDeep matched, since each earlier
        /// check returns.
        /// </summary>
        private void ConvertHoleDepth(BraraTiaAttribute attr, BraraTiaFeature feat) {

            // 穴の深さ
            BraraTiaAttributeParam penetratedHoleLevel = attr.GetParamByName("HoleDeep");
            if (penetratedHoleLevel == null) return;
            // The comparison is on the exact string, so an equal number written another way, such
            // as with a decimal point, is not replaced.
            if (penetratedHoleLevel.Value != "9999999999") return;

            // 穴の深さに貫通の値が入っている場合は、穴の実際の値を取得し、上書きする
            string holeDepth = "0";
            System.Collections.Hashtable ht = feat.GetHoleParams();
            if (ht.Contains("HoleDeep")) holeDepth = ht["HoleDeep"].ToString();

            penetratedHoleLevel.Value = holeDepth;


            #region タップの深さを変更する
            // タップの深さ
            penetratedHoleLevel = attr.GetParamByName("TapDeep");
            if (penetratedHoleLevel == null) return;
            if (penetratedHoleLevel.Value != "9999999999") return;

            penetratedHoleLevel.Value = holeDepth;
            #endregion
        }

        #endregion

        /// <summary>
        /// Shared by all callers and assigned only in IsCadPrepared.
        /// </summary>
        private static BraraTiaApp _app = null;

        /// <summary>
        /// Path of the INI file whose CADCONNECT section supplies AppName and ClassName; assign it
        /// before reading IsCadPrepared.
        /// </summary>
        public static string MWINIFullFileName = string.Empty;
    }
}
