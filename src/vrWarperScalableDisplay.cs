/*
 * Wraps a native warper that is driven by a configuration file. The path is set and read back
 * through the native side, and the Clone overloads return managed nodes from ObjectCache.
 * Constructing it by name allocates a native object owned by this wrapper, which Dispose releases
 * once under a lock.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrWarperScalableDisplay : vrWarper {
  private HandleRef swigCPtr;

  internal vrWarperScalableDisplay(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarperScalableDisplay_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarperScalableDisplay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locking on the wrapper serializes Dispose calls. This level deletes the native object only if
  /// it still owns it, then zeroes its handle, and it always calls base.Dispose, even when the
  /// handle was already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarperScalableDisplay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWarperScalableDisplay(string iName) : this(QuaviTraSWIG.new_vrWarperScalableDisplay(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public override vrNode3D Clone(string iPrefix, bool iHierarchy) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperScalableDisplay_Clone__SWIG_0(swigCPtr, iPrefix, iHierarchy));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone(string iPrefix) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperScalableDisplay_Clone__SWIG_1(swigCPtr, iPrefix));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone() {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperScalableDisplay_Clone__SWIG_2(swigCPtr));
    return ret;
  }

  public void SetConfigurationFile(string iCfgFile) {
    // A native failure while setting the file is recorded as pending and thrown here.
    QuaviTraSWIG.vrWarperScalableDisplay_SetConfigurationFile(swigCPtr, iCfgFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetConfigurationFile() {
    IntPtr ptr = QuaviTraSWIG.vrWarperScalableDisplay_GetConfigurationFile(swigCPtr);
    // The returned buffer is copied into a managed string before it is freed.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return ret;
  }

}

}
