/*
 * Row-major 4x4 matrix with element (row, col) at row*4+col, so the translation is at 12 to 14.
 * Points multiply it on the left, which means that in A.Multiply(B) A acts first, and Invert
 * undoes a transform by Gauss-Jordan elimination.
 */
using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 4x4 変換行列（行ベクトル形式: v' = v・M、移動量は3行目）
    /// </summary>
    public class CadTransform
    {
        double[] _vals = new double[16];

        public CadTransform(double[] values)
        {
            // The values are copied, so later changes to the caller's array don't reach the
            // matrix. Fewer than 16 elements makes Array.Copy throw.
            Array.Copy(values, _vals, 16);
        }

        public CadTransform(double a00, double a01, double a02, double a03,
                            double a10, double a11, double a12, double a13,
                            double a20, double a21, double a22, double a23,
                            double a30, double a31, double a32, double a33)
            : this(new double[] { a00, a01, a02, a03, a10, a11, a12, a13,
                                  a20, a21, a22, a23, a30, a31, a32, a33 })
        {
        }

        public double this[int row, int col]
        {
            get { return _vals[row * 4 + col]; }
            set { _vals[row * 4 + col] = value; }
        }

        public double this[int i]
        {
            get { return _vals[i]; }
        }

        public static CadTransform Identity
        {
            // Each call returns a new instance, so callers can set its elements without affecting
            // others, and Invert uses its array as scratch.
            get { return new CadTransform(1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1); }
        }

        public static CadTransform FromArray(double[] values)
        {
            return new CadTransform(values);
        }

        /// <summary>
        /// this・matrix: this is applied first, then matrix.
        /// </summary>
        public CadTransform Multiply(CadTransform matrix)
        {
            // The new array starts at zeros, so each element is a plain sum of four products, and
            // neither operand is changed.
            double[] m = new double[16];

            for (int r = 0; r < 4; r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    for (int k = 0; k < 4; k++)
                    {
                        m[r * 4 + c] += this[r, k] * matrix[k, c];
                    }
                }
            }

            return new CadTransform(m);
        }

        /// <summary>
        /// 逆行列（ガウス・ジョルダン法）。特異行列では NaN/無限大を含む。
        /// </summary>
        public CadTransform Invert()
        {
            double[] a = (double[])_vals.Clone();
            double[] inv = Identity._vals;

            for (int c = 0; c < 4; c++)
            {
                int p = c;
                for (int r = c + 1; r < 4; r++)
                {
                    // Partial pivoting takes the row at or below c with the largest magnitude in
                    // column c, which avoids a zero pivot whenever a nonzero entry exists.
                    if (Math.Abs(a[r * 4 + c]) > Math.Abs(a[p * 4 + c])) p = r;
                }
                for (int k = 0; k < 4; k++)
                {
                    double t = a[c * 4 + k]; a[c * 4 + k] = a[p * 4 + k]; a[p * 4 + k] = t;
                    // Every swap, division and subtraction is applied to inv as well, so once a
                    // reaches the identity, inv holds the inverse.
                    t = inv[c * 4 + k]; inv[c * 4 + k] = inv[p * 4 + k]; inv[p * 4 + k] = t;
                }
                double d = a[c * 4 + c];
                for (int k = 0; k < 4; k++)
                {
                    a[c * 4 + k] /= d;
                    inv[c * 4 + k] /= d;
                }
                for (int r = 0; r < 4; r++)
                {
                    double f = a[r * 4 + c];
                    if (r == c || f == 0) continue;
                    for (int k = 0; k < 4; k++)
                    {
                        // For example, with a translation whose row 3 is (5,0,0), at c=0 row 3 has
                        // f=5 and inv row 3 becomes (-5,0,0,1), the opposite shift.
                        a[r * 4 + k] -= f * a[c * 4 + k];
                        inv[r * 4 + k] -= f * inv[c * 4 + k];
                    }
                }
            }

            return new CadTransform(inv);
        }
    }
}
