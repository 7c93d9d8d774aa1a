using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// SolidWorks reference plane. Selection, its document and a sketch on it are supported; its
    /// placement is not used anywhere and is not read.
    /// </summary>
    internal class SwPlane : BraraTiaPlane
    {
        private SldWorks.RefPlane _plane;
        private SldWorks.ModelDoc2 _mDoc;

        public SwPlane(SldWorks.RefPlane plane, SldWorks.ModelDoc2 modelDoc)
        {
            if (plane == null)
                throw new ArgumentNullException("plane");
            if (modelDoc == null)
                throw new ArgumentNullException("modelDoc");

            _plane = plane;
            _mDoc = modelDoc;
        }

        public bool Selected
        {
            get { return SwUty.IsSelected(_plane, _mDoc); }
            set
            {
                if (value)
                    ((SldWorks.Entity)_plane).Select(true);
                else
                    ((SldWorks.Entity)_plane).DeSelect();
            }
        }

        public CadTransform Transform
        {
            get { throw new NotSupportedException(); }
        }

        public CadVector Normal
        {
            get { throw new NotSupportedException(); }
        }

        public CadPoint Origin
        {
            get { throw new NotSupportedException(); }
        }

        public BraraTiaComponent GetComponent()
        {
            throw new NotSupportedException();
        }

        public BraraTiaDocument GetDocument()
        {
            return new SwDocument(_mDoc);
        }

        /// <summary>
        /// The plane must be the only selection when InsertSketch runs, as for a face.
        /// </summary>
        public BraraTiaSketch InsertSketch()
        {
            _mDoc.ClearSelection();
            Selected = true;
            _mDoc.InsertSketch();
            return new SwDocument(_mDoc).GetActiveSketch();
        }

        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Plane; }
        }
    }
}
