/*
 * Holds a three-component vector of doubles in one fixed array and provides the usual vector
 * arithmetic on it. X, Y, Z and the indexer all read and write that same array. Most operations
 * return a new vector, and only the setters change this one in place.
 */
using System;

namespace Ralvador.Tech.MW
{
   /// <summary>
   /// ベクトルの構造体
   /// </summary>
    public class CadVector
    {
        /// <summary>
        /// Always three elements: index 0 is X, 1 is Y and 2 is Z.
        /// </summary>
        double[] _vals = new double[3];

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="x">X要素</param>
        /// <param name="y">Y要素</param>
        /// <param name="z">Z要素</param>
		public CadVector(double x, double y, double z)
		{
			_vals[0] = x;
			_vals[1] = y;
			_vals[2] = z;
		}

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="values">ベクトルの配列</param>
        public CadVector(double[] values)
        {
            // 配列の個数が3つの場合、値を当てはめる
            if (values.Length == 3)
            {
                // An array of any other length is ignored, and the vector stays (0, 0, 0).
                for (int i = 0; i < 3; i++)
                {
                    _vals[i] = values[i];
                }
            }
        }

        /// <summary>
        /// 引数の要素のベクトルを取得する
        /// </summary>
        /// <param name="i">要素数</param>
        /// <returns>ベクトル</returns>
		public double this[int i]
		{
			get { return _vals[i]; }
            set { _vals[i] = value; }
		}

        /// <summary>
        /// X要素
        /// </summary>
		public double X
		{
			get { return _vals[0]; }
            set { _vals[0] = value; }
		}

        /// <summary>
        /// Y要素
        /// </summary>
        public double Y
		{
			get { return _vals[1]; }
            set { _vals[1] = value; }
		}

        /// <summary>
        /// Z要素
        /// </summary>
        public double Z
		{
			get { return _vals[2]; }
            set { _vals[2] = value; }
		}

        /// <summary>
        /// ベクトルの大きさを取得する
        /// </summary>
		public double Length
		{
            get { return Math.Sqrt((X * X) + (Y * Y) + (Z * Z)); }
            set
            {
                // Scales all three components by the ratio of the new length to the current one,
                // so the direction is kept. For example, (3, 4, 0) has length 5, so setting 10
                // gives a factor of 2 and the vector (6, 8, 0).
                double v = value / this.Length;
                X *= v;
                Y *= v;
                Z *= v;
            }
		}

        public CadVector Normalize()
        {
            double l = this.Length;

            // 零ベクトルではない場合、単位ベクトルを取得する
            if (l != 0)
            {
                return new CadVector(X / l, Y / l, Z / l);
            }

            // A zero-length vector is returned as an unnormalized copy instead of being divided by
            // zero.
            return new CadVector(X, Y, Z);
        }

        public double GetAngle(CadVector dest)
        {
            // Returns the angle in radians, from 0 to pi, found from the dot product divided by
            // both lengths.
            return Math.Acos((X * dest.X + Y * dest.Y + Z * dest.Z)
                / (Length * dest.Length));
        }

        public double DotProduct(CadVector vector)
        {
            // 内積
			return (this.X * vector.X
				 + this.Y * vector.Y
 				 + this.Z * vector.Z);
        }

        public CadVector CrossProduct(CadVector dest)
        {
            // 外積
            CadVector newVec = new CadVector(0.0, 0.0, 0.0);

            // Right-handed cross product, for example (1, 0, 0) crossed with (0, 1, 0) gives (0,
            // 0, 1).
            newVec = new CadVector(this[1] * dest[2] - this[2] * dest[1],
                                     this[2] * dest[0] - this[0] * dest[2],
                                     this[0] * dest[1] - this[1] * dest[0]);

            return newVec;
        }

		public CadVector Convert(CadTransform matrix)
		{
			CadVector vec = new CadVector(0.0, 0.0, 0.0);

			for (int i = 0; i < 3; i++)
			{
				for (int j = 0; j < 3; j++)
				{
					// Treats this vector as a row and multiplies it by the matrix, reading only
					// indices 0 to 2 in each dimension, so further entries such as translation
					// terms do not move it.
					vec[i] += this[j] * matrix[j,i];
				}
			}

			return vec;
		}

        public CadVector Reverse()
        {
            return new CadVector(-X,-Y,-Z);
        }

        public bool Equals(CadVector dest)
        {
            // Exact floating-point comparison with no tolerance.
            return X == dest.X && Y == dest.Y && Z == dest.Z;
        }

        public CadVector Multiply(double value)
        {
            return new CadVector(X * value, Y * value, Z * value);
        }

        public static CadVector FromTwoPoints(CadPoint point1, CadPoint point2)
        {
            // Returns the normalized direction from point1 to point2. For example, (1, 1, 1) to
            // (4, 5, 1) gives (3, 4, 0) and then (0.6, 0.8, 0). Equal points give the zero vector.
            CadVector vector = new CadVector(
                    point2.X - point1.X,
                    point2.Y - point1.Y,
                    point2.Z - point1.Z);
            return vector.Normalize();
        }
    }
}
