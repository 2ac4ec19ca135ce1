/*
 * Holds an opaque native pointer in a HandleRef for native calls and exposes it only through
 * getCPtr.
 */
namespace QuaviTra {

using global::System;
using global::System.Runtime.InteropServices;

public class SWIGTYPE_p_QuaviTra__vrEyes {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_QuaviTra__vrEyes(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_QuaviTra__vrEyes() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_QuaviTra__vrEyes obj) {
    // A null wrapper yields a zero pointer instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
