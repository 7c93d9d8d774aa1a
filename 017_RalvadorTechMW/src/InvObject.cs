/*
 * Wraps any CAD object together with its object type and owning document. The constructor rejects
 * a null object or a null document, and ObjectType and ToString report the stored type.
 */
using System;

namespace Ralvador.Tech.MW
{
	class InvObject:BraraTiaObject
	{
		object _object;
		CadConst.ObjectType _type;
		Inventor.Document _document;

		public InvObject(object cadObject,CadConst.ObjectType objectType,Inventor.Document document )
		{
            if(cadObject == null)
            {
                throw new ArgumentNullException("cadObject");
            }

            if(document == null)
            {
                throw new ArgumentNullException("document");
            }

			_object = cadObject;
			_type = objectType;
			_document = document;
		}

		public CadConst.ObjectType ObjectType
		{
            get
            {
                return _type;
            }
		}

		public override string ToString()
		{
			return "CadObject : " + ObjectType.ToString();
		}
	}
}
