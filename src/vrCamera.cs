/*
 * Wraps a native camera node so managed code can read and change its projection, frustum, field of
 * view, screen, warper, viewport, render-to-texture and cluster settings. Each method forwards the
 * camera's native handle to a QuaviTraSWIG entry point. Calls that return native objects map the
 * returned pointer back to a managed wrapper through QuaviTraSWIG.ObjectCache. Construction, the
 * prefixed Clone overloads and Dispose share one pattern: the native camera is deleted only while
 * this wrapper owns it, and errors recorded on the native side are rethrown as managed exceptions
 * after the call returns.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrCamera : vrNode3D {
  /// <summary>
  /// Native pointer at the vrCamera level. HandleRef ties it to this wrapper, so the wrapper is not
  /// collected while a native call is using it. Each subclass keeps its own private copy for its
  /// own level.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to the vrNode3D level, while this class keeps the
  /// original one. cMemoryOwn decides whether Dispose may delete the native object.
  /// </summary>
  internal vrCamera(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrCamera_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so setters such as SetScreen or _SetIsSubCamera pass a null
  /// native pointer rather than failing on a null wrapper.
  /// </summary>
  internal static HandleRef getCPtr(vrCamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Locks the wrapper so concurrent calls cannot both delete. The inherited swigCMemOwn flag is
  /// cleared before delete_vrCamera, and the handle is zeroed afterwards, so a second call skips
  /// the delete. base.Dispose runs in every case, even for a wrapper that never owned its object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrCamera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native camera that this wrapper owns. The native side records errors instead of
  /// throwing across the boundary, so any recorded error is checked and rethrown only after
  /// construction.
  /// </summary>
  internal vrCamera(string iName) : this(QuaviTraSWIG.new_vrCamera(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void Update() {
    QuaviTraSWIG.vrCamera_Update(swigCPtr);
  }

  /// <summary>
  /// The returned pointer is resolved through ObjectCache, so the result is typed vrNode3D and
  /// callers must cast it. The pending-exception check comes after the lookup, so a clone error
  /// surfaces before the caller uses the result.
  /// </summary>
  public override vrNode3D Clone(string iPrefix, bool iHierarchy) {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrCamera_Clone__SWIG_0(swigCPtr, iPrefix, iHierarchy);
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(cPtr);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone(string iPrefix) {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrCamera_Clone__SWIG_1(swigCPtr, iPrefix);
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(cPtr);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Unlike the two overloads above, this one does not check for a pending native exception.
  /// </summary>
  public override vrNode3D Clone() {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrCamera_Clone__SWIG_2(swigCPtr));
    return ret;
  }

  public void SetMainCamera(bool iValue) {
    QuaviTraSWIG.vrCamera_SetMainCamera(swigCPtr, iValue);
  }

  public bool IsMainCamera() {
    bool ret = QuaviTraSWIG.vrCamera_IsMainCamera(swigCPtr);
    return ret;
  }

  public void SetICVFX(bool iValue) {
    QuaviTraSWIG.vrCamera_SetICVFX(swigCPtr, iValue);
  }

  public bool IsICVFX() {
    bool ret = QuaviTraSWIG.vrCamera_IsICVFX(swigCPtr);
    return ret;
  }

  public void SetBackgroundResolutionMultiplier(float iScale) {
    QuaviTraSWIG.vrCamera_SetBackgroundResolutionMultiplier(swigCPtr, iScale);
  }

  public float GetBackgroundResolutionMultiplier() {
    float ret = QuaviTraSWIG.vrCamera_GetBackgroundResolutionMultiplier(swigCPtr);
    return ret;
  }

  public void SetIgnoreICVFX(bool iValue) {
    QuaviTraSWIG.vrCamera_SetIgnoreICVFX(swigCPtr, iValue);
  }

  public bool GetIgnoreICVFX() {
    bool ret = QuaviTraSWIG.vrCamera_GetIgnoreICVFX(swigCPtr);
    return ret;
  }

  /// <summary>
  /// SetProjectionMatrix supplies the matrix directly. The two Compute methods below instead ask
  /// the native side to derive it, either from the camera's own settings or from a given screen.
  /// </summary>
  public vrMatrix GetProjectionMatrix() {
    vrMatrix ret = QuaviTraSWIG.vrCamera_GetProjectionMatrix(swigCPtr);
    return ret;
  }

  public void SetProjectionMatrix(vrMatrix iProjectionMatrix) {
    QuaviTraSWIG.vrCamera_SetProjectionMatrix(swigCPtr, iProjectionMatrix);
  }

  public void ComputeProjectionMatrix() {
    QuaviTraSWIG.vrCamera_ComputeProjectionMatrix(swigCPtr);
  }

  /// <summary>
  /// A null screen reaches native code as a zero pointer through vrScreen.getCPtr.
  /// </summary>
  public void ComputeProjectionMatrixFromScreen(vrScreen iScreen) {
    QuaviTraSWIG.vrCamera_ComputeProjectionMatrixFromScreen(swigCPtr, vrScreen.getCPtr(iScreen));
  }

  /// <summary>
  /// Virtual, like several setters here, so a subclass can intercept the change; this
  /// implementation only forwards the flag.
  /// </summary>
  public virtual void SetUseViewportAspectRatio(bool iVal) {
    QuaviTraSWIG.vrCamera_SetUseViewportAspectRatio(swigCPtr, iVal);
  }

  public bool GetUseViewportAspectRatio() {
    bool ret = QuaviTraSWIG.vrCamera_GetUseViewportAspectRatio(swigCPtr);
    return ret;
  }

  public virtual void SetAspectRatio(float iAspectRatio) {
    QuaviTraSWIG.vrCamera_SetAspectRatio(swigCPtr, iAspectRatio);
  }

  public float GetAspectRatio() {
    float ret = QuaviTraSWIG.vrCamera_GetAspectRatio(swigCPtr);
    return ret;
  }

  public float GetNear() {
    float ret = QuaviTraSWIG.vrCamera_GetNear(swigCPtr);
    return ret;
  }

  public float GetFar() {
    float ret = QuaviTraSWIG.vrCamera_GetFar(swigCPtr);
    return ret;
  }

  public float GetFrustumNear() {
    float ret = QuaviTraSWIG.vrCamera_GetFrustumNear(swigCPtr);
    return ret;
  }

  public float GetFrustumFar() {
    float ret = QuaviTraSWIG.vrCamera_GetFrustumFar(swigCPtr);
    return ret;
  }

  public virtual void SetFrustumNear(float iNear) {
    QuaviTraSWIG.vrCamera_SetFrustumNear(swigCPtr, iNear);
  }

  public virtual void SetFrustumFar(float iFar) {
    QuaviTraSWIG.vrCamera_SetFrustumFar(swigCPtr, iFar);
  }

  public float GetFrustumLeft() {
    float ret = QuaviTraSWIG.vrCamera_GetFrustumLeft(swigCPtr);
    return ret;
  }

  public float GetFrustumRight() {
    float ret = QuaviTraSWIG.vrCamera_GetFrustumRight(swigCPtr);
    return ret;
  }

  public float GetFrustumTop() {
    float ret = QuaviTraSWIG.vrCamera_GetFrustumTop(swigCPtr);
    return ret;
  }

  public float GetFrustumBottom() {
    float ret = QuaviTraSWIG.vrCamera_GetFrustumBottom(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Arguments come in left, right, bottom, top order. The shorter overload below omits
  /// iApplyOverscanToProjMat and calls a separate native entry point.
  /// </summary>
  public void SetFrustum(float iLeft, float iRight, float iBottom, float iTop, float iNear, float iFar, bool iApplyOverscanToProjMat) {
    QuaviTraSWIG.vrCamera_SetFrustum__SWIG_0(swigCPtr, iLeft, iRight, iBottom, iTop, iNear, iFar, iApplyOverscanToProjMat);
  }

  public void SetFrustum(float iLeft, float iRight, float iBottom, float iTop, float iNear, float iFar) {
    QuaviTraSWIG.vrCamera_SetFrustum__SWIG_1(swigCPtr, iLeft, iRight, iBottom, iTop, iNear, iFar);
  }

  public virtual void SetPerspectiveCamera(float iVFovDeg, float iNear, float iFar) {
    QuaviTraSWIG.vrCamera_SetPerspectiveCamera(swigCPtr, iVFovDeg, iNear, iFar);
  }

  public virtual void SetVerticalFov(float iAngleDeg) {
    QuaviTraSWIG.vrCamera_SetVerticalFov(swigCPtr, iAngleDeg);
  }

  public float GetVerticalFov() {
    float ret = QuaviTraSWIG.vrCamera_GetVerticalFov(swigCPtr);
    return ret;
  }

  public virtual void SetScreenDistance(float iDistance) {
    QuaviTraSWIG.vrCamera_SetScreenDistance(swigCPtr, iDistance);
  }

  public float GetScreenDistance() {
    float ret = QuaviTraSWIG.vrCamera_GetScreenDistance(swigCPtr);
    return ret;
  }

  public void SetFrustumOffset(vrVec2 offset) {
    QuaviTraSWIG.vrCamera_SetFrustumOffset(swigCPtr, offset);
  }

  public vrVec2 GetFrustumOffset() {
    vrVec2 ret = QuaviTraSWIG.vrCamera_GetFrustumOffset(swigCPtr);
    return ret;
  }

  public virtual void SetScreen(vrScreen iScreen) {
    QuaviTraSWIG.vrCamera_SetScreen(swigCPtr, vrScreen.getCPtr(iScreen));
  }

  /// <summary>
  /// The native pointer is mapped to a managed wrapper through ObjectCache rather than wrapped
  /// directly.
  /// </summary>
  public vrScreen GetScreen() {
    vrScreen ret = QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrCamera_GetScreen(swigCPtr));
    return ret;
  }

  public virtual void SetWarper(vrWarper iWarper) {
    QuaviTraSWIG.vrCamera_SetWarper(swigCPtr, vrWarper.getCPtr(iWarper));
  }

  public vrWarper GetWarper() {
    vrWarper ret = QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrCamera_GetWarper(swigCPtr));
    return ret;
  }

  public void SetViewport(vrViewport iViewport) {
    QuaviTraSWIG.vrCamera_SetViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public vrViewport GetViewport() {
    vrViewport ret = QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrCamera_GetViewport(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Does the same lookup as GetViewport but forwards a flag. The parameterless overload below
  /// calls its own native entry point.
  /// </summary>
  public vrViewport GetViewportCheckParentCamera(bool iCheckParentCamera) {
    vrViewport ret = QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrCamera_GetViewportCheckParentCamera__SWIG_0(swigCPtr, iCheckParentCamera));
    return ret;
  }

  public vrViewport GetViewportCheckParentCamera() {
    vrViewport ret = QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrCamera_GetViewportCheckParentCamera__SWIG_1(swigCPtr));
    return ret;
  }

  public virtual void SetRenderToTexture(bool iVal) {
    QuaviTraSWIG.vrCamera_SetRenderToTexture(swigCPtr, iVal);
  }

  public bool GetRenderToTexture() {
    bool ret = QuaviTraSWIG.vrCamera_GetRenderToTexture(swigCPtr);
    return ret;
  }

  public virtual void SetRenderTextureWidth(uint iWidth) {
    QuaviTraSWIG.vrCamera_SetRenderTextureWidth(swigCPtr, iWidth);
  }

  public uint GetRenderTextureWidth() {
    uint ret = QuaviTraSWIG.vrCamera_GetRenderTextureWidth(swigCPtr);
    return ret;
  }

  public virtual void SetRenderTextureHeight(uint iHeight) {
    QuaviTraSWIG.vrCamera_SetRenderTextureHeight(swigCPtr, iHeight);
  }

  public uint GetRenderTextureHeight() {
    uint ret = QuaviTraSWIG.vrCamera_GetRenderTextureHeight(swigCPtr);
    return ret;
  }

  public virtual void SetRenderTextureGPUIndex(int iIndex) {
    QuaviTraSWIG.vrCamera_SetRenderTextureGPUIndex(swigCPtr, iIndex);
  }

  public int GetRenderTextureGPUIndex() {
    int ret = QuaviTraSWIG.vrCamera_GetRenderTextureGPUIndex(swigCPtr);
    return ret;
  }

  public virtual void SetClusterNode(vrClusterNode iNode) {
    QuaviTraSWIG.vrCamera_SetClusterNode(swigCPtr, vrClusterNode.getCPtr(iNode));
  }

  public vrClusterNode GetClusterNode() {
    vrClusterNode ret = QuaviTraSWIG.ObjectCache.GetClusterNode(QuaviTraSWIG.vrCamera_GetClusterNode(swigCPtr));
    return ret;
  }

  /// <summary>
  /// Passes the owner's native handle; a null owner becomes a zero pointer.
  /// </summary>
  public void _SetIsSubCamera(vrCamera iOwner) {
    QuaviTraSWIG.vrCamera__SetIsSubCamera(swigCPtr, vrCamera.getCPtr(iOwner));
  }

  public bool _IsSubCamera() {
    bool ret = QuaviTraSWIG.vrCamera__IsSubCamera(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The out parameters are in left, right, top, bottom order, which differs from SetFrustum's
  /// left, right, bottom, top, so match them by name.
  /// </summary>
  public void _ApplyOverscanToFrustum(out float iLeft, out float iRight, out float iTop, out float iBottom) {
    QuaviTraSWIG.vrCamera__ApplyOverscanToFrustum(swigCPtr, out iLeft, out iRight, out iTop, out iBottom);
  }

}

}
