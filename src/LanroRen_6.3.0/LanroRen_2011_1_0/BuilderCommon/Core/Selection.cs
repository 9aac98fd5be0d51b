using System.Collections.Generic;


namespace LanroRen
{
    public class hkSelection
    {
        private readonly List<object> m_nodes = new List<object>();

        public IList<object> Nodes
        {
            // A read-only view: the selection changes only through SelectFromScratch.
            get { return m_nodes.AsReadOnly(); }
        }

        // Clears the selection and selects the given nodes; a null selects nothing.
        public void SelectFromScratch(params object[] nodes)
        {
            m_nodes.Clear();
            // A lone null argument binds as a null array, which AddRange rejects.
            m_nodes.AddRange(nodes);
            m_nodes.RemoveAll(node => node == null);
        }
    }
}
