using System;

using Inventor;

namespace Ralvador.Tech.MW
{
    internal partial class InvEdge
    {
        /// <summary>
        /// Returns false for anything that is not an ellipse. Centre and axis lengths come back in
        /// metres; the major axis vector is a unit vector.
        /// </summary>
        public bool GetEllipseParams(ref CadPoint origin, ref CadVector vector, ref CadVector majorAxisVector, ref double majorAxis, ref double minorAxis)
        {
            if (this.CurveType != CadConst.CurveType.Ellipse)
            {
                return false;
            }

            EllipseFull ellipse = (_edgeProxy != null ? _edgeProxy.Geometry : _edge.Geometry) as EllipseFull;
            Array centerArray = new double[3];
            Array axisArray = new double[3];
            Array majorArray = new double[3];
            double ratio;
            ellipse.GetEllipseFullData(ref centerArray, ref axisArray, ref majorArray, out ratio);

            CadVector major = new CadVector((double)majorArray.GetValue(0),
                (double)majorArray.GetValue(1), (double)majorArray.GetValue(2));
            origin = new CadPoint(InvUty.CentimeterToMeter((double)centerArray.GetValue(0)),
                InvUty.CentimeterToMeter((double)centerArray.GetValue(1)),
                InvUty.CentimeterToMeter((double)centerArray.GetValue(2)));
            vector = new CadVector((double)axisArray.GetValue(0),
                (double)axisArray.GetValue(1), (double)axisArray.GetValue(2));
            double length = Math.Sqrt(major.X * major.X + major.Y * major.Y + major.Z * major.Z);
            majorAxis = InvUty.CentimeterToMeter(length);
            minorAxis = majorAxis * ratio;
            majorAxisVector = new CadVector(major.X / length, major.Y / length, major.Z / length);
            return true;
        }

        /// <summary>
        /// Chamfers this edge of a part by a width in metres and an angle in radians, measured on
        /// the edge's first face.
        /// </summary>
        public BraraTiaFeature Chamfer(double width, double angle)
        {
            Edge edge = (_edgeProxy != null) ? _edgeProxy.NativeObject : _edge;
            PartDocument doc = (_occurrence != null ? _occurrence.Definition.Document : _document) as PartDocument;
            EdgeCollection edges = doc.Parent.TransientObjects.CreateEdgeCollection(null);
            edges.Add(edge);
            ChamferFeature feature = doc.ComponentDefinition.Features.ChamferFeatures.AddUsingDistanceAndAngle(
                edges, edge.Faces[1], InvUty.MeterToCentimeter(width), angle);
            if (feature == null)
            {
                return null;
            }
            return new InvFeature(feature, doc);
        }
    }
}
