/*
 * Wraps a native script object and forwards Update to the native side. It can be created from a
 * name alone or from a name plus a type; each constructor allocates a native script that the
 * wrapper owns and frees in Dispose.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrScript : vrObject {
  private HandleRef swigCPtr;

  internal vrScript(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrScript_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrScript obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrScript(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrScript(string iName) : this(QuaviTraSWIG.new_vrScript__SWIG_0(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Works like the name-only constructor but uses the native overload that also takes a type
  /// string. A pending native exception is rethrown after the allocation.
  /// </summary>
  internal vrScript(string iName, string iType) : this(QuaviTraSWIG.new_vrScript__SWIG_1(iName, iType), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public virtual void Update() {
    QuaviTraSWIG.vrScript_Update(swigCPtr);
  }

}

}
