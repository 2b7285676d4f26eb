/*
 * Wraps a native device manager for .NET callers. Each public method forwards the stored handle
 * and any arguments to a matching QuaviTraSWIG entry point, then returns a plain value or a
 * wrapper object. Object pointers pass through QuaviTraSWIG.ObjectCache. Strings are copied out of
 * native UTF-8 buffers, and each buffer is then freed. Calls that take a name check for a pending
 * native exception and rethrow it. Nested read-only structs expose each device kind as an IList:
 * each reads its count once when created, then fetches every element by index from the manager on
 * each access.
 */
namespace QuaviTra {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

/// <summary>
/// The manager holds no managed state beyond its native handle. Everything the getters report is
/// read from the native side at call time.
/// </summary>
public class vrDeviceManager : vrObject {
  /// <summary>
  /// Native pointer to this object as its own type, kept separate from the upcast pointer handed to
  /// vrObject. HandleRef keeps this wrapper reachable while a native call that received the handle
  /// is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn tells the base whether this wrapper owns the native object. The base receives the
  /// pointer converted by vrDeviceManager_SWIGUpcast, while this class stores the unconverted one,
  /// so the two values need not be equal.
  /// </summary>
  internal vrDeviceManager(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrDeviceManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass a manager to native calls. A null manager becomes a zero handle
  /// instead of causing a NullReferenceException.
  /// </summary>
  internal static HandleRef getCPtr(vrDeviceManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs under a lock on the wrapper, so concurrent calls cannot both clear the handle. If the
  /// wrapper owns the native object, the ownership flag is cleared and MethodAccessException is
  /// thrown before the handle is reset or base.Dispose runs. A later call then finds the flag
  /// false, zeroes the handle and reaches the base. A non-owning wrapper just drops its handle and
  /// disposes the base.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
            if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          throw new System.MethodAccessException("C++ destructor does not have public access");
        }
        // Only the managed handle is zeroed here; this method releases nothing native. Instance
        // calls made after this point pass a zero pointer to the native side.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

    /// <summary>
    /// Each property read builds a fresh collection whose Count is fixed at that moment. Devices
    /// created or removed later are only seen by reading the property again.
    /// </summary>
    public TrackerCollection Trackers { get { return new TrackerCollection(this); } }
    public JoystickCollection Joysticks { get { return new JoystickCollection(this); } }
    /// <summary>
    /// Axes and Buttons take their size from GetAxissNb and GetButtonssNb, not from GetAxisNb and
    /// GetButtonsNb.
    /// </summary>
    public AxisCollection Axes { get { return new AxisCollection(this); } }
    public ButtonsCollection Buttons { get { return new ButtonsCollection(this); } }
    public MouseCollection Mice { get { return new MouseCollection(this); } }
    public KeyboardCollection Keyboards { get { return new KeyboardCollection(this); } }
    public FilterCollection Filters { get { return new FilterCollection(this); } }
    /// <summary>
    /// Devices spans whatever GetDevicesNb counts. Wands uses GetWandsNb and reads elements with
    /// GetWand(uint).
    /// </summary>
    public DeviceCollection Devices { get { return new DeviceCollection(this); } }
    public WandCollection Wands { get { return new WandCollection(this); } }

  /// <summary>
  /// Static entry to the manager instance. The native pointer is handed to
  /// ObjectCache.GetDeviceManager, which decides which managed wrapper stands for it.
  /// </summary>
  public static vrDeviceManager GetInstance() {
    return QuaviTraSWIG.ObjectCache.GetDeviceManager(QuaviTraSWIG.vrDeviceManager_GetInstance());
  }

  /// <summary>
  /// The native call returns a UTF-8 buffer that this side must release. It is converted to a
  /// managed string first and freed second; reversing the two steps would read released memory.
  /// </summary>
  public string GetConfigurationDescription() {
    IntPtr cPtr = QuaviTraSWIG.vrDeviceManager_GetConfigurationDescription(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Count reported by the native manager at call time. TrackerCollection uses it as its fixed
  /// size.
  /// </summary>
  public uint GetTrackersNb() {
    return QuaviTraSWIG.vrDeviceManager_GetTrackersNb(swigCPtr);
  }

  /// <summary>
  /// A name lookup can raise a native error, which is stored as pending during the call. The result
  /// is wrapped first, then the pending exception is retrieved and thrown, so the caller gets the
  /// exception instead of ret.
  /// </summary>
  public vrTracker GetTracker(string iName) {
    vrTracker ret = QuaviTraSWIG.ObjectCache.GetTracker(QuaviTraSWIG.vrDeviceManager_GetTracker__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Index lookup with no pending-exception check. TrackerCollection uses this overload for its
  /// indexer, CopyTo, IndexOf and enumerator.
  /// </summary>
  public vrTracker GetTracker(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetTracker(QuaviTraSWIG.vrDeviceManager_GetTracker__SWIG_1(swigCPtr, iIndex));
  }

  /// <summary>
  /// Parameterless overload that calls its own native entry. Which tracker comes back is decided on
  /// the native side.
  /// </summary>
  public vrTracker GetTracker() {
    return QuaviTraSWIG.ObjectCache.GetTracker(QuaviTraSWIG.vrDeviceManager_GetTracker__SWIG_2(swigCPtr));
  }

  /// <summary>
  /// Calls a different native entry from GetTracker(uint). None of the collections here use it.
  /// </summary>
  public vrTracker GetTrackerByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetTracker(QuaviTraSWIG.vrDeviceManager_GetTrackerByIndex(swigCPtr, iIndex));
  }

  /// <summary>
  /// Creation goes through ObjectCache just as lookups do. A native failure surfaces through the
  /// pending-exception check after wrapping.
  /// </summary>
  public vrTracker CreateTracker(string iName) {
    vrTracker ret = QuaviTraSWIG.ObjectCache.GetTracker(QuaviTraSWIG.vrDeviceManager_CreateTracker(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fixed size for JoystickCollection; the cast to int happens in the collection constructor.
  /// </summary>
  public uint GetJoysticksNb() {
    return QuaviTraSWIG.vrDeviceManager_GetJoysticksNb(swigCPtr);
  }

  /// <summary>
  /// Same wrap-then-rethrow order as GetTracker(string).
  /// </summary>
  public vrJoystick GetJoystick(string iName) {
    vrJoystick ret = QuaviTraSWIG.ObjectCache.GetJoystick(QuaviTraSWIG.vrDeviceManager_GetJoystick__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// JoystickCollection reads every element through this overload. No pending-exception check is
  /// made.
  /// </summary>
  public vrJoystick GetJoystick(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetJoystick(QuaviTraSWIG.vrDeviceManager_GetJoystick__SWIG_1(swigCPtr, iIndex));
  }

  public vrJoystick GetJoystick() {
    return QuaviTraSWIG.ObjectCache.GetJoystick(QuaviTraSWIG.vrDeviceManager_GetJoystick__SWIG_2(swigCPtr));
  }

  /// <summary>
  /// The ByIndex pair for joysticks has an overload with and one without an index, each calling its
  /// own native entry.
  /// </summary>
  public vrJoystick GetJoystickByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetJoystick(QuaviTraSWIG.vrDeviceManager_GetJoystickByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrJoystick GetJoystickByIndex() {
    return QuaviTraSWIG.ObjectCache.GetJoystick(QuaviTraSWIG.vrDeviceManager_GetJoystickByIndex__SWIG_1(swigCPtr));
  }

  /// <summary>
  /// Like the other Create methods that take a name, this can raise a pending native exception,
  /// rethrown after the result is wrapped.
  /// </summary>
  public vrJoystick CreateJoystick(string iName) {
    vrJoystick ret = QuaviTraSWIG.ObjectCache.GetJoystick(QuaviTraSWIG.vrDeviceManager_CreateJoystick(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetAxisNb and GetAxissNb call different native entries. AxisCollection takes its Count from
  /// GetAxissNb.
  /// </summary>
  public uint GetAxisNb() {
    return QuaviTraSWIG.vrDeviceManager_GetAxisNb(swigCPtr);
  }

  public uint GetAxissNb() {
    return QuaviTraSWIG.vrDeviceManager_GetAxissNb(swigCPtr);
  }

  /// <summary>
  /// Name lookup for axes, with the pending-exception check after wrapping.
  /// </summary>
  public vrAxis GetAxis(string iName) {
    vrAxis ret = QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrDeviceManager_GetAxis__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// AxisCollection reads elements through this overload, bounded by the count from GetAxissNb.
  /// </summary>
  public vrAxis GetAxis(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrDeviceManager_GetAxis__SWIG_1(swigCPtr, iIndex));
  }

  public vrAxis GetAxis() {
    return QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrDeviceManager_GetAxis__SWIG_2(swigCPtr));
  }

  public vrAxis GetAxisByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrDeviceManager_GetAxisByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrAxis GetAxisByIndex() {
    return QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrDeviceManager_GetAxisByIndex__SWIG_1(swigCPtr));
  }

  /// <summary>
  /// The axis returned here comes through ObjectCache.GetAxis, the same path GetWandAxis uses.
  /// </summary>
  public vrAxis CreateAxis(string iName) {
    vrAxis ret = QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrDeviceManager_CreateAxis(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetButtonsNb and GetButtonssNb call different native entries. ButtonsCollection takes its
  /// Count from GetButtonssNb.
  /// </summary>
  public uint GetButtonsNb() {
    return QuaviTraSWIG.vrDeviceManager_GetButtonsNb(swigCPtr);
  }

  public uint GetButtonssNb() {
    return QuaviTraSWIG.vrDeviceManager_GetButtonssNb(swigCPtr);
  }

  /// <summary>
  /// Name lookup for button sets, rethrowing any pending native exception after wrapping.
  /// </summary>
  public vrButtons GetButtons(string iName) {
    vrButtons ret = QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrDeviceManager_GetButtons__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// ButtonsCollection reads every element through this overload.
  /// </summary>
  public vrButtons GetButtons(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrDeviceManager_GetButtons__SWIG_1(swigCPtr, iIndex));
  }

  public vrButtons GetButtons() {
    return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrDeviceManager_GetButtons__SWIG_2(swigCPtr));
  }

  public vrButtons GetButtonsByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrDeviceManager_GetButtonsByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrButtons GetButtonsByIndex() {
    return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrDeviceManager_GetButtonsByIndex__SWIG_1(swigCPtr));
  }

  /// <summary>
  /// Wraps the new button set via ObjectCache.GetButtons, the same path GetWandButtons uses.
  /// </summary>
  public vrButtons CreateButtons(string iName) {
    vrButtons ret = QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrDeviceManager_CreateButtons(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Fixed size for MouseCollection.
  /// </summary>
  public uint GetMiceNb() {
    return QuaviTraSWIG.vrDeviceManager_GetMiceNb(swigCPtr);
  }

  /// <summary>
  /// In the mouse group the parameterless overload calls the __SWIG_0 entry and the name overload
  /// calls __SWIG_1, the reverse of the tracker, joystick and axis groups.
  /// </summary>
  public vrMouse GetMouse() {
    return QuaviTraSWIG.ObjectCache.GetMouse(QuaviTraSWIG.vrDeviceManager_GetMouse__SWIG_0(swigCPtr));
  }

  public vrMouse GetMouse(string iName) {
    vrMouse ret = QuaviTraSWIG.ObjectCache.GetMouse(QuaviTraSWIG.vrDeviceManager_GetMouse__SWIG_1(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// GetMouseByName and GetMouse(string) call different native entries but share the same
  /// wrap-then-rethrow pattern.
  /// </summary>
  public vrMouse GetMouseByName(string iName) {
    vrMouse ret = QuaviTraSWIG.ObjectCache.GetMouse(QuaviTraSWIG.vrDeviceManager_GetMouseByName(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// MouseCollection reads elements through GetMouseByIndex rather than through any GetMouse
  /// overload.
  /// </summary>
  public vrMouse GetMouseByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetMouse(QuaviTraSWIG.vrDeviceManager_GetMouseByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrMouse GetMouseByIndex() {
    return QuaviTraSWIG.ObjectCache.GetMouse(QuaviTraSWIG.vrDeviceManager_GetMouseByIndex__SWIG_1(swigCPtr));
  }

  public vrMouse CreateMouse(string iName) {
    vrMouse ret = QuaviTraSWIG.ObjectCache.GetMouse(QuaviTraSWIG.vrDeviceManager_CreateMouse(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Button and axis state are queried through the manager with a plain index, not through a
  /// vrMouse wrapper. Any index is passed on unchecked.
  /// </summary>
  public bool IsMouseButtonPressed(uint iIndex) {
    return QuaviTraSWIG.vrDeviceManager_IsMouseButtonPressed(swigCPtr, iIndex);
  }

  public bool IsMouseButtonToggled(uint iIndex) {
    return QuaviTraSWIG.vrDeviceManager_IsMouseButtonToggled(swigCPtr, iIndex);
  }

  /// <summary>
  /// Returns the native float as is; no scaling is applied here.
  /// </summary>
  public float GetMouseAxisValue(uint iIndex) {
    return QuaviTraSWIG.vrDeviceManager_GetMouseAxisValue(swigCPtr, iIndex);
  }

  public uint GetKeyboardsNb() {
    return QuaviTraSWIG.vrDeviceManager_GetKeyboardsNb(swigCPtr);
  }

  /// <summary>
  /// The keyboard group has no string overload of GetKeyboard; name lookup goes only through
  /// GetKeyboardByName, which rethrows pending native exceptions.
  /// </summary>
  public vrKeyboard GetKeyboard() {
    return QuaviTraSWIG.ObjectCache.GetKeyboard(QuaviTraSWIG.vrDeviceManager_GetKeyboard(swigCPtr));
  }

  public vrKeyboard GetKeyboardByName(string iName) {
    vrKeyboard ret = QuaviTraSWIG.ObjectCache.GetKeyboard(QuaviTraSWIG.vrDeviceManager_GetKeyboardByName(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// KeyboardCollection reads every element through this method.
  /// </summary>
  public vrKeyboard GetKeyboardByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetKeyboard(QuaviTraSWIG.vrDeviceManager_GetKeyboardByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrKeyboard GetKeyboardByIndex() {
    return QuaviTraSWIG.ObjectCache.GetKeyboard(QuaviTraSWIG.vrDeviceManager_GetKeyboardByIndex__SWIG_1(swigCPtr));
  }

  public vrKeyboard CreateKeyboard(string iName) {
    vrKeyboard ret = QuaviTraSWIG.ObjectCache.GetKeyboard(QuaviTraSWIG.vrDeviceManager_CreateKeyboard(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Key state is asked of the manager by a uint index passed through unchanged.
  /// </summary>
  public bool IsKeyPressed(uint iIndex) {
    return QuaviTraSWIG.vrDeviceManager_IsKeyPressed(swigCPtr, iIndex);
  }

  public bool IsKeyToggled(uint iIndex) {
    return QuaviTraSWIG.vrDeviceManager_IsKeyToggled(swigCPtr, iIndex);
  }

  /// <summary>
  /// Fixed size for FilterCollection.
  /// </summary>
  public uint GetFiltersNb() {
    return QuaviTraSWIG.vrDeviceManager_GetFiltersNb(swigCPtr);
  }

  public vrFilter GetFilter(string iName) {
    vrFilter ret = QuaviTraSWIG.ObjectCache.GetFilter(QuaviTraSWIG.vrDeviceManager_GetFilter__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// FilterCollection reads elements through this overload.
  /// </summary>
  public vrFilter GetFilter(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetFilter(QuaviTraSWIG.vrDeviceManager_GetFilter__SWIG_1(swigCPtr, iIndex));
  }

  public vrFilter GetFilter() {
    return QuaviTraSWIG.ObjectCache.GetFilter(QuaviTraSWIG.vrDeviceManager_GetFilter__SWIG_2(swigCPtr));
  }

  public vrFilter GetFilterByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetFilter(QuaviTraSWIG.vrDeviceManager_GetFilterByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrFilter GetFilterByIndex() {
    return QuaviTraSWIG.ObjectCache.GetFilter(QuaviTraSWIG.vrDeviceManager_GetFilterByIndex__SWIG_1(swigCPtr));
  }

  /// <summary>
  /// Only the native pointer of iFilter is passed on. The manager keeps no managed reference to the
  /// wrapper here.
  /// </summary>
  public void AddFilter(vrFilter iFilter) {
    QuaviTraSWIG.vrDeviceManager_AddFilter(swigCPtr, vrFilter.getCPtr(iFilter));
  }

  /// <summary>
  /// RemoveFilter takes the wrapper's native pointer in the same way. The managed vrFilter itself
  /// is left untouched.
  /// </summary>
  public void RemoveFilter(vrFilter iFilter) {
    QuaviTraSWIG.vrDeviceManager_RemoveFilter(swigCPtr, vrFilter.getCPtr(iFilter));
  }

  public uint GetDevicesNb() {
    return QuaviTraSWIG.vrDeviceManager_GetDevicesNb(swigCPtr);
  }

  /// <summary>
  /// Name lookup for generic devices, rethrowing any pending native exception after wrapping.
  /// </summary>
  public vrDevice GetDevice(string iName) {
    vrDevice ret = QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDeviceManager_GetDevice__SWIG_0(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DeviceCollection reads elements through this overload.
  /// </summary>
  public vrDevice GetDevice(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDeviceManager_GetDevice__SWIG_1(swigCPtr, iIndex));
  }

  public vrDevice GetDevice() {
    return QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDeviceManager_GetDevice__SWIG_2(swigCPtr));
  }

  public vrDevice GetDeviceByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDeviceManager_GetDeviceByIndex__SWIG_0(swigCPtr, iIndex));
  }

  public vrDevice GetDeviceByIndex() {
    return QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDeviceManager_GetDeviceByIndex__SWIG_1(swigCPtr));
  }

  /// <summary>
  /// Both CreateDevice overloads take a device type name and rethrow any pending native exception
  /// after the result is wrapped.
  /// </summary>
  public vrDevice CreateDevice(string iDeviceType, string iName) {
    vrDevice ret = QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDeviceManager_CreateDevice__SWIG_0(swigCPtr, iDeviceType, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrDevice CreateDevice(string iDeviceType) {
    vrDevice ret = QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.vrDeviceManager_CreateDevice__SWIG_1(swigCPtr, iDeviceType));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// DestroyDevice, AddDevice and RemoveDevice pass only the native pointer of iDevice. This method
  /// does not touch the managed wrapper, so after DestroyDevice it still exists on this side.
  /// </summary>
  public void DestroyDevice(vrDevice iDevice) {
    QuaviTraSWIG.vrDeviceManager_DestroyDevice(swigCPtr, vrDevice.getCPtr(iDevice));
  }

  /// <summary>
  /// The bool is the native result returned unchanged.
  /// </summary>
  public bool AddDevice(vrDevice iDevice) {
    return QuaviTraSWIG.vrDeviceManager_AddDevice(swigCPtr, vrDevice.getCPtr(iDevice));
  }

  public void RemoveDevice(vrDevice iDevice) {
    QuaviTraSWIG.vrDeviceManager_RemoveDevice(swigCPtr, vrDevice.getCPtr(iDevice));
  }

  public uint GetDriversNb() {
    return QuaviTraSWIG.vrDeviceManager_GetDriversNb(swigCPtr);
  }

  /// <summary>
  /// Driver lookups by index skip the pending-exception check. The string-taking ones perform it.
  /// </summary>
  public vrDriver GetDriver(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetDriver(QuaviTraSWIG.vrDeviceManager_GetDriver__SWIG_0(swigCPtr, iIndex));
  }

  public vrDriver GetDriver() {
    return QuaviTraSWIG.ObjectCache.GetDriver(QuaviTraSWIG.vrDeviceManager_GetDriver__SWIG_1(swigCPtr));
  }

  /// <summary>
  /// GetDriver(string), GetDriverByName and GetDriverByType all wrap first and then rethrow any
  /// pending native exception.
  /// </summary>
  public vrDriver GetDriver(string iName) {
    vrDriver ret = QuaviTraSWIG.ObjectCache.GetDriver(QuaviTraSWIG.vrDeviceManager_GetDriver__SWIG_2(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrDriver GetDriverByName(string iName) {
    vrDriver ret = QuaviTraSWIG.ObjectCache.GetDriver(QuaviTraSWIG.vrDeviceManager_GetDriverByName(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrDriver GetDriverByType(string iTypeName) {
    vrDriver ret = QuaviTraSWIG.ObjectCache.GetDriver(QuaviTraSWIG.vrDeviceManager_GetDriverByType(swigCPtr, iTypeName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// As with devices, only the native pointer is passed; the vrDriver wrapper remains on the
  /// managed side.
  /// </summary>
  public void DestroyDriver(vrDriver iDriver) {
    QuaviTraSWIG.vrDeviceManager_DestroyDriver(swigCPtr, vrDriver.getCPtr(iDriver));
  }

  public bool AddDriver(vrDriver iDriver) {
    return QuaviTraSWIG.vrDeviceManager_AddDriver(swigCPtr, vrDriver.getCPtr(iDriver));
  }

  public void RemoveDriver(vrDriver iDriver) {
    QuaviTraSWIG.vrDeviceManager_RemoveDriver(swigCPtr, vrDriver.getCPtr(iDriver));
  }

  public void ListAvailableDrivers() {
    QuaviTraSWIG.vrDeviceManager_ListAvailableDrivers(swigCPtr);
  }

  /// <summary>
  /// Available and unavailable driver counts come from separate native calls. They are the ranges
  /// to use with GetAvailableDriver and GetUnavailableDriversNames.
  /// </summary>
  public uint GetAvailableDriversNb() {
    return QuaviTraSWIG.vrDeviceManager_GetAvailableDriversNb(swigCPtr);
  }

  public uint GetUnavailableDriversNb() {
    return QuaviTraSWIG.vrDeviceManager_GetUnavailableDriversNb(swigCPtr);
  }

  /// <summary>
  /// Unlike the other object getters, this one bypasses ObjectCache. A zero pointer gives null;
  /// otherwise a new vrPlugin is built with ownership false, so each call yields a separate wrapper
  /// that does not own the native plugin.
  /// </summary>
  public vrPlugin GetAvailableDriver(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrDeviceManager_GetAvailableDriver(swigCPtr, iIndex);
    return (cPtr == IntPtr.Zero) ? null : new vrPlugin(cPtr, false);
  }

  /// <summary>
  /// Same convert-then-free handling as GetConfigurationDescription: one native buffer is freed per
  /// call.
  /// </summary>
  public string GetUnavailableDriversNames(uint iIndex) {
    IntPtr cPtr = QuaviTraSWIG.vrDeviceManager_GetUnavailableDriversNames(swigCPtr, iIndex);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public uint GetWandsNb() {
    return QuaviTraSWIG.vrDeviceManager_GetWandsNb(swigCPtr);
  }

  /// <summary>
  /// GetWandByIndex, GetWandById and GetWand(uint) each call their own native entry. WandCollection
  /// uses GetWand(uint).
  /// </summary>
  public vrWand GetWandByIndex(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetWand(QuaviTraSWIG.vrDeviceManager_GetWandByIndex(swigCPtr, iIndex));
  }

  public vrWand GetWandById(uint iID) {
    return QuaviTraSWIG.ObjectCache.GetWand(QuaviTraSWIG.vrDeviceManager_GetWandById(swigCPtr, iID));
  }

  /// <summary>
  /// Name lookup for wands, rethrowing any pending native exception after wrapping.
  /// </summary>
  public vrWand GetWand(string iWandName) {
    vrWand ret = QuaviTraSWIG.ObjectCache.GetWand(QuaviTraSWIG.vrDeviceManager_GetWand__SWIG_0(swigCPtr, iWandName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrWand GetWand(uint iIndex) {
    return QuaviTraSWIG.ObjectCache.GetWand(QuaviTraSWIG.vrDeviceManager_GetWand__SWIG_1(swigCPtr, iIndex));
  }

  /// <summary>
  /// CreateWand() and CreateWandWithUniqueName do not make the pending-exception check that
  /// CreateWand(string) makes.
  /// </summary>
  public vrWand CreateWand() {
    return QuaviTraSWIG.ObjectCache.GetWand(QuaviTraSWIG.vrDeviceManager_CreateWand__SWIG_0(swigCPtr));
  }

  public vrWand CreateWand(string iName) {
    vrWand ret = QuaviTraSWIG.ObjectCache.GetWand(QuaviTraSWIG.vrDeviceManager_CreateWand__SWIG_1(swigCPtr, iName));
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public vrWand CreateWandWithUniqueName() {
    return QuaviTraSWIG.ObjectCache.GetWand(QuaviTraSWIG.vrDeviceManager_CreateWandWithUniqueName(swigCPtr));
  }

  /// <summary>
  /// Axis readings come straight from the native side as floats, with no clamping here.
  /// </summary>
  public float GetWandVerticalAxisValue() {
    return QuaviTraSWIG.vrDeviceManager_GetWandVerticalAxisValue(swigCPtr);
  }

  public float GetWandHorizontalAxisValue() {
    return QuaviTraSWIG.vrDeviceManager_GetWandHorizontalAxisValue(swigCPtr);
  }

  public bool IsWandButtonPressed(uint iIndex) {
    return QuaviTraSWIG.vrDeviceManager_IsWandButtonPressed(swigCPtr, iIndex);
  }

  /// <summary>
  /// Two toggle overloads call separate native entries. This one passes iIsPressed through; the
  /// next passes only the index.
  /// </summary>
  public bool IsWandButtonToggled(uint iIndex, bool iIsPressed) {
    return QuaviTraSWIG.vrDeviceManager_IsWandButtonToggled__SWIG_0(swigCPtr, iIndex, iIsPressed);
  }

  public bool IsWandButtonToggled(uint iIndex) {
    return QuaviTraSWIG.vrDeviceManager_IsWandButtonToggled__SWIG_1(swigCPtr, iIndex);
  }

  /// <summary>
  /// The Set/Get pairs below write settings to the native manager. Each getter reads the native
  /// state back; no managed copy is kept.
  /// </summary>
  public void SetWandAxis(vrAxis iAxis) {
    QuaviTraSWIG.vrDeviceManager_SetWandAxis(swigCPtr, vrAxis.getCPtr(iAxis));
  }

  /// <summary>
  /// Goes through ObjectCache.GetAxis, the same path as the axis lookups above.
  /// </summary>
  public vrAxis GetWandAxis() {
    return QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.vrDeviceManager_GetWandAxis(swigCPtr));
  }

  /// <summary>
  /// The index and scale setters pass their values through without range checks on this side.
  /// </summary>
  public void SetWandHorizontalAxis(uint iIndex) {
    QuaviTraSWIG.vrDeviceManager_SetWandHorizontalAxis(swigCPtr, iIndex);
  }

  public uint GetWandHorizontalAxis() {
    return QuaviTraSWIG.vrDeviceManager_GetWandHorizontalAxis(swigCPtr);
  }

  public void SetWandHorizontalAxisScale(float iScale) {
    QuaviTraSWIG.vrDeviceManager_SetWandHorizontalAxisScale(swigCPtr, iScale);
  }

  public float GetWandHorizontalAxisScale() {
    return QuaviTraSWIG.vrDeviceManager_GetWandHorizontalAxisScale(swigCPtr);
  }

  public void SetWandVerticalAxis(uint iIndex) {
    QuaviTraSWIG.vrDeviceManager_SetWandVerticalAxis(swigCPtr, iIndex);
  }

  public uint GetWandVerticalAxis() {
    return QuaviTraSWIG.vrDeviceManager_GetWandVerticalAxis(swigCPtr);
  }

  public void SetWandVerticalAxisScale(float iScale) {
    QuaviTraSWIG.vrDeviceManager_SetWandVerticalAxisScale(swigCPtr, iScale);
  }

  public float GetWandVerticalAxisScale() {
    return QuaviTraSWIG.vrDeviceManager_GetWandVerticalAxisScale(swigCPtr);
  }

  /// <summary>
  /// Stores the button set by its native pointer. GetWandButtons later returns whatever the native
  /// side holds, wrapped through ObjectCache.GetButtons.
  /// </summary>
  public void SetWandButtons(vrButtons iButton) {
    QuaviTraSWIG.vrDeviceManager_SetWandButtons(swigCPtr, vrButtons.getCPtr(iButton));
  }

  public vrButtons GetWandButtons() {
    return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.vrDeviceManager_GetWandButtons(swigCPtr));
  }

  /// <summary>
  /// There are six button slots, 0 to 5. Each is set and read as a uint index, with no checking
  /// here.
  /// </summary>
  public void SetWandButton0(uint iIndex) {
    QuaviTraSWIG.vrDeviceManager_SetWandButton0(swigCPtr, iIndex);
  }

  public uint GetWandButton0() {
    return QuaviTraSWIG.vrDeviceManager_GetWandButton0(swigCPtr);
  }

  public void SetWandButton1(uint iIndex) {
    QuaviTraSWIG.vrDeviceManager_SetWandButton1(swigCPtr, iIndex);
  }

  public uint GetWandButton1() {
    return QuaviTraSWIG.vrDeviceManager_GetWandButton1(swigCPtr);
  }

  public void SetWandButton2(uint iIndex) {
    QuaviTraSWIG.vrDeviceManager_SetWandButton2(swigCPtr, iIndex);
  }

  public uint GetWandButton2() {
    return QuaviTraSWIG.vrDeviceManager_GetWandButton2(swigCPtr);
  }

  public void SetWandButton3(uint iIndex) {
    QuaviTraSWIG.vrDeviceManager_SetWandButton3(swigCPtr, iIndex);
  }

  public uint GetWandButton3() {
    return QuaviTraSWIG.vrDeviceManager_GetWandButton3(swigCPtr);
  }

  public void SetWandButton4(uint iIndex) {
    QuaviTraSWIG.vrDeviceManager_SetWandButton4(swigCPtr, iIndex);
  }

  public uint GetWandButton4() {
    return QuaviTraSWIG.vrDeviceManager_GetWandButton4(swigCPtr);
  }

  public void SetWandButton5(uint iIndex) {
    QuaviTraSWIG.vrDeviceManager_SetWandButton5(swigCPtr, iIndex);
  }

  public uint GetWandButton5() {
    return QuaviTraSWIG.vrDeviceManager_GetWandButton5(swigCPtr);
  }

  /// <summary>
  /// Both wand name getters convert the native UTF-8 buffer to a managed string and then free it,
  /// in that order.
  /// </summary>
  public string GetWandAxisName() {
    IntPtr cPtr = QuaviTraSWIG.vrDeviceManager_GetWandAxisName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public string GetWandButtonsName() {
    IntPtr cPtr = QuaviTraSWIG.vrDeviceManager_GetWandButtonsName(swigCPtr);
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  /// <summary>
  /// Forwards to the native update; nothing is returned or stored on this side.
  /// </summary>
  public void Update() {
    QuaviTraSWIG.vrDeviceManager_Update(swigCPtr);
  }

  /// <summary>
  /// Each simulate overload without iIsPressed calls its own native entry rather than forwarding a
  /// default from here.
  /// </summary>
  public void SimulateKeyPress(char iKey, bool iIsPressed) {
    QuaviTraSWIG.vrDeviceManager_SimulateKeyPress__SWIG_0(swigCPtr, iKey, iIsPressed);
  }

  public void SimulateKeyPress(char iKey) {
    QuaviTraSWIG.vrDeviceManager_SimulateKeyPress__SWIG_1(swigCPtr, iKey);
  }

  public void SimulateMouseButtonPress(uint iButton, bool iIsPressed) {
    QuaviTraSWIG.vrDeviceManager_SimulateMouseButtonPress__SWIG_0(swigCPtr, iButton, iIsPressed);
  }

  public void SimulateMouseButtonPress(uint iButton) {
    QuaviTraSWIG.vrDeviceManager_SimulateMouseButtonPress__SWIG_1(swigCPtr, iButton);
  }

  /// <summary>
  /// Takes signed deltas, so negative values are passed through. SetMouseCursorPosition below also
  /// takes signed X and Y.
  /// </summary>
  public void SimulateMouseCursorMovement(int iDeltaX, int iDeltaY) {
    QuaviTraSWIG.vrDeviceManager_SimulateMouseCursorMovement(swigCPtr, iDeltaX, iDeltaY);
  }

  public void SetMouseCursorPosition(int iX, int iY) {
    QuaviTraSWIG.vrDeviceManager_SetMouseCursorPosition(swigCPtr, iX, iY);
  }

  /// <summary>
  /// Read-only IList over the manager's trackers. It stores only the manager and the count taken at
  /// construction. Every element access calls GetTracker(uint) again, so elements reflect the
  /// current native state while Count does not.
  /// </summary>
  public struct TrackerCollection : IList<vrTracker> {
    vrDeviceManager _o;
    int _count;

    internal TrackerCollection(vrDeviceManager o) {
      // The uint count is cast to int. Under the default unchecked conversion, a count above
      // int.MaxValue would become negative, leaving the loops empty and the indexer always
      // throwing.
      _o = o; _count = (int) _o.GetTrackersNb();
    }

    public vrTracker this[int index] {
      get {
        // The bound is the stored count, not a fresh one. With _count 3, index 2 is fetched and
        // index 3 throws even if a fourth tracker was created since. The check also stops the uint
        // cast from turning -1 into a huge index.
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        return _o.GetTracker((uint) index);
      } set {
        throw new System.NotImplementedException();
      }
    }
    public int Count { get { return _count; } }
    public bool IsReadOnly { get { return true; } }
    public void Add(vrTracker item) { throw new System.NotImplementedException(); }
    public void Clear() { throw new System.NotImplementedException(); }
    public void Insert(int index, vrTracker item) { throw new System.NotImplementedException(); }
    public bool Remove(vrTracker item) { throw new System.NotImplementedException(); }
    public void RemoveAt(int index) { throw new System.NotImplementedException(); }

    /// <summary>
    /// Contains is true exactly when IndexOf finds a match, so it costs a full scan with one native
    /// call per element.
    /// </summary>
    public bool Contains(vrTracker item) { return IndexOf(item) != -1; }
    /// <summary>
    /// No checks on the array: it must hold _count items from arrayIndex onward. With _count 3 and
    /// arrayIndex 2, slots 2, 3 and 4 are written, so Length must be at least 5. Otherwise the
    /// runtime throws partway, after the earlier slots were filled.
    /// </summary>
    public void CopyTo(vrTracker[] array, int arrayIndex) {
      for (int i = 0; i < _count; i++)
        array[arrayIndex+i] = _o.GetTracker((uint) i);
    }
    /// <summary>
    /// Linear scan that fetches each element anew and compares it with ==. A match therefore
    /// depends on that operator for vrTracker and on the wrapper ObjectCache returns. Returns -1
    /// when nothing matches or when _count is 0.
    /// </summary>
    public int IndexOf(vrTracker item) {
      for (int i = 0; i < _count; i++)
        if (item == _o.GetTracker((uint) i)) return i;
      return -1;
    }

    /// <summary>
    /// The public struct enumerator lets foreach avoid boxing. The two interface methods return the
    /// same struct boxed.
    /// </summary>
    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrTracker> IEnumerable<vrTracker>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// Index cursor over the manager, copying the count when created, so it does not notice native
    /// changes. It starts at -1, so Current is invalid until the first MoveNext. Each read of
    /// Current makes a fresh GetTracker call.
    /// </summary>
    public struct Enumerator : IEnumerator<vrTracker> {
      private vrDeviceManager _o;
      private int _count, _index;
      internal Enumerator(vrDeviceManager o, int count)
      {
        _o = o; _count = count; _index = -1;
      }
      public vrTracker Current {
        get {
          // Valid only from the first successful MoveNext until the one that returns false. Before
          // the first MoveNext (_index -1) or after the end (_index equal to _count),
          // InvalidOperationException is thrown.
          if (_index >= 0 && _index < _count)
            return _o.GetTracker((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      /// <summary>
      /// The non-generic Current repeats the same check and returns the element as object.
      /// </summary>
      Object System.Collections.IEnumerator.Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetTracker((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      /// <summary>
      /// Nothing to release, since the enumerator holds only a manager reference and two ints.
      /// </summary>
      public void Dispose() { }
      /// <summary>
      /// Past the end, MoveNext keeps incrementing _index and returning false. Reset puts the
      /// cursor back before the first element.
      /// </summary>
      public bool MoveNext() { _index++; return _index < _count; }
      public void Reset() { _index = -1; }
    }
  }

  /// <summary>
  /// Same design as TrackerCollection, sized by GetJoysticksNb and reading elements through
  /// GetJoystick(uint).
  /// </summary>
  public struct JoystickCollection : IList<vrJoystick> {
    vrDeviceManager _o;
    int _count;

    internal JoystickCollection(vrDeviceManager o) {
      // The count is captured once here. Joysticks created afterwards need a new read of the
      // Joysticks property.
      _o = o; _count = (int) _o.GetJoysticksNb();
    }

    public vrJoystick this[int index] {
      get {
        // Bounds are checked against the captured count before the cast to uint.
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        return _o.GetJoystick((uint) index);
      } set {
        throw new System.NotImplementedException();
      }
    }
    public int Count { get { return _count; } }
    public bool IsReadOnly { get { return true; } }
    public void Add(vrJoystick item) { throw new System.NotImplementedException(); }
    public void Clear() { throw new System.NotImplementedException(); }
    public void Insert(int index, vrJoystick item) { throw new System.NotImplementedException(); }
    public bool Remove(vrJoystick item) { throw new System.NotImplementedException(); }
    public void RemoveAt(int index) { throw new System.NotImplementedException(); }

    public bool Contains(vrJoystick item) { return IndexOf(item) != -1; }
    /// <summary>
    /// The destination must have room for _count items from arrayIndex. The runtime, not this
    /// method, reports a short or null array.
    /// </summary>
    public void CopyTo(vrJoystick[] array, int arrayIndex) {
      for (int i = 0; i < _count; i++)
        array[arrayIndex+i] = _o.GetJoystick((uint) i);
    }
    /// <summary>
    /// Each comparison triggers a native GetJoystick call, so the cost grows with the number of
    /// joysticks.
    /// </summary>
    public int IndexOf(vrJoystick item) {
      for (int i = 0; i < _count; i++)
        if (item == _o.GetJoystick((uint) i)) return i;
      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrJoystick> IEnumerable<vrJoystick>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// Copies of this struct keep separate cursors, because _index is stored by value.
    /// </summary>
    public struct Enumerator : IEnumerator<vrJoystick> {
      private vrDeviceManager _o;
      private int _count, _index;
      internal Enumerator(vrDeviceManager o, int count)
      {
        _o = o; _count = count; _index = -1;
      }
      public vrJoystick Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetJoystick((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      Object System.Collections.IEnumerator.Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetJoystick((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      public void Dispose() { }
      /// <summary>
      /// Once MoveNext returns false, Current throws until Reset is called.
      /// </summary>
      public bool MoveNext() { _index++; return _index < _count; }
      public void Reset() { _index = -1; }
    }
  }

  /// <summary>
  /// Read-only view over axes, sized by GetAxissNb and reading each element through GetAxis(uint).
  /// </summary>
  public struct AxisCollection : IList<vrAxis> {
    vrDeviceManager _o;
    int _count;

    internal AxisCollection(vrDeviceManager o) {
      // Uses GetAxissNb, not GetAxisNb, for the fixed size.
      _o = o; _count = (int) _o.GetAxissNb();
    }

    public vrAxis this[int index] {
      get {
        // With _count 0, every index, including 0, throws ArgumentOutOfRangeException.
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        return _o.GetAxis((uint) index);
      } set {
        throw new System.NotImplementedException();
      }
    }
    public int Count { get { return _count; } }
    public bool IsReadOnly { get { return true; } }
    public void Add(vrAxis item) { throw new System.NotImplementedException(); }
    public void Clear() { throw new System.NotImplementedException(); }
    public void Insert(int index, vrAxis item) { throw new System.NotImplementedException(); }
    public bool Remove(vrAxis item) { throw new System.NotImplementedException(); }
    public void RemoveAt(int index) { throw new System.NotImplementedException(); }

    public bool Contains(vrAxis item) { return IndexOf(item) != -1; }
    /// <summary>
    /// Writes elements in index order, so a partial copy leaves the earlier slots already written.
    /// </summary>
    public void CopyTo(vrAxis[] array, int arrayIndex) {
      for (int i = 0; i < _count; i++)
        array[arrayIndex+i] = _o.GetAxis((uint) i);
    }
    /// <summary>
    /// Returns the first matching index, so if the same axis appeared twice the lower index wins.
    /// </summary>
    public int IndexOf(vrAxis item) {
      for (int i = 0; i < _count; i++)
        if (item == _o.GetAxis((uint) i)) return i;
      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrAxis> IEnumerable<vrAxis>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// The enumerator fetches through GetAxis on each Current read, so reading Current twice makes
    /// two native calls.
    /// </summary>
    public struct Enumerator : IEnumerator<vrAxis> {
      private vrDeviceManager _o;
      private int _count, _index;
      internal Enumerator(vrDeviceManager o, int count)
      {
        _o = o; _count = count; _index = -1;
      }
      public vrAxis Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetAxis((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      Object System.Collections.IEnumerator.Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetAxis((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      public void Dispose() { }
      public bool MoveNext() { _index++; return _index < _count; }
      public void Reset() { _index = -1; }
    }
  }

  /// <summary>
  /// Read-only view over button sets, sized by GetButtonssNb and reading through GetButtons(uint).
  /// </summary>
  public struct ButtonsCollection : IList<vrButtons> {
    vrDeviceManager _o;
    int _count;

    internal ButtonsCollection(vrDeviceManager o) {
      // Uses GetButtonssNb, not GetButtonsNb, for the fixed size.
      _o = o; _count = (int) _o.GetButtonssNb();
    }

    public vrButtons this[int index] {
      get {
        // Negative or too-large indexes throw before any native call is made.
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        return _o.GetButtons((uint) index);
      } set {
        throw new System.NotImplementedException();
      }
    }
    public int Count { get { return _count; } }
    public bool IsReadOnly { get { return true; } }
    public void Add(vrButtons item) { throw new System.NotImplementedException(); }
    public void Clear() { throw new System.NotImplementedException(); }
    public void Insert(int index, vrButtons item) { throw new System.NotImplementedException(); }
    public bool Remove(vrButtons item) { throw new System.NotImplementedException(); }
    public void RemoveAt(int index) { throw new System.NotImplementedException(); }

    public bool Contains(vrButtons item) { return IndexOf(item) != -1; }
    public void CopyTo(vrButtons[] array, int arrayIndex) {
      for (int i = 0; i < _count; i++)
        array[arrayIndex+i] = _o.GetButtons((uint) i);
    }
    /// <summary>
    /// Compares with == against a freshly fetched element at each step; the result is -1 when none
    /// match.
    /// </summary>
    public int IndexOf(vrButtons item) {
      for (int i = 0; i < _count; i++)
        if (item == _o.GetButtons((uint) i)) return i;
      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrButtons> IEnumerable<vrButtons>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// Same cursor logic as the other enumerators, bound to GetButtons(uint).
    /// </summary>
    public struct Enumerator : IEnumerator<vrButtons> {
      private vrDeviceManager _o;
      private int _count, _index;
      internal Enumerator(vrDeviceManager o, int count)
      {
        _o = o; _count = count; _index = -1;
      }
      public vrButtons Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetButtons((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      Object System.Collections.IEnumerator.Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetButtons((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      public void Dispose() { }
      public bool MoveNext() { _index++; return _index < _count; }
      public void Reset() { _index = -1; }
    }
  }

  /// <summary>
  /// Read-only view over mice, sized by GetMiceNb. Unlike the groups above, it reads elements
  /// through GetMouseByIndex.
  /// </summary>
  public struct MouseCollection : IList<vrMouse> {
    vrDeviceManager _o;
    int _count;

    internal MouseCollection(vrDeviceManager o) {
      _o = o; _count = (int) _o.GetMiceNb();
    }

    public vrMouse this[int index] {
      get {
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        // Goes through GetMouseByIndex, so it uses the same native entry as CopyTo, IndexOf and
        // the enumerator.
        return _o.GetMouseByIndex((uint) index);
      } set {
        throw new System.NotImplementedException();
      }
    }
    public int Count { get { return _count; } }
    public bool IsReadOnly { get { return true; } }
    public void Add(vrMouse item) { throw new System.NotImplementedException(); }
    public void Clear() { throw new System.NotImplementedException(); }
    public void Insert(int index, vrMouse item) { throw new System.NotImplementedException(); }
    public bool Remove(vrMouse item) { throw new System.NotImplementedException(); }
    public void RemoveAt(int index) { throw new System.NotImplementedException(); }

    public bool Contains(vrMouse item) { return IndexOf(item) != -1; }
    /// <summary>
    /// The array must fit _count mice from arrayIndex onward; no length check is made first.
    /// </summary>
    public void CopyTo(vrMouse[] array, int arrayIndex) {
      for (int i = 0; i < _count; i++)
        array[arrayIndex+i] = _o.GetMouseByIndex((uint) i);
    }
    public int IndexOf(vrMouse item) {
      for (int i = 0; i < _count; i++)
        if (item == _o.GetMouseByIndex((uint) i)) return i;
      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrMouse> IEnumerable<vrMouse>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// Its Current reads call GetMouseByIndex, matching the collection's indexer.
    /// </summary>
    public struct Enumerator : IEnumerator<vrMouse> {
      private vrDeviceManager _o;
      private int _count, _index;
      internal Enumerator(vrDeviceManager o, int count)
      {
        _o = o; _count = count; _index = -1;
      }
      public vrMouse Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetMouseByIndex((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      Object System.Collections.IEnumerator.Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetMouseByIndex((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      public void Dispose() { }
      public bool MoveNext() { _index++; return _index < _count; }
      public void Reset() { _index = -1; }
    }
  }

  /// <summary>
  /// Read-only view over keyboards, sized by GetKeyboardsNb and reading elements through
  /// GetKeyboardByIndex.
  /// </summary>
  public struct KeyboardCollection : IList<vrKeyboard> {
    vrDeviceManager _o;
    int _count;

    internal KeyboardCollection(vrDeviceManager o) {
      _o = o; _count = (int) _o.GetKeyboardsNb();
    }

    public vrKeyboard this[int index] {
      get {
        // With _count 2, indexes 0 and 1 are fetched and 2 or -1 throw.
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        return _o.GetKeyboardByIndex((uint) index);
      } set {
        throw new System.NotImplementedException();
      }
    }
    public int Count { get { return _count; } }
    public bool IsReadOnly { get { return true; } }
    public void Add(vrKeyboard item) { throw new System.NotImplementedException(); }
    public void Clear() { throw new System.NotImplementedException(); }
    public void Insert(int index, vrKeyboard item) { throw new System.NotImplementedException(); }
    public bool Remove(vrKeyboard item) { throw new System.NotImplementedException(); }
    public void RemoveAt(int index) { throw new System.NotImplementedException(); }

    public bool Contains(vrKeyboard item) { return IndexOf(item) != -1; }
    public void CopyTo(vrKeyboard[] array, int arrayIndex) {
      for (int i = 0; i < _count; i++)
        array[arrayIndex+i] = _o.GetKeyboardByIndex((uint) i);
    }
    /// <summary>
    /// Each step calls GetKeyboardByIndex and compares the result with item using ==.
    /// </summary>
    public int IndexOf(vrKeyboard item) {
      for (int i = 0; i < _count; i++)
        if (item == _o.GetKeyboardByIndex((uint) i)) return i;
      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrKeyboard> IEnumerable<vrKeyboard>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// The enumerator copies the manager reference and count; it takes nothing from the collection
    /// struct after creation.
    /// </summary>
    public struct Enumerator : IEnumerator<vrKeyboard> {
      private vrDeviceManager _o;
      private int _count, _index;
      internal Enumerator(vrDeviceManager o, int count)
      {
        _o = o; _count = count; _index = -1;
      }
      public vrKeyboard Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetKeyboardByIndex((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      Object System.Collections.IEnumerator.Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetKeyboardByIndex((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      public void Dispose() { }
      public bool MoveNext() { _index++; return _index < _count; }
      public void Reset() { _index = -1; }
    }
  }

  /// <summary>
  /// Read-only view over filters, sized by GetFiltersNb. Filters added later with AddFilter are
  /// only seen through a new Filters read.
  /// </summary>
  public struct FilterCollection : IList<vrFilter> {
    vrDeviceManager _o;
    int _count;

    internal FilterCollection(vrDeviceManager o) {
      // The count is captured here, before any element is read.
      _o = o; _count = (int) _o.GetFiltersNb();
    }

    public vrFilter this[int index] {
      get {
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        return _o.GetFilter((uint) index);
      } set {
        throw new System.NotImplementedException();
      }
    }
    public int Count { get { return _count; } }
    public bool IsReadOnly { get { return true; } }
    public void Add(vrFilter item) { throw new System.NotImplementedException(); }
    public void Clear() { throw new System.NotImplementedException(); }
    public void Insert(int index, vrFilter item) { throw new System.NotImplementedException(); }
    public bool Remove(vrFilter item) { throw new System.NotImplementedException(); }
    public void RemoveAt(int index) { throw new System.NotImplementedException(); }

    public bool Contains(vrFilter item) { return IndexOf(item) != -1; }
    public void CopyTo(vrFilter[] array, int arrayIndex) {
      for (int i = 0; i < _count; i++)
        array[arrayIndex+i] = _o.GetFilter((uint) i);
    }
    /// <summary>
    /// A filter removed with RemoveFilter after this view was made can still shift indexes, because
    /// each element is fetched anew.
    /// </summary>
    public int IndexOf(vrFilter item) {
      for (int i = 0; i < _count; i++)
        if (item == _o.GetFilter((uint) i)) return i;
      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrFilter> IEnumerable<vrFilter>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// Current reads fetch through GetFilter(uint) each time.
    /// </summary>
    public struct Enumerator : IEnumerator<vrFilter> {
      private vrDeviceManager _o;
      private int _count, _index;
      internal Enumerator(vrDeviceManager o, int count)
      {
        _o = o; _count = count; _index = -1;
      }
      public vrFilter Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetFilter((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      Object System.Collections.IEnumerator.Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetFilter((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      public void Dispose() { }
      public bool MoveNext() { _index++; return _index < _count; }
      public void Reset() { _index = -1; }
    }
  }

  /// <summary>
  /// Read-only view over all devices, sized by GetDevicesNb and reading elements through
  /// GetDevice(uint).
  /// </summary>
  public struct DeviceCollection : IList<vrDevice> {
    vrDeviceManager _o;
    int _count;

    internal DeviceCollection(vrDeviceManager o) {
      _o = o; _count = (int) _o.GetDevicesNb();
    }

    public vrDevice this[int index] {
      get {
        // The range check uses the captured count. A device destroyed since then still lets its
        // index pass the check and reach the native call.
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        return _o.GetDevice((uint) index);
      } set {
        throw new System.NotImplementedException();
      }
    }
    public int Count { get { return _count; } }
    public bool IsReadOnly { get { return true; } }
    public void Add(vrDevice item) { throw new System.NotImplementedException(); }
    public void Clear() { throw new System.NotImplementedException(); }
    public void Insert(int index, vrDevice item) { throw new System.NotImplementedException(); }
    public bool Remove(vrDevice item) { throw new System.NotImplementedException(); }
    public void RemoveAt(int index) { throw new System.NotImplementedException(); }

    public bool Contains(vrDevice item) { return IndexOf(item) != -1; }
    /// <summary>
    /// Writes _count devices starting at arrayIndex, in index order.
    /// </summary>
    public void CopyTo(vrDevice[] array, int arrayIndex) {
      for (int i = 0; i < _count; i++)
        array[arrayIndex+i] = _o.GetDevice((uint) i);
    }
    public int IndexOf(vrDevice item) {
      for (int i = 0; i < _count; i++)
        if (item == _o.GetDevice((uint) i)) return i;
      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrDevice> IEnumerable<vrDevice>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// Same cursor rules as the other enumerators, bound to GetDevice(uint).
    /// </summary>
    public struct Enumerator : IEnumerator<vrDevice> {
      private vrDeviceManager _o;
      private int _count, _index;
      internal Enumerator(vrDeviceManager o, int count)
      {
        _o = o; _count = count; _index = -1;
      }
      public vrDevice Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetDevice((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      Object System.Collections.IEnumerator.Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetDevice((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      public void Dispose() { }
      public bool MoveNext() { _index++; return _index < _count; }
      public void Reset() { _index = -1; }
    }
  }

  /// <summary>
  /// Read-only view over wands, sized by GetWandsNb and reading elements through GetWand(uint), not
  /// GetWandByIndex.
  /// </summary>
  public struct WandCollection : IList<vrWand> {
    vrDeviceManager _o;
    int _count;

    internal WandCollection(vrDeviceManager o) {
      _o = o; _count = (int) _o.GetWandsNb();
    }

    public vrWand this[int index] {
      get {
        if (index < 0 || index >= _count)
          throw new System.ArgumentOutOfRangeException("index");
        // Uses the GetWand(uint) overload, which makes no pending-exception check.
        return _o.GetWand((uint) index);
      } set {
        throw new System.NotImplementedException();
      }
    }
    public int Count { get { return _count; } }
    public bool IsReadOnly { get { return true; } }
    public void Add(vrWand item) { throw new System.NotImplementedException(); }
    public void Clear() { throw new System.NotImplementedException(); }
    public void Insert(int index, vrWand item) { throw new System.NotImplementedException(); }
    public bool Remove(vrWand item) { throw new System.NotImplementedException(); }
    public void RemoveAt(int index) { throw new System.NotImplementedException(); }

    public bool Contains(vrWand item) { return IndexOf(item) != -1; }
    /// <summary>
    /// The destination must fit _count wands from arrayIndex onward. With _count 2 and arrayIndex
    /// 0, Length must be at least 2.
    /// </summary>
    public void CopyTo(vrWand[] array, int arrayIndex) {
      for (int i = 0; i < _count; i++)
        array[arrayIndex+i] = _o.GetWand((uint) i);
    }
    /// <summary>
    /// Scans every wand until == finds a match; -1 means none matched.
    /// </summary>
    public int IndexOf(vrWand item) {
      for (int i = 0; i < _count; i++)
        if (item == _o.GetWand((uint) i)) return i;
      return -1;
    }

    public Enumerator GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    IEnumerator<vrWand> IEnumerable<vrWand>.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
      return new Enumerator(_o, _count);
    }

    /// <summary>
    /// The enumerator starts before the first wand and fetches each one anew through GetWand(uint)
    /// on every Current read.
    /// </summary>
    public struct Enumerator : IEnumerator<vrWand> {
      private vrDeviceManager _o;
      private int _count, _index;
      internal Enumerator(vrDeviceManager o, int count)
      {
        _o = o; _count = count; _index = -1;
      }
      public vrWand Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetWand((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      Object System.Collections.IEnumerator.Current {
        get {
          if (_index >= 0 && _index < _count)
            return _o.GetWand((uint) _index);
          throw new System.InvalidOperationException();
        }
      }
      public void Dispose() { }
      /// <summary>
      /// Once _index reaches _count, every later call returns false.
      /// </summary>
      public bool MoveNext() { _index++; return _index < _count; }
      public void Reset() { _index = -1; }
    }
  }

}

}
