namespace Ralvador.Tech.CAF.DeleteFromDB {
    /// <summary>
    /// データベースレコード
    /// </summary>
    internal class DBItem {
        /// <summary>
        /// 品番
        /// </summary>
        public string PartNumber;
        /// <summary>
        /// 部品名
        /// </summary>
        public string PartName;
        /// <summary>
        /// コメント
        /// </summary>
        public string Comment;
        /// <summary>
        /// 最小の高さ
        /// </summary>
        public double HeightMin;
        /// <summary>
        /// 最大の高さ
        /// </summary>
        public double HeightMax;
        /// <summary>
        /// ユーザーDBの追加レコード
        /// </summary>
        public bool InUserDB;
        /// <summary>
        /// Every field keeps its type default until set: strings stay null, heights 0, and InUserDB
        /// false, so callers must fill each record explicitly.
        /// </summary>
        public DBItem() { }
    }
}
