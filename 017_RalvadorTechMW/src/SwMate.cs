/*
 * Holds a SolidWorks mate and its model document so that the mate can be reported with ObjectType
 * Mate; every other member throws NotSupportedException.
 */
using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// SolidWorks mate. It is only ever listed among selected objects; none of its members is used.
    /// </summary>
    internal class SwMate : BraraTiaMate
    {
        private SldWorks.Mate2 _mate;
        private SldWorks.ModelDoc2 _mDoc;

        /// <summary>
        /// Rejects a null value for either argument with ArgumentNullException.
        /// </summary>
        public SwMate(SldWorks.Mate2 mate, SldWorks.ModelDoc2 modelDoc)
        {
            if (mate == null)
                throw new ArgumentNullException("mate");
            if (modelDoc == null)
                throw new ArgumentNullException("modelDoc");

            _mate = mate;
            _mDoc = modelDoc;
        }

        public string Name
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public double Value
        {
            get { throw new NotSupportedException(); }
            set { throw new NotSupportedException(); }
        }

        public CadConst.MateType MateType
        {
            get { throw new NotSupportedException(); }
        }

        public void Delete()
        {
            throw new NotSupportedException();
        }

        public CadConst.ObjectType ObjectType
        {
            // This is the one member that works, and it lets callers classify the object without
            // touching the mate.
            get { return CadConst.ObjectType.Mate; }
        }
    }
}
