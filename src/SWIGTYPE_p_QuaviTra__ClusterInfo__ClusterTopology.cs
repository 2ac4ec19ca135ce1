/*
 * Holds a raw native pointer in a HandleRef without ownership or disposal; getCPtr turns a null
 * wrapper into a zero handle that can still be passed to native calls.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  protected SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology() {
    swigCPtr = new HandleRef(null, IntPtr.Zero);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
