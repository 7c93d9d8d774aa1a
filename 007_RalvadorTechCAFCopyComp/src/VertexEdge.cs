/*
 * Holds a CAD point together with a flag telling whether it is a vertex.
 */
using System;
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.CopyComp
{
    class VertexEdge
    {
        public CadPoint Point;
        public Boolean IsVertex;
    }
}
