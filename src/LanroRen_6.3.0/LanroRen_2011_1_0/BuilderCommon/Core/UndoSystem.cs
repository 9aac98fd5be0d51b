/*
 * Counts how deeply groups are nested and records a name only when the outermost group ends, using
 * the name passed to that EndGroup. For Begin(A), Begin(B), End(B), End(A), History gains only A.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;


namespace LanroRen
{
    public static class hkUndoSystem
    {
        private static int m_depth;
        private static readonly List<string> m_history = new List<string>();

        // The names of the finished outermost groups, oldest first.
        public static ReadOnlyCollection<string> History
        {
            get { return m_history.AsReadOnly(); }
        }

        public static void BeginGroup(string name)
        {
            m_depth++;
        }

        public static void EndGroup(string name)
        {
            m_depth--;
            if (m_depth == 0)
            {
                m_history.Add(name);
            }
        }
    }
}
