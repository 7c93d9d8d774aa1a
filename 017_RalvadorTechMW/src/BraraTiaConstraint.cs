/*
 * Declares a sketch constraint that reports its type, the objects it binds and its owning sketch,
 * and can delete itself.
 */
using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 拘束を表すインターフェースです。
    /// </summary>
    public interface BraraTiaConstraint
    {
        CadConst.ConstraintType Type { get; }


        /// <summary>
        /// 拘束対象になるオブジェクトを返します。
        /// </summary>
        /// <returns></returns>
        BraraTiaObject[] GetTargetObjects();


        BraraTiaSketch Sketch { get; }


        void Delete();

    }
}
