/*
 * Wraps a native array object. The constructor gives the vrObject base an upcast pointer and keeps
 * its own, and Dispose frees the native object only when this wrapper owns it.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Wraps a native array of displays, handed out by the display manager.
/// </summary>
public class vrArray : vrObject {
  private HandleRef swigCPtr;

  internal vrArray(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrArray_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrArray obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is cleared before the native delete, so the base Dispose that follows only zeroes
  /// its own handle instead of freeing the object a second time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrArray(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}
