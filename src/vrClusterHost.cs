/*
 * Wraps a native cluster host record holding an address, a hostname, a local flag and several
 * NVDriver values, forwarding each getter and setter directly to a native function through the
 * stored handle. String getters receive a native UTF-8 buffer, copy it into a managed string and
 * then free the buffer. String setters check for an exception raised on the native side during the
 * call and rethrow it in managed code.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrClusterHost : vrObject {
  /// <summary>
  /// Pointer to the native host as passed to the constructor; Dispose sets it to IntPtr.Zero, so
  /// any later call passes a zero handle.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by vrClusterHost_SWIGUpcast, while this class keeps
  /// the unconverted one for its own native calls.
  /// </summary>
  internal vrClusterHost(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrClusterHost_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null object yields a zero handle rather than an exception.
  /// </summary>
  internal static HandleRef getCPtr(vrClusterHost obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance. The inherited ownership flag is cleared before deletion,
  /// so a second call never deletes the native host again, and the handle is zeroed before
  /// base.Dispose runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrClusterHost(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void SetAddress(string iAddress) {
    QuaviTraSWIG.vrClusterHost_SetAddress(swigCPtr, iAddress);
    // Pending is checked after the native call returns, so an error reported natively surfaces
    // here as the retrieved managed exception.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetAddress() {
    IntPtr ip = QuaviTraSWIG.vrClusterHost_GetAddress(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ip);
    // The buffer is freed only after FromIntPtr has copied it into a managed string.
    QuaviTraSWIG.StringUTF8.Free(ip);
    return ret;
  }

  public void SetHostname(string iHostname) {
    QuaviTraSWIG.vrClusterHost_SetHostname(swigCPtr, iHostname);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetHostname() {
    IntPtr ip = QuaviTraSWIG.vrClusterHost_GetHostname(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ip);
    QuaviTraSWIG.StringUTF8.Free(ip);
    return ret;
  }

  public void SetIsLocal(bool isLocal) {
    QuaviTraSWIG.vrClusterHost_SetIsLocal(swigCPtr, isLocal);
  }

  public bool GetIsLocal() {
    return QuaviTraSWIG.vrClusterHost_GetIsLocal(swigCPtr);
  }

  public string GetNVDriverVersion() {
    IntPtr ip = QuaviTraSWIG.vrClusterHost_GetNVDriverVersion(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ip);
    QuaviTraSWIG.StringUTF8.Free(ip);
    return ret;
  }

  public string GetNVDriverVSync() {
    IntPtr ip = QuaviTraSWIG.vrClusterHost_GetNVDriverVSync(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ip);
    QuaviTraSWIG.StringUTF8.Free(ip);
    return ret;
  }

  public bool GetNVDriverStereoEnable() {
    return QuaviTraSWIG.vrClusterHost_GetNVDriverStereoEnable(swigCPtr);
  }

  public string GetNVDriverStereoDisplayMode() {
    IntPtr ip = QuaviTraSWIG.vrClusterHost_GetNVDriverStereoDisplayMode(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ip);
    QuaviTraSWIG.StringUTF8.Free(ip);
    return ret;
  }

  public string GetNVDriverDisplaySyncInfo() {
    IntPtr ip = QuaviTraSWIG.vrClusterHost_GetNVDriverDisplaySyncInfo(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ip);
    QuaviTraSWIG.StringUTF8.Free(ip);
    return ret;
  }

  public void SetNVDriverVersion(string iVal) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverVersion(swigCPtr, iVal);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetNVDriverVSync(string iVal) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverVSync(swigCPtr, iVal);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetNVDriverStereoEnable(bool iVal) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverStereoEnable(swigCPtr, iVal);
  }

  public void SetNVDriverStereoDisplayMode(string iVal) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverStereoDisplayMode(swigCPtr, iVal);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void SetNVDriverDisplaySyncInfo(string iVal) {
    QuaviTraSWIG.vrClusterHost_SetNVDriverDisplaySyncInfo(swigCPtr, iVal);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

}

}
