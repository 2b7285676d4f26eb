/*
 * Wraps a native display manager and exposes its viewports, 3D nodes, screens, arrays, warpers,
 * cameras, stereo cameras, meshes and displays, along with window and rendering settings. Each
 * method passes swigCPtr to a matching QuaviTraSWIG entry point. For object results, the returned
 * pointer goes through the QuaviTraSWIG.ObjectCache getter for that type to get a managed wrapper.
 * Overloads that take a name, and RefreshRemoteDisplays, check SWIGPendingException afterwards, so
 * an error raised on the native side reaches the caller as a managed exception. The nested
 * collection structs read an item count once and then fetch items by index through the manager,
 * giving read-only IList views that foreach can walk.
 */
namespace QuaviTra {
public class vrDisplayManager : QuaviTra.vrObject {
  /// <summary>
  /// Native pointer for this object as its own type, kept apart from the pointer the base class
  /// holds. HandleRef ties it to this wrapper, so the wrapper is not collected while a native call
  /// that received it is still running. Dispose resets it to IntPtr.Zero.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by vrDisplayManager_SWIGUpcast, while this class
  /// stores the unconverted cPtr, so the two values may differ. cMemoryOwn says whether this
  /// wrapper owns the native object; Dispose shows what happens when it does. Being internal, code
  /// outside the assembly obtains instances through GetInstance.
  /// </summary>
  internal vrDisplayManager(System.IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrDisplayManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  /// <summary>
  /// Turns a wrapper into the handle the native calls expect. A null wrapper yields a handle
  /// holding IntPtr.Zero, so null reaches the native side as a zero pointer instead of throwing
  /// here.
  /// </summary>
  internal static System.Runtime.InteropServices.HandleRef getCPtr(vrDisplayManager obj) {
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this object, so two threads cannot clear the same handle at once. A zero
  /// handle skips straight to base.Dispose, so repeat calls after the handle is cleared only reach
  /// the base class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != System.IntPtr.Zero) {
        if(swigCMemOwn) {
          // The ownership flag is cleared before the throw, and the throw skips both the handle
          // reset and base.Dispose. A second Dispose call therefore takes the non-owning path,
          // clears swigCPtr and then reaches the base class.
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        // Zeroing the handle lets later Dispose calls skip this block. Any method called after
        // this point passes a zero pointer to the native side.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, System.IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each read builds a new ViewportCollection, which calls GetViewportsNb at once. The view does
  /// not follow later creations or removals, so read the property again after changing viewports.
  /// </summary>
  public vrDisplayManager.ViewportCollection Viewports {
    get {
      return new ViewportCollection(this);
    }
  }

  /// <summary>
  /// Builds a fresh NodeCollection on every read; its count comes from GetNodesNb at that moment.
  /// </summary>
  public vrDisplayManager.NodeCollection Nodes {
    get {
      return new NodeCollection(this);
    }
  }

  /// <summary>
  /// Builds a fresh ScreenCollection on every read; its count comes from GetScreensNb at that
  /// moment.
  /// </summary>
  public vrDisplayManager.ScreenCollection Screens {
    get {
      return new ScreenCollection(this);
    }
  }

  /// <summary>
  /// Builds a fresh WarperCollection on every read; its count comes from GetWarpersNb at that
  /// moment.
  /// </summary>
  public vrDisplayManager.WarperCollection Warpers {
    get {
      return new WarperCollection(this);
    }
  }

  /// <summary>
  /// Builds a fresh CameraCollection on every read; its count comes from GetCamerasNb at that
  /// moment.
  /// </summary>
  public vrDisplayManager.CameraCollection Cameras {
    get {
      return new CameraCollection(this);
    }
  }

  /// <summary>
  /// Builds a fresh DisplayCollection on every read; its count comes from GetDisplaysNb at that
  /// moment.
  /// </summary>
  public vrDisplayManager.DisplayCollection Displays {
    get {
      return new DisplayCollection(this);
    }
  }

  /// <summary>
  /// Builds a fresh ArrayCollection on every read; its count comes from GetArraysNb at that moment.
  /// </summary>
  public vrDisplayManager.ArrayCollection Arrays {
    get {
      return new ArrayCollection(this);
    }
  }

  /// <summary>
  /// Fetches the native manager pointer and converts it to a managed wrapper through
  /// ObjectCache.GetDisplayManager. It is static, so it needs no existing instance and is the usual
  /// entry point to everything else here.
  /// </summary>
  public static vrDisplayManager GetInstance() {
    return QuaviTraSWIG.ObjectCache.GetDisplayManager(QuaviTraSWIG.vrDisplayManager_GetInstance());
  }

  public void Update() {
    QuaviTraSWIG.vrDisplayManager_Update(swigCPtr);
  }

  /// <summary>
  /// The parameterless and cluster-node overloads use separate native entry points, so the C# side
  /// fills in no default node.
  /// </summary>
  public bool CheckConsistency() {
    return QuaviTraSWIG.vrDisplayManager_CheckConsistency__SWIG_0(swigCPtr);
  }

  public bool CheckConsistency(vrClusterNode iClusterNode) {
    // A null node becomes a zero pointer via getCPtr before the native check runs.
    return QuaviTraSWIG.vrDisplayManager_CheckConsistency__SWIG_1(swigCPtr, vrClusterNode.getCPtr(iClusterNode));
  }

  /// <summary>
  /// The native side returns a UTF-8 buffer that this method must release. The text is copied into
  /// a managed string first and freed only afterwards; swapping the two steps would read freed
  /// memory.
  /// </summary>
  public string GetConfigurationDescription() {
    System.IntPtr cPtr = QuaviTraSWIG.vrDisplayManager_GetConfigurationDescription(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Name-taking overloads check SWIGPendingException after the call. A native failure is recorded
  /// as pending and rethrown here after the wrapper lookup, and ret is then discarded.
  /// </summary>
  public vrViewport CreateViewport(string iName) {
    vrViewport ret = QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_CreateViewport__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Overloads without a name call their own native entry point and do not check
  /// SWIGPendingException afterwards.
  /// </summary>
  public vrViewport CreateViewport() {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_CreateViewport__SWIG_1(swigCPtr));
  }

  public vrViewport CreateViewportWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_CreateViewportWithUniqueName(swigCPtr));
  }

  /// <summary>
  /// Returned as uint. ViewportCollection casts it to int and uses it as the exclusive upper bound
  /// for the indices it passes to GetViewport(uint).
  /// </summary>
  public uint GetViewportsNb() {
    return QuaviTraSWIG.vrDisplayManager_GetViewportsNb(swigCPtr);
  }

  public vrViewport GetViewport(string iName) {
    vrViewport ret = QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_GetViewport__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ViewportCollection uses this index lookup for its indexer, CopyTo, IndexOf and enumerator.
  /// </summary>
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

  /// <summary>
  /// A null viewport reaches the native call as a zero pointer through getCPtr.
  /// </summary>
  public void RemoveViewport(vrViewport iViewport) {
    QuaviTraSWIG.vrDisplayManager_RemoveViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void DestroyViewport(vrViewport iViewport) {
    QuaviTraSWIG.vrDisplayManager_DestroyViewport(swigCPtr, vrViewport.getCPtr(iViewport));
  }

  public void DestroyAllViewports() {
    QuaviTraSWIG.vrDisplayManager_DestroyAllViewports(swigCPtr);
  }

  /// <summary>
  /// This count is separate from GetViewportsNb, and no collection struct wraps the active-viewport
  /// pair.
  /// </summary>
  public uint GetActiveViewportsNb() {
    return QuaviTraSWIG.vrDisplayManager_GetActiveViewportsNb(swigCPtr);
  }

  public vrViewport GetActiveViewport(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.vrDisplayManager_GetActiveViewport(swigCPtr, iIndex));
  }

  /// <summary>
  /// Both sizes are uint, so negative values cannot be passed; a negative int must be cast by the
  /// caller first.
  /// </summary>
  public void SetForceViewportSize(uint iWidth, uint iHeight) {
    QuaviTraSWIG.vrDisplayManager_SetForceViewportSize(swigCPtr, iWidth, iHeight);
  }

  /// <summary>
  /// Same pending-exception pattern as CreateViewport(string): a native error is rethrown after the
  /// ObjectCache lookup.
  /// </summary>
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

  /// <summary>
  /// NodeCollection takes its count from here, cast to int.
  /// </summary>
  public uint GetNodesNb() {
    return QuaviTraSWIG.vrDisplayManager_GetNodesNb(swigCPtr);
  }

  public vrNode3D GetNode(string iName) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_GetNode__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// NodeCollection fetches its items through this uint overload, not through GetNodeByIndex.
  /// </summary>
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

  /// <summary>
  /// Both flags are forwarded unchanged. The shorter overloads below call their own native entry
  /// points instead of forwarding here, so omitted arguments take whatever defaults the native side
  /// applies.
  /// </summary>
  public void RemoveNode(vrNode3D iNode, bool iHierarchy, bool iDestroy) {
    QuaviTraSWIG.vrDisplayManager_RemoveNode__SWIG_0(swigCPtr, vrNode3D.getCPtr(iNode), iHierarchy, iDestroy);
  }

  public void RemoveNode(vrNode3D iNode, bool iHierarchy) {
    QuaviTraSWIG.vrDisplayManager_RemoveNode__SWIG_1(swigCPtr, vrNode3D.getCPtr(iNode), iHierarchy);
  }

  public void RemoveNode(vrNode3D iNode) {
    QuaviTraSWIG.vrDisplayManager_RemoveNode__SWIG_2(swigCPtr, vrNode3D.getCPtr(iNode));
  }

  /// <summary>
  /// As with RemoveNode, the one-argument form calls a separate native entry point rather than
  /// passing a C# default for iHierarchy.
  /// </summary>
  public void DestroyNode(vrNode3D iNode, bool iHierarchy) {
    QuaviTraSWIG.vrDisplayManager_DestroyNode__SWIG_0(swigCPtr, vrNode3D.getCPtr(iNode), iHierarchy);
  }

  public void DestroyNode(vrNode3D iNode) {
    QuaviTraSWIG.vrDisplayManager_DestroyNode__SWIG_1(swigCPtr, vrNode3D.getCPtr(iNode));
  }

  /// <summary>
  /// The only node method that both looks up and may create by name. Like the other name-taking
  /// calls, it rethrows a pending native exception.
  /// </summary>
  public vrNode3D GetOrCreateNode(string iName) {
    vrNode3D ret = QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.vrDisplayManager_GetOrCreateNode(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// A native error raised while creating a named screen is rethrown here after the wrapper lookup.
  /// </summary>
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

  /// <summary>
  /// ScreenCollection takes its count from here.
  /// </summary>
  public uint GetScreensNb() {
    return QuaviTraSWIG.vrDisplayManager_GetScreensNb(swigCPtr);
  }

  public vrScreen GetScreen(string iName) {
    vrScreen ret = QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.vrDisplayManager_GetScreen__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ScreenCollection fetches its items through this uint overload.
  /// </summary>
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

  /// <summary>
  /// For arrays this class offers only unique-name creation; there is no overload taking a name.
  /// </summary>
  public vrArray CreateArrayWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.vrDisplayManager_CreateArrayWithUniqueName(swigCPtr));
  }

  /// <summary>
  /// ArrayCollection takes its count from here.
  /// </summary>
  public uint GetArraysNb() {
    return QuaviTraSWIG.vrDisplayManager_GetArraysNb(swigCPtr);
  }

  public vrArray GetArray(string iName) {
    vrArray ret = QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.vrDisplayManager_GetArray__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ArrayCollection fetches its items through this uint overload.
  /// </summary>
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

  /// <summary>
  /// The enum crosses the native boundary as its int value; no range check is made on the C# side.
  /// </summary>
  public vrWarper CreateWarperWithUniqueName(VRWarpingType iType) {
    return QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrDisplayManager_CreateWarperWithUniqueName(swigCPtr, (int)iType));
  }

  /// <summary>
  /// WarperCollection takes its count from here.
  /// </summary>
  public uint GetWarpersNb() {
    return QuaviTraSWIG.vrDisplayManager_GetWarpersNb(swigCPtr);
  }

  public vrWarper GetWarper(string iName) {
    vrWarper ret = QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.vrDisplayManager_GetWarper__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// WarperCollection fetches its items through this uint overload.
  /// </summary>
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

  /// <summary>
  /// A native error raised while creating a named camera is rethrown after the wrapper lookup.
  /// </summary>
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

  /// <summary>
  /// CameraCollection takes its count from here.
  /// </summary>
  public uint GetCamerasNb() {
    return QuaviTraSWIG.vrDisplayManager_GetCamerasNb(swigCPtr);
  }

  public vrCamera GetCamera(string iName) {
    vrCamera ret = QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_GetCamera__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// CameraCollection fetches its items through this uint overload.
  /// </summary>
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

  /// <summary>
  /// A null camera is sent as a zero pointer.
  /// </summary>
  public void DestroyCamera(vrCamera iCam) {
    QuaviTraSWIG.vrDisplayManager_DestroyCamera(swigCPtr, vrCamera.getCPtr(iCam));
  }

  public vrCamera GetMainCamera() {
    return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.vrDisplayManager_GetMainCamera(swigCPtr));
  }

  /// <summary>
  /// Passing null sends a zero pointer to the native setter; what that means is decided there.
  /// </summary>
  public void SetMainCamera(vrCamera iCamera) {
    QuaviTraSWIG.vrDisplayManager_SetMainCamera(swigCPtr, vrCamera.getCPtr(iCamera));
  }

  /// <summary>
  /// Stereo cameras have their own lookups and no collection struct in this class. The name
  /// overload rethrows a pending native exception.
  /// </summary>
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

  /// <summary>
  /// Creation by name rethrows a pending native exception; the parameterless and unique-name forms
  /// do not check.
  /// </summary>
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

  /// <summary>
  /// Meshes can be counted and looked up here, but no collection struct or Meshes property wraps
  /// them.
  /// </summary>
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

  /// <summary>
  /// Needs no arguments, unlike RefreshRemoteDisplays, which takes a cluster topology.
  /// </summary>
  public void RefreshLocalDisplays() {
    QuaviTraSWIG.vrDisplayManager_RefreshLocalDisplays(swigCPtr);
  }

  /// <summary>
  /// The topology arrives as an opaque pointer wrapper and is unwrapped with its own getCPtr. This
  /// is the only method here without a name parameter that still checks for a pending native
  /// exception.
  /// </summary>
  public void RefreshRemoteDisplays(SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology iCDT) {
    QuaviTraSWIG.vrDisplayManager_RefreshRemoteDisplays(swigCPtr, SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology.getCPtr(iCDT));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// DisplayCollection takes its count from here.
  /// </summary>
  public uint GetDisplaysNb() {
    return QuaviTraSWIG.vrDisplayManager_GetDisplaysNb(swigCPtr);
  }

  public vrDisplay GetDisplay(string iName) {
    vrDisplay ret = QuaviTraSWIG.ObjectCache.GetDisplay(QuaviTraSWIG.vrDisplayManager_GetDisplay__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DisplayCollection fetches its items through this uint overload.
  /// </summary>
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

  /// <summary>
  /// These window flags keep no state in C#. Each getter reads the native value again, so a
  /// setter's effect is seen only as the native side reports it.
  /// </summary>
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

  public void SetWindowFullscreen(bool iValue) {
    QuaviTraSWIG.vrDisplayManager_SetWindowFullscreen(swigCPtr, iValue);
  }

  public bool IsWindowFullscreen() {
    return QuaviTraSWIG.vrDisplayManager_IsWindowFullscreen(swigCPtr);
  }

  /// <summary>
  /// Bits per pixel, passed as uint without checks.
  /// </summary>
  public void SetBPP(uint iBPP) {
    QuaviTraSWIG.vrDisplayManager_SetBPP(swigCPtr, iBPP);
  }

  public uint GetBPP() {
    return QuaviTraSWIG.vrDisplayManager_GetBPP(swigCPtr);
  }

  /// <summary>
  /// Anti-aliasing level, read and written as uint with no range check on this side.
  /// </summary>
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

  /// <summary>
  /// Position getters return int and size getters return uint, so only the position can come back
  /// negative.
  /// </summary>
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

  /// <summary>
  /// The Unity variants take no handle, while the methods from RenameWindow on take an explicit
  /// native window handle passed through unchanged.
  /// </summary>
  public void RenameUnityWindow() {
    QuaviTraSWIG.vrDisplayManager_RenameUnityWindow(swigCPtr);
  }

  public void HideUnityWindow() {
    QuaviTraSWIG.vrDisplayManager_HideUnityWindow(swigCPtr);
  }

  public void UndecorateUnityWindow() {
    QuaviTraSWIG.vrDisplayManager_UndecorateUnityWindow(swigCPtr);
  }

  public void SetUnityWindowGeometry() {
    QuaviTraSWIG.vrDisplayManager_SetUnityWindowGeometry(swigCPtr);
  }

  public bool HasQuadBufferStereoViewport() {
    return QuaviTraSWIG.vrDisplayManager_HasQuadBufferStereoViewport(swigCPtr);
  }

  /// <summary>
  /// The handle is forwarded as a raw IntPtr; a zero handle is passed on as is.
  /// </summary>
  public void RenameWindow(System.IntPtr iWinHandle) {
    QuaviTraSWIG.vrDisplayManager_RenameWindow(swigCPtr, iWinHandle);
  }

  public void HideWindow(System.IntPtr iWinHandle) {
    QuaviTraSWIG.vrDisplayManager_HideWindow(swigCPtr, iWinHandle);
  }

  public void UndecorateWindow(System.IntPtr iWinHandle) {
    QuaviTraSWIG.vrDisplayManager_UndecorateWindow(swigCPtr, iWinHandle);
  }

  public void SetWindowGeometry(System.IntPtr iWinHandle) {
    QuaviTraSWIG.vrDisplayManager_SetWindowGeometry(swigCPtr, iWinHandle);
  }

  /// <summary>
  /// The parameterless form calls its own native entry point instead of supplying a default for
  /// iShow.
  /// </summary>
  public void ShowTaskbar(bool iShow) {
    QuaviTraSWIG.vrDisplayManager_ShowTaskbar__SWIG_0(swigCPtr, iShow);
  }

  public void ShowTaskbar() {
    QuaviTraSWIG.vrDisplayManager_ShowTaskbar__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The native int is cast straight to the enum, so a value the enum does not declare still
  /// converts without error.
  /// </summary>
  public VRGraphicsRenderer GetGraphicsRenderer() {
    return (VRGraphicsRenderer)QuaviTraSWIG.vrDisplayManager_GetGraphicsRenderer(swigCPtr);
  }

  /// <summary>
  /// Sent as the enum's int value without validation.
  /// </summary>
  public void SetGraphicsRenderer(VRGraphicsRenderer iRenderer) {
    QuaviTraSWIG.vrDisplayManager_SetGraphicsRenderer(swigCPtr, (int)iRenderer);
  }

  public bool CheckViewportsSizeValidity() {
    return QuaviTraSWIG.vrDisplayManager_CheckViewportsSizeValidity(swigCPtr);
  }

  /// <summary>
  /// Same unchecked int-to-enum cast as GetGraphicsRenderer.
  /// </summary>
  public VRWindowMode GetWindowMode() {
    return (VRWindowMode)QuaviTraSWIG.vrDisplayManager_GetWindowMode(swigCPtr);
  }

  public void SetWindowMode(VRWindowMode arg0) {
    QuaviTraSWIG.vrDisplayManager_SetWindowMode(swigCPtr, (int)arg0);
  }

  /// <summary>
  /// A separate native setter from SetWindowMode; both send the enum as int.
  /// </summary>
  public void SetForceWindowMode(VRWindowMode arg0) {
    QuaviTraSWIG.vrDisplayManager_SetForceWindowMode(swigCPtr, (int)arg0);
  }

  /// <summary>
  /// Unchecked cast from the native int to VRCompositorMode.
  /// </summary>
  public VRCompositorMode GetCompositorMode() {
    return (VRCompositorMode)QuaviTraSWIG.vrDisplayManager_GetCompositorMode(swigCPtr);
  }

  public void SetCompositorMode(VRCompositorMode iValue) {
    QuaviTraSWIG.vrDisplayManager_SetCompositorMode(swigCPtr, (int)iValue);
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

  /// <summary>
  /// Reads the native state each time; nothing is cached here.
  /// </summary>
  public bool IsRenderingDisabled() {
    return QuaviTraSWIG.vrDisplayManager_IsRenderingDisabled(swigCPtr);
  }

/// <summary>
/// Read-only IList view over the manager's viewports. The struct holds only the manager and a count
/// read once in its constructor, and each item access calls GetViewport(uint) again. Every mutating
/// member throws NotImplementedException. A default instance has a null manager and count 0, so it
/// acts as empty: IndexOf returns -1 and every index is out of range without touching the manager.
/// </summary>
public struct ViewportCollection : System.Collections.Generic.IList<vrViewport>, System.Collections.IEnumerable
{
	vrDisplayManager _o;
	int _count;

	internal ViewportCollection(vrDisplayManager o)
	{
		_o = o;
		// In the default unchecked context, a count above int.MaxValue would wrap to a negative
		// value, and every loop here would then run zero times.
		_count = (int)_o.GetViewportsNb();
	}

	public vrViewport this[int index]
	{
		get {
			// Checked against the stored count, not a fresh one. For example, with count 3, index
			// 3 throws before any native call, while index 2 fetches the third viewport.
			if(index < 0 || index >= _count)
				throw new System.ArgumentOutOfRangeException ("index");
			return _o.GetViewport((uint)index);
		}
		// Assigning through the indexer is not supported, consistent with IsReadOnly being true.
		set { throw new System.NotImplementedException(); }
	}

	public int Count       { get { return _count; } }
	public bool IsReadOnly { get { return true; } }

	public void Add      (vrViewport item) { throw new System.NotImplementedException(); }
	public void Clear    ()                { throw new System.NotImplementedException(); }
	public void Insert   (int index, vrViewport item) { throw new System.NotImplementedException(); }
	public bool Remove   (vrViewport item) { throw new System.NotImplementedException(); }
	public void RemoveAt (int index) { throw new System.NotImplementedException(); }

	/// <summary>
	/// A linear scan that makes one native lookup per item until a match is found.
	/// </summary>
	public bool Contains (vrViewport item) { return IndexOf(item) != -1; }

	/// <summary>
	/// No argument checks are made. A null array throws NullReferenceException, and an array that
	/// is too short throws IndexOutOfRangeException partway, after earlier slots are written. For
	/// example, with count 3 and arrayIndex 1 the array needs a length of at least 4.
	/// </summary>
	public void CopyTo (vrViewport[] array, int arrayIndex)
	{
		for(int i = 0; i < _count; ++i)
			array[arrayIndex + i] = _o.GetViewport((uint)i);
	}

	/// <summary>
	/// Compares with ==, which is reference equality unless vrViewport overloads it. Returns the
	/// first matching index, or -1.
	/// </summary>
	public int IndexOf (vrViewport item)
	{
		for(int i = 0; i < _count; ++i)
			if (item == _o.GetViewport((uint)i))
				return i;
		return -1;
	}

	/// <summary>
	/// The public method returns the struct, so foreach binds to it without boxing. The explicit
	/// interface versions below box it.
	/// </summary>
	public Enumerator GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.Generic.IEnumerator<vrViewport> System.Collections.Generic.IEnumerable<vrViewport>.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	/// <summary>
	/// Carries the count it was given, so an enumeration walks the same range as the collection
	/// that created it. Because it is a struct, copying it also copies its position.
	/// </summary>
	public struct Enumerator : System.Collections.Generic.IEnumerator<vrViewport>
	{
		vrDisplayManager _o;
		int _count;
		int _index;

		internal Enumerator(vrDisplayManager o, int count)
		{
			_o = o;
			_count = count;
			// Starts before the first item, so MoveNext must be called before Current.
			_index = -1;
		}

		public vrViewport Current 
		{ 
			get {
				// For example, with count 2, MoveNext moves _index to 0 and then 1, both returning
				// true, and then to 2, returning false. Reading Current at 2 or at -1 throws
				// InvalidOperationException.
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetViewport((uint)_index);
			}
		}

		/// <summary>
		/// The non-generic Current repeats the same check, so both views of the current item behave
		/// alike.
		/// </summary>
		object System.Collections.IEnumerator.Current
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetViewport((uint)_index);
			}
		}

		/// <summary>
		/// Holds no resources, so there is nothing to release.
		/// </summary>
		public void Dispose()
		{
		}

		public bool MoveNext ()
		{
			// Keeps incrementing after the end, so further calls go on returning false.
			++_index;
			return _index < _count;
		}

		public void Reset ()
		{
			// Returns to the starting position, after which the next MoveNext yields index 0.
			_index = -1;
		}
	}
}
/// <summary>
/// Same read-only view as ViewportCollection, over nodes. The count comes from GetNodesNb and items
/// from GetNode(uint).
/// </summary>
public struct NodeCollection : System.Collections.Generic.IList<vrNode3D>, System.Collections.IEnumerable
{
	vrDisplayManager _o;
	int _count;

	internal NodeCollection(vrDisplayManager o)
	{
		_o = o;
		// Count is fixed here. Nodes created later are not visible until the Nodes property is
		// read again.
		_count = (int)_o.GetNodesNb();
	}

	public vrNode3D this[int index]
	{
		get {
			// Indices at or beyond the stored node count throw ArgumentOutOfRangeException before
			// any native lookup.
			if(index < 0 || index >= _count)
				throw new System.ArgumentOutOfRangeException ("index");
			return _o.GetNode((uint)index);
		}
		set { throw new System.NotImplementedException(); }
	}

	public int Count       { get { return _count; } }
	public bool IsReadOnly { get { return true; } }

	public void Add      (vrNode3D item) { throw new System.NotImplementedException(); }
	public void Clear    ()                { throw new System.NotImplementedException(); }
	public void Insert   (int index, vrNode3D item) { throw new System.NotImplementedException(); }
	public bool Remove   (vrNode3D item) { throw new System.NotImplementedException(); }
	public void RemoveAt (int index) { throw new System.NotImplementedException(); }

	public bool Contains (vrNode3D item) { return IndexOf(item) != -1; }

	/// <summary>
	/// Same unchecked copy as ViewportCollection.CopyTo: the destination needs at least arrayIndex
	/// plus Count slots.
	/// </summary>
	public void CopyTo (vrNode3D[] array, int arrayIndex)
	{
		for(int i = 0; i < _count; ++i)
			array[arrayIndex + i] = _o.GetNode((uint)i);
	}

	/// <summary>
	/// == comparison against each node fetched by index, returning -1 when none matches.
	/// </summary>
	public int IndexOf (vrNode3D item)
	{
		for(int i = 0; i < _count; ++i)
			if (item == _o.GetNode((uint)i))
				return i;
		return -1;
	}

	public Enumerator GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.Generic.IEnumerator<vrNode3D> System.Collections.Generic.IEnumerable<vrNode3D>.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	/// <summary>
	/// Walks indices 0 to count minus 1, calling GetNode(uint) each time Current is read.
	/// </summary>
	public struct Enumerator : System.Collections.Generic.IEnumerator<vrNode3D>
	{
		vrDisplayManager _o;
		int _count;
		int _index;

		internal Enumerator(vrDisplayManager o, int count)
		{
			_o = o;
			_count = count;
			_index = -1;
		}

		public vrNode3D Current 
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetNode((uint)_index);
			}
		}

		object System.Collections.IEnumerator.Current
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetNode((uint)_index);
			}
		}

		public void Dispose()
		{
		}

		/// <summary>
		/// Returns false once _index reaches the stored count.
		/// </summary>
		public bool MoveNext ()
		{
			++_index;
			return _index < _count;
		}

		public void Reset ()
		{
			_index = -1;
		}
	}
}
/// <summary>
/// Read-only view over screens, with the count from GetScreensNb and items from GetScreen(uint).
/// Mutators throw NotImplementedException.
/// </summary>
public struct ScreenCollection : System.Collections.Generic.IList<vrScreen>, System.Collections.IEnumerable
{
	vrDisplayManager _o;
	int _count;

	internal ScreenCollection(vrDisplayManager o)
	{
		_o = o;
		_count = (int)_o.GetScreensNb();
	}

	public vrScreen this[int index]
	{
		get {
			// Checked against the count read at construction.
			if(index < 0 || index >= _count)
				throw new System.ArgumentOutOfRangeException ("index");
			return _o.GetScreen((uint)index);
		}
		set { throw new System.NotImplementedException(); }
	}

	public int Count       { get { return _count; } }
	public bool IsReadOnly { get { return true; } }

	public void Add      (vrScreen item) { throw new System.NotImplementedException(); }
	public void Clear    ()                { throw new System.NotImplementedException(); }
	public void Insert   (int index, vrScreen item) { throw new System.NotImplementedException(); }
	public bool Remove   (vrScreen item) { throw new System.NotImplementedException(); }
	public void RemoveAt (int index) { throw new System.NotImplementedException(); }

	public bool Contains (vrScreen item) { return IndexOf(item) != -1; }

	/// <summary>
	/// Writes Count items starting at arrayIndex, with no bounds or null checks.
	/// </summary>
	public void CopyTo (vrScreen[] array, int arrayIndex)
	{
		for(int i = 0; i < _count; ++i)
			array[arrayIndex + i] = _o.GetScreen((uint)i);
	}

	public int IndexOf (vrScreen item)
	{
		for(int i = 0; i < _count; ++i)
			if (item == _o.GetScreen((uint)i))
				return i;
		return -1;
	}

	public Enumerator GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.Generic.IEnumerator<vrScreen> System.Collections.Generic.IEnumerable<vrScreen>.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	/// <summary>
	/// Each read of Current calls GetScreen(uint) anew, so two reads at the same position make two
	/// native lookups.
	/// </summary>
	public struct Enumerator : System.Collections.Generic.IEnumerator<vrScreen>
	{
		vrDisplayManager _o;
		int _count;
		int _index;

		internal Enumerator(vrDisplayManager o, int count)
		{
			_o = o;
			_count = count;
			_index = -1;
		}

		public vrScreen Current 
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetScreen((uint)_index);
			}
		}

		object System.Collections.IEnumerator.Current
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetScreen((uint)_index);
			}
		}

		public void Dispose()
		{
		}

		/// <summary>
		/// For example, with count 0 the first call makes _index 0 and returns false, so foreach
		/// runs no iterations.
		/// </summary>
		public bool MoveNext ()
		{
			++_index;
			return _index < _count;
		}

		public void Reset ()
		{
			_index = -1;
		}
	}
}
/// <summary>
/// Read-only view over warpers, with the count from GetWarpersNb and items from GetWarper(uint).
/// Like the other views, it does not track later changes.
/// </summary>
public struct WarperCollection : System.Collections.Generic.IList<vrWarper>, System.Collections.IEnumerable
{
	vrDisplayManager _o;
	int _count;

	internal WarperCollection(vrDisplayManager o)
	{
		_o = o;
		_count = (int)_o.GetWarpersNb();
	}

	public vrWarper this[int index]
	{
		get {
			// Out-of-range indices throw before GetWarper is called.
			if(index < 0 || index >= _count)
				throw new System.ArgumentOutOfRangeException ("index");
			return _o.GetWarper((uint)index);
		}
		set { throw new System.NotImplementedException(); }
	}

	public int Count       { get { return _count; } }
	public bool IsReadOnly { get { return true; } }

	public void Add      (vrWarper item) { throw new System.NotImplementedException(); }
	public void Clear    ()                { throw new System.NotImplementedException(); }
	public void Insert   (int index, vrWarper item) { throw new System.NotImplementedException(); }
	public bool Remove   (vrWarper item) { throw new System.NotImplementedException(); }
	public void RemoveAt (int index) { throw new System.NotImplementedException(); }

	public bool Contains (vrWarper item) { return IndexOf(item) != -1; }

	public void CopyTo (vrWarper[] array, int arrayIndex)
	{
		for(int i = 0; i < _count; ++i)
			array[arrayIndex + i] = _o.GetWarper((uint)i);
	}

	/// <summary>
	/// Linear == search making one native lookup per warper.
	/// </summary>
	public int IndexOf (vrWarper item)
	{
		for(int i = 0; i < _count; ++i)
			if (item == _o.GetWarper((uint)i))
				return i;
		return -1;
	}

	public Enumerator GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.Generic.IEnumerator<vrWarper> System.Collections.Generic.IEnumerable<vrWarper>.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	/// <summary>
	/// Same position rules as the other enumerators: valid only after a successful MoveNext.
	/// </summary>
	public struct Enumerator : System.Collections.Generic.IEnumerator<vrWarper>
	{
		vrDisplayManager _o;
		int _count;
		int _index;

		internal Enumerator(vrDisplayManager o, int count)
		{
			_o = o;
			_count = count;
			_index = -1;
		}

		public vrWarper Current 
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetWarper((uint)_index);
			}
		}

		object System.Collections.IEnumerator.Current
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetWarper((uint)_index);
			}
		}

		public void Dispose()
		{
		}

		public bool MoveNext ()
		{
			++_index;
			return _index < _count;
		}

		public void Reset ()
		{
			_index = -1;
		}
	}
}
/// <summary>
/// Read-only view over cameras, with the count from GetCamerasNb and items from GetCamera(uint).
/// Stereo cameras have no view of this kind.
/// </summary>
public struct CameraCollection : System.Collections.Generic.IList<vrCamera>, System.Collections.IEnumerable
{
	vrDisplayManager _o;
	int _count;

	internal CameraCollection(vrDisplayManager o)
	{
		_o = o;
		_count = (int)_o.GetCamerasNb();
	}

	public vrCamera this[int index]
	{
		get {
			// Indices are checked against the camera count taken at construction.
			if(index < 0 || index >= _count)
				throw new System.ArgumentOutOfRangeException ("index");
			return _o.GetCamera((uint)index);
		}
		set { throw new System.NotImplementedException(); }
	}

	public int Count       { get { return _count; } }
	public bool IsReadOnly { get { return true; } }

	public void Add      (vrCamera item) { throw new System.NotImplementedException(); }
	public void Clear    ()                { throw new System.NotImplementedException(); }
	public void Insert   (int index, vrCamera item) { throw new System.NotImplementedException(); }
	public bool Remove   (vrCamera item) { throw new System.NotImplementedException(); }
	public void RemoveAt (int index) { throw new System.NotImplementedException(); }

	public bool Contains (vrCamera item) { return IndexOf(item) != -1; }

	/// <summary>
	/// The destination must hold arrayIndex plus Count elements, or an exception stops the copy
	/// partway.
	/// </summary>
	public void CopyTo (vrCamera[] array, int arrayIndex)
	{
		for(int i = 0; i < _count; ++i)
			array[arrayIndex + i] = _o.GetCamera((uint)i);
	}

	public int IndexOf (vrCamera item)
	{
		for(int i = 0; i < _count; ++i)
			if (item == _o.GetCamera((uint)i))
				return i;
		return -1;
	}

	public Enumerator GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.Generic.IEnumerator<vrCamera> System.Collections.Generic.IEnumerable<vrCamera>.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	/// <summary>
	/// Enumerates cameras by index up to the stored count, fetching each one when Current is read.
	/// </summary>
	public struct Enumerator : System.Collections.Generic.IEnumerator<vrCamera>
	{
		vrDisplayManager _o;
		int _count;
		int _index;

		internal Enumerator(vrDisplayManager o, int count)
		{
			_o = o;
			_count = count;
			_index = -1;
		}

		public vrCamera Current 
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetCamera((uint)_index);
			}
		}

		object System.Collections.IEnumerator.Current
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetCamera((uint)_index);
			}
		}

		public void Dispose()
		{
		}

		public bool MoveNext ()
		{
			++_index;
			return _index < _count;
		}

		public void Reset ()
		{
			_index = -1;
		}
	}
}
/// <summary>
/// Read-only view over displays, with the count from GetDisplaysNb and items from GetDisplay(uint).
/// </summary>
public struct DisplayCollection : System.Collections.Generic.IList<vrDisplay>, System.Collections.IEnumerable
{
	vrDisplayManager _o;
	int _count;

	internal DisplayCollection(vrDisplayManager o)
	{
		_o = o;
		// Captured once; refreshing displays afterwards does not change this value, so read
		// Displays again to see a new count.
		_count = (int)_o.GetDisplaysNb();
	}

	public vrDisplay this[int index]
	{
		get {
			// The display index must be below the stored count.
			if(index < 0 || index >= _count)
				throw new System.ArgumentOutOfRangeException ("index");
			return _o.GetDisplay((uint)index);
		}
		set { throw new System.NotImplementedException(); }
	}

	public int Count       { get { return _count; } }
	public bool IsReadOnly { get { return true; } }

	public void Add      (vrDisplay item) { throw new System.NotImplementedException(); }
	public void Clear    ()                { throw new System.NotImplementedException(); }
	public void Insert   (int index, vrDisplay item) { throw new System.NotImplementedException(); }
	public bool Remove   (vrDisplay item) { throw new System.NotImplementedException(); }
	public void RemoveAt (int index) { throw new System.NotImplementedException(); }

	public bool Contains (vrDisplay item) { return IndexOf(item) != -1; }

	public void CopyTo (vrDisplay[] array, int arrayIndex)
	{
		for(int i = 0; i < _count; ++i)
			array[arrayIndex + i] = _o.GetDisplay((uint)i);
	}

	/// <summary>
	/// Returns the first index whose display compares equal under ==.
	/// </summary>
	public int IndexOf (vrDisplay item)
	{
		for(int i = 0; i < _count; ++i)
			if (item == _o.GetDisplay((uint)i))
				return i;
		return -1;
	}

	public Enumerator GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.Generic.IEnumerator<vrDisplay> System.Collections.Generic.IEnumerable<vrDisplay>.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	/// <summary>
	/// Holds the manager, the count and the current index; the index starts at -1.
	/// </summary>
	public struct Enumerator : System.Collections.Generic.IEnumerator<vrDisplay>
	{
		vrDisplayManager _o;
		int _count;
		int _index;

		internal Enumerator(vrDisplayManager o, int count)
		{
			_o = o;
			_count = count;
			_index = -1;
		}

		public vrDisplay Current 
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetDisplay((uint)_index);
			}
		}

		object System.Collections.IEnumerator.Current
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetDisplay((uint)_index);
			}
		}

		public void Dispose()
		{
		}

		public bool MoveNext ()
		{
			++_index;
			return _index < _count;
		}

		public void Reset ()
		{
			_index = -1;
		}
	}
}
/// <summary>
/// Read-only view over arrays, with the count from GetArraysNb and items from GetArray(uint).
/// </summary>
public struct ArrayCollection : System.Collections.Generic.IList<vrArray>, System.Collections.IEnumerable
{
	vrDisplayManager _o;
	int _count;

	internal ArrayCollection(vrDisplayManager o)
	{
		_o = o;
		_count = (int)_o.GetArraysNb();
	}

	public vrArray this[int index]
	{
		get {
			// Indices are checked against the array count taken at construction.
			if(index < 0 || index >= _count)
				throw new System.ArgumentOutOfRangeException ("index");
			return _o.GetArray((uint)index);
		}
		set { throw new System.NotImplementedException(); }
	}

	public int Count       { get { return _count; } }
	public bool IsReadOnly { get { return true; } }

	public void Add      (vrArray item) { throw new System.NotImplementedException(); }
	public void Clear    ()                { throw new System.NotImplementedException(); }
	public void Insert   (int index, vrArray item) { throw new System.NotImplementedException(); }
	public bool Remove   (vrArray item) { throw new System.NotImplementedException(); }
	public void RemoveAt (int index) { throw new System.NotImplementedException(); }

	public bool Contains (vrArray item) { return IndexOf(item) != -1; }

	/// <summary>
	/// Copies every array into the destination starting at arrayIndex, with no checks on the
	/// destination.
	/// </summary>
	public void CopyTo (vrArray[] array, int arrayIndex)
	{
		for(int i = 0; i < _count; ++i)
			array[arrayIndex + i] = _o.GetArray((uint)i);
	}

	public int IndexOf (vrArray item)
	{
		for(int i = 0; i < _count; ++i)
			if (item == _o.GetArray((uint)i))
				return i;
		return -1;
	}

	public Enumerator GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.Generic.IEnumerator<vrArray> System.Collections.Generic.IEnumerable<vrArray>.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
	{
		return new Enumerator(_o, _count);
	}

	/// <summary>
	/// Iterates array indices from 0 to the stored count, calling GetArray(uint) on each read of
	/// Current.
	/// </summary>
	public struct Enumerator : System.Collections.Generic.IEnumerator<vrArray>
	{
		vrDisplayManager _o;
		int _count;
		int _index;

		internal Enumerator(vrDisplayManager o, int count)
		{
			_o = o;
			_count = count;
			_index = -1;
		}

		public vrArray Current 
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetArray((uint)_index);
			}
		}

		object System.Collections.IEnumerator.Current
		{ 
			get {
				if(_index < 0 || _index >= _count)
					throw new System.InvalidOperationException();
				return _o.GetArray((uint)_index);
			}
		}

		public void Dispose()
		{
		}

		public bool MoveNext ()
		{
			++_index;
			return _index < _count;
		}

		public void Reset ()
		{
			// Resetting lets the same enumerator walk the arrays again from index 0.
			_index = -1;
		}
	}
}
}
}
