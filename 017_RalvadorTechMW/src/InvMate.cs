/*
 * Wraps an Inventor assembly constraint behind BraraTiaMate. It converts the offset between
 * Inventor's centimetres and metres, except for angle constraints, and classifies the constraint
 * by its kind and offset. Both constructor arguments must be non-null.
 */
using System;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// Inventorのアセンブリ拘束（合致拘束）です。
    /// </summary>
    internal class InvMate : BraraTiaMate
    {
        private Inventor.AssemblyConstraint _constraint;
        private Inventor.Document _document;

        public InvMate(Inventor.AssemblyConstraint constraint, Inventor.Document document)
        {
            if (constraint == null)
                throw new ArgumentNullException("constraint");
            if (document == null)
                throw new ArgumentNullException("document");
            _constraint = constraint;
            _document = document;
        }

        public string Name
        {
            get { return _constraint.Name; }
            set { _constraint.Name = value; }
        }

        /// <summary>
        /// オフセット値です。角度拘束はラジアン、それ以外はメートル。
        /// </summary>
        public double Value
        {
            get
            {
                // Angle offsets pass through unchanged, while a length offset of 2.5 cm reads as
                // 0.025 m.
                if (_constraint is Inventor.AngleConstraint)
                    return _constraint.Offset;
                return InvUty.CentimeterToMeter(_constraint.Offset);
            }
            set
            {
                // Setting 0.025 on a constraint that is not an angle constraint stores 2.5 in
                // Inventor.
                if (_constraint is Inventor.AngleConstraint)
                    _constraint.Offset = value;
                else
                    _constraint.Offset = InvUty.MeterToCentimeter(value);
            }
        }

        /// <summary>
        /// 合致・面一拘束はオフセットが無ければ一致、有れば距離。角度拘束は角度。それ以外はその他。
        /// </summary>
        public CadConst.MateType MateType
        {
            get
            {
                // This check comes first, so an angle constraint is never reported as Coincident
                // or Distance.
                if (_constraint is Inventor.AngleConstraint)
                    return CadConst.MateType.Angle;
                if (_constraint is Inventor.MateConstraint || _constraint is Inventor.FlushConstraint)
                    return _constraint.Offset == 0 ? CadConst.MateType.Coincident : CadConst.MateType.Distance;
                return CadConst.MateType.Other;
            }
        }

        public void Delete()
        {
            _constraint.Delete();
        }

        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Mate; }
        }

        public override string ToString()
        {
            return "InvMate : " + Name;
        }
    }
}
