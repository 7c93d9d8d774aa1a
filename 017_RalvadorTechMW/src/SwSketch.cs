using System;
using System.Collections.Generic;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// SolidWorks sketch. Its points and lines are in sketch coordinates; the members that take or give
    /// points use model coordinates and map them with Transform. Points and lines are created in the
    /// sketch being edited, so the sketch must be in edit mode (as after Face.InsertSketch or DoEdit).
    /// </summary>
    internal class SwSketch : BraraTiaSketch
    {
        internal SldWorks.Sketch _sketch;
        private SldWorks.ModelDoc2 _mDoc;

        public SwSketch(SldWorks.Sketch sketch, SldWorks.ModelDoc2 modelDoc)
        {
            if (sketch == null)
                throw new ArgumentNullException("sketch");
            if (modelDoc == null)
                throw new ArgumentNullException("modelDoc");

            _sketch = sketch;
            _mDoc = modelDoc;
        }

        #region BraraTiaSketch メンバ

        public bool Selected
        {
            get { return SwUty.IsSelected(_sketch, _mDoc); }
            set
            {
                if (value)
                    ((SldWorks.Feature)_sketch).Select(true);
                else
                    ((SldWorks.Feature)_sketch).DeSelect();
            }
        }

        /// <summary>
        /// Sketch to model space, the inverse of the sketch's model-to-sketch transform.
        /// </summary>
        public CadTransform Transform
        {
            get { return SwUty.XformToMat((double[])_sketch.ModelToSketchTransform.ArrayData).Invert(); }
        }

        /// <summary>
        /// The face the sketch lies on; null for a sketch on a plane and for a 3D sketch.
        /// </summary>
        public BraraTiaFace Face
        {
            get
            {
                int type = 0;
                SldWorks.Face2 face = _sketch.GetReferenceEntity(ref type) as SldWorks.Face2;
                if (face == null)
                    return null;
                return new SwFace(face, _mDoc);
            }
        }

        public BraraTiaPlane Plane
        {
            get
            {
                int type = 0;
                SldWorks.RefPlane plane = _sketch.GetReferenceEntity(ref type) as SldWorks.RefPlane;
                if (plane == null)
                    return null;
                return new SwPlane(plane, _mDoc);
            }
        }

        public BraraTiaSketchLine CreateStraightLine(CadPoint point1, CadPoint point2)
        {
            return CreateStraightLine(point1, point2, false);
        }

        public BraraTiaSketchLine CreateStraightLine(CadPoint point1, CadPoint point2, bool construction)
        {
            CadTransform toSketch = Transform.Invert();
            CadPoint p1 = point1.Convert(toSketch);
            CadPoint p2 = point2.Convert(toSketch);
            SldWorks.SketchSegment segment = _mDoc.SketchManager.CreateLine(p1.X, p1.Y, p1.Z, p2.X, p2.Y, p2.Z);
            if (segment == null)
                return null;
            segment.ConstructionGeometry = construction;
            return new SwSketchLine(segment, _mDoc);
        }

        public BraraTiaSketchLine CreateCircle(CadPoint point, double radius)
        {
            throw new NotSupportedException();
        }

        public BraraTiaSketchLine CreateCircle(CadPoint point, double radius, bool construction)
        {
            throw new NotSupportedException();
        }

        public void CreateLinesByEdges(BraraTiaEdge[] edges)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Opens this sketch for editing first when another one, or none, is being edited (as for
        /// the sketch of an existing hole feature).
        /// </summary>
        public BraraTiaSketchPoint CreatePoint(CadPoint point)
        {
            if (_mDoc.IGetActiveSketch2() != _sketch)
                DoEdit();
            CadPoint p = point.Convert(Transform.Invert());
            SldWorks.SketchPoint sketchPoint = _mDoc.SketchManager.CreatePoint(p.X, p.Y, p.Z);
            if (sketchPoint == null)
                return null;
            return new SwSketchPoint(sketchPoint, _mDoc);
        }

        /// <summary>
        /// All segments, lines and circles alike; null when there are none.
        /// </summary>
        public BraraTiaSketchLine[] GetLines()
        {
            object[] segments = (object[])_sketch.GetSketchSegments();
            if (segments == null)
                return null;

            List<BraraTiaSketchLine> lines = new List<BraraTiaSketchLine>();
            foreach (object segment in segments)
            {
                lines.Add(new SwSketchLine((SldWorks.SketchSegment)segment, _mDoc));
            }
            return lines.ToArray();
        }

        public BraraTiaSketchPoint[] GetPoints()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The points placed on their own (hole centres), not those of lines and circles; null when
        /// there are none.
        /// </summary>
        public BraraTiaSketchPoint[] GetUserPoints()
        {
            object[] points = (object[])_sketch.GetUserPoints2();
            if (points == null)
                return null;

            List<BraraTiaSketchPoint> list = new List<BraraTiaSketchPoint>();
            foreach (object point in points)
            {
                list.Add(new SwSketchPoint((SldWorks.SketchPoint)point, _mDoc));
            }
            return list.ToArray();
        }

        public BraraTiaFeature Extrude(double depth, int direction)
        {
            throw new NotSupportedException();
        }

        public BraraTiaFeature Cut(double depth)
        {
            throw new NotSupportedException();
        }

        public bool Delete()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Leaves edit mode if this sketch is the one being edited; InsertSketch toggles it off.
        /// </summary>
        public void ExitEdit()
        {
            if (_mDoc.IGetActiveSketch2() == _sketch)
                _mDoc.InsertSketch();
        }

        /// <summary>
        /// Drills holes at the user points of this sketch with the hole wizard; the hole feature
        /// absorbs the sketch. Lengths are in metres and angles in radians. A depth above 0 makes a
        /// blind hole, 0 one through all and -1 one up to the next face (see SwUty.GetHoleEndType);
        /// the tap depth likewise. The wizard type follows the hole type; a counterbored tap is a
        /// counterbore over the tap drill with the thread data. The hole gets an attribute named
        /// featureName with its machining parameters (CadUty.AddHoleParams); the feature name is left
        /// to the caller to set.
        /// </summary>
        public BraraTiaFeature CreateHoles(
            string featureName, CadConst.HoleType holeType, CadConst.StandardType standard, string size,
            double dia, double depth, bool useTolerance, string tolerance, double tlMax, double tlMin,
            string counterSize, double counterDia, double counterDepth, bool useCounterTolerance, string counterTolerance,
            double counterTlMax, double counterTlMin, double tapDiameter, double tapDepth, double pitch,
            bool threadExists, double plateEmbed, double upperChamferDia, double upperChamferAngle,
            double lowerChamferDia, double lowerChamferAngle, double bottomAngle,
            double beforehandDia, bool copySketch)
        {
            SldWorks.FeatureManager featMgr = _mDoc.FeatureManager;
            SldWorks.WizardHoleFeatureData2 wzHole = (SldWorks.WizardHoleFeatureData2)featMgr.CreateDefinition((int)SwConst.swFeatureNameID_e.swFmHoleWzd);
            bool thru = depth <= 0;
            switch (holeType)
            {
                case CadConst.HoleType.Normal:
                    wzHole.Type = (int)(thru ? SwConst.swWzdHoleTypes_e.swHoleThru : SwConst.swWzdHoleTypes_e.swHoleBlind);
                    break;
                case CadConst.HoleType.Counter:
                case CadConst.HoleType.CounterTap:
                    wzHole.Type = (int)(thru ? SwConst.swWzdHoleTypes_e.swCounterBoreThru : SwConst.swWzdHoleTypes_e.swCounterBoreBlind);
                    wzHole.CounterBoreDiameter = counterDia;
                    wzHole.CounterBoreDepth = counterDepth;
                    break;
                case CadConst.HoleType.Plate:
                    wzHole.Type = (int)(thru ? SwConst.swWzdHoleTypes_e.swCounterSinkThru : SwConst.swWzdHoleTypes_e.swCounterSinkBlind);
                    wzHole.CounterSinkDiameter = upperChamferDia;
                    wzHole.CounterSinkAngle = upperChamferAngle;
                    wzHole.HeadClearance = plateEmbed;
                    break;
                case CadConst.HoleType.Tap:
                    wzHole.Type = (int)(thru ? SwConst.swWzdHoleTypes_e.swTapThru : SwConst.swWzdHoleTypes_e.swTapBlind);
                    break;
                case CadConst.HoleType.PipeTap:
                    wzHole.Type = (int)(thru ? SwConst.swWzdHoleTypes_e.swPipeTapThru : SwConst.swWzdHoleTypes_e.swPipeTapBlind);
                    break;
                default:
                    return null;
            }
            // Each wizard type reads its own members: blind holes HoleDiameter/HoleDepth, through holes
            // ThruHole*, taps TapDrill*/ThruTapDrill*.
            wzHole.HoleDiameter = wzHole.ThruHoleDiameter = wzHole.TapDrillDiameter = wzHole.ThruTapDrillDiameter = dia;
            wzHole.HoleDepth = wzHole.ThruHoleDepth = wzHole.TapDrillDepth = wzHole.ThruTapDrillDepth = depth;
            wzHole.EndCondition = (int)SwUty.GetHoleEndType(depth);
            wzHole.DrillAngle = bottomAngle;
            wzHole.ThreadDiameter = tapDiameter;
            wzHole.ThreadDepth = tapDepth;
            wzHole.ThreadEndCondition = (int)SwUty.GetHoleEndType(tapDepth);
            wzHole.CosmeticThreadType = (int)(threadExists ? SwConst.swCosmeticHoleThreadType_e.swCosmeticHoleThreadWithCallout : SwConst.swCosmeticHoleThreadType_e.swCosmeticHoleThreadNone);
            // The pitch goes into the size as "M6x1" in millimetres, which GetHoleParams splits again.
            wzHole.FastenerSize = (pitch > 0) ? size + "x" + CadUty.MmString(pitch) : size;
            if (standard == CadConst.StandardType.Iso)
                wzHole.Standard2 = (int)SwConst.swWzdHoleStandards_e.swHoleWzdIso;
            else if (standard == CadConst.StandardType.AnsiInch)
                wzHole.Standard2 = (int)SwConst.swWzdHoleStandards_e.swHoleWzdAnsiInch;

            // The wizard drills at the points of the selected sketch.
            _mDoc.ClearSelection();
            Selected = true;
            SldWorks.Feature feature = featMgr.CreateFeature(wzHole);
            if (feature == null)
                return null;
            SwFeature hole = new SwFeature(feature, _mDoc);
            CadUty.AddHoleParams(hole.AddAttribute(featureName), holeType, standard, size, dia, depth, useTolerance, tolerance, tlMax, tlMin,
                counterSize, counterDia, counterDepth, useCounterTolerance, counterTolerance, counterTlMax, counterTlMin,
                tapDiameter, tapDepth, pitch, threadExists, plateEmbed, upperChamferDia, upperChamferAngle,
                lowerChamferDia, lowerChamferAngle, bottomAngle, beforehandDia);
            return hole;
        }

        /// <summary>
        /// Selects this sketch alone and opens it for editing.
        /// </summary>
        public void DoEdit()
        {
            _mDoc.ClearSelection();
            Selected = true;
            _mDoc.EditSketch();
        }

        #endregion

        public SldWorks.Sketch GetSwSketch()
        {
            return _sketch;
        }

        /// <summary>
        /// Copies the straight lines of another sketch into this one at the same model position,
        /// keeping their construction and infinite flags. Circles are not copied.
        /// </summary>
        public void CopySketchLine(BraraTiaSketch src)
        {
            BraraTiaSketchLine[] srcLines = src.GetLines();
            if (srcLines == null)
                return;

            for (int i = 0; i < srcLines.Length; i++)
            {
                SwSketchLine srcLine = (SwSketchLine)srcLines[i];
                if (srcLine.CurveType == CadConst.CurveType.StraightLine)
                {
                    BraraTiaSketchPoint[] srcPts = srcLine.GetSketchPoints();
                    SwSketchLine dstLine = (SwSketchLine)CreateStraightLine(srcPts[0].Point.Convert(src.Transform), srcPts[1].Point.Convert(src.Transform), srcLine.IsConstruction);
                    if (srcLine.IsInfinite)
                        dstLine.BeInfinite();
                }
            }
        }

        /// <summary>
        /// Copies the fixed relations and the dimensions of the other sketch's user points onto this
        /// sketch's user points, pairing them in creation order (CreateSketchByHole makes one point for
        /// each point of the hole sketch, in order).
        /// </summary>
        public void CopyAllDimension(BraraTiaSketch src)
        {
            BraraTiaSketchPoint[] srcPts = src.GetUserPoints();
            BraraTiaSketchPoint[] dstPts = GetUserPoints();
            if (srcPts == null || dstPts == null)
                return;

            for (int i = 0; i < srcPts.Length && i < dstPts.Length; i++)
            {
                ((SwSketchPoint)dstPts[i]).CopyConstraint(srcPts[i]);
                ((SwSketchPoint)dstPts[i]).CopyDimension(srcPts[i]);
            }
        }

        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Sketch; }
        }
    }
}
