/*
 * Creates a Caller in a second AppDomain and calls it twice through the returned proxy with the
 * same inputs, printing what the IPC calls leave in value and text.
 */
using System;
using Delta;
using DeltaNative;

namespace Example
{
  public class Caller : MarshalByRefObject
  {
    public void Call(DeltaNativeSahre<int> number, Share share, int value, string text)
    {
      number.IPC(ref value);
      share.IPC(ref text);
      Console.WriteLine(value + " " + text);
    }

    static void Main(string[] args)
    {
      var number = new DeltaNativeSahre<int>();
      var share = new Share();
      var caller = (Caller)AppDomain.CreateDomain("caller").CreateInstanceAndUnwrap(typeof(Caller).Assembly.FullName, typeof(Caller).FullName);
      // Expects two arguments: an integer, then the text.
      int value = int.Parse(args[0]);
      caller.Call(number, share, value, args[1]);
      // These handlers are subscribed after the first call, so that call runs before any of them
      // exist.
      DeltaNativeSahre<int>.IPCHandlerEvent += (ref int v) => v *= 2;
      Share.IPCHandlerEvent += (ref string v) => v = v.Trim();
      Share.IPCHandlerEvent += (ref string v) => v = v.ToUpper();
      caller.Call(number, share, value, args[1]);
    }
  }
}
