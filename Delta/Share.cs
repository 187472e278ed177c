/*
 * Hands a string by reference to static event subscribers, which may replace it for the caller.
 */
using System;

namespace Delta
{
  public class Share : MarshalByRefObject
  {
    public delegate void IPCHandler(ref string value);
    public static event IPCHandler IPCHandlerEvent;

    public void IPC(ref string value)
    {
      // With no subscribers, value is returned unchanged.
      IPCHandlerEvent?.Invoke(ref value);
    }
  }
}
