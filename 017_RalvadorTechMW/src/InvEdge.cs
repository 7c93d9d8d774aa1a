/*
 * Wraps an Inventor edge for the BraraTiaEdge interface, either as a plain Edge of the document or
 * as an EdgeProxy reached through an assembly component occurrence. Each constructor sets only one
 * of _edge and _edgeProxy, and the members check _edgeProxy first and fall back to _edge.
 * Positions and radii read from Inventor are converted with InvUty.CentimeterToMeter on the way
 * out, and incoming points are converted to centimeters before a query, while direction vectors
 * pass through unscaled. Vertices, faces and the owning component come back as new InvVertex,
 * InvFace and InvComponent wrappers that share this edge's document.
 */
using System;
using System.Collections.Generic;

using Inventor;

namespace Ralvador.Tech.MW
{
    #region InvEdge

    internal partial class InvEdge : BraraTiaEdge
    {
        /// <summary>
        /// Set only by the Edge constructor; it is null for proxy-based instances.
        /// </summary>
        internal Edge _edge;
        internal Document _document;
        /// <summary>
        /// Set only by the EdgeProxy constructor. A non-null value is what sends each member down
        /// its proxy branch.
        /// </summary>
        internal EdgeProxy _edgeProxy;
        /// <summary>
        /// The occurrence that holds the proxy, which Component uses to wrap the right component;
        /// it is null for plain edges.
        /// </summary>
        internal ComponentOccurrence _occurrence;
        bool _inAssembly;

        public InvEdge(Edge edge, Document document)
        {
            if (edge == null)
            {
                throw new ArgumentNullException("edge");
            }
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            _edge = edge;
            _document = document;
            _inAssembly = false;
        }

        public InvEdge(EdgeProxy edgeProxy, Document document)
        {
            if (edgeProxy == null)
            {
                throw new ArgumentNullException("edgeProxy");
            }
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            _edgeProxy = edgeProxy;
            _document = document;
            _occurrence = edgeProxy.ContainingOccurrence;
            _inAssembly = true;
        }

        #region BraraTiaEdge メンバ

        public bool Selected
        {
            get
            {
                if (_edgeProxy != null)
                {
                    // SelectSet is indexed from 1 to Count inclusive. The proxy is compared when
                    // there is one, which is the same object the setter adds or removes.
                    for (int i = 1; i <= _document.SelectSet.Count; i++)
                    {
                        if (_document.SelectSet[i].Equals(_edgeProxy))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    for (int i = 1; i <= _document.SelectSet.Count; i++)
                    {
                        if (_document.SelectSet[i].Equals(_edge))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            // The setter selects or removes the same object (proxy or plain edge) that the getter
            // searches for, so setting true and then reading gives true.
            set
            {
                if (_edgeProxy != null)
                {
                    if (value)
                    {
                        _document.SelectSet.Select(_edgeProxy);
                    }
                    else
                    {
                        _document.SelectSet.Remove(_edgeProxy);
                    }
                }
                else
                {
                    if (value)
                    {
                        _document.SelectSet.Select(_edge);
                    }
                    else
                    {
                        _document.SelectSet.Remove(_edge);
                    }
                }
            }
        }

        public CadConst.CurveType CurveType
        {
            get
            {
                Edge edge = null;
                if (_edgeProxy != null)
                {
                    // For a proxy, the curve type is read from its NativeObject, which is the
                    // underlying Edge.
                    edge = _edgeProxy.NativeObject;
                }
                else
                {
                    edge = _edge;
                }

                // Full circles and circular arcs both map to Circle, full and partial ellipses map
                // to Ellipse, and both line kinds map to StraightLine. Every other curve type
                // falls through to Other.
                switch (edge.CurveType)
                {
                    case CurveTypeEnum.kCircleCurve: return CadConst.CurveType.Circle;
                    case CurveTypeEnum.kCircularArcCurve: return CadConst.CurveType.Circle;
                    case CurveTypeEnum.kEllipseFullCurve: return CadConst.CurveType.Ellipse;
                    case CurveTypeEnum.kEllipticalArcCurve: return CadConst.CurveType.Ellipse;
                    case CurveTypeEnum.kLineCurve: return CadConst.CurveType.StraightLine;
                    case CurveTypeEnum.kLineSegmentCurve: return CadConst.CurveType.StraightLine;
                }
                return CadConst.CurveType.Other;
            }
        }

        public CadVector Vector
        {
            get
            {
                // Only straight edges get a direction here; circles, ellipses and other curves
                // give null.
                if (this.CurveType != CadConst.CurveType.StraightLine)
                {
                    return null;
                }
                BraraTiaVertex[] vertices = this.GetVertices();
                // A straight edge that lacks either end vertex yields null rather than a partial
                // vector.
                if (vertices == null || vertices.Length < 2)
                {
                    return null;
                }
                // The vector runs from the start vertex to the stop vertex in the vertices' meter
                // coordinates and is not normalized. For example, start (0,0,0) and stop (0.1,0,0)
                // give (0.1,0,0).
                double x = vertices[1].X - vertices[0].X;
                double y = vertices[1].Y - vertices[0].Y;
                double z = vertices[1].Z - vertices[0].Z;

                return new CadVector(x, y, z);
            }
        }

        public BraraTiaComponent Component
        {
            get
            {
                // A proxy edge belongs to its containing occurrence, while a plain edge is
                // reported as the document's own component.
                if (_occurrence != null)
                {
                    return new InvComponent(_occurrence, _document);
                }
                return new InvComponent(_document);
            }
        }

        /// <summary>
        /// Adds the start vertex before the stop vertex, which is the order Vector relies on. A
        /// missing vertex is skipped, so the array can hold a single element.
        /// </summary>
        public BraraTiaVertex[] GetVertices()
        {
            List<InvVertex> list = new List<InvVertex>();
            if (_edgeProxy != null)
            {
                Vertex vertex = _edgeProxy.StartVertex;
                if (vertex != null)
                {
                    list.Add(new InvVertex(vertex, _document));
                }

                vertex = _edgeProxy.StopVertex;
                if (vertex != null)
                {
                    list.Add(new InvVertex(vertex, _document));
                }
            }
            else
            {
                Vertex vertex = _edge.StartVertex;
                if (vertex != null)
                {
                    list.Add(new InvVertex(vertex, _document));
                }

                vertex = _edge.StopVertex;
                if (vertex != null)
                {
                    list.Add(new InvVertex(vertex, _document));
                }
            }
            // With neither vertex present the result is null, not an empty array.
            if (list.Count == 0)
            {
                return null;
            }
            return list.ToArray();
        }

        public BraraTiaFace[] GetFaces()
        {
            List<InvFace> list = new List<InvFace>();

            Faces faces = null;
            if (_edgeProxy != null)
            {
                faces = _edgeProxy.Faces;
                // An edge that reports no faces yields null rather than an empty array. The faces
                // collection is read from index 1 to Count.
                if (faces == null || faces.Count <= 0)
                {
                    return null;
                }
                for (int i = 1; i <= faces.Count; i++)
                {
                    list.Add(new InvFace(faces[i], _document));
                }
            }
            else if (_edge != null)
            {
                faces = _edge.Faces;
                if (faces == null || faces.Count <= 0)
                {
                    return null;
                }
                for (int i = 1; i <= faces.Count; i++)
                {
                    list.Add(new InvFace(faces[i], _document));
                }
            }
            else
            {
                return null;
            }
            return list.ToArray();
        }

        public bool GetCircleParams(ref CadPoint origin, ref CadVector vector, ref double radius)
        {
            // Both full circles and circular arcs pass this check, because CurveType maps both of
            // them to Circle.
            if (this.CurveType != CadConst.CurveType.Circle)
            {
                return false;
            }

            Array orignArray = new double[3];
            Array vectorArray = new double[3];
            Array startPointArray = new double[3];
            Vertex vertex = null;
            double invRadius = 0.0;

            CurveTypeEnum curveType;
            // The switch reads GeometryType so that it can tell a full circle from an arc and pick
            // the matching geometry object; any other type returns false.
            if (_edgeProxy != null)
            {
                curveType = _edgeProxy.GeometryType;
            }
            else
            {
                curveType = _edge.GeometryType;
            }

            switch (curveType)
            {
                case CurveTypeEnum.kCircleCurve:
                    {
                        Circle circle = null;
                        if (_edgeProxy != null)
                        {
                            circle = _edgeProxy.Geometry as Circle;
                            vertex = _edgeProxy.StartVertex;
                        }
                        else
                        {
                            circle = _edge.Geometry as Circle;
                            vertex = _edge.StartVertex;
                        }

                        // GetCircleData fills the centre and axis arrays and returns the radius
                        // through its out parameter, all in centimeters. The start vertex is read
                        // only after the geometry is fetched.
                        circle.GetCircleData(ref orignArray, ref vectorArray, out invRadius);
                        vertex.GetPoint(ref startPointArray);
                    }
                    break;
                case CurveTypeEnum.kCircularArcCurve:
                    {
                        Arc3d arc = null;
                        if (_edgeProxy != null)
                        {
                            arc = _edgeProxy.Geometry as Arc3d;
                            vertex = _edgeProxy.StartVertex;
                        }
                        else
                        {
                            arc = _edge.Geometry as Arc3d;
                            vertex = _edge.StartVertex;
                        }
                        vertex.GetPoint(ref startPointArray);

                        Array referenceVectorArray = new double[3];
                        double invStartAngle = 0.0;
                        double invAngle = 0.0;
                        // GetArcData also fills a reference vector and the start and sweep angles,
                        // but only the centre, axis and radius are passed on to the caller.
                        arc.GetArcData(
                            ref orignArray, ref vectorArray, ref referenceVectorArray,
                            out invRadius, out invStartAngle, out invAngle);
                    }
                    break;
                default:
                    return false;
            }

            double x = InvUty.CentimeterToMeter((double)startPointArray.GetValue(0));
            double y = InvUty.CentimeterToMeter((double)startPointArray.GetValue(1));
            double z = InvUty.CentimeterToMeter((double)startPointArray.GetValue(2));
            // The centre and radius are converted from centimeters to meters, while the axis
            // vector is a direction and is copied unscaled.
            double ox = InvUty.CentimeterToMeter((double)orignArray.GetValue(0));
            double oy = InvUty.CentimeterToMeter((double)orignArray.GetValue(1));
            double oz = InvUty.CentimeterToMeter((double)orignArray.GetValue(2));
            CadPoint cadOrigin = new CadPoint(ox, oy, oz);
            CadVector cadVector = new CadVector(
                (double)vectorArray.GetValue(0),
                (double)vectorArray.GetValue(1),
                (double)vectorArray.GetValue(2));

            // The ref outputs are assigned only on the success path, so after a false return the
            // caller's values are unchanged.
            radius = InvUty.CentimeterToMeter(invRadius);
            origin = cadOrigin;
            vector = cadVector;

            return true;
        }

        public CadPoint GetNearestPoint(CadPoint point)
        {
            // The query point arrives in meters and is converted to centimeters before an Inventor
            // transient point is built from the application's TransientGeometry.
            double x = InvUty.MeterToCentimeter(point.X);
            double y = InvUty.MeterToCentimeter(point.Y);
            double z = InvUty.MeterToCentimeter(point.Z);
            TransientGeometry transient = InvApp.App.TransientGeometry;
            Point invPoint = transient.CreatePoint(x, y, z);
            Point invClosestPoint = null;

            if (_edgeProxy != null)
            {
                // The closest point comes from the proxy when there is one, otherwise from the
                // plain edge.
                invClosestPoint = _edgeProxy.GetClosestPointTo(invPoint);
            }
            else
            {
                invClosestPoint = _edge.GetClosestPointTo(invPoint);
            }

            // Inventor answers in centimeters, and the result is converted back to meters so that
            // input and output use the same unit.
            double closestPointX = InvUty.CentimeterToMeter(invClosestPoint.X);
            double closestPointY = InvUty.CentimeterToMeter(invClosestPoint.Y);
            double closestPointZ = InvUty.CentimeterToMeter(invClosestPoint.Z);
            return new CadPoint(closestPointX, closestPointY, closestPointZ);
        }

        #endregion

        #region BraraTiaObject メンバ

        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Edge; }
        }

        #endregion
    }

    #endregion
}
