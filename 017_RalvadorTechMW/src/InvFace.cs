/*
 * Wraps an Inventor face for the BraraTiaFace interface, either directly or as a FaceProxy seen
 * through an assembly occurrence. Unlike the edge and vertex wrappers, the proxy constructor also
 * stores the proxy's native face in _face. Members that need the part-level face (InsertSketch,
 * GetCreatorFeature, ToString) therefore work for both kinds. Selection, evaluators and
 * closest-point queries use the proxy whenever one is set, and lengths are returned in meters and
 * areas in square meters.
 */
using System;
using System.Collections.Generic;

using Inventor;

namespace Ralvador.Tech.MW
{
    #region InvFace

    internal class InvFace : BraraTiaFace
    {
        /// <summary>
        /// Set by both constructors: either the face itself or, for a proxy, the part face behind
        /// it.
        /// </summary>
        internal Face _face;
        internal Document _document;
        /// <summary>
        /// Non-null only for proxy instances; members check it to choose the assembly-context
        /// object.
        /// </summary>
        internal FaceProxy _faceProxy;
        /// <summary>
        /// The occurrence that holds the proxy. InsertSketch uses it to find the part definition in
        /// which to create the sketch.
        /// </summary>
        internal ComponentOccurrence _occurrence;
        bool _inAssembly;

        public InvFace(Face face, Document document)
        {
            if (face == null)
            {
                throw new ArgumentNullException("face");
            }
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            _face = face;
            _document = document;
            _inAssembly = false;
        }

        public InvFace(FaceProxy faceProxy, Document document)
        {
            if (faceProxy == null)
            {
                throw new ArgumentNullException("faceProxy");
            }
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            _faceProxy = faceProxy;
            _face = faceProxy.NativeObject;
            _document = document;
            _occurrence = faceProxy.ContainingOccurrence;
            _inAssembly = true;
        }

        #region BraraTiaFace メンバ

        public bool Selected
        {
            get
            {
                if (_faceProxy != null)
                {
                    // Scans SelectSet from 1 to Count. It compares against the proxy when there is
                    // one, which is the same object the setter selects or removes.
                    for (int i = 1; i <= _document.SelectSet.Count; i++)
                    {
                        if (_document.SelectSet[i].Equals(_faceProxy))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    for (int i = 1; i <= _document.SelectSet.Count; i++)
                    {
                        if (_document.SelectSet[i].Equals(_face))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            set
            {
                if (_faceProxy != null)
                {
                    if (value)
                    {
                        _document.SelectSet.Select(_faceProxy);
                    }
                    else
                    {
                        _document.SelectSet.Remove(_faceProxy);
                    }
                }
                else
                {
                    if (value)
                    {
                        _document.SelectSet.Select(_face);
                    }
                    else
                    {
                        _document.SelectSet.Remove(_face);
                    }
                }
            }
        }

        public CadConst.FaceType Type
        {
            get
            {
                Face f = null;
                if (_faceProxy != null)
                {
                    f = _faceProxy.NativeObject;
                }
                else
                {
                    f = _face;
                }

                // Planes, cylinders and cones each map to their own kind, and every other surface
                // type maps to Other.
                switch (f.SurfaceType)
                {
                    case SurfaceTypeEnum.kPlaneSurface: return CadConst.FaceType.Plane;
                    case SurfaceTypeEnum.kCylinderSurface: return CadConst.FaceType.Cylinder;
                    case SurfaceTypeEnum.kConeSurface: return CadConst.FaceType.Corn;
                    default: return CadConst.FaceType.Other;
                }
            }
        }

        public CadVector Normal
        {
            get
            {
                SurfaceEvaluator evaluator = null;
                if (_faceProxy != null)
                {
                    evaluator = _faceProxy.Evaluator;
                }
                else
                {
                    evaluator = _face.Evaluator;
                }

                // The normal is evaluated only at surface parameter (0, 0), so for a curved face
                // it is the normal at that one spot. For a plane the normal is the same
                // everywhere.
                Array paramArray;
                Array normalVectorArray;
                paramArray = new double[2] { 0, 0 };
                normalVectorArray = new double[3] { 0, 0, 0 };

                evaluator.GetNormal(ref paramArray, ref normalVectorArray);

                double[] vec = new double[3];
                vec[0] = (double)normalVectorArray.GetValue(0);
                vec[1] = (double)normalVectorArray.GetValue(1);
                vec[2] = (double)normalVectorArray.GetValue(2);
                // An all-zero vector is returned as null rather than as a zero CadVector.
                if (vec[0] == 0 && vec[1] == 0 && vec[2] == 0)
                {
                    return null;
                }
                return new CadVector(vec);
            }
        }

        public double Area
        {
            get
            {
                SurfaceEvaluator evaluator = null;
                if (_faceProxy != null)
                {
                    evaluator = _faceProxy.Evaluator;
                }
                else
                {
                    evaluator = _face.Evaluator;
                }

                // The evaluator reports square centimeters. The length conversion is applied twice
                // because area scales with the square of length.
                double area = evaluator.Area;

                area = InvUty.CentimeterToMeter(area);
                area = InvUty.CentimeterToMeter(area);

                return area;
            }
        }

        public BraraTiaComponent Component
        {
            get
            {
                // A proxy face reports its containing occurrence as its component, while a plain
                // face reports the document itself.
                if (_faceProxy != null)
                {
                    return new InvComponent(_faceProxy.ContainingOccurrence, _document);
                }
                return new InvComponent(_document);
            }
        }

        public BraraTiaEdge[] GetEdges()
        {
            List<InvEdge> list = new List<InvEdge>();
            Edges edges = null;
            if (_faceProxy != null)
            {
                // Each edge of a proxy face is cast to EdgeProxy and wrapped with the
                // occurrence-aware constructor. Each edge of a plain face uses the plain
                // constructor.
                edges = _faceProxy.Edges;
                for (int i = 1; i <= edges.Count; i++)
                {
                    list.Add(new InvEdge((EdgeProxy)edges[i], _document));
                }
            }
            else
            {
                edges = _face.Edges;
                for (int i = 1; i <= edges.Count; i++)
                {
                    list.Add(new InvEdge(edges[i], _document));
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Adds a planar sketch on the part-level face and puts it into edit mode before wrapping
        /// it.
        /// </summary>
        public BraraTiaSketch InsertSketch()
        {
            PartComponentDefinition def = null;
            PlanarSketch sketch = null;
            if (_occurrence != null)
            {
                // For a face seen in an assembly, the sketch is added to the part definition
                // behind the occurrence. The wrapper is bound to that part's document, not to the
                // assembly.
                def = _occurrence.Definition as PartComponentDefinition;
                sketch = def.Sketches.Add(_face, false);
                sketch.Edit();
                return new InvSketch((Sketch)sketch, def.Document as Document);
            }
            else
            {
                // Without an occurrence, the wrapped document is cast to PartDocument, and its
                // component definition receives the sketch.
                PartDocument doc = _document as PartDocument;
                def = doc.ComponentDefinition;
                sketch = def.Sketches.Add(_face, false);
                sketch.Edit();
                return new InvSketch((Sketch)sketch, _document);
            }
        }

        /// <summary>
        /// Planar faces return Normal directly because their normal does not vary. Other faces are
        /// evaluated at the point of the face closest to the given point.
        /// </summary>
        public CadVector GetNormalAtPoint(CadPoint point)
        {
            if (Type == CadConst.FaceType.Plane)
            {
                return this.Normal;
            }

            // Finding the nearest point first keeps the parameter lookup on the surface even when
            // the caller's point lies off it.
            CadPoint nearestPoint = GetNearestPoint(point);

            SurfaceEvaluator evaluator = null;
            if (_faceProxy != null)
            {
                evaluator = _faceProxy.Evaluator;
            }
            else
            {
                evaluator = _face.Evaluator;
            }

            Array pointArray;
            Array paramArray;
            Array param2Array;
            Array rangeBoxArray;
            Array nearArray;

            pointArray = new double[3];
            // The nearest point is converted back to centimeters, the unit the evaluator works in.
            pointArray.SetValue(InvUty.MeterToCentimeter(nearestPoint.X), 0);
            pointArray.SetValue(InvUty.MeterToCentimeter(nearestPoint.Y), 1);
            pointArray.SetValue(InvUty.MeterToCentimeter(nearestPoint.Z), 2);
            paramArray = new double[2];
            param2Array = new double[2];
            rangeBoxArray = new double[2];
            nearArray = new double[1];
            // The solution nature for the single point being looked up starts as kUnknownNature.
            nearArray.SetValue(SolutionNatureEnum.kUnknownNature, 0);

            // The arrays are passed by position. The array in the fourth position, rangeBoxArray,
            // is the one that GetNormal then reads as the surface parameters.
            evaluator.GetParamAtPoint(ref pointArray, ref paramArray, ref param2Array, 
                ref rangeBoxArray, ref nearArray);

            Array normalVectorArray;

            normalVectorArray = new double[3];

            evaluator.GetNormal(ref rangeBoxArray, ref normalVectorArray);

            // Unlike Normal, a zero vector here is returned as a CadVector and not as null.
            return new CadVector(
                (double)normalVectorArray.GetValue(0),
                (double)normalVectorArray.GetValue(1),
                (double)normalVectorArray.GetValue(2));
        }

        public CadPoint GetNearestPoint(CadPoint point)
        {
            // The point is converted from meters to centimeters for the query, and the closest
            // point on the face is converted back to meters.
            double x = InvUty.MeterToCentimeter(point.X);
            double y = InvUty.MeterToCentimeter(point.Y);
            double z = InvUty.MeterToCentimeter(point.Z);
            TransientGeometry transient = InvApp.App.TransientGeometry;
            Point invPoint = transient.CreatePoint(x, y, z);
            Point invClosestPoint = null;
            
            if (_faceProxy != null)
            {
                invClosestPoint = _faceProxy.GetClosestPointTo(invPoint);
            }
            else
            {
                invClosestPoint = _face.GetClosestPointTo(invPoint);
            }

            double closestPointX = InvUty.CentimeterToMeter(invClosestPoint.X);
            double closestPointY = InvUty.CentimeterToMeter(invClosestPoint.Y);
            double closestPointZ = InvUty.CentimeterToMeter(invClosestPoint.Z);
            return new CadPoint(closestPointX, closestPointY, closestPointZ);
        }

        public BraraTiaFeature GetCreatorFeature()
        {
            // The creating feature is read from the part-level face, so proxy and plain instances
            // both get the feature from the part's face.
            PartFeature feature = _face.CreatedByFeature;
            return new InvFeature(feature, _document);
        }

        #endregion

        #region internal

        internal Face NativeFace
        {
            get
            {
                // Both constructors set _face, so for every instance they create this first branch
                // supplies the result.
                if (_face != null)
                {
                    return _face;
                }
                else if (_faceProxy != null)
                {
                    return _faceProxy.NativeObject;
                }
                return null;
            }
        }

        #endregion

        public override string ToString()
        {
            // Uses the part-level face's TransientKey, so a proxy wrapper and a plain wrapper of
            // the same native face print the same text.
            return "InvFace : " + _face.TransientKey.ToString();
        }

        #region BraraTiaObject メンバ

        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Face; }
        }

        #endregion
    }

    #endregion
}
