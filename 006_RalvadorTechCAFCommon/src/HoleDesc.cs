/*
 * Builds a hole's text description by filling templates read from the CAF user database. The
 * caller sets the string properties, each stored as a bracketed variable such as <Size> in _hvs,
 * then calls GetHoleDescription with a hole type ID. That ID selects a row whose sentence Parse
 * splits into literal text and <ID> references. Each reference selects another row, whose
 * placeholders are replaced by the current variable values, and the pieces are joined in order.
 * The database must exist before construction, and property values persist between calls,
 * including the blanks GetHoleDescription writes back.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.IO;

namespace Ralvador.Tech.CAF.Common {
    /// <summary>
    /// 穴の説明文を作成するクラス
    /// </summary>
    public class HoleDesc {
        /// <summary>
        /// Every placeholder keeps its angle brackets, so replacing "&lt;Size&gt;" never touches
        /// "&lt;CounterSize&gt;", and "&lt;Min&gt;" never touches "&lt;CounterMin&gt;".
        /// </summary>
        private const string CHAMFER = "<Chamfer>";
        private const string CBSIZE = "<CounterSize>";
        private const string CBDEPTH = "<CounterDepth>";
        private const string CBLIMIT = "<CounterLimit>";
        private const string CBMIN = "<CounterMin>";
        private const string CBMAX = "<CounterMax>";
        private const string DEPTH = "<Depth>";
        private const string SIZE = "<Size>";
        private const string TPDEPTH = "<TapDepth>";
        private const string TPPITCH = "<TapPitch>";
        private const string TPNAME = "<TapName>";
        private const string LIMIT = "<Limit>";
        private const string MIN = "<Min>";
        private const string MAX = "<Max>";

        /// <summary>
        /// Rows of the HOLE_DESCRIPTION table, looked up by ID both for the hole type and for each
        /// &lt;ID&gt; reference inside its sentence.
        /// </summary>
        private HoleDescElements _hdes;

        public string Chamfer {
            get { return _hvs[CHAMFER].Value; }
            set { _hvs[CHAMFER].Value = value; }
        }
        public string CounterSize {
            get { return _hvs[CBSIZE].Value; }
            set { _hvs[CBSIZE].Value = value; }
        }
        public string CounterDepth {
            get { return _hvs[CBDEPTH].Value; }
            // Stores only positive numbers, parsed with the current culture; anything else is
            // stored blank, e.g. "5" stays "5" while "0", "-2" or "abc" become "".
            set {
                double doubleValue = 0.0;
                string stringValue = value;
                if (double.TryParse(value, out doubleValue)) {
                    if (doubleValue <= 0) {
                        stringValue = "";
                    }
                } else {
                    stringValue = "";
                }
                _hvs[CBDEPTH].Value = stringValue;
            }
        }
        public string CounterLimit {
            get { return _hvs[CBLIMIT].Value; }
            set { _hvs[CBLIMIT].Value = value; }
        }
        public string CounterMin {
            get { return _hvs[CBMIN].Value; }
            set { _hvs[CBMIN].Value = value; }
        }
        public string CounterMax {
            get { return _hvs[CBMAX].Value; }
            set { _hvs[CBMAX].Value = value; }
        }
        public string Depth {
            get { return _hvs[DEPTH].Value; }
            // Same rule as CounterDepth: "12.5" is kept, while zero, negative and non-numeric
            // input is stored as "".
            set {
                double doubleValue = 0.0;
                string stringValue = value;
                if (double.TryParse(value, out doubleValue)) {
                    if (doubleValue <= 0) {
                        stringValue = "";
                    }
                } else {
                    stringValue = "";
                }
                _hvs[DEPTH].Value = stringValue;
            }
        }
        public string Size {
            get { return _hvs[SIZE].Value; }
            set { _hvs[SIZE].Value = value; }
        }
        public string TapDepth {
            get { return _hvs[TPDEPTH].Value; }
            set { _hvs[TPDEPTH].Value = value; }
        }
        public string TapPitch {
            get { return _hvs[TPPITCH].Value; }
            set { _hvs[TPPITCH].Value = value; }
        }
        public string TapName {
            get { return _hvs[TPNAME].Value; }
            set { _hvs[TPNAME].Value = value; }
        }

        public string Limit {
            get { return _hvs[LIMIT].Value; }
            set { _hvs[LIMIT].Value = value; }
        }
        public string Min {
            get { return _hvs[MIN].Value; }
            set { _hvs[MIN].Value = value; }
        }
        public string Max {
            get { return _hvs[MAX].Value; }
            set { _hvs[MAX].Value = value; }
        }

        /// <summary>
        /// Holds the fourteen bracketed variables that the properties above index by name, so the
        /// constructor must register them before any property is used.
        /// </summary>
        private HoleVariables _hvs = new HoleVariables();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public HoleDesc() {

            // The path comes from IniFile, and the check runs before any database connection is
            // attempted.
            if (!File.Exists(IniFile.CAFUserDBFullFileName)) {//MDBファイルが存在しない場合
                throw new System.ApplicationException("file not found");// MDBファイルがない
            }
            //DBを読み込む
            _hdes = HoleDescElements.FromDB(IniFile.CAFUserDBFullFileName);

            // Registration order is the order in which placeholders are replaced in
            // GetHoleDescription, and every value starts blank.
            _hvs.Add(CHAMFER, "");
            _hvs.Add(CBSIZE, "");
            _hvs.Add(CBDEPTH, "");
            _hvs.Add(CBLIMIT, "");
            _hvs.Add(CBMIN, "");
            _hvs.Add(CBMAX, "");
            _hvs.Add(DEPTH, "");
            _hvs.Add(SIZE, "");
            _hvs.Add(TPDEPTH, "");
            _hvs.Add(TPPITCH, "");
            _hvs.Add(TPNAME, "");
            _hvs.Add(LIMIT, "");
            _hvs.Add(MIN, "");
            _hvs.Add(MAX, "");
        }

        public string GetHoleDescription(string holeTypeName) {

            HoleDescElement hde = _hdes[holeTypeName];

            // センテンスを取得し、置き換え処理を行う
            string sentence = hde.Sentence;

            switch (holeTypeName) {
                case "COUNTER_TAP":
                case "TAP":
                    // For tapped types, a blank or "0" tap depth switches the whole template to
                    // SentenceBlank and clears TapDepth, so the property stays blank after the
                    // call.
                    if (string.IsNullOrEmpty(TapDepth) || TapDepth == "" || TapDepth == "0") {
                        TapDepth = string.Empty;
                        sentence = hde.SentenceBlank;
                    }
                    break;
                default:
                    break;
            }
            // A blank, "0" or negative chamfer is normalised to empty, so a <Chamfer> placeholder
            // expands to nothing; the change persists in the property.
            if (string.IsNullOrEmpty(Chamfer) || Chamfer == "" || Chamfer == "0" || double.Parse(Chamfer) < 0) {
                Chamfer = string.Empty;
            }

            string modSentense = string.Empty;
            // Example: "<A>, <B>" splits into "<A>", ", " and "<B>"; each bracketed part names
            // another row, and the rest is copied through unchanged.
            string[] strs = Parse(sentence);
            for (int i = 0; i < strs.Length; i++) {

                bool isKey = false;
                string sentense = strs[i];

                // A segment counts as a reference if it starts with "<" or ends with ">"; every
                // bracket in it is then stripped to get the row ID.
                if (sentense.StartsWith("<")) {
                    sentense = sentense.Replace("<", "");
                    isKey = true;
                }

                if (sentense.EndsWith(">")) {
                    sentense = sentense.Replace(">", "");
                    isKey = true;
                }

                HoleDescElement tmpHderc = null;
                if (isKey) {
                    tmpHderc = _hdes[sentense];
                    string str = tmpHderc.Sentence;
                    // SentenceBlank is used only when the row's own Sentence mentions <CheckField>
                    // and that variable is currently blank, e.g. CheckField "Depth" while Depth is
                    // "".
                    if (tmpHderc.IsCheckFieldInSentence()) {//CheckFieldが置換キーワードに存在する
                        if (tmpHderc.CheckField != "" && _hvs["<" + tmpHderc.CheckField + ">"].Value == "") {// CheckFieldに値がない場合はブランク文字を使う
                            str = tmpHderc.SentenceBlank;
                        }
                    }

                    // Whether a placeholder is substituted depends on its presence in Sentence,
                    // even when str holds SentenceBlank.
                    for (int j = 0; j < _hvs.Count; j++) {
                        if (tmpHderc.ContainsInSentence(_hvs[j].Name)) {
                            str = str.Replace(_hvs[j].Name, _hvs[j].Value);
                        }
                    }
                    modSentense += str;
                }
                else {
                    modSentense += sentense;
                }
            }

            return modSentense;
        }

        /// <summary>
        /// &lt; ～ &gt;で囲まれた部分とそれ以外の部分に文字列を分割する
        /// </summary>
        /// <param name="text">文字列</param>
        /// <returns>分割した文字列</returns>
        private string[] Parse(string text) {
            // Scans one character at a time: "<" closes any pending literal and starts a token,
            // ">" closes the current token, and other characters accumulate. Trace "A<B>C": "A" is
            // emitted at "<", "<B>" at ">", and "C" after the loop.
            List<string> strs = new List<string>();
            string workstr = string.Empty;
            for (int i = 0; i < text.Length; i++) {
                string str = text.Substring(i, 1);
                if (str.Equals("<")) {
                    if (!string.IsNullOrEmpty(workstr)) {
                        strs.Add(workstr);
                        workstr = str;
                    }
                    else {
                        workstr += str;
                    }
                }
                else if (str.Equals(">")) {
                    workstr += str;
                    strs.Add(workstr);
                    workstr = string.Empty;
                }
                else {
                    workstr += str;
                }
            }

            // Flushes trailing text, including an unterminated "<..." run, so no input characters
            // are dropped.
            if (!string.IsNullOrEmpty(workstr)) {
                strs.Add(workstr);
            }

            return strs.ToArray();
        }

    }
}
