/*
 * Pairs an edge with a use flag given at construction and a name that starts empty.
 */
using Ralvador.Tech.MW;

namespace Ralvador.Tech.CAF.RecogFeature
{
    internal class TargetEdge
    {
        public BraraTiaEdge Edge;
        public string Name = string.Empty;
        public bool Use;

        public TargetEdge(BraraTiaEdge edge, bool use)
        {
            Edge = edge;
            Use = use;
        }
    }
}
