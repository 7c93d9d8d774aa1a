/*
 * Plain holder for a center point's three coordinates and a radius.
 */
namespace Ralvador.Tech.CAF.RecogFeature
{
    internal class BuryHoleParam
    {
        public double CenterX;
        public double CenterY;
        public double CenterZ;
        public double Radius;
    }
}
