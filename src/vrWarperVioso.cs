/*
 * Wraps a native warper configured by a file and a channel name, and adds static helpers for error
 * text, log level and a per-channel log file path. Instance members forward to QuaviTraSWIG with
 * the stored handle, while the static ones need no instance. Every returned string is copied from
 * a native UTF-8 buffer that is then freed.
 */
namespace QuaviTra {

using System;
using System.Runtime.InteropServices;

public class vrWarperVioso : vrWarper {
  private HandleRef swigCPtr;

  internal vrWarperVioso(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrWarperVioso_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrWarperVioso obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrWarperVioso(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrWarperVioso(string iName) : this(QuaviTraSWIG.new_vrWarperVioso(iName), true) {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public override vrNode3D Clone(string iPrefix, bool iHierarchy) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperVioso_Clone__SWIG_0(swigCPtr, iPrefix, iHierarchy));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone(string iPrefix) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperVioso_Clone__SWIG_1(swigCPtr, iPrefix));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public override vrNode3D Clone() {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrWarperVioso_Clone__SWIG_2(swigCPtr));
    return ret;
  }

  public void SetConfigurationFile(string iCfgFile) {
    QuaviTraSWIG.vrWarperVioso_SetConfigurationFile(swigCPtr, iCfgFile);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetConfigurationFile() {
    IntPtr ptr = QuaviTraSWIG.vrWarperVioso_GetConfigurationFile(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return ret;
  }

  public void SetChannelName(string iChannelName) {
    // Setting the channel name can record a native exception, which is thrown here right after the
    // call.
    QuaviTraSWIG.vrWarperVioso_SetChannelName(swigCPtr, iChannelName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetChannelName() {
    IntPtr ptr = QuaviTraSWIG.vrWarperVioso_GetChannelName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return ret;
  }

  public static string GetErrorDesc(VWB_ERROR iError) {
    // VWB_ERROR is passed as its underlying int, and the native text is copied before its buffer
    // is freed.
    IntPtr ptr = QuaviTraSWIG.vrWarperVioso_GetErrorDesc((int)iError);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return ret;
  }

  public static int GetLogLevel() {
    // Static and takes no arguments. It returns the native int as is.
    return QuaviTraSWIG.vrWarperVioso_GetLogLevel();
  }

  public static string GetLogFile(string iChannelName) {
    // Static: it takes a channel name instead of a warper instance and returns the copied path
    // string.
    IntPtr ptr = QuaviTraSWIG.vrWarperVioso_GetLogFile(iChannelName);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    // The pending-exception check runs after the buffer has already been copied and freed, so a
    // thrown exception leaves no native string unreleased.
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

}

}
