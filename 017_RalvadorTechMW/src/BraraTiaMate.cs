namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 部品拘束を表すインターフェースです。
    /// </summary>
    public interface BraraTiaMate : BraraTiaObject
    {
        /// <summary>
        /// 拘束の名前を返します。
        /// </summary>
        string Name { get; set; }


        /// <summary>
        /// 拘束値を取得します。
        /// </summary>
        double Value { get; set; }


        /// <summary>
        /// 拘束の種類を取得します。
        /// </summary>
        CadConst.MateType MateType { get; }


        /// <summary>
        /// After deletion the mate object no longer refers to a live constraint and should not be
        /// used.
        /// </summary>
        void Delete();

    }
}
