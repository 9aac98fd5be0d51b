/*
 * AddListener files callbacks under a message name, and Send calls those filed under that name; a
 * message no one listens to does nothing.
 */
using System.Collections.Generic;


namespace LanroRen
{
    public delegate void Callback();

    public static class hkMessagePump
    {
        private static readonly Dictionary<string, List<Callback>> m_listeners = new Dictionary<string, List<Callback>>();

        public static void AddListener(string message, Callback callback)
        {
            if (!m_listeners.ContainsKey(message))
            {
                m_listeners[message] = new List<Callback>();
            }
            m_listeners[message].Add(callback);
        }

        // Calls each listener of the message, in the order they registered.
        public static void Send(object sender, string message, object arg1, object arg2, object arg3)
        {
            if (m_listeners.ContainsKey(message))
            {
                // Loops over a copy, so a callback that adds a listener to this message doesn't
                // break the loop; the new one first runs on the next Send.
                foreach (Callback callback in m_listeners[message].ToArray())
                {
                    callback();
                }
            }
        }
    }
}
