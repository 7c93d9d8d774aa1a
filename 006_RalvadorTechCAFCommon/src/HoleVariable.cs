namespace Ralvador.Tech.CAF.Common {
    /// <summary>
    /// 穴の説明文の内変数を格納するクラス
    /// </summary>
    internal class HoleVariable {

        /// <summary>
        /// メンバのデータを文字列で返す
        /// </summary>
        /// <returns>メンバのデータ</returns>
        public override string ToString() {
            // Used only for debugging output; the value is shown as stored, so an empty Value
            // prints as "Value:".
            return "Name:" + this.Name
                + ", Value:" + this.Value;
        }

        /// <summary>
        /// 変数名
        /// </summary>
        public string Name = string.Empty;

        /// <summary>
        /// 値
        /// </summary>
        public string Value = string.Empty;

    }
}
