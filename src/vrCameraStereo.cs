/*
 * Wraps a native stereo camera, a vrCamera that exposes left and right eye cameras, an inter-eye
 * distance and a link-convergence setting. Like vrCamera, it keeps its own handle for its level
 * and deletes the native object on Dispose only while it owns it. Errors recorded natively are
 * rethrown after construction and after the prefixed Clone overloads.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrCameraStereo : vrCamera {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base vrCamera receives the pointer upcast to its level, so the inherited camera methods
  /// act on the same native object.
  /// </summary>
  internal vrCameraStereo(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrCameraStereo_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrCameraStereo obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrCameraStereo(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrCameraStereo(string iName) : this(QuaviTraSWIG.new_vrCameraStereo(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public override vrNode3D Clone(string iPrefix, bool iHierarchy) {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrCameraStereo_Clone__SWIG_0(swigCPtr, iPrefix, iHierarchy);
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(cPtr);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone(string iPrefix) {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrCameraStereo_Clone__SWIG_1(swigCPtr, iPrefix);
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(cPtr);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Skips the pending-exception check that the other two overloads make.
  /// </summary>
  public override vrNode3D Clone() {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrCameraStereo_Clone__SWIG_2(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Each eye camera is looked up through ObjectCache from the returned native pointer and comes
  /// back typed as vrCamera.
  /// </summary>
  public vrCamera GetCameraLeft() {
    vrCamera ret = QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrCameraStereo_GetCameraLeft(swigCPtr));
    return ret;
  }

  public vrCamera GetCameraRight() {
    vrCamera ret = QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrCameraStereo_GetCameraRight(swigCPtr));
    return ret;
  }

  public void SetInterEyeDistance(float iDistance) {
    QuaviTraSWIG.vrCameraStereo_SetInterEyeDistance(swigCPtr, iDistance);
  }

  public float GetInterEyeDistance() {
    float ret = QuaviTraSWIG.vrCameraStereo_GetInterEyeDistance(swigCPtr);
    return ret;
  }

  public bool GetLinkConvergence() {
    bool ret = QuaviTraSWIG.vrCameraStereo_GetLinkConvergence(swigCPtr);
    return ret;
  }

  public void SetLinkConvergence(bool iVal) {
    QuaviTraSWIG.vrCameraStereo_SetLinkConvergence(swigCPtr, iVal);
  }

  /// <summary>
  /// Uses its own native entry point, separate from SetLinkConvergence, and forwards the flag
  /// unchanged.
  /// </summary>
  public void EnableLinkConvergenceProperty(bool iVal) {
    QuaviTraSWIG.vrCameraStereo_EnableLinkConvergenceProperty(swigCPtr, iVal);
  }

}

}
