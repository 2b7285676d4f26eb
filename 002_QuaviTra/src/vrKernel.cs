/*
 * Wraps one native kernel object so C# code can drive its frame updates, load configuration and
 * plugins, and manage its objects, types, scripts and event listeners. Each method forwards to a
 * native entry point in QuaviTraSWIG, passing the stored kernel pointer, and then converts what
 * comes back. Native pointers come back as C# wrappers: objects and scripts through ObjectCache,
 * while types, the timer and the coordinate system get a new wrapper that does not own the native
 * memory. Calls that take strings check for a native error that is waiting and rethrow it as a C#
 * exception. Three nested read-only list views walk the kernel's objects, types and scripts by
 * index.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {
/// <summary>
/// A vrObject whose native side is the kernel itself; instances are obtained through GetInstance,
/// because the constructor is internal.
/// </summary>
public class vrKernel : vrObject {
  /// <summary>
  /// Raw native kernel pointer given to every native call; the HandleRef keeps this wrapper from
  /// being collected while a native call is using it.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer after the native upcast to the vrObject view, while this class
  /// keeps the unconverted kernel pointer for its own calls.
  /// </summary>
  internal vrKernel(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrKernel_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so passing null to a native call hands it a null pointer
  /// and does not throw in C#.
  /// </summary>
  internal static HandleRef getCPtr(vrKernel obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on this instance, so two threads disposing at once cannot both act on the
  /// same handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means this wrapper was already released, so the code skips straight to the
      // base disposal.
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the ownership flag before the throw means a second Dispose on an owning wrapper
        // no longer takes this branch and goes on to release the handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new MethodAccessException("C++ destructor does not have public access");
        }
        // Zeroing the handle makes any later Dispose skip the block above.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called on every path that does not throw, so the base class releases its own upcast handle
      // as well.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Each read builds a new view whose count is read from the kernel at that moment; keep the view
  /// only while the object set is unchanged.
  /// </summary>
  public ObjectCollection Objects {
    get {
      return new ObjectCollection(this);
    }
  }

  public TypeCollection Types {
    get {
      return new TypeCollection(this);
    }
  }

  public ScriptCollection Scripts {
    get {
      return new ScriptCollection(this);
    }
  }

  /// <summary>
  /// The native call returns the kernel pointer, and ObjectCache turns it into the matching
  /// vrKernel wrapper.
  /// </summary>
  public static vrKernel GetInstance() {
    return QuaviTraSWIG.ObjectCache.GetKernel(QuaviTraSWIG.vrKernel_GetInstance());
  }

  public static bool IsInit() {
    return QuaviTraSWIG.vrKernel_IsInit();
  }

  public void PreFrameUpdate() {
    QuaviTraSWIG.vrKernel_PreFrameUpdate(swigCPtr);
  }

  public void Update() {
    QuaviTraSWIG.vrKernel_Update(swigCPtr);
  }

  public void EndFrameUpdate() {
    QuaviTraSWIG.vrKernel_EndFrameUpdate(swigCPtr);
  }

  public void PostFrameUpdate() {
    QuaviTraSWIG.vrKernel_PostFrameUpdate(swigCPtr);
  }

  /// <summary>
  /// Native errors are not returned as values: the native side records them as pending, and the
  /// check after the call rethrows them, discarding the bool that was read.
  /// </summary>
  public bool LoadConfig(string iConfig, bool iSkipDrivers) {
    bool ret = QuaviTraSWIG.vrKernel_LoadConfig__SWIG_0(swigCPtr, iConfig, iSkipDrivers);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Calls a separate native entry that takes no skip flag, leaving that choice to the native side.
  /// </summary>
  public bool LoadConfig(string iConfig) {
    bool ret = QuaviTraSWIG.vrKernel_LoadConfig__SWIG_1(swigCPtr, iConfig);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SaveConfig(string iConfig) {
    bool ret = QuaviTraSWIG.vrKernel_SaveConfig__SWIG_0(swigCPtr, iConfig);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool SaveConfig() {
    return QuaviTraSWIG.vrKernel_SaveConfig__SWIG_1(swigCPtr);
  }

  public bool CheckConsistency() {
    return QuaviTraSWIG.vrKernel_CheckConsistency(swigCPtr);
  }

  public bool LoadPluginByName(string iFilename) {
    bool ret = QuaviTraSWIG.vrKernel_LoadPluginByName(swigCPtr, iFilename);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Passes the plugin's native pointer; a null plugin becomes a zero pointer through
  /// vrPlugin.getCPtr.
  /// </summary>
  public bool LoadPlugin(vrPlugin iPlugin) {
    return QuaviTraSWIG.vrKernel_LoadPlugin__SWIG_0(swigCPtr, vrPlugin.getCPtr(iPlugin));
  }

  public bool LoadPlugin(string iFilename) {
    bool ret = QuaviTraSWIG.vrKernel_LoadPlugin__SWIG_1(swigCPtr, iFilename);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public UInt32 GetScriptsNb() {
    return QuaviTraSWIG.vrKernel_GetScriptsNb(swigCPtr);
  }

  /// <summary>
  /// ObjectCache converts the returned native pointer to a vrScript wrapper; ScriptCollection uses
  /// this overload for indexing and enumeration.
  /// </summary>
  public vrScript GetScript(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetScript(QuaviTraSWIG.vrKernel_GetScript__SWIG_0(swigCPtr, iIndex));
  }

  public vrScript GetScript() {
    return QuaviTraSWIG.ObjectCache.GetScript(QuaviTraSWIG.vrKernel_GetScript__SWIG_1(swigCPtr));
  }

  public vrScript GetScriptByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetScript(QuaviTraSWIG.vrKernel_GetScriptByIndex(swigCPtr, iIndex));
  }

  /// <summary>
  /// Looks a script up by name, and a pending native error is rethrown only after the wrapper has
  /// been fetched.
  /// </summary>
  public vrScript GetScript(string iName) {
    vrScript ret = QuaviTraSWIG.ObjectCache.GetScript(QuaviTraSWIG.vrKernel_GetScript__SWIG_2(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Creates the script on the native side from a name and a type name, then fetches its wrapper
  /// from ObjectCache.
  /// </summary>
  public vrScript CreateScript(string iScriptName, string iScriptType) {
    vrScript ret = QuaviTraSWIG.ObjectCache.GetScript(QuaviTraSWIG.vrKernel_CreateScript(swigCPtr, iScriptName, iScriptType));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Both calls here take the script's native pointer from vrScript.getCPtr, so a null script is
  /// passed as a zero pointer.
  /// </summary>
  public void DestroyScript(vrScript iScript) {
    QuaviTraSWIG.vrKernel_DestroyScript(swigCPtr, vrScript.getCPtr(iScript));
  }

  public void AddScript(vrScript iScript) {
    QuaviTraSWIG.vrKernel_AddScript(swigCPtr, vrScript.getCPtr(iScript));
  }

  public void RemoveScript(vrScript iScript) {
    QuaviTraSWIG.vrKernel_RemoveScript(swigCPtr, vrScript.getCPtr(iScript));
  }

  public UInt32 GetObjectsNb() {
    return QuaviTraSWIG.vrKernel_GetObjectsNb(swigCPtr);
  }

  /// <summary>
  /// Used by ObjectCollection for indexing, copying and enumeration, so those views see whatever
  /// this call returns for each index.
  /// </summary>
  public vrObject GetObject(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrKernel_GetObject__SWIG_0(swigCPtr, iIndex));
  }

  public vrObject GetObjectByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrKernel_GetObjectByIndex(swigCPtr, iIndex));
  }

  /// <summary>
  /// Lookup by name goes through the same cache path as lookup by index and checks for a pending
  /// native error afterwards.
  /// </summary>
  public vrObject GetObject(string iName) {
    vrObject ret = QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrKernel_GetObject__SWIG_1(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Looks up by numeric id, not by position, so it does not use the range that GetObjectsNb gives.
  /// </summary>
  public vrObject GetObjectById(uint iId) {
    return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrKernel_GetObjectById(swigCPtr, iId));
  }

  public UInt32 GetLastObjectId() {
    return QuaviTraSWIG.vrKernel_GetLastObjectId(swigCPtr);
  }

  public vrObject CreateObject(string iName, string iTypeName) {
    vrObject ret = QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrKernel_CreateObject(swigCPtr, iName, iTypeName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrObject CreateObjectFromString(string iSerializedObject) {
    vrObject ret = QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.vrKernel_CreateObjectFromString(swigCPtr, iSerializedObject));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddObject(vrObject iObject) {
    QuaviTraSWIG.vrKernel_AddObject(swigCPtr, vrObject.getCPtr(iObject));
  }

  public void RemoveObject(vrObject iObject) {
    QuaviTraSWIG.vrKernel_RemoveObject(swigCPtr, vrObject.getCPtr(iObject));
  }

  public UInt32 GetTypesNb() {
    return QuaviTraSWIG.vrKernel_GetTypesNb(swigCPtr);
  }

  /// <summary>
  /// Returns a new wrapper on each call, so two calls for the same index give different C#
  /// instances for the same native type.
  /// </summary>
  public vrType GetType(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetType__SWIG_0(swigCPtr, iIndex);
    // The false flag marks the wrapper as not owning the native type, and a zero pointer becomes
    // null.
    return (cPtr == IntPtr.Zero) ? null : new vrType(cPtr, false);
  }

  public vrType GetTypeByIndex(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetTypeByIndex(swigCPtr, iIndex);
    return (cPtr == IntPtr.Zero) ? null : new vrType(cPtr, false);
  }

  /// <summary>
  /// The wrapper is built before the pending-error check, so on a native error it is dropped and
  /// the exception is thrown.
  /// </summary>
  public vrType GetType(string iName) {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetType__SWIG_1(swigCPtr, iName);
    vrType ret = (cPtr == IntPtr.Zero) ? null : new vrType(cPtr, false);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrType GetTypeByClassName(string iClassName) {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetTypeByClassName(swigCPtr, iClassName);
    vrType ret = (cPtr == IntPtr.Zero) ? null : new vrType(cPtr, false);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public void AddType(vrType iType) {
    QuaviTraSWIG.vrKernel_AddType(swigCPtr, vrType.getCPtr(iType));
  }

  public void RemoveType(vrType iType) {
    QuaviTraSWIG.vrKernel_RemoveType(swigCPtr, vrType.getCPtr(iType));
  }

  public UInt32 GetFrame() {
    return QuaviTraSWIG.vrKernel_GetFrame(swigCPtr);
  }

  public void SetFrame(uint iFrame) {
    QuaviTraSWIG.vrKernel_SetFrame(swigCPtr, iFrame);
  }

  /// <summary>
  /// Like the type getters, wraps the returned pointer without ownership and returns null for a
  /// zero pointer.
  /// </summary>
  public vrTimer GetTimer() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetTimer(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new vrTimer(cPtr, false);
  }

  public double GetDeltaTime() {
    return QuaviTraSWIG.vrKernel_GetDeltaTime(swigCPtr);
  }

  public void SetDeltaTime(double iTime) {
    QuaviTraSWIG.vrKernel_SetDeltaTime(swigCPtr, iTime);
  }

  public double GetTime() {
    return QuaviTraSWIG.vrKernel_GetTime(swigCPtr);
  }

  public void SetTime(double iTime) {
    QuaviTraSWIG.vrKernel_SetTime(swigCPtr, iTime);
  }

  public double GetFPS() {
    return QuaviTraSWIG.vrKernel_GetFPS(swigCPtr);
  }

  public UInt32 GetRandomSeed() {
    return QuaviTraSWIG.vrKernel_GetRandomSeed(swigCPtr);
  }

  public void _SetRandomSeed(uint iSeed) {
    QuaviTraSWIG.vrKernel__SetRandomSeed(swigCPtr, iSeed);
  }

  /// <summary>
  /// Each string getter follows one pattern: the native call returns a UTF-8 buffer, which is
  /// converted to a managed string and then freed.
  /// </summary>
  public string GetExecutablePath() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetExecutablePath(swigCPtr);
    // Conversion must happen before the free on the next line; reading the pointer after it is
    // freed would read released memory.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    // The managed copy from the previous line is all that survives; the native buffer is released
    // here whatever its contents.
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetExecutableFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetExecutableFolder(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetModulePath() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetModulePath(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetModuleFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetModuleFolder(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetWorkingPath() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetWorkingPath(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetLicenseFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetLicenseFolder(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetTempFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetTempFolder(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetAppDataFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetAppDataFolder(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetProgramDataFolder() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetProgramDataFolder(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Passes the argument count and array separately to the native side.
  /// </summary>
  public void ReadCommandLine(int iArgc, string[] iArgv) {
    QuaviTraSWIG.vrKernel_ReadCommandLine(swigCPtr, iArgc, iArgv);
  }

  /// <summary>
  /// This overload passes the apply flag explicitly; the overload below passes none and leaves that
  /// to the native side.
  /// </summary>
  public void ExtractCommandLineArguments(bool iApplyArgs) {
    QuaviTraSWIG.vrKernel_ExtractCommandLineArguments__SWIG_0(swigCPtr, iApplyArgs);
  }

  public void ExtractCommandLineArguments() {
    QuaviTraSWIG.vrKernel_ExtractCommandLineArguments__SWIG_1(swigCPtr);
  }

  /// <summary>
  /// The only command-line call that checks for a pending native error, which is rethrown after the
  /// argument is handed over.
  /// </summary>
  public void AddCommandLineArgument(string iArg) {
    QuaviTraSWIG.vrKernel_AddCommandLineArgument(swigCPtr, iArg);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void ApplyCommandLineArguments() {
    QuaviTraSWIG.vrKernel_ApplyCommandLineArguments(swigCPtr);
  }

  public string GetCommandLineArgument(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetCommandLineArgument(swigCPtr, iIndex);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public UInt32 GetCommandLineArgumentsNb() {
    return QuaviTraSWIG.vrKernel_GetCommandLineArgumentsNb(swigCPtr);
  }

  public UInt32 GetVersionMajor() {
    return QuaviTraSWIG.vrKernel_GetVersionMajor(swigCPtr);
  }

  public UInt32 GetVersionMinor() {
    return QuaviTraSWIG.vrKernel_GetVersionMinor(swigCPtr);
  }

  public UInt32 GetVersionRevision() {
    return QuaviTraSWIG.vrKernel_GetVersionRevision(swigCPtr);
  }

  public string GetVersionPostfix() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetVersionPostfix(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetVersionBuild() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetVersionBuild(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetVersionBuildHash() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetVersionBuildHash(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetVersionBuildDate() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetVersionBuildDate(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetVersionName() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetVersionName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetVersionString() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetVersionString(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Passes the three parts of the export version as separate unsigned values.
  /// </summary>
  public void SetExportVersion(uint iVersionMajor, uint iVersionMinor, uint iVersionRevision) {
    QuaviTraSWIG.vrKernel_SetExportVersion(swigCPtr, iVersionMajor, iVersionMinor, iVersionRevision);
  }

  /// <summary>
  /// The native call fills all three out parameters directly.
  /// </summary>
  public void GetExportVersion(out uint oVersionMajor, out uint oVersionMinor, out uint oVersionRevision) {
    QuaviTraSWIG.vrKernel_GetExportVersion(swigCPtr, out oVersionMajor, out oVersionMinor, out oVersionRevision);
  }

  public string GetConfigurationDescription() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetConfigurationDescription(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetSystemDescription() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetSystemDescription(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Static, so it needs no kernel instance and passes no kernel pointer; the name form checks for
  /// a pending native error.
  /// </summary>
  public static void Set3DEngine(string i3DEngineName) {
    QuaviTraSWIG.vrKernel_Set3DEngine__SWIG_0(i3DEngineName);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The enum is sent as its integer value, and Get3DEngine below casts the integer back, so both
  /// sides must agree on the numbering.
  /// </summary>
  public static void Set3DEngine(VR3DEngine i3DEngine) {
    QuaviTraSWIG.vrKernel_Set3DEngine__SWIG_1((int)i3DEngine);
  }

  public static VR3DEngine Get3DEngine() {
    return (VR3DEngine)QuaviTraSWIG.vrKernel_Get3DEngine();
  }

  public bool IsEditorMode() {
    return QuaviTraSWIG.vrKernel_IsEditorMode(swigCPtr);
  }

  public bool IsConfigMode() {
    return QuaviTraSWIG.vrKernel_IsConfigMode(swigCPtr);
  }

  public bool IsPlayerMode() {
    return QuaviTraSWIG.vrKernel_IsPlayerMode(swigCPtr);
  }

  public bool IsUnitTestMode() {
    return QuaviTraSWIG.vrKernel_IsUnitTestMode(swigCPtr);
  }

  /// <summary>
  /// The mode enum crosses to the native side as its int value.
  /// </summary>
  public void SetRuntimeMode(VRRuntimeMode iMode) {
    QuaviTraSWIG.vrKernel_SetRuntimeMode(swigCPtr, (int)iMode);
  }

  public void SetQuitting() {
    QuaviTraSWIG.vrKernel_SetQuitting(swigCPtr);
  }

  public bool IsQuitting() {
    return QuaviTraSWIG.vrKernel_IsQuitting(swigCPtr);
  }

  /// <summary>
  /// Registers the listener by its native pointer, taken from vrEventListener.getCPtr.
  /// </summary>
  public void AddEventListener(vrEventListener iListener) {
    QuaviTraSWIG.vrKernel_AddEventListener(swigCPtr, vrEventListener.getCPtr(iListener));
  }

  public void RemoveEventListener(vrEventListener iListener) {
    QuaviTraSWIG.vrKernel_RemoveEventListener(swigCPtr, vrEventListener.getCPtr(iListener));
  }

  public UInt32 GetTimeStamp() {
    return QuaviTraSWIG.vrKernel_GetTimeStamp(swigCPtr);
  }

  public vrCoordinateSystem GetCurrentCoordinateSystem() {
    IntPtr cPtr = QuaviTraSWIG.vrKernel_GetCurrentCoordinateSystem(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new vrCoordinateSystem(cPtr, false);
  }

  /// <summary>
  /// Read-only list view over the kernel's objects that fetches each element from the kernel on
  /// every access and keeps no elements in C#.
  /// </summary>
  public struct ObjectCollection : System.Collections.Generic.IList<vrObject> ,System.Collections.Generic.ICollection<vrObject> ,System.Collections.Generic.IEnumerable<vrObject> ,System.Collections.IEnumerable {
    private vrKernel _o;
    /// <summary>
    /// Object count read once at construction; bounds checks, copying, searching and enumeration
    /// all use this value, not a fresh count.
    /// </summary>
    private int _count;

    internal ObjectCollection(vrKernel o) {
      this._o = o;
      // The native count is unsigned and is cast to int here, so the view's count is fixed from
      // this point on.
      this._count = (int)this._o.GetObjectsNb();
    }

    public vrObject this[int index] {
      get {
        // Checks against the count from construction, so an index that was valid then is still
        // accepted here.
        if (index < 0 || index >= this._count)
          throw new ArgumentOutOfRangeException("index");

        return this._o.GetObject((uint)index);
      }
      // Writing through the indexer always throws, which matches IsReadOnly returning true.
      set {
        throw new System.NotImplementedException();
      }
    }

    public int Count {
      get {
        return this._count;
      }
    }

    public bool IsReadOnly {
      get {
        return true;
      }
    }

    /// <summary>
    /// Add, Clear, Insert, Remove and RemoveAt all throw; objects are added or removed through the
    /// kernel methods.
    /// </summary>
    public void Add(vrObject item) {
      throw new System.NotImplementedException();
    }

    public void Clear() {
      throw new System.NotImplementedException();
    }

    public void Insert(int index, vrObject item) {
      throw new System.NotImplementedException();
    }

    public bool Remove(vrObject item) {
      throw new System.NotImplementedException();
    }

    public void RemoveAt(int index) {
      throw new System.NotImplementedException();
    }

    /// <summary>
    /// Linear search through IndexOf, so it has the same reference-equality rule.
    /// </summary>
    public bool Contains(vrObject item) {
      return IndexOf(item) != -1;
    }

    /// <summary>
    /// Writes _count elements starting at arrayIndex with no check up front; for count 3 and
    /// arrayIndex 2 it fills slots 2, 3 and 4, and a shorter array throws midway.
    /// </summary>
    public void CopyTo(vrObject[] array, int arrayIndex) {
      for (int i = 0; i < _count; ++i) {
        array[arrayIndex + i] = this._o.GetObject((uint)i);
      }
    }

    /// <summary>
    /// Matches only when GetObject returns the very same wrapper instance as item; an equal but
    /// separate wrapper for the same native object is not found.
    /// </summary>
    public int IndexOf(vrObject item) {
      for (int i = 0; i < _count; ++i) {
        if (object.ReferenceEquals(item, this._o.GetObject((uint)i)))
          return i;
      }

      return -1;
    }

    /// <summary>
    /// Returns the struct enumerator directly, so a foreach over this type does not box it.
    /// </summary>
    public Enumerator GetEnumerator() {
      return new Enumerator(this._o, _count);
    }

    /// <summary>
    /// The explicit interface forms build the same enumerator for callers that use the collection
    /// through an interface.
    /// </summary>
    System.Collections.Generic.IEnumerator<vrObject> System.Collections.Generic.IEnumerable<vrObject>.GetEnumerator() {
      return new Enumerator(this._o, this._count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(this._o, this._count);
    }

    /// <summary>
    /// Index-based enumerator that starts before the first element and reads each element from the
    /// kernel when Current is read.
    /// </summary>
    public struct Enumerator : System.Collections.Generic.IEnumerator<vrObject> {
      private vrKernel _o;
      private int _count;
      /// <summary>
      /// Starts at -1; for count 2, MoveNext gives 0 (true), 1 (true), then 2 (false).
      /// </summary>
      private int _index;

      internal Enumerator(vrKernel o, int count) {
        this._o = o;
        this._count = count;
        this._index = -1;
      }

      public vrObject Current {
        get {
          // Throws before the first MoveNext and after the last one, because the index is then -1
          // or equal to the count.
          if (_index < 0 || _index >= _count)
            throw new System.InvalidOperationException();

          return _o.GetObject((uint)_index);
        }
      }

      object System.Collections.IEnumerator.Current {
        get {
          if (_index < 0 || _index >= _count)
            throw new System.InvalidOperationException();

          return _o.GetObject((uint)_index);
        }
      }

      public void Dispose() {
      }

      /// <summary>
      /// Keeps incrementing past the end, so MoveNext goes on returning false and Current goes on
      /// throwing.
      /// </summary>
      public bool MoveNext() {
        ++_index;
        return _index < _count;
      }

      /// <summary>
      /// Resetting to -1 allows another pass with the same count that was captured.
      /// </summary>
      public void Reset() {
        _index = -1;
      }
    }
  }

  /// <summary>
  /// Read-only list view over the kernel's types, built the same way as ObjectCollection, with
  /// elements read through GetType.
  /// </summary>
  public struct TypeCollection : System.Collections.Generic.IList<vrType> ,System.Collections.Generic.ICollection<vrType> ,System.Collections.Generic.IEnumerable<vrType> ,System.Collections.IEnumerable {
    private vrKernel _o;
    private int _count;

    internal TypeCollection(vrKernel o) {
      this._o = o;
      // Type count captured once, like the object view.
      this._count = (int)this._o.GetTypesNb();
    }

    public vrType this[int index] {
      get {
        if (index < 0 || index >= this._count)
          throw new ArgumentOutOfRangeException("index");

        return this._o.GetType((uint)index);
      }
      set {
        throw new System.NotImplementedException();
      }
    }

    public int Count {
      get {
        return this._count;
      }
    }

    public bool IsReadOnly {
      get {
        return true;
      }
    }

    public void Add(vrType item) {
      throw new System.NotImplementedException();
    }

    public void Clear() {
      throw new System.NotImplementedException();
    }

    public void Insert(int index, vrType item) {
      throw new System.NotImplementedException();
    }

    public bool Remove(vrType item) {
      throw new System.NotImplementedException();
    }

    public void RemoveAt(int index) {
      throw new System.NotImplementedException();
    }

    public bool Contains(vrType item) {
      return IndexOf(item) != -1;
    }

    public void CopyTo(vrType[] array, int arrayIndex) {
      for (int i = 0; i < _count; ++i) {
        array[arrayIndex + i] = this._o.GetType((uint)i);
      }
    }

    public int IndexOf(vrType item) {
      for (int i = 0; i < _count; ++i) {
        // Compares native handles, not references, because GetType builds a new vrType wrapper on
        // each call, so two lookups of the same type never return the same instance.
        if (vrType.getCPtr(item).Handle == vrType.getCPtr(this._o.GetType((uint)i)).Handle)
          return i;
      }

      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(this._o, _count);
    }

    System.Collections.Generic.IEnumerator<vrType> System.Collections.Generic.IEnumerable<vrType>.GetEnumerator() {
      return new Enumerator(this._o, this._count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(this._o, this._count);
    }

    public struct Enumerator : System.Collections.Generic.IEnumerator<vrType> {
      private vrKernel _o;
      private int _count;
      private int _index;

      internal Enumerator(vrKernel o, int count) {
        this._o = o;
        this._count = count;
        this._index = -1;
      }

      public vrType Current {
        get {
          if (_index < 0 || _index >= _count)
            throw new System.InvalidOperationException();

          return _o.GetType((uint)_index);
        }
      }

      object System.Collections.IEnumerator.Current {
        get {
          if (_index < 0 || _index >= _count)
            throw new System.InvalidOperationException();

          return _o.GetType((uint)_index);
        }
      }

      public void Dispose() {
      }

      public bool MoveNext() {
        ++_index;
        return _index < _count;
      }

      public void Reset() {
        _index = -1;
      }
    }
  }

  /// <summary>
  /// Read-only list view over the kernel's scripts, with elements read through the index overload
  /// of GetScript.
  /// </summary>
  public struct ScriptCollection : System.Collections.Generic.IList<vrScript> ,System.Collections.Generic.ICollection<vrScript> ,System.Collections.Generic.IEnumerable<vrScript> ,System.Collections.IEnumerable {
    private vrKernel _o;
    private int _count;

    internal ScriptCollection(vrKernel o) {
      this._o = o;
      // Script count captured once, like the other two views.
      this._count = (int)this._o.GetScriptsNb();
    }

    public vrScript this[int index] {
      get {
        if (index < 0 || index >= this._count)
          throw new ArgumentOutOfRangeException("index");

        return this._o.GetScript((uint)index);
      }
      set {
        throw new System.NotImplementedException();
      }
    }

    public int Count {
      get {
        return this._count;
      }
    }

    public bool IsReadOnly {
      get {
        return true;
      }
    }

    public void Add(vrScript item) {
      throw new System.NotImplementedException();
    }

    public void Clear() {
      throw new System.NotImplementedException();
    }

    public void Insert(int index, vrScript item) {
      throw new System.NotImplementedException();
    }

    public bool Remove(vrScript item) {
      throw new System.NotImplementedException();
    }

    public void RemoveAt(int index) {
      throw new System.NotImplementedException();
    }

    public bool Contains(vrScript item) {
      return IndexOf(item) != -1;
    }

    public void CopyTo(vrScript[] array, int arrayIndex) {
      for (int i = 0; i < _count; ++i) {
        array[arrayIndex + i] = this._o.GetScript((uint)i);
      }
    }

    /// <summary>
    /// Reference equality, as in the object view, since scripts also come from ObjectCache.
    /// </summary>
    public int IndexOf(vrScript item) {
      for (int i = 0; i < _count; ++i) {
        if (object.ReferenceEquals(item, this._o.GetScript((uint)i)))
          return i;
      }

      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(this._o, _count);
    }

    System.Collections.Generic.IEnumerator<vrScript> System.Collections.Generic.IEnumerable<vrScript>.GetEnumerator() {
      return new Enumerator(this._o, this._count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(this._o, this._count);
    }

    /// <summary>
    /// Same enumerator logic as the object and type views, with each element read from the kernel
    /// through GetScript.
    /// </summary>
    public struct Enumerator : System.Collections.Generic.IEnumerator<vrScript> {
      private vrKernel _o;
      private int _count;
      private int _index;

      internal Enumerator(vrKernel o, int count) {
        this._o = o;
        this._count = count;
        this._index = -1;
      }

      public vrScript Current {
        get {
          if (_index < 0 || _index >= _count)
            throw new System.InvalidOperationException();

          return _o.GetScript((uint)_index);
        }
      }

      object System.Collections.IEnumerator.Current {
        get {
          if (_index < 0 || _index >= _count)
            throw new System.InvalidOperationException();

          return _o.GetScript((uint)_index);
        }
      }

      public void Dispose() {
      }

      /// <summary>
      /// Ends when the index reaches the count captured when the view was created.
      /// </summary>
      public bool MoveNext() {
        ++_index;
        return _index < _count;
      }

      public void Reset() {
        _index = -1;
      }
    }
  }
}

}
