/*
 * Wraps a native warper that is configured by a mesh file path. It exposes that path,
 * relative-path resolution against a configuration file, and a suggested unit value computed on
 * the native side. It follows the same handle, ownership and clone pattern as the other vrWarper
 * subclasses, and rethrows pending native exceptions after the calls that take strings.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrWarperMesh : vrWarper {
  private HandleRef swigCPtr;

  internal vrWarperMesh(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarperMesh_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarperMesh obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarperMesh(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWarperMesh(string iName) : this(QuaviTraSWIG.new_vrWarperMesh(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public override vrNode3D Clone(string iPrefix, bool iHierarchy) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperMesh_Clone__SWIG_0(swigCPtr, iPrefix, iHierarchy));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone(string iPrefix) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperMesh_Clone__SWIG_1(swigCPtr, iPrefix));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone() {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperMesh_Clone__SWIG_2(swigCPtr));
    return ret;
  }

  public void SetMeshFile(string iMeshFile) {
    // Any pending native exception from setting the path is thrown here, so the call either
    // completes or throws.
    QuaviTraSWIG.vrWarperMesh_SetMeshFile(swigCPtr, iMeshFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetMeshFile() {
    IntPtr ptr = QuaviTraSWIG.vrWarperMesh_GetMeshFile(swigCPtr);
    // The UTF-8 buffer is read into a managed string before StringUTF8.Free releases it.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return ret;
  }

  public void TryToSetRelativePath(string iCfgFile) {
    QuaviTraSWIG.vrWarperMesh_TryToSetRelativePath(swigCPtr, iCfgFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public float ComputeSuggestedUnit() {
    // No pending-exception check follows this call, so it returns the native float directly.
    return QuaviTraSWIG.vrWarperMesh_ComputeSuggestedUnit(swigCPtr);
  }

}

}
