/*
 * Wraps an Inventor vertex for the BraraTiaVertex interface, either as a plain Vertex or as a
 * VertexProxy inside an assembly occurrence. Unlike the edge and face wrappers, it branches on
 * _inAssembly, which the proxy constructor sets to true and the plain constructor sets to false.
 * Point reads the coordinates from Inventor in centimeters and returns them in meters, and X, Y
 * and Z each go through Point. Adjacent edges come back as new InvEdge objects that share the same
 * document.
 */
using System;
using System.Collections.Generic;

using Inventor;

namespace Ralvador.Tech.MW
{
    #region InvVertex

    internal class InvVertex : BraraTiaVertex
    {
        /// <summary>
        /// Set only by the plain constructor, which also sets _inAssembly to false.
        /// </summary>
        internal Vertex _vertex;
        /// <summary>
        /// Set only by the proxy constructor, together with _inAssembly = true and the containing
        /// occurrence.
        /// </summary>
        internal VertexProxy _vertexProxy;
        internal Document _document;
        internal ComponentOccurrence _occurrence;
        /// <summary>
        /// This flag, not a null check, decides between the proxy and the plain vertex in every
        /// member.
        /// </summary>
        bool _inAssembly;

        public InvVertex(Vertex vertex, Document document)
        {
            if (vertex == null)
            {
                throw new ArgumentNullException("vertex");
            }
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            _vertex = vertex;
            _document = document;
            _inAssembly = false;
        }

        public InvVertex(VertexProxy vertexProxy, Document document)
        {
            if (vertexProxy == null)
            {
                throw new ArgumentNullException("edgeProxy");
            }
            if (document == null)
            {
                throw new ArgumentNullException("document");
            }
            _vertexProxy = vertexProxy;
            _document = document;
            _occurrence = vertexProxy.ContainingOccurrence;
            _inAssembly = true;
        }

        #region BraraTiaVertex メンバ

        public bool Selected
        {
            get
            {
                if (_inAssembly)
                {
                    // Scans SelectSet from 1 to Count and compares each entry with the same object
                    // the setter selects or removes.
                    for (int i = 1; i <= _document.SelectSet.Count; i++)
                    {
                        if (_document.SelectSet[i].Equals(_vertexProxy))
                        {
                            return true;
                        }
                    }
                }
                else
                {
                    for (int i = 1; i <= _document.SelectSet.Count; i++)
                    {
                        if (_document.SelectSet[i].Equals(_vertex))
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            set
            {
                if (_inAssembly)
                {
                    if (value)
                    {
                        _document.SelectSet.Select(_vertexProxy);
                    }
                    else
                    {
                        _document.SelectSet.Remove(_vertexProxy);
                    }
                }
                else
                {
                    if (value)
                    {
                        _document.SelectSet.Select(_vertex);
                    }
                    else
                    {
                        _document.SelectSet.Remove(_vertex);
                    }
                }
            }
        }

        public CadPoint Point
        {
            get
            {
                // GetPoint fills a three-element array with centimeter coordinates. Each branch
                // copies the values out and converts each one to meters before building the
                // CadPoint.
                Array pointArray = new double[3];
                double[] arr = new double[3];
                if (_inAssembly)
                {
                    _vertexProxy.GetPoint(ref pointArray);
                    arr[0] = (double)pointArray.GetValue(0);
                    arr[1] = (double)pointArray.GetValue(1);
                    arr[2] = (double)pointArray.GetValue(2);

                    arr[0] = InvUty.CentimeterToMeter(arr[0]);
                    arr[1] = InvUty.CentimeterToMeter(arr[1]);
                    arr[2] = InvUty.CentimeterToMeter(arr[2]);
                    return new CadPoint(arr);
                }
                else
                {
                    _vertex.GetPoint(ref pointArray);
                    arr[0] = (double)pointArray.GetValue(0);
                    arr[1] = (double)pointArray.GetValue(1);
                    arr[2] = (double)pointArray.GetValue(2);

                    arr[0] = InvUty.CentimeterToMeter(arr[0]);
                    arr[1] = InvUty.CentimeterToMeter(arr[1]);
                    arr[2] = InvUty.CentimeterToMeter(arr[2]);
                    return new CadPoint(arr);
                }
            }
        }

        /// <summary>
        /// X, Y and Z each build a fresh Point, so reading all three makes three GetPoint calls to
        /// Inventor.
        /// </summary>
        public double X
        {
            get { return this.Point.X; }
        }

        public double Y
        {
            get { return this.Point.Y; }
        }

        public double Z
        {
            get { return this.Point.Z; }
        }

        public BraraTiaComponent Component
        {
            get
            {
                // A proxy vertex reports its containing occurrence as its component, while a plain
                // vertex reports the document itself.
                if (_inAssembly)
                {
                    return new InvComponent(_occurrence, _document);
                }
                return new InvComponent(_document);
            }
        }

        public BraraTiaEdge[] GetEdges()
        {
            List<InvEdge> list = new List<InvEdge>();
            if (_inAssembly)
            {
                Edges edges = _vertexProxy.Edges;
                // A vertex that reports no edges yields null rather than an empty array. The edges
                // collection is read from index 1 to Count.
                if (edges == null || edges.Count <= 0)
                {
                    return null;
                }
                for (int i = 1; i <= edges.Count; i++)
                {
                    list.Add(new InvEdge(edges[i], _document));
                }
            }
            else
            {
                Edges edges = _vertex.Edges;
                if (edges == null || edges.Count <= 0)
                {
                    return null;
                }
                for (int i = 1; i <= edges.Count; i++)
                {
                    list.Add(new InvEdge(edges[i], _document));
                }
            }
            return list.ToArray();
        }

        #endregion

        public override string ToString()
        {
            // Formats the meter coordinates, which reads Point three times through X, Y and Z.
            return "Vertex(" + this.X + ", " + this.Y + ", " + this.Z + ")";
        }

        #region BraraTiaObject メンバ

        public CadConst.ObjectType ObjectType
        {
            get { return CadConst.ObjectType.Vertex; }
        }

        #endregion
    }

    #endregion
}
