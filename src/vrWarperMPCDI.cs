/*
 * Wraps a native warper of the MPCDI kind and adds a configuration file path, a region name, a
 * gamma value, and blending and black images read from the native side. String setters check for a
 * pending native exception after the call, and string getters copy the returned UTF-8 buffer and
 * then free it. The Clone overloads return managed nodes through ObjectCache, and ImportMPCDI is a
 * static call that needs no instance.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrWarperMPCDI : vrWarper {
  /// <summary>
  /// Handle for the MPCDI level of the native object. vrWarper and vrNode3D each keep their own
  /// upcast handle.
  /// </summary>
  private HandleRef swigCPtr;

  internal vrWarperMPCDI(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarperMPCDI_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarperMPCDI obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarperMPCDI(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWarperMPCDI(string iName) : this(QuaviTraSWIG.new_vrWarperMPCDI(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public override vrNode3D Clone(string iPrefix, bool iHierarchy) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperMPCDI_Clone__SWIG_0(swigCPtr, iPrefix, iHierarchy));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone(string iPrefix) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperMPCDI_Clone__SWIG_1(swigCPtr, iPrefix));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone() {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperMPCDI_Clone__SWIG_2(swigCPtr));
    return ret;
  }

  public void SetMPCDIFile(string iCfgFile) {
    QuaviTraSWIG.vrWarperMPCDI_SetMPCDIFile(swigCPtr, iCfgFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetMPCDIFile() {
    IntPtr ptr = QuaviTraSWIG.vrWarperMPCDI_GetMPCDIFile(swigCPtr);
    // The string is copied first and the buffer freed after. Once StringUTF8.Free releases the
    // buffer, it must not be touched.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return ret;
  }

  public void TryToSetRelativePath(string iCfgFile) {
    // Takes a configuration file path. A native failure surfaces as a thrown exception right after
    // the call.
    QuaviTraSWIG.vrWarperMPCDI_TryToSetRelativePath(swigCPtr, iCfgFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetRegion(string iRegion) {
    QuaviTraSWIG.vrWarperMPCDI_SetRegion(swigCPtr, iRegion);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetRegion() {
    IntPtr ptr = QuaviTraSWIG.vrWarperMPCDI_GetRegion(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return ret;
  }

  public vrImage GetBlendingImage() {
    // The native image pointer is resolved to a managed vrImage through ObjectCache rather than
    // wrapped anew here.
    vrImage ret = QuaviTraSWIG.ObjectCache.GetImage(QuaviTraSWIG.vrWarperMPCDI_GetBlendingImage(swigCPtr));
    return ret;
  }

  public vrImage GetBlackImage() {
    vrImage ret = QuaviTraSWIG.ObjectCache.GetImage(QuaviTraSWIG.vrWarperMPCDI_GetBlackImage(swigCPtr));
    return ret;
  }

  public double GetGamma() {
    return QuaviTraSWIG.vrWarperMPCDI_GetGamma(swigCPtr);
  }

  public void SetGamma(double iValue) {
    QuaviTraSWIG.vrWarperMPCDI_SetGamma(swigCPtr, iValue);
  }

  public static bool ImportMPCDI(string iMPCDIFile) {
    // Static, so it runs without a warper instance. It returns the native boolean unless a pending
    // exception was recorded, in which case that exception is thrown.
    bool ret = QuaviTraSWIG.vrWarperMPCDI_ImportMPCDI(iMPCDIFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
