/*
 * Wraps a native display description: local flag, address, device string, adapter index, primary
 * flag, bits per pixel, refresh frequency, size, position, stereo capability and scale. Getters
 * and setters forward directly to native calls. String getters copy a UTF-8 buffer returned by
 * native code and then free it. String setters and the named constructor rethrow errors recorded
 * on the native side. _Initialize and _Destroy report success as a bool and are virtual.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrDisplay : vrObject {
  private HandleRef swigCPtr;

  internal vrDisplay(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrDisplay_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrDisplay obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native display only while this wrapper owns it. Clearing the flag and zeroing the
  /// handle turn a repeated call into a no-op at this level before base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrDisplay(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrDisplay(string iName) : this(QuaviTraSWIG.new_vrDisplay(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// iInitParent is forwarded unchanged; the parameterless overload calls a separate native entry
  /// point.
  /// </summary>
  public virtual bool _Initialize(bool iInitParent) {
    bool ret = QuaviTraSWIG.vrDisplay__Initialize__SWIG_0(swigCPtr, iInitParent);
    return ret;
  }

  public virtual bool _Initialize() {
    bool ret = QuaviTraSWIG.vrDisplay__Initialize__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual bool _Destroy(bool iDestroyParent) {
    bool ret = QuaviTraSWIG.vrDisplay__Destroy__SWIG_0(swigCPtr, iDestroyParent);
    return ret;
  }

  public virtual bool _Destroy() {
    bool ret = QuaviTraSWIG.vrDisplay__Destroy__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual void _RegisterProperties() {
    QuaviTraSWIG.vrDisplay__RegisterProperties(swigCPtr);
  }

  public bool IsLocal() {
    bool ret = QuaviTraSWIG.vrDisplay_IsLocal(swigCPtr);
    return ret;
  }

  public void SetLocal(bool iLocal) {
    QuaviTraSWIG.vrDisplay_SetLocal(swigCPtr, iLocal);
  }

  /// <summary>
  /// Native code returns a UTF-8 buffer that the wrapper must release. It is copied into a managed
  /// string first and freed only afterwards, so swapping these two steps would read freed memory.
  /// </summary>
  public string GetAddress() {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrDisplay_GetAddress(swigCPtr);
    global::System.String ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Any error the native side recorded during the call is rethrown here.
  /// </summary>
  public void SetAddress(string iAddress) {
    QuaviTraSWIG.vrDisplay_SetAddress(swigCPtr, iAddress);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetDeviceString() {
    global::System.IntPtr cPtr = QuaviTraSWIG.vrDisplay_GetDeviceString(swigCPtr);
    global::System.String ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void SetDeviceString(string iDeviceString) {
    QuaviTraSWIG.vrDisplay_SetDeviceString(swigCPtr, iDeviceString);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public uint GetAdapterIndex() {
    uint ret = QuaviTraSWIG.vrDisplay_GetAdapterIndex(swigCPtr);
    return ret;
  }

  public void SetAdapterIndex(uint IAdapterIndex) {
    QuaviTraSWIG.vrDisplay_SetAdapterIndex(swigCPtr, IAdapterIndex);
  }

  public bool IsPrimary() {
    bool ret = QuaviTraSWIG.vrDisplay_IsPrimary(swigCPtr);
    return ret;
  }

  public void SetPrimary(bool iPrimary) {
    QuaviTraSWIG.vrDisplay_SetPrimary(swigCPtr, iPrimary);
  }

  public uint GetBPP() {
    uint ret = QuaviTraSWIG.vrDisplay_GetBPP(swigCPtr);
    return ret;
  }

  public void SetBPP(uint iBpp) {
    QuaviTraSWIG.vrDisplay_SetBPP(swigCPtr, iBpp);
  }

  public double GetFrequency() {
    double ret = QuaviTraSWIG.vrDisplay_GetFrequency(swigCPtr);
    return ret;
  }

  public void SetFrequency(double iFreq) {
    QuaviTraSWIG.vrDisplay_SetFrequency(swigCPtr, iFreq);
  }

  public uint GetWidth() {
    uint ret = QuaviTraSWIG.vrDisplay_GetWidth(swigCPtr);
    return ret;
  }

  public void SetWidth(uint iWidth) {
    QuaviTraSWIG.vrDisplay_SetWidth(swigCPtr, iWidth);
  }

  public uint GetHeight() {
    uint ret = QuaviTraSWIG.vrDisplay_GetHeight(swigCPtr);
    return ret;
  }

  public void SetHeight(uint iHeight) {
    QuaviTraSWIG.vrDisplay_SetHeight(swigCPtr, iHeight);
  }

  /// <summary>
  /// Left and top are signed, so negative positions can be stored, while width and height are
  /// unsigned.
  /// </summary>
  public int GetLeft() {
    int ret = QuaviTraSWIG.vrDisplay_GetLeft(swigCPtr);
    return ret;
  }

  public void SetLeft(int iLeft) {
    QuaviTraSWIG.vrDisplay_SetLeft(swigCPtr, iLeft);
  }

  public int GetTop() {
    int ret = QuaviTraSWIG.vrDisplay_GetTop(swigCPtr);
    return ret;
  }

  public void SetTop(int iTop) {
    QuaviTraSWIG.vrDisplay_SetTop(swigCPtr, iTop);
  }

  public bool IsStereoCapable() {
    bool ret = QuaviTraSWIG.vrDisplay_IsStereoCapable(swigCPtr);
    return ret;
  }

  public void SetStereoCapable(bool iVal) {
    QuaviTraSWIG.vrDisplay_SetStereoCapable(swigCPtr, iVal);
  }

  public uint GetScale() {
    uint ret = QuaviTraSWIG.vrDisplay_GetScale(swigCPtr);
    return ret;
  }

  public void SetScale(uint iScale) {
    QuaviTraSWIG.vrDisplay_SetScale(swigCPtr, iScale);
  }

  /// <summary>
  /// A null viewport is passed to native code as a zero pointer through vrViewport.getCPtr.
  /// </summary>
  public bool ContainsViewportPart(vrViewport iViewport) {
    bool ret = QuaviTraSWIG.vrDisplay_ContainsViewportPart(swigCPtr, vrViewport.getCPtr(iViewport));
    return ret;
  }

}

}
