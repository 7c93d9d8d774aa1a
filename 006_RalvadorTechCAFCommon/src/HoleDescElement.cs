/*
 * Holds one row of the hole description table: the ID used for lookup, an optional check field
 * naming a variable, and two templates, Sentence and its SentenceBlank alternative.
 */
namespace Ralvador.Tech.CAF.Common {
    /// <summary>
    /// 穴要素の説明クラス
    /// </summary>
    internal class HoleDescElement {
        public string Name;
        public string CheckField;
        public string Sentence;
        public string SentenceBlank;

        public HoleDescElement() {

        }

        public HoleDescElement(string name, string checkField, string sentence, string sentenceBlank) {
            this.Name = name;
            this.CheckField = checkField;
            this.Sentence = sentence;
            this.SentenceBlank = sentenceBlank;
        }

        public bool ContainsInSentence(string variable) {
            return this.Sentence.Contains(variable);
        }

        /// <summary>
        /// Wraps CheckField in brackets, so CheckField "Depth" is searched for as "&lt;Depth&gt;",
        /// and only in Sentence.
        /// </summary>
        public bool IsCheckFieldInSentence() {
            return this.Sentence.Contains("<" + this.CheckField + ">");
        }

        public override string ToString() {
            return "Name:" + this.Name
                + ", CheckField:" + this.CheckField
                + ", Sentence:" + this.Sentence
                + ", SentenceBlank:" + this.SentenceBlank;
        }
    }
}
