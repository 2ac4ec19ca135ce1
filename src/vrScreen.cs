/*
 * Wraps a native screen node: a vrNode3D with a float width and height and an origin on its X and
 * Z axes. vrCamera can take one to compute its projection. The Clone overloads return vrNode3D
 * through ObjectCache. Handle and Dispose logic match the other wrappers, so the native screen is
 * deleted only while owned.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrScreen : vrNode3D {
  private HandleRef swigCPtr;

  internal vrScreen(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrScreen_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// vrCamera calls this when a screen is set or used for projection, so a null screen reaches
  /// native code as a zero pointer.
  /// </summary>
  internal static HandleRef getCPtr(vrScreen obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrScreen(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrScreen(string iName) : this(QuaviTraSWIG.new_vrScreen(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Rethrows a recorded native error only after the cloned pointer has been resolved through
  /// ObjectCache.
  /// </summary>
  public override vrNode3D Clone(string iPrefix, bool iHierarchy) {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrScreen_Clone__SWIG_0(swigCPtr, iPrefix, iHierarchy);
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(cPtr);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone(string iPrefix) {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrScreen_Clone__SWIG_1(swigCPtr, iPrefix);
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(cPtr);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the prefixed overloads, this one checks no pending native exception.
  /// </summary>
  public override vrNode3D Clone() {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrScreen_Clone__SWIG_2(swigCPtr));
    return ret;
  }

  public float GetWidth() {
    float ret = QuaviTraSWIG.vrScreen_GetWidth(swigCPtr);
    return ret;
  }

  public void SetWidth(float iWidth) {
    QuaviTraSWIG.vrScreen_SetWidth(swigCPtr, iWidth);
  }

  public float GetHeight() {
    float ret = QuaviTraSWIG.vrScreen_GetHeight(swigCPtr);
    return ret;
  }

  public void SetHeight(float iHeight) {
    QuaviTraSWIG.vrScreen_SetHeight(swigCPtr, iHeight);
  }

  public float GetOriginX() {
    float ret = QuaviTraSWIG.vrScreen_GetOriginX(swigCPtr);
    return ret;
  }

  public void SetOriginX(float iX) {
    QuaviTraSWIG.vrScreen_SetOriginX(swigCPtr, iX);
  }

  /// <summary>
  /// Only X and Z origins are exposed; there is no Y origin accessor.
  /// </summary>
  public float GetOriginZ() {
    float ret = QuaviTraSWIG.vrScreen_GetOriginZ(swigCPtr);
    return ret;
  }

  public void SetOriginZ(float iHeight) {
    QuaviTraSWIG.vrScreen_SetOriginZ(swigCPtr, iHeight);
  }

}

}
