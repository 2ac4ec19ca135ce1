/*
 * Wraps a native warper node that ties a mesh and a screen to camera setup and holds viewport
 * size, unit and screen-scale settings. Each getter and setter forwards to QuaviTraSWIG with the
 * stored handle. Object results such as the mesh, screens and clones come back as native pointers
 * and are turned into managed wrappers through ObjectCache. Camera methods get the camera's handle
 * from getCPtr, so a null camera reaches the native side as a zero pointer. The subclasses in this
 * document override Clone and add their own configuration sources.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrWarper : vrNode3D {
  /// <summary>
  /// Handle for this level of the native object. The base vrNode3D is given the upcast pointer
  /// instead, so both views of the same object are kept.
  /// </summary>
  private HandleRef swigCPtr;

  internal vrWarper(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarper_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarper obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarper(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWarper(string iName) : this(QuaviTraSWIG.new_vrWarper__SWIG_0(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  internal vrWarper(string iName, string iType) : this(QuaviTraSWIG.new_vrWarper__SWIG_1(iName, iType), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public override vrNode3D Clone(string iPrefix, bool iHierarchy) {
    // The native clone comes back as a raw pointer, and ObjectCache.GetNode3D supplies the managed
    // vrNode3D for it, so callers get a wrapper rather than an IntPtr.
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarper_Clone__SWIG_0(swigCPtr, iPrefix, iHierarchy));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone(string iPrefix) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarper_Clone__SWIG_1(swigCPtr, iPrefix));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone() {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarper_Clone__SWIG_2(swigCPtr));
    return ret;
  }

  public virtual void PostLoadConfigInitialize() {
    QuaviTraSWIG.vrWarper_PostLoadConfigInitialize(swigCPtr);
  }

  public virtual void InitializeCamera(vrCamera iCamera) {
    QuaviTraSWIG.vrWarper_InitializeCamera(swigCPtr, vrCamera.getCPtr(iCamera));
  }

  public virtual void UpdateCamera(vrCamera iCamera) {
    QuaviTraSWIG.vrWarper_UpdateCamera(swigCPtr, vrCamera.getCPtr(iCamera));
  }

  public virtual VRWarpingType GetWarpingType() {
    // The native int is cast straight to VRWarpingType. C# accepts an int that has no named member
    // without error, so callers may see an unnamed value.
    VRWarpingType ret = (VRWarpingType)QuaviTraSWIG.vrWarper_GetWarpingType(swigCPtr);
    return ret;
  }

  public vrMesh GetMesh() {
    vrMesh ret = QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.vrWarper_GetMesh(swigCPtr));
    return ret;
  }

  public void SetMesh(vrMesh iMesh) {
    // Passing null sends a zero handle, because vrMesh.getCPtr maps null to IntPtr.Zero.
    QuaviTraSWIG.vrWarper_SetMesh(swigCPtr, vrMesh.getCPtr(iMesh));
  }

  public vrScreen GetScreen() {
    vrScreen ret = QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrWarper_GetScreen(swigCPtr));
    return ret;
  }

  public void SetScreen(vrScreen iScreen) {
    QuaviTraSWIG.vrWarper_SetScreen(swigCPtr, vrScreen.getCPtr(iScreen));
  }

  public void SetManualScreen(vrScreen iScreen) {
    // Writes a slot separate from the one SetScreen writes. GetManualScreen reads it back through
    // the same ObjectCache lookup that GetScreen uses.
    QuaviTraSWIG.vrWarper_SetManualScreen(swigCPtr, vrScreen.getCPtr(iScreen));
  }

  public vrScreen GetManualScreen() {
    vrScreen ret = QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrWarper_GetManualScreen(swigCPtr));
    return ret;
  }

  public void SetDynamicScreen(bool iVal) {
    QuaviTraSWIG.vrWarper_SetDynamicScreen(swigCPtr, iVal);
  }

  public bool GetDynamicScreen() {
    return QuaviTraSWIG.vrWarper_GetDynamicScreen(swigCPtr);
  }

  public void SetScreenScale(float iScale) {
    QuaviTraSWIG.vrWarper_SetScreenScale(swigCPtr, iScale);
  }

  public float GetScreenScale() {
    return QuaviTraSWIG.vrWarper_GetScreenScale(swigCPtr);
  }

  public void SetRecommendedViewportWidth(uint iWidth) {
    QuaviTraSWIG.vrWarper_SetRecommendedViewportWidth(swigCPtr, iWidth);
  }

  public uint GetRecommendedViewportWidth() {
    return QuaviTraSWIG.vrWarper_GetRecommendedViewportWidth(swigCPtr);
  }

  public void SetRecommendedViewportHeight(uint iHeight) {
    QuaviTraSWIG.vrWarper_SetRecommendedViewportHeight(swigCPtr, iHeight);
  }

  public uint GetRecommendedViewportHeight() {
    return QuaviTraSWIG.vrWarper_GetRecommendedViewportHeight(swigCPtr);
  }

  public void SetUnit(VRUnit iUnit) {
    // The enum is sent as its underlying int, and GetUnit casts it back the same way.
    QuaviTraSWIG.vrWarper_SetUnit(swigCPtr, (int)iUnit);
  }

  public VRUnit GetUnit() {
    VRUnit ret = (VRUnit)QuaviTraSWIG.vrWarper_GetUnit(swigCPtr);
    return ret;
  }

  public float GetUnitScale() {
    return QuaviTraSWIG.vrWarper_GetUnitScale(swigCPtr);
  }

  public void SetUnitScale(float iScale) {
    QuaviTraSWIG.vrWarper_SetUnitScale(swigCPtr, iScale);
  }

}

}
