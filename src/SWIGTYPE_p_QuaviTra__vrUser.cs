/*
 * Wraps an opaque native pointer in a HandleRef that is reachable only through the internal
 * getCPtr.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_QuaviTra__vrUser {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_QuaviTra__vrUser(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Starts with a zero pointer and no owner, the same handle getCPtr gives for null.
  /// </summary>
  protected SWIGTYPE_p_QuaviTra__vrUser() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_QuaviTra__vrUser obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
