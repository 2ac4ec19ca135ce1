/*
 * Wraps a native cluster node and serves as the base for the client and server wrappers. It
 * forwards viewport list operations, network settings, CPU affinity, and start and enabled state
 * to native functions through its stored handle, using the same string conventions as the other
 * wrappers: UTF-8 buffers are copied and then freed, and string setters rethrow exceptions left
 * pending by the native side. The nested ViewportCollection presents the native viewport list as a
 * read-only IList whose count is fixed when the collection is created and whose elements are
 * fetched from native code on each access.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrClusterNode : vrObject {
  private HandleRef swigCPtr;

  /// <summary>
  /// Client and server wrappers pass their already upcast pointer here, and this constructor
  /// upcasts it again for vrObject while keeping the node pointer for node calls.
  /// </summary>
  internal vrClusterNode(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrClusterNode_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrClusterNode obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native node only while the inherited ownership flag is set, clearing the flag
  /// first; the handle is zeroed so repeat calls skip deletion, then the call chains to
  /// base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrClusterNode(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each read builds a new ViewportCollection, which reads GetViewportsNb once, so a collection
  /// held across AddViewport or RemoveViewport calls keeps its old count.
  /// </summary>
  public ViewportCollection Viewports { get { return new ViewportCollection(this); } }
  public void AddViewport(vrViewport iViewport) {
    QuaviTraSWIG.vrClusterNode_AddViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void RemoveViewport(vrViewport iViewport) {
    QuaviTraSWIG.vrClusterNode_RemoveViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void SetViewport(uint iIndex, vrViewport iViewport) {
    QuaviTraSWIG.vrClusterNode_SetViewport(swigCPtr, iIndex, vrViewport.getCPtr(iViewport));
  }

  public vrViewport GetViewport(uint iIndex) {
    // The returned native pointer becomes a managed vrViewport through ObjectCache.GetViewport
    // rather than by constructing a new wrapper here.
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrClusterNode_GetViewport(swigCPtr, iIndex));
  }

  public void SetViewportsNb(uint iSize) {
    QuaviTraSWIG.vrClusterNode_SetViewportsNb(swigCPtr, iSize);
  }

  public uint GetViewportsNb() {
    return QuaviTraSWIG.vrClusterNode_GetViewportsNb(swigCPtr);
  }

  public bool FindViewport(vrViewport iViewport) {
    return QuaviTraSWIG.vrClusterNode_FindViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public int GetViewportIndex(vrViewport iViewport) {
    return QuaviTraSWIG.vrClusterNode_GetViewportIndex(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void ClearViewports() {
    QuaviTraSWIG.vrClusterNode_ClearViewports(swigCPtr);
  }

  public bool HasStereoViewport(VRStereoMode iMode) {
    // The enum is passed as its int value; the overload without a mode calls a separate native
    // entry point.
    return QuaviTraSWIG.vrClusterNode_HasStereoViewport__SWIG_0(swigCPtr, (int)iMode);
  }

  public bool HasStereoViewport() {
    return QuaviTraSWIG.vrClusterNode_HasStereoViewport__SWIG_1(swigCPtr);
  }

  public void SetAddress(string iAddress) {
    QuaviTraSWIG.vrClusterNode_SetAddress(swigCPtr, iAddress);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetAddress() {
    IntPtr ip = QuaviTraSWIG.vrClusterNode_GetAddress(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ip);
    QuaviTraSWIG.StringUTF8.Free(ip);
    return ret;
  }

  public void SetIsLocal(bool isLocal) {
    QuaviTraSWIG.vrClusterNode_SetIsLocal(swigCPtr, isLocal);
  }

  public bool GetIsLocal() {
    return QuaviTraSWIG.vrClusterNode_GetIsLocal(swigCPtr);
  }

  public void SetClusterID(string iID) {
    QuaviTraSWIG.vrClusterNode_SetClusterID(swigCPtr, iID);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string GetClusterID() {
    IntPtr ip = QuaviTraSWIG.vrClusterNode_GetClusterID(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ip);
    QuaviTraSWIG.StringUTF8.Free(ip);
    return ret;
  }

  public void SetPort(uint iPort) {
    QuaviTraSWIG.vrClusterNode_SetPort(swigCPtr, iPort);
  }

  public uint GetPort() {
    return QuaviTraSWIG.vrClusterNode_GetPort(swigCPtr);
  }

  /// <summary>
  /// Unlike the uint overloads of SetAffinityWithCPU, this takes the CPU ids as one string and
  /// rethrows a pending native exception.
  /// </summary>
  public void _SetAffinityWithCPU(string iCPUIds) {
    QuaviTraSWIG.vrClusterNode__SetAffinityWithCPU(swigCPtr, iCPUIds);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public string _GetStringOfAffinityWithCPUs() {
    IntPtr ip = QuaviTraSWIG.vrClusterNode__GetStringOfAffinityWithCPUs(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ip);
    QuaviTraSWIG.StringUTF8.Free(ip);
    return ret;
  }

  /// <summary>
  /// The two- and one-argument overloads call their own native entry points, so omitted flags are
  /// filled on the native side rather than here.
  /// </summary>
  public bool SetAffinityWithCPU(uint cpuId, bool iEnabled, bool iExclusive) {
    return QuaviTraSWIG.vrClusterNode_SetAffinityWithCPU__SWIG_0(swigCPtr, cpuId, iEnabled, iExclusive);
  }

  public bool SetAffinityWithCPU(uint cpuId, bool iEnabled) {
    return QuaviTraSWIG.vrClusterNode_SetAffinityWithCPU__SWIG_1(swigCPtr, cpuId, iEnabled);
  }

  public bool SetAffinityWithCPU(uint cpuId) {
    return QuaviTraSWIG.vrClusterNode_SetAffinityWithCPU__SWIG_2(swigCPtr, cpuId);
  }

  public bool IsCPUWithAffinity(uint cpuId) {
    return QuaviTraSWIG.vrClusterNode_IsCPUWithAffinity(swigCPtr, cpuId);
  }

  public void SetStartManually(bool iDebug) {
    QuaviTraSWIG.vrClusterNode_SetStartManually(swigCPtr, iDebug);
  }

  public bool GetStartManually() {
    return QuaviTraSWIG.vrClusterNode_GetStartManually(swigCPtr);
  }

  public virtual bool IsServer() {
    return QuaviTraSWIG.vrClusterNode_IsServer(swigCPtr);
  }

  public virtual bool IsClient() {
    return QuaviTraSWIG.vrClusterNode_IsClient(swigCPtr);
  }

  public virtual bool IsStarted() {
    return QuaviTraSWIG.vrClusterNode_IsStarted(swigCPtr);
  }

  public bool IsEnabled() {
    return QuaviTraSWIG.vrClusterNode_IsEnabled(swigCPtr);
  }

  public void SetEnabled(bool iEnabled) {
    QuaviTraSWIG.vrClusterNode_SetEnabled(swigCPtr, iEnabled);
  }

  public void _ReadCommandLinePort() {
    QuaviTraSWIG.vrClusterNode__ReadCommandLinePort(swigCPtr);
  }

  /// <summary>
  /// Read-only view of the node's viewports: IsReadOnly is true, and every mutating member,
  /// including the indexer setter, throws NotImplementedException.
  /// </summary>
  public struct ViewportCollection : System.Collections.Generic.IList<vrViewport>, System.Collections.Generic.ICollection<vrViewport>, System.Collections.Generic.IEnumerable<vrViewport>, System.Collections.IEnumerable {
    private vrClusterNode _o;
    /// <summary>
    /// Snapshot of GetViewportsNb taken in the constructor; bounds checks and enumeration use it
    /// rather than the live native count.
    /// </summary>
    private int _count;

    internal ViewportCollection(vrClusterNode o) {
      _o = o;
      _count = (int)_o.GetViewportsNb();
    }

    public vrViewport this[int index] {
      get {
        // For example, with a count of 3, indexes 0 to 2 are fetched from native code, while 3 or
        // -1 throws ArgumentOutOfRangeException.
        if (index < 0 || index >= _count) throw new System.ArgumentOutOfRangeException("index");
        return _o.GetViewport((uint)index);
      }
      set {
        throw new System.NotImplementedException();
      }
    }

    public int Count { get { return _count; } }

    public bool IsReadOnly { get { return true; } }
    public void Add(vrViewport item) {
      throw new System.NotImplementedException();
    }

    public void Clear() {
      throw new System.NotImplementedException();
    }

    public void Insert(int index, vrViewport item) {
      throw new System.NotImplementedException();
    }

    public bool Remove(vrViewport item) {
      throw new System.NotImplementedException();
    }

    public void RemoveAt(int index) {
      throw new System.NotImplementedException();
    }

    public bool Contains(vrViewport item) {
      return IndexOf(item) != -1;
    }

    public void CopyTo(vrViewport[] array, int arrayIndex) {
      // Copies _count elements starting at arrayIndex, fetching each one from native code.
      for (int i = 0; i < _count; i++) array[arrayIndex + i] = _o.GetViewport((uint)i);
    }

    public int IndexOf(vrViewport item) {
      // Matches by reference, so an item is found only if GetViewport returns the same managed
      // instance; Contains relies on the -1 result.
      for (int i = 0; i < _count; i++) if (ReferenceEquals(item,_o.GetViewport((uint)i))) return i;
      return -1;
    }

    /// <summary>
    /// The public overload returning the struct lets foreach avoid boxing; the two explicit
    /// interface versions return the same enumerator boxed.
    /// </summary>
    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.Generic.IEnumerator<vrViewport> System.Collections.Generic.IEnumerable<vrViewport>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// Starts before the first element: for a count of 2, MoveNext yields true, true, then false,
    /// and Current throws unless the index lies between 0 and count-1.
    /// </summary>
    public struct Enumerator : System.Collections.Generic.IEnumerator<vrViewport>, IDisposable, System.Collections.IEnumerator {
      private vrClusterNode _o;
      private int _count;
      private int _index;

      internal Enumerator(vrClusterNode o, int count) {
        _o = o;
        _count = count;
        _index = -1;
      }

      public vrViewport Current {
        get {
          if (_index < 0 || _index >= _count) throw new System.InvalidOperationException();
          // Each read of Current calls GetViewport again instead of caching the element.
          return _o.GetViewport((uint)_index);
        }
      }

      object System.Collections.IEnumerator.Current {
        get {
          if (_index < 0 || _index >= _count) throw new System.InvalidOperationException();
          return _o.GetViewport((uint)_index);
        }
      }

      public void Dispose() {
      }

      public bool MoveNext() {
        return ++_index < _count;
      }

      public void Reset() {
        // Rewinds to the position before the first element; the count stays at the value captured
        // when the enumerator was made.
        _index = -1;
      }
    }
  }
}

}
