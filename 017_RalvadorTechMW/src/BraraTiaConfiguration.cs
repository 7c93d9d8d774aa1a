/*
 * Declares a configuration exposed only through its read-only name.
 */
namespace Ralvador.Tech.MW
{
    /// <summary>
    /// ファミリテーブルのインターフェースです。
    /// </summary>
    public interface BraraTiaConfiguration
    {
        string Name { get; }
    }
}
