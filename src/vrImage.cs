/*
 * Wraps a native image of byte values addressed by unsigned x and y coordinates. Three internal
 * constructors each create an owned native image from a name, with optional width and height, and
 * check for a native error afterwards. Pixels are read and written one byte per call.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrImage : vrObject {
  private HandleRef swigCPtr;

  internal vrImage(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrImage_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrImage obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrImage(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrImage(string iName, uint iWidth, uint iHeight) : this(QuaviTraSWIG.new_vrImage__SWIG_0(iName, iWidth, iHeight), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Omitting the height, or both sizes, calls separate native constructors.
  /// </summary>
  internal vrImage(string iName, uint iWidth) : this(QuaviTraSWIG.new_vrImage__SWIG_1(iName, iWidth), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  internal vrImage(string iName) : this(QuaviTraSWIG.new_vrImage__SWIG_2(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public uint GetWidth() {
    uint ret = QuaviTraSWIG.vrImage_GetWidth(swigCPtr);
    return ret;
  }

  public uint GetHeight() {
    uint ret = QuaviTraSWIG.vrImage_GetHeight(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Each call crosses into native code for a single byte, so filling a 1920 by 1080 image takes
  /// 2,073,600 calls.
  /// </summary>
  public void SetValue(uint iX, uint iY, byte iValue) {
    QuaviTraSWIG.vrImage_SetValue(swigCPtr, iX, iY, iValue);
  }

  public byte GetValue(uint iX, uint iY) {
    byte ret = QuaviTraSWIG.vrImage_GetValue(swigCPtr, iX, iY);
    return ret;
  }

}

}
