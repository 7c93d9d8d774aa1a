using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// SolidWorks reference axis. Point and Vector come in assembly space when the axis belongs to a
    /// component, as for vertices.
    /// </summary>
    internal class SwAxis : BraraTiaAxis
    {
        private SldWorks.RefAxis _axis;
        private SldWorks.ModelDoc2 _mDoc;

        public SwAxis(SldWorks.RefAxis axis, SldWorks.ModelDoc2 modelDoc)
        {
            if (axis == null)
                throw new ArgumentNullException("axis");
            if (modelDoc == null)
                throw new ArgumentNullException("modelDoc");

            _axis = axis;
            _mDoc = modelDoc;
        }

        public bool Selected
        {
            get { return SwUty.IsSelected(_axis, _mDoc); }
            set
            {
                if (value)
                    ((SldWorks.Entity)_axis).Select(true);
                else
                    ((SldWorks.Entity)_axis).DeSelect();
            }
        }

        /// <summary>
        /// From the axis's start point to its end point (the axis data holds both), not normalized.
        /// </summary>
        public CadVector Vector
        {
            get
            {
                double[] p = (double[])_axis.GetRefAxisParams();
                return GetComponent().GetAssemblyVector(new CadVector(p[3] - p[0], p[4] - p[1], p[5] - p[2]));
            }
        }

        /// <summary>
        /// The axis's start point.
        /// </summary>
        public CadPoint Point
        {
            get
            {
                double[] p = (double[])_axis.GetRefAxisParams();
                return GetComponent().GetAssemblyPoint(new CadPoint(p[0], p[1], p[2]));
            }
        }

        /// <summary>
        /// The owning component, or the document itself for an axis of a part or of the assembly.
        /// </summary>
        public BraraTiaComponent GetComponent()
        {
            SldWorks.Component2 component = ((SldWorks.Entity)_axis).GetComponent() as SldWorks.Component2;
            if (component == null)
                return new SwComponent(_mDoc);
            return new SwComponent(component, (SldWorks.AssemblyDoc)_mDoc);
        }

        public BraraTiaDocument GetDocument()
        {
            return new SwDocument(_mDoc);
        }

        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Axis; }
        }
    }
}
