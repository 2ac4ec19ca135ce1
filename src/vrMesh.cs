/*
 * Wraps a native mesh object so managed code can build and query its geometry. Vertices, triangle
 * indices, UVs and normals are appended one at a time and read back by index, and each kind has
 * its own count getter. Bounding-box, center, size, loading, screen, subdivision and parameter
 * calls are each forwarded to a matching QuaviTraSWIG entry point along with the stored native
 * handle. Constructing a mesh by name allocates a native mesh that the wrapper owns, and Dispose
 * releases it once.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrMesh : vrNode3D {
  /// <summary>
  /// Handle to the native mesh. Pairing it with this wrapper in a HandleRef keeps the wrapper from
  /// being collected while a native call that received it is still running. Dispose resets it to
  /// zero.
  /// </summary>
  private HandleRef swigCPtr;

  internal vrMesh(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrMesh obj) {
    // A null wrapper maps to a zero handle, so native calls that take an optional mesh receive a
    // null pointer instead of a NullReferenceException being thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The ownership flag is cleared before the native delete, so a later Dispose cannot free
          // the same object twice. Wrappers created with cMemoryOwn false never delete.
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrMesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrMesh(string iName) : this(QuaviTraSWIG.new_vrMesh(iName), true) {
    // The native side records failures as a pending exception, and it is rethrown here so a failed
    // construction surfaces as a managed exception.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    QuaviTraSWIG.vrMesh_Clear(swigCPtr);
  }

  public void AddVertex(vrVec3 iVertex) {
    QuaviTraSWIG.vrMesh_AddVertex(swigCPtr, iVertex);
  }

  public vrVec3 GetVertex(uint iIndex) {
    vrVec3 ret = QuaviTraSWIG.vrMesh_GetVertex(swigCPtr, iIndex);
    return ret;
  }

  public uint GetVertexNb() {
    return QuaviTraSWIG.vrMesh_GetVertexNb(swigCPtr);
  }

  public void AddTrianglesIndex(uint iIndex) {
    QuaviTraSWIG.vrMesh_AddTrianglesIndex(swigCPtr, iIndex);
  }

  public uint GetTrianglesIndex(uint iTriIndex) {
    return QuaviTraSWIG.vrMesh_GetTrianglesIndex(swigCPtr, iTriIndex);
  }

  public uint GetTrianglesIndexNb() {
    return QuaviTraSWIG.vrMesh_GetTrianglesIndexNb(swigCPtr);
  }

  public void AddUV(vrVec2 iUV) {
    QuaviTraSWIG.vrMesh_AddUV(swigCPtr, iUV);
  }

  public vrVec2 GetUV(uint iIndex) {
    vrVec2 ret = QuaviTraSWIG.vrMesh_GetUV(swigCPtr, iIndex);
    return ret;
  }

  public uint GetUVNb() {
    return QuaviTraSWIG.vrMesh_GetUVNb(swigCPtr);
  }

  public void AddNormal(vrVec3 iNormal) {
    QuaviTraSWIG.vrMesh_AddNormal(swigCPtr, iNormal);
  }

  public vrVec3 GetNormal(uint iIndex) {
    vrVec3 ret = QuaviTraSWIG.vrMesh_GetNormal(swigCPtr, iIndex);
    return ret;
  }

  public uint GetNormalsNb() {
    return QuaviTraSWIG.vrMesh_GetNormalsNb(swigCPtr);
  }

  public vrVec3 GetAABBMin() {
    vrVec3 ret = QuaviTraSWIG.vrMesh_GetAABBMin(swigCPtr);
    return ret;
  }

  public void SetAABBMin(vrVec3 iMin) {
    QuaviTraSWIG.vrMesh_SetAABBMin(swigCPtr, iMin);
  }

  public vrVec3 GetAABBMax() {
    vrVec3 ret = QuaviTraSWIG.vrMesh_GetAABBMax(swigCPtr);
    return ret;
  }

  public void SetAABBMax(vrVec3 iMax) {
    QuaviTraSWIG.vrMesh_SetAABBMax(swigCPtr, iMax);
  }

  public vrVec3 GetCenter() {
    vrVec3 ret = QuaviTraSWIG.vrMesh_GetCenter(swigCPtr);
    return ret;
  }

  public float GetWidth() {
    return QuaviTraSWIG.vrMesh_GetWidth(swigCPtr);
  }

  public float GetHeight() {
    return QuaviTraSWIG.vrMesh_GetHeight(swigCPtr);
  }

  public float GetDepth() {
    return QuaviTraSWIG.vrMesh_GetDepth(swigCPtr);
  }

  public bool Load(string iPath, float iScale) {
    // Returns the native success flag, unless a pending native exception was recorded, in which
    // case that exception is thrown instead.
    bool ret = QuaviTraSWIG.vrMesh_Load__SWIG_0(swigCPtr, iPath, iScale);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Load(string iPath) {
    bool ret = QuaviTraSWIG.vrMesh_Load__SWIG_1(swigCPtr, iPath);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetFilename() {
    IntPtr ptr = QuaviTraSWIG.vrMesh_GetFilename(swigCPtr);
    // The string is copied out of the native buffer before the next line frees it. Swapping the
    // two steps would read freed memory.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return ret;
  }

  public void ComputeScreen(vrScreen iScreen, vrCamera iCamera) {
    // A null screen or camera reaches the native call as a zero handle through getCPtr.
    QuaviTraSWIG.vrMesh_ComputeScreen(swigCPtr, vrScreen.getCPtr(iScreen), vrCamera.getCPtr(iCamera));
  }

  public void SetScreenScale(float iScale) {
    QuaviTraSWIG.vrMesh_SetScreenScale(swigCPtr, iScale);
  }

  public float GetScreenScale() {
    return QuaviTraSWIG.vrMesh_GetScreenScale(swigCPtr);
  }

  public void Subdivide() {
    QuaviTraSWIG.vrMesh_Subdivide(swigCPtr);
  }

  public void ComputeParameters(bool iForce) {
    QuaviTraSWIG.vrMesh_ComputeParameters__SWIG_0(swigCPtr, iForce);
  }

  public void ComputeParameters() {
    QuaviTraSWIG.vrMesh_ComputeParameters__SWIG_1(swigCPtr);
  }

}

}
