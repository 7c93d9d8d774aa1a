using System;
using System.Runtime.InteropServices;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// オブジェクトを表すインターフェースです。
    /// </summary>
    [Guid("B2720578-1CB7-4154-BC3D-CE619DF37797")]
    public interface BraraTiaObject
    {
        /// <summary>
        /// オブジェクトの種類を取得します。
        /// </summary>
        CadConst.ObjectType ObjectType { get; }
    }
}
