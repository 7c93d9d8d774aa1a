using System;
using System.Collections.Generic;

namespace Ralvador.Tech.MW
{
    /// <summary>
    /// The assembly view of an SwDocument: its components. Editing parts in place, interference and
    /// mates are not used anywhere and are not supported.
    /// </summary>
    internal class SwAssemblyDocument : BraraTiaAssemblyDocument
    {
        private SwDocument _document;

        public SwAssemblyDocument(SwDocument document)
        {
            if (document == null)
                throw new ArgumentNullException("document");

            _document = document;
        }

        private SldWorks.AssemblyDoc AssemblyDoc
        {
            get { return (SldWorks.AssemblyDoc)_document.GetSwModelDoc(); }
        }

        public BraraTiaDocument Document
        {
            get { return _document; }
        }

        public bool Interfered
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// The top-level components, or the selected components. The result is an empty array, not
        /// null, when there are none.
        /// </summary>
        public BraraTiaComponent[] GetComponents(bool selectedOnly)
        {
            List<BraraTiaComponent> list = new List<BraraTiaComponent>();
            if (!selectedOnly)
            {
                foreach (object component in (object[])AssemblyDoc.GetComponents(true))
                {
                    list.Add(new SwComponent((SldWorks.Component2)component, AssemblyDoc));
                }
            }
            else
            {
                BraraTiaObject[] objects = _document.GetSelectedObjects();
                for (int i = 0; objects != null && i < objects.Length; i++)
                {
                    if (objects[i].ObjectType == CadConst.ObjectType.Component)
                        list.Add((BraraTiaComponent)objects[i]);
                }
            }
            return list.ToArray();
        }

        /// <summary>
        /// Adds the file as a component in the given configuration (the file's own one for null or "")
        /// and places it with the transform. Null when the file cannot be loaded.
        /// </summary>
        public BraraTiaComponent InsertComponent(string fullFileName, BraraTiaConfiguration configuration, CadTransform transform)
        {
            string configurationName = (configuration == null) ? "" : configuration.Name;
            SldWorks.Component2 component = AssemblyDoc.AddComponent4(fullFileName, configurationName, 0, 0, 0);
            if (component == null)
                return null;

            SwComponent swComponent = new SwComponent(component, AssemblyDoc);
            swComponent.Transform = transform;
            return swComponent;
        }

        /// <summary>
        /// The top-level component "name-index", or null.
        /// </summary>
        public BraraTiaComponent GetComponentByName(string name, int index)
        {
            foreach (BraraTiaComponent component in GetComponents(false))
            {
                if (component.Name == name && component.Index == index)
                    return component;
            }
            return null;
        }

        public void EditPart(BraraTiaComponent component)
        {
            throw new NotSupportedException();
        }

        public void EditAssembly()
        {
            throw new NotSupportedException();
        }

        public BraraTiaMate[] GetMates()
        {
            throw new NotSupportedException();
        }

        public BraraTiaMate GetMateByName(string mateName)
        {
            throw new NotSupportedException();
        }
    }
}
