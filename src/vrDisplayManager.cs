using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace QuaviTra {

public class vrDisplayManager : vrObject {
  private HandleRef swigCPtr;

  internal vrDisplayManager(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrDisplayManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(vrDisplayManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ViewportCollection Viewports {
    get { return new ViewportCollection(this); }
  }

  public NodeCollection Nodes {
    get { return new NodeCollection(this); }
  }

  public ScreenCollection Screens {
    get { return new ScreenCollection(this); }
  }

  public WarperCollection Warpers {
    get { return new WarperCollection(this); }
  }

  public CameraCollection Cameras {
    get { return new CameraCollection(this); }
  }

  public DisplayCollection Displays {
    get { return new DisplayCollection(this); }
  }

  public ArrayCollection Arrays {
    get { return new ArrayCollection(this); }
  }

  public static vrDisplayManager GetInstance() {
    return QuaviTraSWIG.ObjectCache.GetDisplayManager(QuaviTraSWIG.vrDisplayManager_GetInstance());
  }

  public void Update() {
    QuaviTraSWIG.vrDisplayManager_Update(swigCPtr);
  }

  public bool CheckConsistency() {
    bool ret = QuaviTraSWIG.vrDisplayManager_CheckConsistency__SWIG_0(swigCPtr);
    return ret;
  }

  public bool CheckConsistency(vrClusterNode iClusterNode) {
    bool ret = QuaviTraSWIG.vrDisplayManager_CheckConsistency__SWIG_1(swigCPtr, vrClusterNode.getCPtr(iClusterNode));
    return ret;
  }

  public string GetConfigurationDescription() {
    IntPtr ptr = QuaviTraSWIG.vrDisplayManager_GetConfigurationDescription(swigCPtr);
    string str = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return str;
  }

  public vrViewport CreateViewport(string iName) {
    vrViewport ret = QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_CreateViewport__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrViewport CreateViewport() {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_CreateViewport__SWIG_1(swigCPtr));
  }

  public vrViewport CreateViewportWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_CreateViewportWithUniqueName(swigCPtr));
  }

  public uint GetViewportsNb() {
    return QuaviTraSWIG.vrDisplayManager_GetViewportsNb(swigCPtr);
  }

  public vrViewport GetViewport(string iName) {
    vrViewport ret = QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_GetViewport__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrViewport GetViewport(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_GetViewport__SWIG_1(swigCPtr, iIndex));
  }

  public vrViewport GetViewport() {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_GetViewport__SWIG_2(swigCPtr));
  }

  public vrViewport GetViewportByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_GetViewportByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrViewport GetViewportByIndex() {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_GetViewportByIndex__SWIG_1(swigCPtr));
  }

  public vrViewport GetViewportById(uint iId) {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_GetViewportById(swigCPtr, iId));
  }

  public void RemoveViewport(vrViewport iViewport) {
    QuaviTraSWIG.vrDisplayManager_RemoveViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void DestroyViewport(vrViewport iViewport) {
    QuaviTraSWIG.vrDisplayManager_DestroyViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void DestroyAllViewports() {
    QuaviTraSWIG.vrDisplayManager_DestroyAllViewports(swigCPtr);
  }

  public uint GetActiveViewportsNb() {
    return QuaviTraSWIG.vrDisplayManager_GetActiveViewportsNb(swigCPtr);
  }

  public vrViewport GetActiveViewport(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_GetActiveViewport(swigCPtr, iIndex));
  }

  public void SetForceViewportSize(uint iWidth, uint iHeight) {
    QuaviTraSWIG.vrDisplayManager_SetForceViewportSize(swigCPtr, iWidth, iHeight);
  }

  public vrNode3D CreateNode(string iName) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_CreateNode__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrNode3D CreateNode() {
    return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_CreateNode__SWIG_1(swigCPtr));
  }

  public vrNode3D CreateNodeWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_CreateNodeWithUniqueName(swigCPtr));
  }

  public uint GetNodesNb() {
    return QuaviTraSWIG.vrDisplayManager_GetNodesNb(swigCPtr);
  }

  public vrNode3D GetNode(string iName) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_GetNode__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrNode3D GetNode(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_GetNode__SWIG_1(swigCPtr, iIndex));
  }

  public vrNode3D GetNodeByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_GetNodeByIndex(swigCPtr, iIndex));
  }

  public vrNode3D GetNodeById(uint iId) {
    return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_GetNodeById(swigCPtr, iId));
  }

  public vrNode3D GetRootNode() {
    return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_GetRootNode(swigCPtr));
  }

  public void RemoveNode(vrNode3D iNode, bool iHierarchy, bool iDestroy) {
    QuaviTraSWIG.vrDisplayManager_RemoveNode__SWIG_0(swigCPtr, vrNode3D.getCPtr(iNode), iHierarchy, iDestroy);
  }

  public void RemoveNode(vrNode3D iNode, bool iHierarchy) {
    QuaviTraSWIG.vrDisplayManager_RemoveNode__SWIG_1(swigCPtr, vrNode3D.getCPtr(iNode), iHierarchy);
  }

  public void RemoveNode(vrNode3D iNode) {
    QuaviTraSWIG.vrDisplayManager_RemoveNode__SWIG_2(swigCPtr, vrNode3D.getCPtr(iNode));
  }

  public void DestroyNode(vrNode3D iNode, bool iHierarchy) {
    QuaviTraSWIG.vrDisplayManager_DestroyNode__SWIG_0(swigCPtr, vrNode3D.getCPtr(iNode), iHierarchy);
  }

  public void DestroyNode(vrNode3D iNode) {
    QuaviTraSWIG.vrDisplayManager_DestroyNode__SWIG_1(swigCPtr, vrNode3D.getCPtr(iNode));
  }

  public vrNode3D GetOrCreateNode(string iName) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_GetOrCreateNode(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrNode3D CloneNode(vrNode3D iNode, string iPrefix, bool iHierarchy) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_CloneNode__SWIG_0(swigCPtr, vrNode3D.getCPtr(iNode), iPrefix, iHierarchy));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrNode3D CloneNode(vrNode3D iNode, string iPrefix) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_CloneNode__SWIG_1(swigCPtr, vrNode3D.getCPtr(iNode), iPrefix));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrNode3D CloneNode(vrNode3D iNode) {
    return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_CloneNode__SWIG_2(swigCPtr, vrNode3D.getCPtr(iNode)));
  }

  public vrScreen CreateScreen(string iName) {
    vrScreen ret = QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_CreateScreen__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrScreen CreateScreen() {
    return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_CreateScreen__SWIG_1(swigCPtr));
  }

  public vrScreen CreateScreenWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_CreateScreenWithUniqueName(swigCPtr));
  }

  public uint GetScreensNb() {
    return QuaviTraSWIG.vrDisplayManager_GetScreensNb(swigCPtr);
  }

  public vrScreen GetScreen(string iName) {
    vrScreen ret = QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_GetScreen__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrScreen GetScreen(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_GetScreen__SWIG_1(swigCPtr, iIndex));
  }

  public vrScreen GetScreen() {
    return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_GetScreen__SWIG_2(swigCPtr));
  }

  public vrScreen GetScreenByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_GetScreenByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrScreen GetScreenByIndex() {
    return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_GetScreenByIndex__SWIG_1(swigCPtr));
  }

  public vrScreen GetScreenById(uint iId) {
    return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_GetScreenById(swigCPtr, iId));
  }

  public vrArray CreateArrayWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.vrDisplayManager_CreateArrayWithUniqueName(swigCPtr));
  }

  public uint GetArraysNb() {
    return QuaviTraSWIG.vrDisplayManager_GetArraysNb(swigCPtr);
  }

  public vrArray GetArray(string iName) {
    vrArray ret = QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.vrDisplayManager_GetArray__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrArray GetArray(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.vrDisplayManager_GetArray__SWIG_1(swigCPtr, iIndex));
  }

  public vrArray GetArray() {
    return QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.vrDisplayManager_GetArray__SWIG_2(swigCPtr));
  }

  public vrArray GetArrayByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.vrDisplayManager_GetArrayByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrArray GetArrayByIndex() {
    return QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.vrDisplayManager_GetArrayByIndex__SWIG_1(swigCPtr));
  }

  public vrArray GetArrayById(uint iId) {
    return QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.vrDisplayManager_GetArrayById(swigCPtr, iId));
  }

  public vrWarper CreateWarperWithUniqueName(VRWarpingType iType) {
    return QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrDisplayManager_CreateWarperWithUniqueName(swigCPtr, (int)iType));
  }

  public uint GetWarpersNb() {
    return QuaviTraSWIG.vrDisplayManager_GetWarpersNb(swigCPtr);
  }

  public vrWarper GetWarper(string iName) {
    vrWarper ret = QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrDisplayManager_GetWarper__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrWarper GetWarper(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrDisplayManager_GetWarper__SWIG_1(swigCPtr, iIndex));
  }

  public vrWarper GetWarper() {
    return QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrDisplayManager_GetWarper__SWIG_2(swigCPtr));
  }

  public vrWarper GetWarperByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrDisplayManager_GetWarperByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrWarper GetWarperByIndex() {
    return QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrDisplayManager_GetWarperByIndex__SWIG_1(swigCPtr));
  }

  public vrWarper GetWarperById(uint iId) {
    return QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrDisplayManager_GetWarperById(swigCPtr, iId));
  }

  public vrCamera CreateCamera(string iName) {
    vrCamera ret = QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_CreateCamera__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrCamera CreateCamera() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_CreateCamera__SWIG_1(swigCPtr));
  }

  public vrCamera CreateCameraWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_CreateCameraWithUniqueName(swigCPtr));
  }

  public uint GetCamerasNb() {
    return QuaviTraSWIG.vrDisplayManager_GetCamerasNb(swigCPtr);
  }

  public vrCamera GetCamera(string iName) {
    vrCamera ret = QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_GetCamera__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrCamera GetCamera(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_GetCamera__SWIG_1(swigCPtr, iIndex));
  }

  public vrCamera GetCamera() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_GetCamera__SWIG_2(swigCPtr));
  }

  public vrCamera GetCameraByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_GetCameraByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrCamera GetCameraByIndex() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_GetCameraByIndex__SWIG_1(swigCPtr));
  }

  public vrCamera GetCameraById(uint iId) {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_GetCameraById(swigCPtr, iId));
  }

  public void DestroyCamera(vrCamera iCam) {
    QuaviTraSWIG.vrDisplayManager_DestroyCamera(swigCPtr, vrCamera.getCPtr(iCam));
  }

  public vrCamera GetMainCamera() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_GetMainCamera(swigCPtr));
  }

  public void SetMainCamera(vrCamera iCamera) {
    QuaviTraSWIG.vrDisplayManager_SetMainCamera(swigCPtr, vrCamera.getCPtr(iCamera));
  }

  public vrCameraStereo GetCameraStereo(string iName) {
    vrCameraStereo ret = QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.vrDisplayManager_GetCameraStereo__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrCameraStereo GetCameraStereo(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.vrDisplayManager_GetCameraStereo__SWIG_1(swigCPtr, iIndex));
  }

  public vrCameraStereo GetCameraStereo() {
    return QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.vrDisplayManager_GetCameraStereo__SWIG_2(swigCPtr));
  }

  public vrCameraStereo GetCameraStereoByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.vrDisplayManager_GetCameraStereoByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrCameraStereo GetCameraStereoByIndex() {
    return QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.vrDisplayManager_GetCameraStereoByIndex__SWIG_1(swigCPtr));
  }

  public vrCameraStereo GetCameraStereoById(uint iId) {
    return QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.vrDisplayManager_GetCameraStereoById(swigCPtr, iId));
  }

  public vrCameraStereo CreateCameraStereo(string iName) {
    vrCameraStereo ret = QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.vrDisplayManager_CreateCameraStereo__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrCameraStereo CreateCameraStereo() {
    return QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.vrDisplayManager_CreateCameraStereo__SWIG_1(swigCPtr));
  }

  public vrCameraStereo CreateCameraStereoWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.vrDisplayManager_CreateCameraStereoWithUniqueName(swigCPtr));
  }

  public vrMesh CreateMeshWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.vrDisplayManager_CreateMeshWithUniqueName(swigCPtr));
  }

  public uint GetMeshesNb() {
    return QuaviTraSWIG.vrDisplayManager_GetMeshesNb(swigCPtr);
  }

  public vrMesh GetMesh(string iName) {
    vrMesh ret = QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.vrDisplayManager_GetMesh__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrMesh GetMesh(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.vrDisplayManager_GetMesh__SWIG_1(swigCPtr, iIndex));
  }

  public vrMesh GetMesh() {
    return QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.vrDisplayManager_GetMesh__SWIG_2(swigCPtr));
  }

  public vrMesh GetMeshByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.vrDisplayManager_GetMeshByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrMesh GetMeshByIndex() {
    return QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.vrDisplayManager_GetMeshByIndex__SWIG_1(swigCPtr));
  }

  public vrMesh GetMeshById(uint iId) {
    return QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.vrDisplayManager_GetMeshById(swigCPtr, iId));
  }

  public SWIGTYPE_p_QuaviTra__vrUser CreateUserWithUniqueName() {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_CreateUserWithUniqueName(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrUser(cPtr, false);
  }

  public uint GetUsersNb() {
    return QuaviTraSWIG.vrDisplayManager_GetUsersNb(swigCPtr);
  }

  public SWIGTYPE_p_QuaviTra__vrUser GetUser(string iName) {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetUser__SWIG_0(swigCPtr, iName);
    SWIGTYPE_p_QuaviTra__vrUser ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrUser(cPtr, false);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_QuaviTra__vrUser GetUser(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetUser__SWIG_1(swigCPtr, iIndex);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrUser(cPtr, false);
  }

  public SWIGTYPE_p_QuaviTra__vrUser GetUser() {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetUser__SWIG_2(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrUser(cPtr, false);
  }

  public SWIGTYPE_p_QuaviTra__vrUser GetUserByIndex(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetUserByIndex__SWIG_0(swigCPtr, iIndex);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrUser(cPtr, false);
  }

  public SWIGTYPE_p_QuaviTra__vrUser GetUserByIndex() {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetUserByIndex__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrUser(cPtr, false);
  }

  public SWIGTYPE_p_QuaviTra__vrUser GetUserById(uint iId) {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetUserById(swigCPtr, iId);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrUser(cPtr, false);
  }

  public SWIGTYPE_p_QuaviTra__vrEyes CreateEyesWithUniqueName() {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_CreateEyesWithUniqueName(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrEyes(cPtr, false);
  }

  public uint GetEyesNb() {
    return QuaviTraSWIG.vrDisplayManager_GetEyesNb(swigCPtr);
  }

  public SWIGTYPE_p_QuaviTra__vrEyes GetEyes(string iName) {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetEyes__SWIG_0(swigCPtr, iName);
    SWIGTYPE_p_QuaviTra__vrEyes ret = (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrEyes(cPtr, false);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public SWIGTYPE_p_QuaviTra__vrEyes GetEyes(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetEyes__SWIG_1(swigCPtr, iIndex);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrEyes(cPtr, false);
  }

  public SWIGTYPE_p_QuaviTra__vrEyes GetEyes() {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetEyes__SWIG_2(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrEyes(cPtr, false);
  }

  public SWIGTYPE_p_QuaviTra__vrEyes GetEyesByIndex(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetEyesByIndex__SWIG_0(swigCPtr, iIndex);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrEyes(cPtr, false);
  }

  public SWIGTYPE_p_QuaviTra__vrEyes GetEyesByIndex() {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetEyesByIndex__SWIG_1(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrEyes(cPtr, false);
  }

  public SWIGTYPE_p_QuaviTra__vrEyes GetEyesById(uint iId) {
    IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetEyesById(swigCPtr, iId);
    return (cPtr == IntPtr.Zero) ? null : new SWIGTYPE_p_QuaviTra__vrEyes(cPtr, false);
  }

  public void RefreshLocalDisplays() {
    QuaviTraSWIG.vrDisplayManager_RefreshLocalDisplays(swigCPtr);
  }

  public void RefreshRemoteDisplays(SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology iCDT) {
    QuaviTraSWIG.vrDisplayManager_RefreshRemoteDisplays(swigCPtr, SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology.getCPtr(iCDT));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public uint GetDisplaysNb() {
    return QuaviTraSWIG.vrDisplayManager_GetDisplaysNb(swigCPtr);
  }

  public vrDisplay GetDisplay(string iName) {
    vrDisplay ret = QuaviTraSWIG.ObjectCache.GetDisplay(QuaviTraSWIG.vrDisplayManager_GetDisplay__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrDisplay GetDisplay(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetDisplay(QuaviTraSWIG.vrDisplayManager_GetDisplay__SWIG_1(swigCPtr, iIndex));
  }

  public vrDisplay GetDisplay() {
    return QuaviTraSWIG.ObjectCache.GetDisplay(QuaviTraSWIG.vrDisplayManager_GetDisplay__SWIG_2(swigCPtr));
  }

  public vrDisplay GetDisplayByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetDisplay(QuaviTraSWIG.vrDisplayManager_GetDisplayByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrDisplay GetDisplayByIndex() {
    return QuaviTraSWIG.ObjectCache.GetDisplay(QuaviTraSWIG.vrDisplayManager_GetDisplayByIndex__SWIG_1(swigCPtr));
  }

  public vrDisplay GetDisplayPrimary() {
    return QuaviTraSWIG.ObjectCache.GetDisplay(QuaviTraSWIG.vrDisplayManager_GetDisplayPrimary(swigCPtr));
  }

  public bool SaveNVidiaDriverSettings(bool iDriverSettings, bool iGenlock, string iFolder) {
    bool ret = QuaviTraSWIG.vrDisplayManager_SaveNVidiaDriverSettings(swigCPtr, iDriverSettings, iGenlock, iFolder);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool LoadNVidiaDriverSettings(bool iDriverSettings, bool iGenlock, string iFolder) {
    bool ret = QuaviTraSWIG.vrDisplayManager_LoadNVidiaDriverSettings(swigCPtr, iDriverSettings, iGenlock, iFolder);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public void SetShowMouseCursor(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetShowMouseCursor(swigCPtr, iValue);
  }

  public bool GetShowMouseCursor() {
    return QuaviTraSWIG.vrDisplayManager_GetShowMouseCursor(swigCPtr);
  }

  public void SetForceHideTaskbar(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetForceHideTaskbar(swigCPtr, iValue);
  }

  public bool GetForceHideTaskbar() {
    return QuaviTraSWIG.vrDisplayManager_GetForceHideTaskbar(swigCPtr);
  }

  public void SetWindowAlwaysOnTop(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetWindowAlwaysOnTop(swigCPtr, iValue);
  }

  public bool IsWindowAlwaysOnTop() {
    return QuaviTraSWIG.vrDisplayManager_IsWindowAlwaysOnTop(swigCPtr);
  }

  public void SetWindowBorders(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetWindowBorders(swigCPtr, iValue);
  }

  public bool GetWindowBorders() {
    return QuaviTraSWIG.vrDisplayManager_GetWindowBorders(swigCPtr);
  }

  public void SetWindowFullscreen(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetWindowFullscreen(swigCPtr, iValue);
  }

  public bool IsWindowFullscreen() {
    return QuaviTraSWIG.vrDisplayManager_IsWindowFullscreen(swigCPtr);
  }

  public void SetHideNativeWindow(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetHideNativeWindow(swigCPtr, iValue);
  }

  public bool GetHideNativeWindow() {
    return QuaviTraSWIG.vrDisplayManager_GetHideNativeWindow(swigCPtr);
  }

  public void SetNativeWindowBorders(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetNativeWindowBorders(swigCPtr, iValue);
  }

  public bool GetNativeWindowBorders() {
    return QuaviTraSWIG.vrDisplayManager_GetNativeWindowBorders(swigCPtr);
  }

  public void SetBPP(uint iBPP) {
    QuaviTraSWIG.vrDisplayManager_SetBPP(swigCPtr, iBPP);
  }

  public uint GetBPP() {
    return QuaviTraSWIG.vrDisplayManager_GetBPP(swigCPtr);
  }

  public uint GetAntiAliasing() {
    return QuaviTraSWIG.vrDisplayManager_GetAntiAliasing(swigCPtr);
  }

  public void SetAntiAliasing(uint iValue) {
    QuaviTraSWIG.vrDisplayManager_SetAntiAliasing(swigCPtr, iValue);
  }

  public bool GetVSync() {
    return QuaviTraSWIG.vrDisplayManager_GetVSync(swigCPtr);
  }

  public void SetVSync(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetVSync(swigCPtr, iValue);
  }

  public bool GetHDR() {
    return QuaviTraSWIG.vrDisplayManager_GetHDR(swigCPtr);
  }

  public void SetHDR(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetHDR(swigCPtr, iValue);
  }

  public uint GetOverscan() {
    return QuaviTraSWIG.vrDisplayManager_GetOverscan(swigCPtr);
  }

  public void SetOverscan(uint iValue) {
    QuaviTraSWIG.vrDisplayManager_SetOverscan(swigCPtr, iValue);
  }

  public int GetWindowTop() {
    return QuaviTraSWIG.vrDisplayManager_GetWindowTop(swigCPtr);
  }

  public int GetWindowLeft() {
    return QuaviTraSWIG.vrDisplayManager_GetWindowLeft(swigCPtr);
  }

  public uint GetWindowWidth() {
    return QuaviTraSWIG.vrDisplayManager_GetWindowWidth(swigCPtr);
  }

  public uint GetWindowHeight() {
    return QuaviTraSWIG.vrDisplayManager_GetWindowHeight(swigCPtr);
  }

  public void RenameNativeWindow() {
    QuaviTraSWIG.vrDisplayManager_RenameNativeWindow(swigCPtr);
  }

  public void HideNativeWindow() {
    QuaviTraSWIG.vrDisplayManager_HideNativeWindow(swigCPtr);
  }

  public void UndecorateNativeWindow() {
    QuaviTraSWIG.vrDisplayManager_UndecorateNativeWindow(swigCPtr);
  }

  public void SetNativeWindowGeometry() {
    QuaviTraSWIG.vrDisplayManager_SetNativeWindowGeometry(swigCPtr);
  }

  public bool HasQuadBufferStereoViewport() {
    return QuaviTraSWIG.vrDisplayManager_HasQuadBufferStereoViewport(swigCPtr);
  }

  public void RenameWindow(IntPtr iWinHandle) {
    QuaviTraSWIG.vrDisplayManager_RenameWindow(swigCPtr, iWinHandle);
  }

  public void HideWindow(IntPtr iWinHandle) {
    QuaviTraSWIG.vrDisplayManager_HideWindow(swigCPtr, iWinHandle);
  }

  public void UndecorateWindow(IntPtr iWinHandle) {
    QuaviTraSWIG.vrDisplayManager_UndecorateWindow(swigCPtr, iWinHandle);
  }

  public void SetWindowGeometry(IntPtr iWinHandle) {
    QuaviTraSWIG.vrDisplayManager_SetWindowGeometry(swigCPtr, iWinHandle);
  }

  public void ShowTaskbar(bool iShow) {
    QuaviTraSWIG.vrDisplayManager_ShowTaskbar__SWIG_0(swigCPtr, iShow);
  }

  public void ShowTaskbar() {
    QuaviTraSWIG.vrDisplayManager_ShowTaskbar__SWIG_1(swigCPtr);
  }

  public VRGraphicsRenderer GetGraphicsRenderer() {
    return (VRGraphicsRenderer)QuaviTraSWIG.vrDisplayManager_GetGraphicsRenderer(swigCPtr);
  }

  public void SetGraphicsRenderer(VRGraphicsRenderer iRenderer) {
    QuaviTraSWIG.vrDisplayManager_SetGraphicsRenderer(swigCPtr, (int)iRenderer);
  }

  public bool CheckViewportsSizeValidity() {
    return QuaviTraSWIG.vrDisplayManager_CheckViewportsSizeValidity(swigCPtr);
  }

  public VRWindowMode GetWindowMode() {
    return (VRWindowMode)QuaviTraSWIG.vrDisplayManager_GetWindowMode(swigCPtr);
  }

  public VRWindowMode GetRealWindowMode(bool iReal) {
    return (VRWindowMode)QuaviTraSWIG.vrDisplayManager_GetRealWindowMode__SWIG_0(swigCPtr, iReal);
  }

  public VRWindowMode GetRealWindowMode() {
    return (VRWindowMode)QuaviTraSWIG.vrDisplayManager_GetRealWindowMode__SWIG_1(swigCPtr);
  }

  public void SetWindowMode(VRWindowMode iMode) {
    QuaviTraSWIG.vrDisplayManager_SetWindowMode(swigCPtr, (int)iMode);
  }

  public void SetForceWindowMode(VRWindowMode iMode) {
    QuaviTraSWIG.vrDisplayManager_SetForceWindowMode(swigCPtr, (int)iMode);
  }

  public VRCompositorMode GetCompositorMode() {
    return (VRCompositorMode)QuaviTraSWIG.vrDisplayManager_GetCompositorMode(swigCPtr);
  }

  public void SetCompositorMode(VRCompositorMode iValue) {
    QuaviTraSWIG.vrDisplayManager_SetCompositorMode(swigCPtr, (int)iValue);
  }

  public bool GetUnityMonitorIndex() {
    return QuaviTraSWIG.vrDisplayManager_GetUnityMonitorIndex(swigCPtr);
  }

  public void SetUnityMonitorIndex(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetUnityMonitorIndex(swigCPtr, iValue);
  }

  public bool GetWindowQuadBuffer() {
    return QuaviTraSWIG.vrDisplayManager_GetWindowQuadBuffer(swigCPtr);
  }

  public void DisableStereo() {
    QuaviTraSWIG.vrDisplayManager_DisableStereo(swigCPtr);
  }

  public void DisableRendering() {
    QuaviTraSWIG.vrDisplayManager_DisableRendering(swigCPtr);
  }

  public bool IsRenderingDisabled() {
    return QuaviTraSWIG.vrDisplayManager_IsRenderingDisabled(swigCPtr);
  }

  public void SetNativeWindowHandle(IntPtr iHWND) {
    QuaviTraSWIG.vrDisplayManager_SetNativeWindowHandle(swigCPtr, iHWND);
  }

  public IntPtr GetNativeWindowHandle() {
    return QuaviTraSWIG.vrDisplayManager_GetNativeWindowHandle(swigCPtr);
  }

  public string GetNVDriverVersion() {
    IntPtr ptr = QuaviTraSWIG.vrDisplayManager_GetNVDriverVersion(swigCPtr);
    string str = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return str;
  }

  public string GetNVDriverVSync() {
    IntPtr ptr = QuaviTraSWIG.vrDisplayManager_GetNVDriverVSync(swigCPtr);
    string str = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return str;
  }

  public bool GetNVDriverStereoEnable() {
    return QuaviTraSWIG.vrDisplayManager_GetNVDriverStereoEnable(swigCPtr);
  }

  public string GetNVDriverStereoDisplayMode() {
    IntPtr ptr = QuaviTraSWIG.vrDisplayManager_GetNVDriverStereoDisplayMode(swigCPtr);
    string str = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return str;
  }

  public string GetNVDriverDisplaySyncInfo() {
    IntPtr ptr = QuaviTraSWIG.vrDisplayManager_GetNVDriverDisplaySyncInfo(swigCPtr);
    string str = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(ptr);
    QuaviTraSWIG.StringUTF8.Free(ptr);
    return str;
  }

  public

#if SWIG_CSHARP_NO_IENUMERABLE_T
      struct ViewportCollection
#else
	  struct ViewportCollection : IList<vrViewport>, ICollection<vrViewport>, IEnumerable<vrViewport>
#endif
	  {
		  #region fields

		  private vrDisplayManager _o;
		  private int _count;

		  #endregion fields

		  #region constructors

		  internal ViewportCollection(vrDisplayManager o)
		  {
			  _o     = o;
			  _count = (int)_o.GetViewportsNb();
		  }

		  #endregion constructors

#region indexing

		  public vrViewport this[int index]
		  {
			  get
			  {
				  if (index < 0 || index >= _count)
					  throw new System.ArgumentOutOfRangeException("index");

				  return _o.GetViewport((uint)index);
			  }
			  set
			  {
				  throw new System.NotImplementedException();
			  }
		  }

		  #endregion indexing

#region properties

		  public int Count
		  {
			  get
			  {
				  return _count;
			  }
		  }

		  public bool IsReadOnly
		  {
			  get
			  {
				  return true;
			  }
		  }

		  #endregion properties

#region methods

		  public void Add(vrViewport item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Clear()
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Insert(int index, vrViewport item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Remove(vrViewport item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void RemoveAt(int index)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Contains(vrViewport item)
		  {
			  return IndexOf(item) != -1;
		  }

		  public void CopyTo(vrViewport[] array, int arrayIndex)
		  {
			  for (int i = 0; i < _count; ++i)
				  array[arrayIndex + i] = _o.GetViewport((uint)i);
		  }

		  public int IndexOf(vrViewport item)
		  {
			  for (int i = 0; i < _count; ++i)
				  if (item == _o.GetViewport((uint)i))
					  return i;
			  return -1;
		  }

		  public Enumerator GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator<vrViewport> IEnumerable<vrViewport>.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator IEnumerable.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  #endregion methods

#region enumerator

		  public struct Enumerator : IEnumerator<vrViewport>
		  {
			  #region fields

			  private vrDisplayManager _o;
			  private int    _count;
			  private int    _index;

			  #endregion fields

			  #region constructors

			  internal Enumerator(vrDisplayManager o, int count)
			  {
				  _o     = o;
				  _index = -1;
				  _count = count;
			  }

			  #endregion constructors

#region properties

			  public vrViewport Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetViewport((uint)_index);
				  }
			  }

			  object IEnumerator.Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetViewport((uint)_index);
				  }
			  }

			  #endregion properties

#region methods

			  public void Dispose()
			  {
			  }

			  public bool MoveNext()
			  {
				  _index++;
				  return _index < _count;
			  }

			  public void Reset()
			  {
				  _index = -1;
			  }

			  #endregion methods
		  }

		  #endregion enumerator
	  }

  public

#if SWIG_CSHARP_NO_IENUMERABLE_T
      struct NodeCollection
#else
	  struct NodeCollection : IList<vrNode3D>, ICollection<vrNode3D>, IEnumerable<vrNode3D>
#endif
	  {
		  #region fields

		  private vrDisplayManager _o;
		  private int _count;

		  #endregion fields

		  #region constructors

		  internal NodeCollection(vrDisplayManager o)
		  {
			  _o     = o;
			  _count = (int)_o.GetNodesNb();
		  }

		  #endregion constructors

#region indexing

		  public vrNode3D this[int index]
		  {
			  get
			  {
				  if (index < 0 || index >= _count)
					  throw new System.ArgumentOutOfRangeException("index");

				  return _o.GetNode((uint)index);
			  }
			  set
			  {
				  throw new System.NotImplementedException();
			  }
		  }

		  #endregion indexing

#region properties

		  public int Count
		  {
			  get
			  {
				  return _count;
			  }
		  }

		  public bool IsReadOnly
		  {
			  get
			  {
				  return true;
			  }
		  }

		  #endregion properties

#region methods

		  public void Add(vrNode3D item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Clear()
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Insert(int index, vrNode3D item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Remove(vrNode3D item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void RemoveAt(int index)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Contains(vrNode3D item)
		  {
			  return IndexOf(item) != -1;
		  }

		  public void CopyTo(vrNode3D[] array, int arrayIndex)
		  {
			  for (int i = 0; i < _count; ++i)
				  array[arrayIndex + i] = _o.GetNode((uint)i);
		  }

		  public int IndexOf(vrNode3D item)
		  {
			  for (int i = 0; i < _count; ++i)
				  if (item == _o.GetNode((uint)i))
					  return i;
			  return -1;
		  }

		  public Enumerator GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator<vrNode3D> IEnumerable<vrNode3D>.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator IEnumerable.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  #endregion methods

#region enumerator

		  public struct Enumerator : IEnumerator<vrNode3D>
		  {
			  #region fields

			  private vrDisplayManager _o;
			  private int    _count;
			  private int    _index;

			  #endregion fields

			  #region constructors

			  internal Enumerator(vrDisplayManager o, int count)
			  {
				  _o     = o;
				  _index = -1;
				  _count = count;
			  }

			  #endregion constructors

#region properties

			  public vrNode3D Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetNode((uint)_index);
				  }
			  }

			  object IEnumerator.Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetNode((uint)_index);
				  }
			  }

			  #endregion properties

#region methods

			  public void Dispose()
			  {
			  }

			  public bool MoveNext()
			  {
				  _index++;
				  return _index < _count;
			  }

			  public void Reset()
			  {
				  _index = -1;
			  }

			  #endregion methods
		  }

		  #endregion enumerator
	  }

  public

#if SWIG_CSHARP_NO_IENUMERABLE_T
      struct ScreenCollection
#else
	  struct ScreenCollection : IList<vrScreen>, ICollection<vrScreen>, IEnumerable<vrScreen>
#endif
	  {
		  #region fields

		  private vrDisplayManager _o;
		  private int _count;

		  #endregion fields

		  #region constructors

		  internal ScreenCollection(vrDisplayManager o)
		  {
			  _o     = o;
			  _count = (int)_o.GetScreensNb();
		  }

		  #endregion constructors

#region indexing

		  public vrScreen this[int index]
		  {
			  get
			  {
				  if (index < 0 || index >= _count)
					  throw new System.ArgumentOutOfRangeException("index");

				  return _o.GetScreen((uint)index);
			  }
			  set
			  {
				  throw new System.NotImplementedException();
			  }
		  }

		  #endregion indexing

#region properties

		  public int Count
		  {
			  get
			  {
				  return _count;
			  }
		  }

		  public bool IsReadOnly
		  {
			  get
			  {
				  return true;
			  }
		  }

		  #endregion properties

#region methods

		  public void Add(vrScreen item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Clear()
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Insert(int index, vrScreen item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Remove(vrScreen item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void RemoveAt(int index)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Contains(vrScreen item)
		  {
			  return IndexOf(item) != -1;
		  }

		  public void CopyTo(vrScreen[] array, int arrayIndex)
		  {
			  for (int i = 0; i < _count; ++i)
				  array[arrayIndex + i] = _o.GetScreen((uint)i);
		  }

		  public int IndexOf(vrScreen item)
		  {
			  for (int i = 0; i < _count; ++i)
				  if (item == _o.GetScreen((uint)i))
					  return i;
			  return -1;
		  }

		  public Enumerator GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator<vrScreen> IEnumerable<vrScreen>.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator IEnumerable.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  #endregion methods

#region enumerator

		  public struct Enumerator : IEnumerator<vrScreen>
		  {
			  #region fields

			  private vrDisplayManager _o;
			  private int    _count;
			  private int    _index;

			  #endregion fields

			  #region constructors

			  internal Enumerator(vrDisplayManager o, int count)
			  {
				  _o     = o;
				  _index = -1;
				  _count = count;
			  }

			  #endregion constructors

#region properties

			  public vrScreen Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetScreen((uint)_index);
				  }
			  }

			  object IEnumerator.Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetScreen((uint)_index);
				  }
			  }

			  #endregion properties

#region methods

			  public void Dispose()
			  {
			  }

			  public bool MoveNext()
			  {
				  _index++;
				  return _index < _count;
			  }

			  public void Reset()
			  {
				  _index = -1;
			  }

			  #endregion methods
		  }

		  #endregion enumerator
	  }

  public

#if SWIG_CSHARP_NO_IENUMERABLE_T
      struct WarperCollection
#else
	  struct WarperCollection : IList<vrWarper>, ICollection<vrWarper>, IEnumerable<vrWarper>
#endif
	  {
		  #region fields

		  private vrDisplayManager _o;
		  private int _count;

		  #endregion fields

		  #region constructors

		  internal WarperCollection(vrDisplayManager o)
		  {
			  _o     = o;
			  _count = (int)_o.GetWarpersNb();
		  }

		  #endregion constructors

#region indexing

		  public vrWarper this[int index]
		  {
			  get
			  {
				  if (index < 0 || index >= _count)
					  throw new System.ArgumentOutOfRangeException("index");

				  return _o.GetWarper((uint)index);
			  }
			  set
			  {
				  throw new System.NotImplementedException();
			  }
		  }

		  #endregion indexing

#region properties

		  public int Count
		  {
			  get
			  {
				  return _count;
			  }
		  }

		  public bool IsReadOnly
		  {
			  get
			  {
				  return true;
			  }
		  }

		  #endregion properties

#region methods

		  public void Add(vrWarper item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Clear()
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Insert(int index, vrWarper item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Remove(vrWarper item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void RemoveAt(int index)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Contains(vrWarper item)
		  {
			  return IndexOf(item) != -1;
		  }

		  public void CopyTo(vrWarper[] array, int arrayIndex)
		  {
			  for (int i = 0; i < _count; ++i)
				  array[arrayIndex + i] = _o.GetWarper((uint)i);
		  }

		  public int IndexOf(vrWarper item)
		  {
			  for (int i = 0; i < _count; ++i)
				  if (item == _o.GetWarper((uint)i))
					  return i;
			  return -1;
		  }

		  public Enumerator GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator<vrWarper> IEnumerable<vrWarper>.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator IEnumerable.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  #endregion methods

#region enumerator

		  public struct Enumerator : IEnumerator<vrWarper>
		  {
			  #region fields

			  private vrDisplayManager _o;
			  private int    _count;
			  private int    _index;

			  #endregion fields

			  #region constructors

			  internal Enumerator(vrDisplayManager o, int count)
			  {
				  _o     = o;
				  _index = -1;
				  _count = count;
			  }

			  #endregion constructors

#region properties

			  public vrWarper Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetWarper((uint)_index);
				  }
			  }

			  object IEnumerator.Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetWarper((uint)_index);
				  }
			  }

			  #endregion properties

#region methods

			  public void Dispose()
			  {
			  }

			  public bool MoveNext()
			  {
				  _index++;
				  return _index < _count;
			  }

			  public void Reset()
			  {
				  _index = -1;
			  }

			  #endregion methods
		  }

		  #endregion enumerator
	  }

  public

#if SWIG_CSHARP_NO_IENUMERABLE_T
      struct CameraCollection
#else
	  struct CameraCollection : IList<vrCamera>, ICollection<vrCamera>, IEnumerable<vrCamera>
#endif
	  {
		  #region fields

		  private vrDisplayManager _o;
		  private int _count;

		  #endregion fields

		  #region constructors

		  internal CameraCollection(vrDisplayManager o)
		  {
			  _o     = o;
			  _count = (int)_o.GetCamerasNb();
		  }

		  #endregion constructors

#region indexing

		  public vrCamera this[int index]
		  {
			  get
			  {
				  if (index < 0 || index >= _count)
					  throw new System.ArgumentOutOfRangeException("index");

				  return _o.GetCamera((uint)index);
			  }
			  set
			  {
				  throw new System.NotImplementedException();
			  }
		  }

		  #endregion indexing

#region properties

		  public int Count
		  {
			  get
			  {
				  return _count;
			  }
		  }

		  public bool IsReadOnly
		  {
			  get
			  {
				  return true;
			  }
		  }

		  #endregion properties

#region methods

		  public void Add(vrCamera item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Clear()
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Insert(int index, vrCamera item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Remove(vrCamera item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void RemoveAt(int index)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Contains(vrCamera item)
		  {
			  return IndexOf(item) != -1;
		  }

		  public void CopyTo(vrCamera[] array, int arrayIndex)
		  {
			  for (int i = 0; i < _count; ++i)
				  array[arrayIndex + i] = _o.GetCamera((uint)i);
		  }

		  public int IndexOf(vrCamera item)
		  {
			  for (int i = 0; i < _count; ++i)
				  if (item == _o.GetCamera((uint)i))
					  return i;
			  return -1;
		  }

		  public Enumerator GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator<vrCamera> IEnumerable<vrCamera>.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator IEnumerable.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  #endregion methods

#region enumerator

		  public struct Enumerator : IEnumerator<vrCamera>
		  {
			  #region fields

			  private vrDisplayManager _o;
			  private int    _count;
			  private int    _index;

			  #endregion fields

			  #region constructors

			  internal Enumerator(vrDisplayManager o, int count)
			  {
				  _o     = o;
				  _index = -1;
				  _count = count;
			  }

			  #endregion constructors

#region properties

			  public vrCamera Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetCamera((uint)_index);
				  }
			  }

			  object IEnumerator.Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetCamera((uint)_index);
				  }
			  }

			  #endregion properties

#region methods

			  public void Dispose()
			  {
			  }

			  public bool MoveNext()
			  {
				  _index++;
				  return _index < _count;
			  }

			  public void Reset()
			  {
				  _index = -1;
			  }

			  #endregion methods
		  }

		  #endregion enumerator
	  }

  public

#if SWIG_CSHARP_NO_IENUMERABLE_T
      struct DisplayCollection
#else
	  struct DisplayCollection : IList<vrDisplay>, ICollection<vrDisplay>, IEnumerable<vrDisplay>
#endif
	  {
		  #region fields

		  private vrDisplayManager _o;
		  private int _count;

		  #endregion fields

		  #region constructors

		  internal DisplayCollection(vrDisplayManager o)
		  {
			  _o     = o;
			  _count = (int)_o.GetDisplaysNb();
		  }

		  #endregion constructors

#region indexing

		  public vrDisplay this[int index]
		  {
			  get
			  {
				  if (index < 0 || index >= _count)
					  throw new System.ArgumentOutOfRangeException("index");

				  return _o.GetDisplay((uint)index);
			  }
			  set
			  {
				  throw new System.NotImplementedException();
			  }
		  }

		  #endregion indexing

#region properties

		  public int Count
		  {
			  get
			  {
				  return _count;
			  }
		  }

		  public bool IsReadOnly
		  {
			  get
			  {
				  return true;
			  }
		  }

		  #endregion properties

#region methods

		  public void Add(vrDisplay item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Clear()
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Insert(int index, vrDisplay item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Remove(vrDisplay item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void RemoveAt(int index)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Contains(vrDisplay item)
		  {
			  return IndexOf(item) != -1;
		  }

		  public void CopyTo(vrDisplay[] array, int arrayIndex)
		  {
			  for (int i = 0; i < _count; ++i)
				  array[arrayIndex + i] = _o.GetDisplay((uint)i);
		  }

		  public int IndexOf(vrDisplay item)
		  {
			  for (int i = 0; i < _count; ++i)
				  if (item == _o.GetDisplay((uint)i))
					  return i;
			  return -1;
		  }

		  public Enumerator GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator<vrDisplay> IEnumerable<vrDisplay>.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator IEnumerable.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  #endregion methods

#region enumerator

		  public struct Enumerator : IEnumerator<vrDisplay>
		  {
			  #region fields

			  private vrDisplayManager _o;
			  private int    _count;
			  private int    _index;

			  #endregion fields

			  #region constructors

			  internal Enumerator(vrDisplayManager o, int count)
			  {
				  _o     = o;
				  _index = -1;
				  _count = count;
			  }

			  #endregion constructors

#region properties

			  public vrDisplay Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetDisplay((uint)_index);
				  }
			  }

			  object IEnumerator.Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetDisplay((uint)_index);
				  }
			  }

			  #endregion properties

#region methods

			  public void Dispose()
			  {
			  }

			  public bool MoveNext()
			  {
				  _index++;
				  return _index < _count;
			  }

			  public void Reset()
			  {
				  _index = -1;
			  }

			  #endregion methods
		  }

		  #endregion enumerator
	  }

  public

#if SWIG_CSHARP_NO_IENUMERABLE_T
      struct ArrayCollection
#else
	  struct ArrayCollection : IList<vrArray>, ICollection<vrArray>, IEnumerable<vrArray>
#endif
	  {
		  #region fields

		  private vrDisplayManager _o;
		  private int _count;

		  #endregion fields

		  #region constructors

		  internal ArrayCollection(vrDisplayManager o)
		  {
			  _o     = o;
			  _count = (int)_o.GetArraysNb();
		  }

		  #endregion constructors

#region indexing

		  public vrArray this[int index]
		  {
			  get
			  {
				  if (index < 0 || index >= _count)
					  throw new System.ArgumentOutOfRangeException("index");

				  return _o.GetArray((uint)index);
			  }
			  set
			  {
				  throw new System.NotImplementedException();
			  }
		  }

		  #endregion indexing

#region properties

		  public int Count
		  {
			  get
			  {
				  return _count;
			  }
		  }

		  public bool IsReadOnly
		  {
			  get
			  {
				  return true;
			  }
		  }

		  #endregion properties

#region methods

		  public void Add(vrArray item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Clear()
		  {
			  throw new System.NotImplementedException();
		  }

		  public void Insert(int index, vrArray item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Remove(vrArray item)
		  {
			  throw new System.NotImplementedException();
		  }

		  public void RemoveAt(int index)
		  {
			  throw new System.NotImplementedException();
		  }

		  public bool Contains(vrArray item)
		  {
			  return IndexOf(item) != -1;
		  }

		  public void CopyTo(vrArray[] array, int arrayIndex)
		  {
			  for (int i = 0; i < _count; ++i)
				  array[arrayIndex + i] = _o.GetArray((uint)i);
		  }

		  public int IndexOf(vrArray item)
		  {
			  for (int i = 0; i < _count; ++i)
				  if (item == _o.GetArray((uint)i))
					  return i;
			  return -1;
		  }

		  public Enumerator GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator<vrArray> IEnumerable<vrArray>.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  IEnumerator IEnumerable.GetEnumerator()
		  {
			  return new Enumerator(_o, _count);
		  }

		  #endregion methods

#region enumerator

		  public struct Enumerator : IEnumerator<vrArray>
		  {
			  #region fields

			  private vrDisplayManager _o;
			  private int    _count;
			  private int    _index;

			  #endregion fields

			  #region constructors

			  internal Enumerator(vrDisplayManager o, int count)
			  {
				  _o     = o;
				  _index = -1;
				  _count = count;
			  }

			  #endregion constructors

#region properties

			  public vrArray Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetArray((uint)_index);
				  }
			  }

			  object IEnumerator.Current
			  {
				  get
				  {
					  if (_index < 0 || _index >= _count)
						  throw new System.InvalidOperationException();

					  return _o.GetArray((uint)_index);
				  }
			  }

			  #endregion properties

#region methods

			  public void Dispose()
			  {
			  }

			  public bool MoveNext()
			  {
				  _index++;
				  return _index < _count;
			  }

			  public void Reset()
			  {
				  _index = -1;
			  }

			  #endregion methods
		  }

		  #endregion enumerator
	  }
}

}
