/*
 * Wraps a native cluster server: the constructor passes the upcast pointer to vrClusterNode while
 * keeping the server pointer for Stop, and Dispose deletes the server object only when it owns the
 * memory, then chains to the base.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrClusterServer : vrClusterNode {
  private HandleRef swigCPtr;

  internal vrClusterServer(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrClusterServer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrClusterServer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrClusterServer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void Stop() {
    QuaviTraSWIG.vrClusterServer_Stop(swigCPtr);
  }

}

}
