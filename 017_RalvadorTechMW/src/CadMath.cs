/*
 * Numeric helpers for the geometry: rounding away floating-point noise, degree and unit
 * conversion, and a CadTransform that rotates about an axis through a point, built with Identity
 * and Multiply in that class's row-vector convention.
 */
using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 数値計算のユーティリティ
    /// </summary>
    public static class CadMath
    {
        /// <summary>
        /// 計算誤差を丸める桁数（InvDocument.DecimalPoint と同じ）
        /// </summary>
        private const int DecimalPoint = 6;

        /// <summary>
        /// 計算誤差を除いた値（0.012 * 1000 = 12.000000000000002 は 12）
        /// </summary>
        public static double Val(double value)
        {
            // Rounds to six decimals, with midpoints going to the even digit, which is
            // Math.Round's default.
            return Math.Round(value, DecimalPoint);
        }

        /// <summary>
        /// 丸めた値で等しいかどうか
        /// </summary>
        public static bool Same(double value1, double value2)
        {
            // Values closer than 1e-6 can still differ after rounding: 0.0000004 rounds to 0 and
            // 0.0000006 rounds to 0.000001.
            return Val(value1) == Val(value2);
        }

        public static double DegreeToRadian(double degree)
        {
            return degree * Math.PI / 180.0;
        }

        /// <summary>
        /// 1単位のメートル値。other は換算しない。
        /// </summary>
        private static double MeterPerUnit(CadConst.UnitType unitType)
        {
            switch (unitType)
            {
                case CadConst.UnitType.mm: return 0.001;
                case CadConst.UnitType.feet: return 0.3048;
                case CadConst.UnitType.inch: return 0.0254;
                // other and any unlisted unit count as metres, so both conversions return the
                // value unchanged.
                default: return 1.0;
            }
        }

        public static double ConvertToMeter(double value, CadConst.UnitType unitType)
        {
            return value * MeterPerUnit(unitType);
        }

        public static double ConvertFromMeter(double value, CadConst.UnitType unitType)
        {
            return value / MeterPerUnit(unitType);
        }

        /// <summary>
        /// point を通る axis 回りに angle（ラジアン、右ねじ）回転する変換行列（行ベクトル形式）
        /// </summary>
        public static CadTransform CreateTransformRotateAxis(CadPoint point, CadVector axis, double angle)
        {
            CadVector k = axis.Normalize();
            double c = Math.Cos(angle);
            double s = Math.Sin(angle);
            double t = 1.0 - c;

            // 行ベクトル形式なので列ベクトル形式の回転行列の転置
            CadTransform rot = new CadTransform(
                t * k.X * k.X + c, t * k.X * k.Y + s * k.Z, t * k.X * k.Z - s * k.Y, 0,
                t * k.X * k.Y - s * k.Z, t * k.Y * k.Y + c, t * k.Y * k.Z + s * k.X, 0,
                t * k.X * k.Z + s * k.Y, t * k.Y * k.Z - s * k.X, t * k.Z * k.Z + c, 0,
                0, 0, 0, 1);

            CadTransform toOrigin = CadTransform.Identity;
            CadTransform back = CadTransform.Identity;
            for (int i = 0; i < 3; i++)
            {
                toOrigin[3, i] = -point[i];
                back[3, i] = point[i];
            }

            // A row vector passes through the left factor first: shift point to the origin,
            // rotate, then shift back. For example, with point (1,0,0), the Z axis and 90°,
            // (2,0,0) goes to (1,0,0), then (0,1,0), then (1,1,0).
            return toOrigin.Multiply(rot).Multiply(back);
        }
    }
}
