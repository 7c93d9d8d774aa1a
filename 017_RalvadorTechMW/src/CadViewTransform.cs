/*
 * Holds a view transform as one flat array of 20 doubles and exposes slices of it: elements 0–15
 * through Orientation, 16–18 through Translation, 19 through Scale, and all of them through the
 * indexer. Getters return new arrays, so editing a returned array leaves the transform unchanged;
 * assign the property back instead.
 */
using System;

namespace Ralvador.Tech.MW
{
	public class CadViewTransform
	{
		private Double[] _viewTransform = new Double[20];

		public CadViewTransform()
		{ }


		/// <summary>
		/// Gives raw access to the whole array, so valid indexes run from 0 to 19 and any other
		/// index throws IndexOutOfRangeException.
		/// </summary>
		public Double this[Int32 index]
		{
			get { return this._viewTransform[index]; }
			set { this._viewTransform[index] = value; }
		}

		public Double[] Orientation 
		{
			get
			{
				return new Double[]
					{
						this._viewTransform[0],this._viewTransform[1],this._viewTransform[2],this._viewTransform[3],
						this._viewTransform[4],this._viewTransform[5],this._viewTransform[6],this._viewTransform[7],
						this._viewTransform[8],this._viewTransform[9],this._viewTransform[10],this._viewTransform[11],
						this._viewTransform[12],this._viewTransform[13],this._viewTransform[14],this._viewTransform[15]
					};
			}
			set
			{
				// Copies only value[0] to value[15]; a shorter array throws and any extra elements
				// are ignored.
				this._viewTransform[0] = value[0];
				this._viewTransform[1] = value[1];
				this._viewTransform[2] = value[2];
				this._viewTransform[3] = value[3];
				this._viewTransform[4] = value[4];
				this._viewTransform[5] = value[5];
				this._viewTransform[6] = value[6];
				this._viewTransform[7] = value[7];
				this._viewTransform[8] = value[8];
				this._viewTransform[9] = value[9];
				this._viewTransform[10] = value[10];
				this._viewTransform[11] = value[11];
				this._viewTransform[12] = value[12];
				this._viewTransform[13] = value[13];
				this._viewTransform[14] = value[14];
				this._viewTransform[15] = value[15];
			}
		}

		public Double[] Translation
		{
			get
			{
				return new Double[] 
				{
					this._viewTransform[16],
					this._viewTransform[17],
					this._viewTransform[18]
				};
			}
			set
			{
				// Reads value[0] to value[2], so the array needs at least three elements.
				this._viewTransform[16] = value[0];
				this._viewTransform[17] = value[1];
				this._viewTransform[18] = value[2];
			}
		}

		public Double Scale
		{
			get { return this._viewTransform[19]; }
			set { this._viewTransform[19] = value; }
		}
	}
}
