/*
 * Init listens for SelectionChange and, on each message, refreshes the kept nodes and calls
 * onSelectionChange. It then takes the current selection once and calls populate, so the panel
 * starts in step before any message arrives.
 */
using System;
using System.Linq;
using System.Windows.Forms;


namespace LanroRen
{
    // The base of the scratch-pad panels: it keeps the selected nodes of the panel's type.
    public class hkScratchPadBase : UserControl
    {
        protected bool m_initializing;
        protected hkNodeRef<object> m_nodeRef = new hkNodeRef<object>();
        private Type m_nodeType;

        public void Init(Type nodeType, hkScratchPadBar bar, Callback onSelectionChange, Callback populate)
        {
            m_nodeType = nodeType;
            hkMessagePump.AddListener("SelectionChange", delegate
            {
                TakeSelection();
                onSelectionChange();
            });
            TakeSelection();
            populate();
        }

        private void TakeSelection()
        {
            // Keeps only the nodes that are instances of the panel's type, subclasses included; if
            // none match, the reference is empty.
            m_nodeRef = new hkNodeRef<object>(hkDataStore.Selection.Nodes.Where(m_nodeType.IsInstanceOfType).ToArray());
        }
    }
}
