/*
 * Wraps a native viewport object behind an unmanaged pointer and forwards each getter and setter
 * to a matching static function on QuaviTraSWIG, passing swigCPtr first. The string constructor
 * creates and owns the native object, while the internal pointer constructor adopts one with the
 * ownership its caller chooses. Dispose frees the native object when owned, then zeroes the handle
 * so the release happens at most once. Camera and cluster-node getters turn returned native
 * pointers into managed wrappers through ObjectCache, and stereo modes cross the boundary as plain
 * ints.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrViewport : vrObject {
  /// <summary>
  /// Pairs the raw native pointer with this wrapper, so the garbage collector keeps the wrapper
  /// alive while a native call that uses the handle is still running; Dispose resets it to a zero
  /// handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, which is the vrObject view of the same native object,
  /// plus the ownership flag; this class keeps the raw pointer for its own calls. cMemoryOwn
  /// decides whether Dispose later deletes the native object.
  /// </summary>
  internal vrViewport(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrViewport_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle instead of throwing, so setters such as SetCamera(null)
  /// pass a null pointer to native code.
  /// </summary>
  internal static HandleRef getCPtr(vrViewport obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The lock stops concurrent callers from both reaching delete. swigCMemOwn is cleared before the
  /// delete, and the handle is zeroed afterward, so a second call skips the native release.
  /// base.Dispose still runs on every call, inside the same lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrViewport(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates the native object with ownership set to true. Because the chained constructor has
  /// already stored the pointer, any error reported during native creation is rethrown here, after
  /// the wrapper is built.
  /// </summary>
  internal vrViewport(string iName) : this(QuaviTraSWIG.new_vrViewport(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Width and height are unsigned, while top and left below are signed ints, so a viewport
  /// position can be negative but a size cannot.
  /// </summary>
  public uint GetWidth() {
    return QuaviTraSWIG.vrViewport_GetWidth(swigCPtr);
  }

  public void SetWidth(uint iWidth) {
    QuaviTraSWIG.vrViewport_SetWidth(swigCPtr, iWidth);
  }

  public uint GetHeight() {
    return QuaviTraSWIG.vrViewport_GetHeight(swigCPtr);
  }

  public void SetHeight(uint iHeight) {
    QuaviTraSWIG.vrViewport_SetHeight(swigCPtr, iHeight);
  }

  public int GetTop() {
    return QuaviTraSWIG.vrViewport_GetTop(swigCPtr);
  }

  public void SetTop(int iTop) {
    QuaviTraSWIG.vrViewport_SetTop(swigCPtr, iTop);
  }

  public int GetLeft() {
    return QuaviTraSWIG.vrViewport_GetLeft(swigCPtr);
  }

  public void SetLeft(int iLeft) {
    QuaviTraSWIG.vrViewport_SetLeft(swigCPtr, iLeft);
  }

  /// <summary>
  /// Passes the returned native pointer to ObjectCache.GetCamera to get a managed vrCamera; the
  /// custom-eye and render-to-texture camera getters follow the same route.
  /// </summary>
  public vrCamera GetCamera() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrViewport_GetCamera(swigCPtr));
  }

  /// <summary>
  /// A null camera becomes a zero pointer through vrCamera.getCPtr, with no managed-side check.
  /// </summary>
  public void SetCamera(vrCamera iCam) {
    QuaviTraSWIG.vrViewport_SetCamera(swigCPtr, vrCamera.getCPtr(iCam));
  }

  public void SetStereo(bool iValue) {
    QuaviTraSWIG.vrViewport_SetStereo(swigCPtr, iValue);
  }

  public bool GetStereo() {
    return QuaviTraSWIG.vrViewport_GetStereo(swigCPtr);
  }

  /// <summary>
  /// The enum is sent as its underlying int. GetStereoMode casts back without validation, so a
  /// native value with no VRStereoMode member still comes back as that number.
  /// </summary>
  public void SetStereoMode(VRStereoMode iMode) {
    QuaviTraSWIG.vrViewport_SetStereoMode(swigCPtr, (int)iMode);
  }

  public VRStereoMode GetStereoMode() {
    return (VRStereoMode)QuaviTraSWIG.vrViewport_GetStereoMode(swigCPtr);
  }

  public void SetCompressSideBySide(bool iVal) {
    QuaviTraSWIG.vrViewport_SetCompressSideBySide(swigCPtr, iVal);
  }

  public bool GetCompressSideBySide() {
    return QuaviTraSWIG.vrViewport_GetCompressSideBySide(swigCPtr);
  }

  public void SetStereoInvertEyes(bool iVal) {
    QuaviTraSWIG.vrViewport_SetStereoInvertEyes(swigCPtr, iVal);
  }

  public bool GetStereoInvertEyes() {
    return QuaviTraSWIG.vrViewport_GetStereoInvertEyes(swigCPtr);
  }

  public void SetUseCustomStereoCameras(bool iVal) {
    QuaviTraSWIG.vrViewport_SetUseCustomStereoCameras(swigCPtr, iVal);
  }

  public bool GetUseCustomStereoCameras() {
    return QuaviTraSWIG.vrViewport_GetUseCustomStereoCameras(swigCPtr);
  }

  public void SetCustomLeftBufferCamera(vrCamera iCamera) {
    QuaviTraSWIG.vrViewport_SetCustomLeftBufferCamera(swigCPtr, vrCamera.getCPtr(iCamera));
  }

  public vrCamera GetCustomLeftBufferCamera() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrViewport_GetCustomLeftBufferCamera(swigCPtr));
  }

  public void SetCustomRightBufferCamera(vrCamera iCamera) {
    QuaviTraSWIG.vrViewport_SetCustomRightBufferCamera(swigCPtr, vrCamera.getCPtr(iCamera));
  }

  public vrCamera GetCustomRightBufferCamera() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrViewport_GetCustomRightBufferCamera(swigCPtr));
  }

  /// <summary>
  /// Only getters exist here for the render-to-texture flag and GPU index, so managed code can read
  /// them but not change them through this class.
  /// </summary>
  public bool GetRenderToTexture() {
    return QuaviTraSWIG.vrViewport_GetRenderToTexture(swigCPtr);
  }

  public int GetRenderTextureGPUIndex() {
    return QuaviTraSWIG.vrViewport_GetRenderTextureGPUIndex(swigCPtr);
  }

  public void SetRenderToTextureCamera(vrCamera iCamera) {
    QuaviTraSWIG.vrViewport_SetRenderToTextureCamera(swigCPtr, vrCamera.getCPtr(iCamera));
  }

  public vrCamera GetRenderToTextureCamera() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrViewport_GetRenderToTextureCamera(swigCPtr));
  }

  /// <summary>
  /// The texture offsets are unsigned, so a negative offset cannot be expressed from this side.
  /// </summary>
  public void SetRenderTextureOffsetX(uint iX) {
    QuaviTraSWIG.vrViewport_SetRenderTextureOffsetX(swigCPtr, iX);
  }

  public uint GetRenderTextureOffsetX() {
    return QuaviTraSWIG.vrViewport_GetRenderTextureOffsetX(swigCPtr);
  }

  public void SetRenderTextureOffsetY(uint iY) {
    QuaviTraSWIG.vrViewport_SetRenderTextureOffsetY(swigCPtr, iY);
  }

  public uint GetRenderTextureOffsetY() {
    return QuaviTraSWIG.vrViewport_GetRenderTextureOffsetY(swigCPtr);
  }

  /// <summary>
  /// Each of the four corners takes separate signed X and Y offsets, each set by its own call.
  /// Adjusting one corner fully takes two setter calls.
  /// </summary>
  public void SetCornerOffsetTopLeftX(int iCornerOffsetX) {
    QuaviTraSWIG.vrViewport_SetCornerOffsetTopLeftX(swigCPtr, iCornerOffsetX);
  }

  public void SetCornerOffsetTopLeftY(int iCornerOffsetY) {
    QuaviTraSWIG.vrViewport_SetCornerOffsetTopLeftY(swigCPtr, iCornerOffsetY);
  }

  public int GetCornerOffsetTopLeftX() {
    return QuaviTraSWIG.vrViewport_GetCornerOffsetTopLeftX(swigCPtr);
  }

  public int GetCornerOffsetTopLeftY() {
    return QuaviTraSWIG.vrViewport_GetCornerOffsetTopLeftY(swigCPtr);
  }

  public void SetCornerOffsetTopRightX(int iCornerOffsetX) {
    QuaviTraSWIG.vrViewport_SetCornerOffsetTopRightX(swigCPtr, iCornerOffsetX);
  }

  public void SetCornerOffsetTopRightY(int iCornerOffsetY) {
    QuaviTraSWIG.vrViewport_SetCornerOffsetTopRightY(swigCPtr, iCornerOffsetY);
  }

  public int GetCornerOffsetTopRightX() {
    return QuaviTraSWIG.vrViewport_GetCornerOffsetTopRightX(swigCPtr);
  }

  public int GetCornerOffsetTopRightY() {
    return QuaviTraSWIG.vrViewport_GetCornerOffsetTopRightY(swigCPtr);
  }

  public void SetCornerOffsetBottomRightX(int iCornerOffsetX) {
    QuaviTraSWIG.vrViewport_SetCornerOffsetBottomRightX(swigCPtr, iCornerOffsetX);
  }

  public void SetCornerOffsetBottomRightY(int iCornerOffsetY) {
    QuaviTraSWIG.vrViewport_SetCornerOffsetBottomRightY(swigCPtr, iCornerOffsetY);
  }

  public int GetCornerOffsetBottomRightX() {
    return QuaviTraSWIG.vrViewport_GetCornerOffsetBottomRightX(swigCPtr);
  }

  public int GetCornerOffsetBottomRightY() {
    return QuaviTraSWIG.vrViewport_GetCornerOffsetBottomRightY(swigCPtr);
  }

  public void SetCornerOffsetBottomLeftX(int iCornerOffsetX) {
    QuaviTraSWIG.vrViewport_SetCornerOffsetBottomLeftX(swigCPtr, iCornerOffsetX);
  }

  public void SetCornerOffsetBottomLeftY(int iCornerOffsetY) {
    QuaviTraSWIG.vrViewport_SetCornerOffsetBottomLeftY(swigCPtr, iCornerOffsetY);
  }

  public int GetCornerOffsetBottomLeftX() {
    return QuaviTraSWIG.vrViewport_GetCornerOffsetBottomLeftX(swigCPtr);
  }

  public int GetCornerOffsetBottomLeftY() {
    return QuaviTraSWIG.vrViewport_GetCornerOffsetBottomLeftY(swigCPtr);
  }

  /// <summary>
  /// The blending-zone widths are plain signed pixel counts per edge, forwarded unchanged with no
  /// range check here.
  /// </summary>
  public void SetBlendingZoneLeft(int iPixels) {
    QuaviTraSWIG.vrViewport_SetBlendingZoneLeft(swigCPtr, iPixels);
  }

  public int GetBlendingZoneLeft() {
    return QuaviTraSWIG.vrViewport_GetBlendingZoneLeft(swigCPtr);
  }

  public void SetBlendingZoneRight(int iPixels) {
    QuaviTraSWIG.vrViewport_SetBlendingZoneRight(swigCPtr, iPixels);
  }

  public int GetBlendingZoneRight() {
    return QuaviTraSWIG.vrViewport_GetBlendingZoneRight(swigCPtr);
  }

  public void SetBlendingZoneBottom(int iPixels) {
    QuaviTraSWIG.vrViewport_SetBlendingZoneBottom(swigCPtr, iPixels);
  }

  public int GetBlendingZoneBottom() {
    return QuaviTraSWIG.vrViewport_GetBlendingZoneBottom(swigCPtr);
  }

  public void SetBlendingZoneTop(int iPixels) {
    QuaviTraSWIG.vrViewport_SetBlendingZoneTop(swigCPtr, iPixels);
  }

  public int GetBlendingZoneTop() {
    return QuaviTraSWIG.vrViewport_GetBlendingZoneTop(swigCPtr);
  }

  /// <summary>
  /// Mirrors the camera pattern: null becomes a zero pointer, and GetClusterNode maps the native
  /// pointer back through ObjectCache.GetClusterNode.
  /// </summary>
  public void SetClusterNode(vrClusterNode iNode) {
    QuaviTraSWIG.vrViewport_SetClusterNode(swigCPtr, vrClusterNode.getCPtr(iNode));
  }

  public vrClusterNode GetClusterNode() {
    return QuaviTraSWIG.ObjectCache.GetClusterNode(QuaviTraSWIG.vrViewport_GetClusterNode(swigCPtr));
  }
}
}
