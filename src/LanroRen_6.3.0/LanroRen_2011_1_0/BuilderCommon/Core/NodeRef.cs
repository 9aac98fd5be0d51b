/*
 * Keeps a copy of the given nodes. QuickDeref returns the node at an index, or null at or past the
 * end, e.g. index 0 of an empty reference.
 */
using System.Collections.Generic;


namespace LanroRen
{
    // A reference to a list of nodes.
    public class hkNodeRef<T> where T : class
    {
        private readonly List<T> m_nodes;

        public hkNodeRef(params T[] nodes)
        {
            m_nodes = new List<T>(nodes);
        }

        public T QuickDeref(int index)
        {
            return index < m_nodes.Count ? m_nodes[index] : null;
        }
    }
}
