/*
 * Declares the managed side of a native display library, in which each extern method binds one
 * exported function of QuaviTraNative. The nested helpers handle what crosses the boundary besides
 * plain numbers. Building QuaviTraSWIG's statics creates a SWIGExceptionHelper, whose static
 * constructor gives the native side a callback that parks an ArgumentNullException in
 * SWIGPendingException for the calling thread. Object results come back as raw addresses, and
 * ObjectCache turns each address into a shared wrapper, choosing the class from the name the
 * native side reports. Text results also come back as addresses, which UTF8Marshaler copies and
 * StringUTF8.Free releases.
 */
namespace QuaviTra {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>
/// The one P/Invoke class of the binding: every native function the wrappers call, and the helpers
/// that carry native errors, objects and strings across to managed code.
/// </summary>
internal class QuaviTraSWIG {

  /// <summary>
  /// Lets the native side raise ArgumentNullException: the callback is registered once, when this
  /// class is first used, and sets the exception pending for the wrapper to rethrow.
  /// </summary>
  protected class SWIGExceptionHelper {
    /// <summary>
    /// Signature of the callback the native side invokes; its single string argument becomes the
    /// exception text.
    /// </summary>
    public delegate void ExceptionArgumentDelegate(string message);

    /// <summary>
    /// Kept in a static field so the delegate stays reachable while the type is loaded. The native
    /// library holds only a function pointer made from it, and if the delegate were collected, that
    /// pointer would call into freed code.
    /// </summary>
    static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

    /// <summary>
    /// Like every import in this class, this binds by the library name QuaviTraNative, which the
    /// runtime resolves per platform, such as QuaviTraNative.dll on Windows or libQuaviTraNative.so
    /// on Linux. A missing library throws DllNotFoundException and a missing export throws
    /// EntryPointNotFoundException. Because this call runs inside a static constructor, either
    /// failure surfaces as TypeInitializationException from whatever first touched QuaviTraSWIG,
    /// and the type stays unusable afterwards.
    /// </summary>
    [DllImport("QuaviTraNative")] public static extern void SWIGRegisterExceptionArgumentCallbacks_QuaviTra(ExceptionArgumentDelegate argumentNullDelegate);

    /// <summary>
    /// Runs on the thread that made the failing native call, so the exception lands in that
    /// thread's slot. The parameter name is left null and the native text becomes the message. If a
    /// second callback arrives before retrieval, it replaces the first exception.
    /// </summary>
    static void SetPendingArgumentNullException(string message) {
      SWIGPendingException.Set(new ArgumentNullException(null, message));
    }

    /// <summary>
    /// The runtime runs this once, before the first use of SWIGExceptionHelper. Here that first use
    /// is the instance created for swigExceptionHelper below, so registration happens during
    /// QuaviTraSWIG's own type initialization.
    /// </summary>
    static SWIGExceptionHelper() {
      SWIGRegisterExceptionArgumentCallbacks_QuaviTra(argumentNullDelegate);
    }
  }

  /// <summary>
  /// Creating this instance is what runs SWIGExceptionHelper's static constructor and so registers
  /// the callback, as part of initializing QuaviTraSWIG's static fields.
  /// </summary>
  protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

  // An explicit static constructor makes the helper above register before the first native call.
  static QuaviTraSWIG() {
  }

  /// <summary>
  /// The exception that a native call left for its wrapper, one per thread.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so a failure on one thread is not seen by
    /// another. The initializer runs only on the thread that initializes the type, but null is also
    /// the default every other thread starts with.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// Only reads the slot; the exception stays pending until Retrieve takes it.
    /// </summary>
    public static bool Pending {
      get { return pendingException != null; }
    }

    /// <summary>
    /// Overwrites whatever is pending on the calling thread; Set(null) clears the slot.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Read-and-clear, so one failure is handed out once: after Set(e), Retrieve returns e, Pending
    /// turns false, and a second Retrieve returns null. Only the calling thread's slot is touched.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Hands out one wrapper per native object, of the most derived class that the native side
  /// reports. The wrappers do not own their objects, and a disposed one is replaced.
  /// </summary>
  internal static class ObjectCache {
    /// <summary>
    /// Keyed by native address. Weak references let wrappers be collected while they are still
    /// listed here. Get only overwrites an entry when its address is asked for again, so the map
    /// keeps one entry for each distinct address it has seen.
    /// </summary>
    private static readonly Dictionary<IntPtr, WeakReference<vrObject>> wrappers = new Dictionary<IntPtr, WeakReference<vrObject>>();

    /// <summary>
    /// Returns the address of the native object's class name as UTF-8 text. Create copies it with
    /// Marshal.PtrToStringUTF8 before switching on it.
    /// </summary>
    [DllImport("QuaviTraNative")] private static extern IntPtr QuaviTraSWIG_GetClassName(IntPtr jarg1);

    /// <summary>
    /// Turns a native address into its shared wrapper. The zero address maps to null before the
    /// lock is taken, so null pointers never reach the map.
    /// </summary>
    private static vrObject Get(IntPtr iPtr) {
      if (iPtr == IntPtr.Zero) return null;
      // Lookup, creation and storing happen under one lock on the map, so two threads asking for
      // the same new address receive one wrapper rather than two. The lock is also held across
      // Create's native call.
      lock (wrappers) {
        WeakReference<vrObject> weak;
        vrObject ret;
        // Reuse needs three things: an entry, a target that has not been collected, and a non-zero
        // handle in that target. A wrapper whose handle reads zero fails the last test and is
        // rebuilt.
        if (wrappers.TryGetValue(iPtr, out weak) && weak.TryGetTarget(out ret) && vrObject.getCPtr(ret).Handle != IntPtr.Zero) return ret;
        ret = Create(iPtr);
        // Overwrites any stale entry for the address. For example, address A first yields W1; a
        // second call returns W1; once W1 is collected or its handle reads zero, the next call
        // builds W2 and stores it here.
        wrappers[iPtr] = new WeakReference<vrObject>(ret);
        return ret;
      }
    }

    private static vrObject Create(IntPtr iPtr) {
      // Picks the wrapper class by an exact, case-sensitive match on the native class name. A name
      // with no case, or a null name coming from a zero name pointer, falls to the default and
      // gets a plain vrObject. The typed getters below cannot cast that plain vrObject to their
      // narrower types.
      switch (Marshal.PtrToStringUTF8(QuaviTraSWIG_GetClassName(iPtr))) {
        case "vrNode3D": return new vrNode3D(iPtr, false);
        case "vrCamera": return new vrCamera(iPtr, false);
        case "vrCameraStereo": return new vrCameraStereo(iPtr, false);
        case "vrScreen": return new vrScreen(iPtr, false);
        case "vrMesh": return new vrMesh(iPtr, false);
        case "vrWarper": return new vrWarper(iPtr, false);
        case "vrWarperMesh": return new vrWarperMesh(iPtr, false);
        case "vrWarperMPCDI": return new vrWarperMPCDI(iPtr, false);
        case "vrWarperScalableDisplay": return new vrWarperScalableDisplay(iPtr, false);
        case "vrWarperVioso": return new vrWarperVioso(iPtr, false);
        case "vrViewport": return new vrViewport(iPtr, false);
        case "vrArray": return new vrArray(iPtr, false);
        case "vrDisplay": return new vrDisplay(iPtr, false);
        case "vrImage": return new vrImage(iPtr, false);
        case "vrClusterNode": return new vrClusterNode(iPtr, false);
        case "vrClusterServer": return new vrClusterServer(iPtr, false);
        case "vrClusterClient": return new vrClusterClient(iPtr, false);
        case "vrDisplayManager": return new vrDisplayManager(iPtr, false);
        default: return new vrObject(iPtr, false);
      }
    }

    /// <summary>
    /// Each typed getter takes Get's shared wrapper and casts it. The cast succeeds when the
    /// wrapper built for the reported class is the requested type or derives from it; otherwise it
    /// throws InvalidCastException. Zero still gives null, because casting null succeeds.
    /// </summary>
    public static vrNode3D GetNode3D(IntPtr iPtr) { return (vrNode3D)Get(iPtr); }
    public static vrCamera GetCamera(IntPtr iPtr) { return (vrCamera)Get(iPtr); }
    public static vrCameraStereo GetCameraStereo(IntPtr iPtr) { return (vrCameraStereo)Get(iPtr); }
    public static vrViewport GetViewport(IntPtr iPtr) { return (vrViewport)Get(iPtr); }
    public static vrScreen GetScreen(IntPtr iPtr) { return (vrScreen)Get(iPtr); }
    /// <summary>
    /// The object returned keeps the class Create picked, so its runtime type can be narrower than
    /// the declared vrWarper.
    /// </summary>
    public static vrWarper GetWarper(IntPtr iPtr) { return (vrWarper)Get(iPtr); }
    public static vrMesh GetMesh(IntPtr iPtr) { return (vrMesh)Get(iPtr); }
    public static vrArray GetArray(IntPtr iPtr) { return (vrArray)Get(iPtr); }
    public static vrDisplay GetDisplay(IntPtr iPtr) { return (vrDisplay)Get(iPtr); }
    public static vrImage GetImage(IntPtr iPtr) { return (vrImage)Get(iPtr); }
    public static vrClusterNode GetClusterNode(IntPtr iPtr) { return (vrClusterNode)Get(iPtr); }
    /// <summary>
    /// All getters go through the same map, so fetching one address through two different getters
    /// yields one object while that wrapper lives.
    /// </summary>
    public static vrDisplayManager GetDisplayManager(IntPtr iPtr) { return (vrDisplayManager)Get(iPtr); }
  }

  /// <summary>
  /// Copies a native UTF-8 string; a zero pointer gives null.
  /// </summary>
  internal static class UTF8Marshaler {
    /// <summary>
    /// Copies bytes up to the first zero byte into a new managed string, decoding them as UTF-8.
    /// The native buffer is left as it is, so releasing it stays the caller's job and has to come
    /// after this copy.
    /// </summary>
    public static string FromIntPtr(IntPtr iPtr) {
      return Marshal.PtrToStringUTF8(iPtr);
    }
  }

  /// <summary>
  /// Gives a returned string back to the native library, which allocated it.
  /// </summary>
  internal static class StringUTF8 {
    [DllImport("QuaviTraNative")] private static extern void QuaviTraSWIG_FreeString(IntPtr jarg1);

    /// <summary>
    /// Pass only addresses that came from the library, once each, and only after the text has been
    /// copied, because the address must not be read after this call.
    /// </summary>
    public static void Free(IntPtr iPtr) {
      QuaviTraSWIG_FreeString(iPtr);
    }
  }

  /// <summary>
  /// Releases a native vrArray. HandleRef keeps the managed wrapper reachable until the call
  /// returns, so its finalizer cannot run in the middle of a call that still uses the address; this
  /// holds for every HandleRef argument below. After a delete the address is dangling and must not
  /// be passed again.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrArray(HandleRef jarg1);
  /// <summary>
  /// Each SWIGUpcast entry maps an address of the derived native type to the address of its base
  /// part. When a native class has several bases the two addresses can differ, so base-class calls
  /// need the converted address and not the original.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrArray_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTraNative")] public static extern void delete_vrCamera(HandleRef jarg1);
  /// <summary>
  /// Constructors take the object name as a string. With no CharSet given, the marshaler converts
  /// it to the system ANSI code page on Windows and to UTF-8 elsewhere, and passes a temporary copy
  /// that lives only for the call.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrCamera(string jarg1);
  /// <summary>
  /// The three Clone entries form one native overload set: the number after SWIG_ picks the form,
  /// and each shorter form drops trailing arguments, from name and bool down to the handle alone.
  /// Each returns a raw address.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_Clone__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_Clone__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_Clone__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_ComputeProjectionMatrix(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_ComputeProjectionMatrixFromScreen(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Plain float getters and setters pass values straight through. Nothing in this class checks a
  /// range, so any limits on near, far, aspect or field of view are enforced, if at all, by the
  /// native library.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetAspectRatio(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetBackgroundResolutionMultiplier(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_GetClusterNode(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetFar(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetFrustumBottom(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetFrustumFar(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetFrustumLeft(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetFrustumNear(HandleRef jarg1);
  /// <summary>
  /// vrVec2 and vrMatrix cross by value and are copied in both directions. Their managed layout has
  /// to match the native structures field for field, or every value read through these calls lands
  /// in the wrong field.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern vrVec2 vrCamera_GetFrustumOffset(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetFrustumRight(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetFrustumTop(HandleRef jarg1);
  /// <summary>
  /// bool results and arguments use the default marshaling, a four-byte Win32 BOOL in which any
  /// non-zero value reads as true.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern bool vrCamera_GetIgnoreICVFX(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetNear(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern vrMatrix vrCamera_GetProjectionMatrix(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrCamera_GetRenderTextureGPUIndex(HandleRef jarg1);
  /// <summary>
  /// Render texture sizes use uint: an int of -1 converted to uint with an unchecked cast arrives
  /// as 4294967295. The GPU index next to them is a signed int.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern uint vrCamera_GetRenderTextureHeight(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrCamera_GetRenderTextureWidth(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrCamera_GetRenderToTexture(HandleRef jarg1);
  /// <summary>
  /// Getters for linked objects (cluster node, screen, viewport, warper) return raw addresses.
  /// ObjectCache.GetScreen and its siblings turn such an address into the shared wrapper, and zero
  /// into null.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_GetScreen(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetScreenDistance(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrCamera_GetUseViewportAspectRatio(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrCamera_GetVerticalFov(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_GetViewport(HandleRef jarg1);
  /// <summary>
  /// GetViewportCheckParentCamera comes in two forms: _0 with the trailing bool and _1 without it.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_GetViewportCheckParentCamera__SWIG_0(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_GetViewportCheckParentCamera__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_GetWarper(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrCamera_IsICVFX(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrCamera_IsMainCamera(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCamera_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetAspectRatio(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetBackgroundResolutionMultiplier(HandleRef jarg1, float jarg2);
  /// <summary>
  /// Setters that link two objects take a second HandleRef, which keeps that wrapper alive through
  /// the call as well. A wrapper whose handle reads zero sends a zero address.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetClusterNode(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetFrustumFar(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetFrustumNear(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetFrustumOffset(HandleRef jarg1, vrVec2 jarg2);
  /// <summary>
  /// SetFrustum takes six floats, with a trailing bool in form _0 and without it in form _1.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetFrustum__SWIG_0(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7, bool jarg8);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetFrustum__SWIG_1(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetICVFX(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetIgnoreICVFX(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetMainCamera(HandleRef jarg1, bool jarg2);
  /// <summary>
  /// SetPerspectiveCamera takes three floats in one call, so all three values reach the native side
  /// together rather than through separate setters.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetPerspectiveCamera(HandleRef jarg1, float jarg2, float jarg3, float jarg4);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetProjectionMatrix(HandleRef jarg1, vrMatrix jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetRenderTextureGPUIndex(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetRenderTextureHeight(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetRenderTextureWidth(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetRenderToTexture(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetScreen(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetScreenDistance(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetUseViewportAspectRatio(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetVerticalFov(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetViewport(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_SetWarper(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCamera_Update(HandleRef jarg1);
  /// <summary>
  /// The four out floats each cross as a pointer to a float. The native side writes them, and they
  /// are only defined once the call returns.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrCamera__ApplyOverscanToFrustum(HandleRef jarg1, out float jarg2, out float jarg3, out float jarg4, out float jarg5);
  [DllImport("QuaviTraNative")] public static extern bool vrCamera__IsSubCamera(HandleRef jarg1);
  /// <summary>
  /// _SetIsSubCamera takes a second object handle, while _IsSubCamera returns a bool.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrCamera__SetIsSubCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// vrCameraStereo has its own destructor, constructor and Clone set, parallel to vrCamera's, with
  /// the same string marshaling for names.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrCameraStereo(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrCameraStereo(string jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCameraStereo_Clone__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCameraStereo_Clone__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCameraStereo_Clone__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrCameraStereo_EnableLinkConvergenceProperty(HandleRef jarg1, bool jarg2);
  /// <summary>
  /// GetCameraLeft and GetCameraRight return raw addresses; ObjectCache.GetCamera can wrap them if
  /// the classes reported for them cast to vrCamera.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCameraStereo_GetCameraLeft(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCameraStereo_GetCameraRight(HandleRef jarg1);
  /// <summary>
  /// The inter-eye distance is a float passed through unchanged; it gets no unit conversion or
  /// range check here.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern float vrCameraStereo_GetInterEyeDistance(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrCameraStereo_GetLinkConvergence(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrCameraStereo_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrCameraStereo_SetInterEyeDistance(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrCameraStereo_SetLinkConvergence(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTraNative")] public static extern void delete_vrClusterClient(HandleRef jarg1);
  /// <summary>
  /// IsConnected reports state only at the moment of the call; nothing in this entry waits for a
  /// connection.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern bool vrClusterClient_IsConnected(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterClient_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrClusterClient_Stop(HandleRef jarg1);

  /// <summary>
  /// vrClusterHost has no case in ObjectCache.Create, so an address whose reported class name is
  /// vrClusterHost would be wrapped as a plain vrObject.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrClusterHost(HandleRef jarg1);
  /// <summary>
  /// Getters here return IntPtr where the matching setters take a string, so no text is copied or
  /// released automatically. UTF8Marshaler.FromIntPtr copies such a result, and StringUTF8.Free is
  /// the helper for giving back text the library allocated.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterHost_GetAddress(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterHost_GetHostname(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterHost_GetIsLocal(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterHost_GetNVDriverDisplaySyncInfo(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterHost_GetNVDriverStereoDisplayMode(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterHost_GetNVDriverStereoEnable(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterHost_GetNVDriverVSync(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterHost_GetNVDriverVersion(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterHost_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// Setters pass a marshaled temporary copy of the text that is freed after the call, so the
  /// native side has to copy the text if it keeps it.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrClusterHost_SetAddress(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterHost_SetHostname(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterHost_SetIsLocal(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterHost_SetNVDriverDisplaySyncInfo(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterHost_SetNVDriverStereoDisplayMode(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterHost_SetNVDriverStereoEnable(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterHost_SetNVDriverVSync(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterHost_SetNVDriverVersion(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Cluster node viewport links are kept on the native side. AddViewport, RemoveViewport and
  /// FindViewport take the viewport's handle, while GetViewport and SetViewport take a uint
  /// position.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrClusterNode(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_AddViewport(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_ClearViewports(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_FindViewport(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterNode_GetAddress(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterNode_GetClusterID(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_GetIsLocal(HandleRef jarg1);
  /// <summary>
  /// The port is a uint, so an int port value passes through a conversion; a negative int cast
  /// without checking becomes a large uint.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern uint vrClusterNode_GetPort(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_GetStartManually(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterNode_GetViewport(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// GetViewportIndex returns a signed int, while the position parameters elsewhere are uint. A
  /// value read here has to be checked as non-negative before it is cast and passed back, because
  /// -1 converted unchecked becomes 4294967295.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern int vrClusterNode_GetViewportIndex(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern uint vrClusterNode_GetViewportsNb(HandleRef jarg1);
  /// <summary>
  /// HasStereoViewport's _0 form takes an int argument and its _1 form takes none; both return
  /// bool.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_HasStereoViewport__SWIG_0(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_HasStereoViewport__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_IsCPUWithAffinity(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_IsClient(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_IsEnabled(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_IsServer(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_IsStarted(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_RemoveViewport(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterNode_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_SetAddress(HandleRef jarg1, string jarg2);
  /// <summary>
  /// SetAffinityWithCPU comes in three forms: a uint with two trailing bools, with one, or with
  /// none; each returns a bool.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_SetAffinityWithCPU__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3, bool jarg4);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_SetAffinityWithCPU__SWIG_1(HandleRef jarg1, uint jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern bool vrClusterNode_SetAffinityWithCPU__SWIG_2(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_SetClusterID(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_SetEnabled(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_SetIsLocal(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_SetPort(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_SetStartManually(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_SetViewport(HandleRef jarg1, uint jarg2, HandleRef jarg3);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode_SetViewportsNb(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// _GetStringOfAffinityWithCPUs returns text as a raw IntPtr and _SetAffinityWithCPU takes text,
  /// whereas the public SetAffinityWithCPU forms take a uint.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterNode__GetStringOfAffinityWithCPUs(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode__ReadCommandLinePort(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrClusterNode__SetAffinityWithCPU(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTraNative")] public static extern void delete_vrClusterServer(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrClusterServer_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// Stop takes only the server handle and returns nothing, so this signature carries no success or
  /// failure result.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrClusterServer_Stop(HandleRef jarg1);

  /// <summary>
  /// vrDisplay has a constructor taking a name, unlike the cluster classes above, which have no
  /// constructor entries here.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrDisplay(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrDisplay(string jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplay_ContainsViewportPart(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Adapter index, bit depth, width, height and scale are uint, while left and top are signed int.
  /// For example, an int of -2 cast unchecked to uint for SetWidth arrives as 4294967294.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern uint vrDisplay_GetAdapterIndex(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplay_GetAddress(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplay_GetBPP(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplay_GetDeviceString(HandleRef jarg1);
  /// <summary>
  /// Frequency is a double and crosses as eight bytes with no conversion, unlike the float values
  /// used elsewhere.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern double vrDisplay_GetFrequency(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplay_GetHeight(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrDisplay_GetLeft(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplay_GetScale(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrDisplay_GetTop(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplay_GetWidth(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplay_IsLocal(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplay_IsPrimary(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplay_IsStereoCapable(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplay_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetAdapterIndex(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetAddress(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetBPP(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetDeviceString(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetFrequency(HandleRef jarg1, double jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetHeight(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetLeft(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetLocal(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetPrimary(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetScale(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetStereoCapable(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetTop(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay_SetWidth(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// _Destroy and _Initialize each have a form with a trailing bool and one without, and both
  /// report their result as bool.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern bool vrDisplay__Destroy__SWIG_0(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplay__Destroy__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplay__Initialize__SWIG_0(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplay__Initialize__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplay__RegisterProperties(HandleRef jarg1);

  /// <summary>
  /// Every display manager entry takes the manager's handle first, except GetInstance, which takes
  /// nothing. CheckConsistency has a bare form and a form with a second object handle.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_CheckConsistency__SWIG_0(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_CheckConsistency__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_CheckViewportsSizeValidity(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CloneNode__SWIG_0(HandleRef jarg1, HandleRef jarg2, string jarg3, bool jarg4);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CloneNode__SWIG_1(HandleRef jarg1, HandleRef jarg2, string jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CloneNode__SWIG_2(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// Each Create…WithUniqueName entry takes only the manager handle and no name. The named Create
  /// forms take a string, and their _1 forms take neither.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateArrayWithUniqueName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateCameraStereoWithUniqueName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateCameraStereo__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateCameraStereo__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateCameraWithUniqueName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateCamera__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateCamera__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateEyesWithUniqueName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateMeshWithUniqueName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateNodeWithUniqueName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateNode__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateNode__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateScreenWithUniqueName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateScreen__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateScreen__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateUserWithUniqueName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateViewportWithUniqueName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateViewport__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateViewport__SWIG_1(HandleRef jarg1);
  /// <summary>
  /// CreateWarperWithUniqueName takes the warping type as a plain int, so a managed enum value has
  /// to be cast, and its number has to equal the native one.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_CreateWarperWithUniqueName(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_DestroyAllViewports(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_DestroyCamera(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_DestroyNode__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_DestroyNode__SWIG_1(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_DestroyViewport(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_DisableRendering(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_DisableStereo(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetActiveViewport(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetActiveViewportsNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetAntiAliasing(HandleRef jarg1);
  /// <summary>
  /// Lookups come in families. …ById takes a uint; …ByIndex takes a uint in form _0 and nothing in
  /// form _1; the plain forms take a name, a uint, or nothing. Each family has a matching …Nb entry
  /// returning a uint count.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetArrayById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetArrayByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetArrayByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetArray__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetArray__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetArray__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetArraysNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetBPP(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCameraById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCameraByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCameraByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCameraStereoById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCameraStereoByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCameraStereoByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCameraStereo__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCameraStereo__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCameraStereo__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCamera__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCamera__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetCamera__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetCamerasNb(HandleRef jarg1);
  /// <summary>
  /// Compositor mode, graphics renderer and window mode cross as int, so the managed enums used
  /// with them have to keep the native numbering.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern int vrDisplayManager_GetCompositorMode(HandleRef jarg1);
  /// <summary>
  /// Returns the configuration description as a raw IntPtr, so copying it into a managed string is
  /// left to the caller.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetConfigurationDescription(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetDisplayByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetDisplayByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetDisplayPrimary(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetDisplay__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetDisplay__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetDisplay__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetDisplaysNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetEyesById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetEyesByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetEyesByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetEyesNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetEyes__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetEyes__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetEyes__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetForceHideTaskbar(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrDisplayManager_GetGraphicsRenderer(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetHDR(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetHideNativeWindow(HandleRef jarg1);
  /// <summary>
  /// GetInstance takes no handle, so it can be called before any manager wrapper exists;
  /// ObjectCache.GetDisplayManager can wrap the address it returns.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetInstance();
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetMainCamera(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetMeshById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetMeshByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetMeshByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetMesh__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetMesh__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetMesh__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetMeshesNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetNVDriverDisplaySyncInfo(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetNVDriverStereoDisplayMode(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetNVDriverStereoEnable(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetNVDriverVSync(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetNVDriverVersion(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetNativeWindowBorders(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetNativeWindowHandle(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetNodeById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetNodeByIndex(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetNode__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetNode__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetNodesNb(HandleRef jarg1);
  /// <summary>
  /// GetOrCreateNode takes a name string and returns a raw address, like the Create entries.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetOrCreateNode(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetOverscan(HandleRef jarg1);
  /// <summary>
  /// GetRealWindowMode has a form with a bool and a bare form, and both return the mode as an int.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern int vrDisplayManager_GetRealWindowMode__SWIG_0(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern int vrDisplayManager_GetRealWindowMode__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetRootNode(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetScreenById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetScreenByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetScreenByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetScreen__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetScreen__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetScreen__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetScreensNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetShowMouseCursor(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetUnityMonitorIndex(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetUserById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetUserByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetUserByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetUser__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetUser__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetUser__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetUsersNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetVSync(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetViewportById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetViewportByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetViewportByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetViewport__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetViewport__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetViewport__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetViewportsNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetWarperById(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetWarperByIndex__SWIG_0(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetWarperByIndex__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetWarper__SWIG_0(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetWarper__SWIG_1(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_GetWarper__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetWarpersNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetWindowBorders(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetWindowHeight(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrDisplayManager_GetWindowLeft(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrDisplayManager_GetWindowMode(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_GetWindowQuadBuffer(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrDisplayManager_GetWindowTop(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrDisplayManager_GetWindowWidth(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_HasQuadBufferStereoViewport(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_HideNativeWindow(HandleRef jarg1);
  /// <summary>
  /// HideWindow, RenameWindow, UndecorateWindow and SetWindowGeometry take an IntPtr that is passed
  /// through unchanged. Unlike a HandleRef, it keeps nothing alive during the call.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_HideWindow(HandleRef jarg1, IntPtr jarg2);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_IsRenderingDisabled(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_IsWindowAlwaysOnTop(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_IsWindowFullscreen(HandleRef jarg1);
  /// <summary>
  /// Both driver-settings calls take two bools and a string and report their result as a bool.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_LoadNVidiaDriverSettings(HandleRef jarg1, bool jarg2, bool jarg3, string jarg4);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_RefreshLocalDisplays(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_RefreshRemoteDisplays(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// RemoveNode has three forms, with two, one or no bools after the node handle.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_RemoveNode__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_RemoveNode__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_RemoveNode__SWIG_2(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_RemoveViewport(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_RenameNativeWindow(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_RenameWindow(HandleRef jarg1, IntPtr jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrDisplayManager_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrDisplayManager_SaveNVidiaDriverSettings(HandleRef jarg1, bool jarg2, bool jarg3, string jarg4);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetAntiAliasing(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetBPP(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetCompositorMode(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetForceHideTaskbar(HandleRef jarg1, bool jarg2);
  /// <summary>
  /// SetForceViewportSize takes two uint values in one call; a negative int cast unchecked would
  /// arrive as a large uint.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetForceViewportSize(HandleRef jarg1, uint jarg2, uint jarg3);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetForceWindowMode(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetGraphicsRenderer(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetHDR(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetHideNativeWindow(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetMainCamera(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetNativeWindowBorders(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetNativeWindowGeometry(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetNativeWindowHandle(HandleRef jarg1, IntPtr jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetOverscan(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetShowMouseCursor(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetUnityMonitorIndex(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetVSync(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetWindowAlwaysOnTop(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetWindowBorders(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetWindowFullscreen(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetWindowGeometry(HandleRef jarg1, IntPtr jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_SetWindowMode(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_ShowTaskbar__SWIG_0(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_ShowTaskbar__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_UndecorateNativeWindow(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_UndecorateWindow(HandleRef jarg1, IntPtr jarg2);
  /// <summary>
  /// Update takes only the manager handle. Program calls the manager's Update once, after every
  /// object is configured and before reading results back.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrDisplayManager_Update(HandleRef jarg1);

  /// <summary>
  /// The image constructors take a name plus two, one or no uint values, in forms _0 to _2.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrImage(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrImage__SWIG_0(string jarg1, uint jarg2, uint jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrImage__SWIG_1(string jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrImage__SWIG_2(string jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrImage_GetHeight(HandleRef jarg1);
  /// <summary>
  /// GetValue and SetValue take two uint arguments and carry a byte, so SetValue only accepts 0 to
  /// 255; an int of 300 cast unchecked to byte arrives as 44.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern byte vrImage_GetValue(HandleRef jarg1, uint jarg2, uint jarg3);
  [DllImport("QuaviTraNative")] public static extern uint vrImage_GetWidth(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrImage_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrImage_SetValue(HandleRef jarg1, uint jarg2, uint jarg3, byte jarg4);

  /// <summary>
  /// A mesh is filled one element per call: AddVertex, AddNormal and AddUV copy one vector each,
  /// and AddTrianglesIndex copies one uint. Each list has its own …Nb count and indexed getter.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrMesh(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrMesh(string jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_AddNormal(HandleRef jarg1, vrVec3 jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_AddTrianglesIndex(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_AddUV(HandleRef jarg1, vrVec2 jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_AddVertex(HandleRef jarg1, vrVec3 jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_Clear(HandleRef jarg1);
  /// <summary>
  /// ComputeParameters has a form with a bool and a bare form; Clear and Subdivide take only the
  /// handle.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrMesh_ComputeParameters__SWIG_0(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_ComputeParameters__SWIG_1(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_ComputeScreen(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);
  /// <summary>
  /// Bounds and center come back as vrVec3 copies, so changing a returned copy leaves the mesh
  /// untouched; SetAABBMin and SetAABBMax write the bounds.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern vrVec3 vrMesh_GetAABBMax(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern vrVec3 vrMesh_GetAABBMin(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern vrVec3 vrMesh_GetCenter(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrMesh_GetDepth(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrMesh_GetFilename(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrMesh_GetHeight(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern vrVec3 vrMesh_GetNormal(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern uint vrMesh_GetNormalsNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrMesh_GetScreenScale(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrMesh_GetTrianglesIndex(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern uint vrMesh_GetTrianglesIndexNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern vrVec2 vrMesh_GetUV(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern uint vrMesh_GetUVNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern vrVec3 vrMesh_GetVertex(HandleRef jarg1, uint jarg2);
  /// <summary>
  /// Program reads the vertex count, width and height of the warper's mesh through these entries
  /// after the warper setup and the manager's Update.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern uint vrMesh_GetVertexNb(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrMesh_GetWidth(HandleRef jarg1);
  /// <summary>
  /// Load takes a path string and, in form _0, a float, and reports its outcome as a bool. The path
  /// uses the default string marshaling described for the constructors.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern bool vrMesh_Load__SWIG_0(HandleRef jarg1, string jarg2, float jarg3);
  [DllImport("QuaviTraNative")] public static extern bool vrMesh_Load__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrMesh_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_SetAABBMax(HandleRef jarg1, vrVec3 jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_SetAABBMin(HandleRef jarg1, vrVec3 jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_SetScreenScale(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrMesh_Subdivide(HandleRef jarg1);

  /// <summary>
  /// vrNode3D has only a destructor, the Clone set and an upcast here; there is no constructor
  /// entry.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrNode3D(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrNode3D_Clone__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrNode3D_Clone__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrNode3D_Clone__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrNode3D_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// vrObject has only a destructor entry, with no constructor and no upcast. It is the type
  /// ObjectCache falls back to and the type every wrapper is stored as.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrObject(HandleRef jarg1);

  /// <summary>
  /// vrRenderTexture has a constructor here but no case in ObjectCache.Create, so an address
  /// reported with that class name would be wrapped as a plain vrObject.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrRenderTexture(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrRenderTexture(string jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrRenderTexture_GetHeight(HandleRef jarg1);
  /// <summary>
  /// The texture's graphics resource crosses as a raw IntPtr and its OpenGL texture id as a uint;
  /// nothing in this class tracks either one's lifetime.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrRenderTexture_GetID3D11Resource(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrRenderTexture_GetOpenGLTextureId(HandleRef jarg1);
  /// <summary>
  /// The render texture type is an int, so a managed enum used with it has to keep the native
  /// numbering.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern int vrRenderTexture_GetRenderTextureType(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrRenderTexture_GetWidth(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrRenderTexture_IsAutoSizingToViewport(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrRenderTexture_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrRenderTexture_SetAutoSizeToViewport(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrRenderTexture_SetHeight(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrRenderTexture_SetID3D11Resource(HandleRef jarg1, IntPtr jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrRenderTexture_SetOpenGLTextureId(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrRenderTexture_SetWidth(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Screen width, height and origin offsets are floats with no check in this class; Program prints
  /// the width and height with an m suffix.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrScreen(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrScreen(string jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrScreen_Clone__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrScreen_Clone__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrScreen_Clone__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrScreen_GetHeight(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrScreen_GetOriginX(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrScreen_GetOriginZ(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrScreen_GetWidth(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrScreen_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrScreen_SetHeight(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrScreen_SetOriginX(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrScreen_SetOriginZ(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrScreen_SetWidth(HandleRef jarg1, float jarg2);

  /// <summary>
  /// vrScript has two constructors, taking one or two strings, and its Update takes only the
  /// handle.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrScript(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrScript__SWIG_0(string jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrScript__SWIG_1(string jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrScript_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrScript_Update(HandleRef jarg1);

  /// <summary>
  /// Viewport placement uses signed Left and Top and unsigned Width and Height, matching vrDisplay.
  /// Program places its wall viewport at Left 1920 with Width 1920.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrViewport(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrViewport(string jarg1);
  /// <summary>
  /// Blending zones and corner offsets are signed ints, with one getter and one setter per side or
  /// per corner axis.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetBlendingZoneBottom(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetBlendingZoneLeft(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetBlendingZoneRight(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetBlendingZoneTop(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrViewport_GetCamera(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrViewport_GetClusterNode(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrViewport_GetCompressSideBySide(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetCornerOffsetBottomLeftX(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetCornerOffsetBottomLeftY(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetCornerOffsetBottomRightX(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetCornerOffsetBottomRightY(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetCornerOffsetTopLeftX(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetCornerOffsetTopLeftY(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetCornerOffsetTopRightX(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetCornerOffsetTopRightY(HandleRef jarg1);
  /// <summary>
  /// Custom left and right buffer cameras and the render-to-texture camera are read back as raw
  /// addresses and set through a second handle, like the other links.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrViewport_GetCustomLeftBufferCamera(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrViewport_GetCustomRightBufferCamera(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrViewport_GetHeight(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetLeft(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetRenderTextureGPUIndex(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrViewport_GetRenderTextureOffsetX(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrViewport_GetRenderTextureOffsetY(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrViewport_GetRenderToTexture(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrViewport_GetRenderToTextureCamera(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrViewport_GetStereo(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrViewport_GetStereoInvertEyes(HandleRef jarg1);
  /// <summary>
  /// Stereo mode crosses as an int, so VRStereoMode values have to equal the native numbers.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetStereoMode(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrViewport_GetTop(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrViewport_GetUseCustomStereoCameras(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrViewport_GetWidth(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrViewport_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetBlendingZoneBottom(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetBlendingZoneLeft(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetBlendingZoneRight(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetBlendingZoneTop(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCamera(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetClusterNode(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCompressSideBySide(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCornerOffsetBottomLeftX(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCornerOffsetBottomLeftY(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCornerOffsetBottomRightX(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCornerOffsetBottomRightY(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCornerOffsetTopLeftX(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCornerOffsetTopLeftY(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCornerOffsetTopRightX(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCornerOffsetTopRightY(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCustomLeftBufferCamera(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetCustomRightBufferCamera(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetHeight(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetLeft(HandleRef jarg1, int jarg2);
  /// <summary>
  /// Render texture offsets are uint, unlike the signed Left and Top, so a negative int cast to
  /// them wraps to a large value.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetRenderTextureOffsetX(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetRenderTextureOffsetY(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetRenderToTextureCamera(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetStereo(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetStereoInvertEyes(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetStereoMode(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetTop(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetUseCustomStereoCameras(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrViewport_SetWidth(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// vrWarper has two constructors, one taking a name and one taking a name and a second string,
  /// plus the Clone set.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrWarper(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrWarper__SWIG_0(string jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrWarper__SWIG_1(string jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarper_Clone__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarper_Clone__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarper_Clone__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern bool vrWarper_GetDynamicScreen(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarper_GetManualScreen(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarper_GetMesh(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrWarper_GetRecommendedViewportHeight(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern uint vrWarper_GetRecommendedViewportWidth(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarper_GetScreen(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrWarper_GetScreenScale(HandleRef jarg1);
  /// <summary>
  /// Warping type and unit cross as int, while GetUnitScale and GetScreenScale return float.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern int vrWarper_GetUnit(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern float vrWarper_GetUnitScale(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrWarper_GetWarpingType(HandleRef jarg1);
  /// <summary>
  /// InitializeCamera and UpdateCamera take the camera's handle as their second argument. Program
  /// calls PostLoadConfigInitialize, then InitializeCamera, then UpdateCamera, all before the
  /// manager's Update.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrWarper_InitializeCamera(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_PostLoadConfigInitialize(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarper_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_SetDynamicScreen(HandleRef jarg1, bool jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_SetManualScreen(HandleRef jarg1, HandleRef jarg2);
  /// <summary>
  /// SetMesh and SetScreen link objects by handle; GetMesh and GetScreen return raw addresses that
  /// ObjectCache.GetMesh and ObjectCache.GetScreen can wrap.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrWarper_SetMesh(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_SetRecommendedViewportHeight(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_SetRecommendedViewportWidth(HandleRef jarg1, uint jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_SetScreen(HandleRef jarg1, HandleRef jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_SetScreenScale(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_SetUnit(HandleRef jarg1, int jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_SetUnitScale(HandleRef jarg1, float jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarper_UpdateCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Each warper subclass repeats the destructor, constructor, Clone and upcast pattern, and keeps
  /// its file or region settings as strings written in and IntPtr read back.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void delete_vrWarperMPCDI(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrWarperMPCDI(string jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMPCDI_Clone__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMPCDI_Clone__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMPCDI_Clone__SWIG_2(HandleRef jarg1);
  /// <summary>
  /// The black and blending images come back as raw addresses, like the other object links;
  /// ObjectCache has GetImage for such addresses.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMPCDI_GetBlackImage(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMPCDI_GetBlendingImage(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern double vrWarperMPCDI_GetGamma(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMPCDI_GetMPCDIFile(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMPCDI_GetRegion(HandleRef jarg1);
  /// <summary>
  /// ImportMPCDI takes no handle, only a string, so it can be called without any warper object; it
  /// reports its outcome as a bool.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern bool vrWarperMPCDI_ImportMPCDI(string jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMPCDI_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrWarperMPCDI_SetGamma(HandleRef jarg1, double jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarperMPCDI_SetMPCDIFile(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarperMPCDI_SetRegion(HandleRef jarg1, string jarg2);
  /// <summary>
  /// TryToSetRelativePath takes a path string and returns nothing, so its signature does not report
  /// whether anything changed.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrWarperMPCDI_TryToSetRelativePath(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTraNative")] public static extern void delete_vrWarperMesh(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrWarperMesh(string jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMesh_Clone__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMesh_Clone__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMesh_Clone__SWIG_2(HandleRef jarg1);
  /// <summary>
  /// ComputeSuggestedUnit returns a float computed on the native side. SetMeshFile takes a path
  /// string, which Program builds from AppContext.BaseDirectory.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern float vrWarperMesh_ComputeSuggestedUnit(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMesh_GetMeshFile(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperMesh_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrWarperMesh_SetMeshFile(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarperMesh_TryToSetRelativePath(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTraNative")] public static extern void delete_vrWarperScalableDisplay(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrWarperScalableDisplay(string jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperScalableDisplay_Clone__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperScalableDisplay_Clone__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperScalableDisplay_Clone__SWIG_2(HandleRef jarg1);
  /// <summary>
  /// The configuration file is read back as an IntPtr and set as a string, as with the other warper
  /// subclasses.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperScalableDisplay_GetConfigurationFile(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperScalableDisplay_SWIGUpcast(IntPtr jarg1);
  [DllImport("QuaviTraNative")] public static extern void vrWarperScalableDisplay_SetConfigurationFile(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTraNative")] public static extern void delete_vrWarperVioso(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr new_vrWarperVioso(string jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperVioso_Clone__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperVioso_Clone__SWIG_1(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperVioso_Clone__SWIG_2(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperVioso_GetChannelName(HandleRef jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperVioso_GetConfigurationFile(HandleRef jarg1);
  /// <summary>
  /// GetErrorDesc, GetLogFile and GetLogLevel take no object handle, so they are called without a
  /// warper. GetErrorDesc takes an int, and GetErrorDesc and GetLogFile return a raw IntPtr.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperVioso_GetErrorDesc(int jarg1);
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperVioso_GetLogFile(string jarg1);
  [DllImport("QuaviTraNative")] public static extern int vrWarperVioso_GetLogLevel();
  [DllImport("QuaviTraNative")] public static extern IntPtr vrWarperVioso_SWIGUpcast(IntPtr jarg1);
  /// <summary>
  /// Channel name and configuration file are set as strings and read back as IntPtr through the
  /// getters above.
  /// </summary>
  [DllImport("QuaviTraNative")] public static extern void vrWarperVioso_SetChannelName(HandleRef jarg1, string jarg2);
  [DllImport("QuaviTraNative")] public static extern void vrWarperVioso_SetConfigurationFile(HandleRef jarg1, string jarg2);

}

}
