/*
 * Mutable 3D point held as three doubles, reached through X, Y, Z or a read-only index 0 to 2.
 * Convert applies a CadTransform to it as a row vector, and Move and Convert return new points,
 * leaving this one unchanged.
 */
using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// 座標点のクラス
    /// </summary>
    public class CadPoint
    {
        double[] _vals = new double[3];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public CadPoint(double x, double y, double z)
        {
            _vals[0] = x;
            _vals[1] = y;
            _vals[2] = z;
        }

        /// <summary>
        /// コンストラクタ（CadVector と同じく、3つの場合だけ当てはめる）
        /// </summary>
        public CadPoint(double[] values)
        {
            // Any other length leaves the point at (0,0,0), the array's default.
            if (values.Length == 3)
            {
                for (int i = 0; i < 3; i++)
                {
                    _vals[i] = values[i];
                }
            }
        }

        public double this[int i]
        {
            // An index outside 0 to 2 throws IndexOutOfRangeException.
            get { return _vals[i]; }
        }

        public double X
        {
            get { return _vals[0]; }
            set { _vals[0] = value; }
        }

        public double Y
        {
            get { return _vals[1]; }
            set { _vals[1] = value; }
        }

        public double Z
        {
            get { return _vals[2]; }
            set { _vals[2] = value; }
        }

        /// <summary>
        /// Row point times the matrix, translation (row 3) included.
        /// </summary>
        public CadPoint Convert(CadTransform matrix)
        {
            double[] p = new double[3];

            for (int i = 0; i < 3; i++)
            {
                p[i] = matrix[3, i];
                for (int j = 0; j < 3; j++)
                {
                    // Column 3 of the matrix is never read, so there is no perspective division.
                    // For example, the identity with row 3 set to (5,0,0) maps (1,2,3) to (6,2,3).
                    p[i] += this[j] * matrix[j, i];
                }
            }

            return new CadPoint(p);
        }

        public bool Equals(CadPoint dest)
        {
            // Exact comparison, as CadVector.Equals.
            return X == dest.X && Y == dest.Y && Z == dest.Z;
        }

        public CadPoint Move(CadVector vector)
        {
            return new CadPoint(X + vector.X, Y + vector.Y, Z + vector.Z);
        }

        public double GetDistance(CadPoint dest)
        {
            // The distance is the Length of the vector from this point to dest.
            return new CadVector(dest.X - X, dest.Y - Y, dest.Z - Z).Length;
        }
    }
}
