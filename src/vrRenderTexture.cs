/*
 * Wraps a native render texture that stores a Direct3D 11 resource pointer or an OpenGL texture
 * id, a renderer type, and a size that is either set directly or sized to the viewport. Unlike the
 * other wrappers here, its constructor is public, so code outside the assembly can create and own
 * one. As elsewhere, Dispose deletes the native object only while it is owned.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrRenderTexture : vrObject {
  private HandleRef swigCPtr;

  internal vrRenderTexture(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrRenderTexture_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrRenderTexture obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrRenderTexture(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public vrRenderTexture(string iName) : this(QuaviTraSWIG.new_vrRenderTexture(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The native value is cast to VRRenderTextureRenderer without a range check, so an unknown value
  /// comes back as an undefined enum member.
  /// </summary>
  public VRRenderTextureRenderer GetRenderTextureType() {
    VRRenderTextureRenderer ret = (VRRenderTextureRenderer)QuaviTraSWIG.vrRenderTexture_GetRenderTextureType(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The pointer is passed through as an IntPtr; nothing in this class manages the resource it
  /// points to.
  /// </summary>
  public void SetID3D11Resource(IntPtr iTexturePointer) {
    QuaviTraSWIG.vrRenderTexture_SetID3D11Resource(swigCPtr, iTexturePointer);
  }

  public IntPtr GetID3D11Resource() {
    IntPtr ret = QuaviTraSWIG.vrRenderTexture_GetID3D11Resource(swigCPtr);
    return ret;
  }

  public void SetOpenGLTextureId(uint iTextureId) {
    QuaviTraSWIG.vrRenderTexture_SetOpenGLTextureId(swigCPtr, iTextureId);
  }

  public uint GetOpenGLTextureId() {
    uint ret = QuaviTraSWIG.vrRenderTexture_GetOpenGLTextureId(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Forwards whether the native texture should follow the viewport's size, alongside the explicit
  /// SetWidth and SetHeight below.
  /// </summary>
  public void SetAutoSizeToViewport(bool iAutoSizeToViewport) {
    QuaviTraSWIG.vrRenderTexture_SetAutoSizeToViewport(swigCPtr, iAutoSizeToViewport);
  }

  public bool IsAutoSizingToViewport() {
    bool ret = QuaviTraSWIG.vrRenderTexture_IsAutoSizingToViewport(swigCPtr);
    return ret;
  }

  public void SetWidth(uint iWidth) {
    QuaviTraSWIG.vrRenderTexture_SetWidth(swigCPtr, iWidth);
  }

  public uint GetWidth() {
    uint ret = QuaviTraSWIG.vrRenderTexture_GetWidth(swigCPtr);
    return ret;
  }

  public void SetHeight(uint iHeight) {
    QuaviTraSWIG.vrRenderTexture_SetHeight(swigCPtr, iHeight);
  }

  public uint GetHeight() {
    uint ret = QuaviTraSWIG.vrRenderTexture_GetHeight(swigCPtr);
    return ret;
  }

}

}
