namespace Ralvador.Tech.MW
{
    /// <summary>
    /// アセンブリドキュメントのインターフェースです。
    /// </summary>
    public interface BraraTiaAssemblyDocument
    {
        /// <summary>
        /// ドキュメントオブジェクトを返します。
        /// </summary>
        BraraTiaDocument Document { get; }


        /// <summary>
        /// 干渉しているか否か
        /// </summary>
        bool Interfered { get; }


        /// <summary>
        /// 選択されている又はすべてのコンポーネントを配列で取得します
        /// </summary>
        /// <param name="selectedOnly"></param>
        /// <returns></returns>
        BraraTiaComponent[] GetComponents(bool selectedOnly);


        /// <summary>
        /// 文書の入力とシステムの座標系に関連付けされたコンポーネント を加えます。
        ///<param name="configuration">nullの場合は規定の設定</param>
        /// </summary>
        /// <returns></returns>
        BraraTiaComponent InsertComponent(string fullFileName, BraraTiaConfiguration configuration, CadTransform transform);


        /// <summary>
        /// 指定した名前のコンポーネントオブジェクトを返します。
        /// 複数ある場合は、最初のオブジェクトを返します。
        /// 指定した名前のコンポーネントが存在しなければ、戻り値はnullです。
        /// </summary>
        BraraTiaComponent GetComponentByName(string name, int index);


        /// <summary>
        /// 指定したコンポーネントを編集状態にします。
        /// </summary>
        void EditPart(BraraTiaComponent component);

        /// <summary>
        /// このアセンブリを編集状態にします。
        /// </summary>
        void EditAssembly();


        /// <summary>
        /// 拘束を全て取得します。
        /// </summary>
        /// <returns></returns>
        BraraTiaMate[] GetMates();


        /// <summary>
        /// 指定した名前の拘束オブジェクトを返します。
        /// 指定した名前のコンポーネントが存在しなければ、戻り値はnullです。
        /// </summary>
        BraraTiaMate GetMateByName(string mateName);
    }
}
