/*
 * Wraps a native cluster client: the constructor hands the upcast pointer to vrClusterNode and
 * keeps its own handle for the client-only calls Stop and IsConnected, and Dispose releases the
 * client pointer before chaining to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrClusterClient : vrClusterNode {
  private HandleRef swigCPtr;

  internal vrClusterClient(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrClusterClient_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrClusterClient obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the delete call, so a repeated call can never delete the
  /// native client twice.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrClusterClient(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void Stop() {
    QuaviTraSWIG.vrClusterClient_Stop(swigCPtr);
  }

  public bool IsConnected() {
    return QuaviTraSWIG.vrClusterClient_IsConnected(swigCPtr);
  }

}

}
