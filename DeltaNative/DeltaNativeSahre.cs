/*
 * Passes a value by reference, possibly across AppDomains, to static event handlers that may
 * change it.
 */
using System;

namespace DeltaNative
{
    public class DeltaNativeSahre<T> : MarshalByRefObject
    {
        public delegate void IPCHandler(ref T value);
        public static event IPCHandler IPCHandlerEvent;

        public void IPC(ref T value)
        {
            // With no subscribers, value comes back unchanged.
            IPCHandlerEvent?.Invoke(ref value);
        }
    }
}
