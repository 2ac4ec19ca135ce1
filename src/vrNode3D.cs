/*
 * Wraps a native 3D node, keeping its own pointer beside the upcast one held by vrObject and
 * freeing the node only when owned. Each Clone overload asks native code for a copy and returns
 * the wrapper ObjectCache gives for the new pointer; the tests cast such results to vrScreen and
 * vrCameraStereo, so the result can be a derived wrapper.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Base of every node of the display setup: cameras, screens, meshes and warpers.
/// </summary>
public class vrNode3D : vrObject {
  private HandleRef swigCPtr;

  internal vrNode3D(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrNode3D_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrNode3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrNode3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// iHierarchy is passed straight to native code; iPrefix goes before the name, so cloning
  /// ClonedNode with Copy yields CopyClonedNode.
  /// </summary>
  public virtual vrNode3D Clone(string iPrefix, bool iHierarchy) {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrNode3D_Clone__SWIG_0(swigCPtr, iPrefix, iHierarchy);
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(cPtr);
    // The pending check comes after the lookup, so a native error raised while cloning is thrown
    // here rather than returned as an ordinary result.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual vrNode3D Clone(string iPrefix) {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrNode3D_Clone__SWIG_1(swigCPtr, iPrefix);
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(cPtr);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual vrNode3D Clone() {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrNode3D_Clone__SWIG_2(swigCPtr));
    return ret;
  }

}

}
