/*
 * Exposes a native engine to managed code through one static class: lazily cached manager
 * singletons, constants and key codes read from native getters, cast helpers, math and string
 * utilities, and startup and shutdown entry points. Most members pass their arguments straight to
 * QuaviTraSWIG. Members that get back a native object pointer wrap it through
 * QuaviTraSWIG.ObjectCache, and members that get back a native string copy it into a managed
 * string and then free the native buffer. A typical session calls one of the VRInitialize methods,
 * uses Kernel and the other manager properties, and ends with VRDestroy, which resets every cached
 * reference before tearing down the native side.
 */
namespace QuaviTra
{
using System;

/// <summary>
/// This is a static facade. Every member either caches a native singleton, forwards a call to
/// QuaviTraSWIG, or wraps a returned pointer through ObjectCache.
/// </summary>
public class MVR {
	/// <summary>
	/// These six fields back the manager properties below and start out null. Each one is filled on
	/// the first read of its property and reset to null only by VRDestroy, so until then every read
	/// returns the same managed wrapper.
	/// </summary>
	private static vrKernel s_KernelCache = null;
	private static vrDeviceManager s_DeviceMgrCache = null;
	private static vrDisplayManager s_DisplayMgrCache = null;
	private static vrClusterManager s_ClusterMgrCache = null;
	private static vrLicenseManager s_LicenseMgrCache = null;
	private static vrLogManager s_LogMgrCache = null;

	/// <summary>
	/// On the first read the field is null, so GetInstance is called and its result is stored;
	/// every later read returns the stored wrapper without crossing into native code. If
	/// GetInstance ever returns null, nothing is cached and the next read calls it again.
	/// </summary>
	public static vrKernel Kernel { get { if(s_KernelCache == null) s_KernelCache = vrKernel.GetInstance(); return s_KernelCache; } }
	/// <summary>
	/// The device, display, cluster, license and log manager properties use the same lazy pattern
	/// as Kernel, each with its own field, so reading one never creates or resets another.
	/// </summary>
	public static vrDeviceManager DeviceMgr { get { if(s_DeviceMgrCache == null) s_DeviceMgrCache = vrDeviceManager.GetInstance(); return s_DeviceMgrCache; } }
	public static vrDisplayManager DisplayMgr { get { if(s_DisplayMgrCache == null) s_DisplayMgrCache = vrDisplayManager.GetInstance(); return s_DisplayMgrCache; } }
	public static vrClusterManager ClusterMgr { get { if(s_ClusterMgrCache == null) s_ClusterMgrCache = vrClusterManager.GetInstance(); return s_ClusterMgrCache; } }
	public static vrLicenseManager LicenseMgr { get { if(s_LicenseMgrCache == null) s_LicenseMgrCache = vrLicenseManager.GetInstance(); return s_LicenseMgrCache; } }
	public static vrLogManager LogMgr { get { if(s_LogMgrCache == null) s_LogMgrCache = vrLogManager.GetInstance(); return s_LogMgrCache; } }

	/// <summary>
	/// Shuts the session down in three steps: drop the managed singleton references, empty the
	/// wrapper cache, then destroy the native side. After this returns, the next read of Kernel or
	/// any manager property calls GetInstance again instead of handing back a wrapper from the
	/// previous session.
	/// </summary>
	public static void VRDestroy()
	{
		// The fields are cleared before the native teardown so that no property can return a
		// wrapper created before the destroy; without this, a later session would keep getting the
		// old objects.
		s_KernelCache = null;
		s_DeviceMgrCache = null;
		s_DisplayMgrCache = null;
		s_ClusterMgrCache = null;
		s_LicenseMgrCache = null;
		s_LogMgrCache = null;
		// The wrapper cache is emptied before VRDestroyInternal runs, so no cached managed wrapper
		// survives into a later session; pointers returned after a new initialization get fresh
		// wrappers.
		QuaviTraSWIG.ObjectCache.Clear();
		// Native teardown comes last, once every managed reference this class holds has been
		// dropped.
		VRDestroyInternal();
	}

	#region Constants
	/// <summary>
	/// These string constants are compile-time values that live on the managed side, unlike the
	/// epsilon and key-code properties, which are read from native code. Apart from VR_DEPRECATED,
	/// each one is a bracketed marker followed by a space, so a message can be appended straight
	/// after it.
	/// </summary>
	public const string VR_OK = "[+] ";
	public const string VR_CRIT = "[#] ";
	public const string VR_ERR  = "[X] ";
	public const string VR_WARN = "[~] ";
	public const string VR_INFO = "[ ] ";
	public const string VR_START = "[>] ";
	public const string VR_END = "[<] ";
	/// <summary>
	/// This prefix is longer than the others, so code that expects a fixed-width marker cannot rely
	/// on it.
	/// </summary>
	public const string VR_DEPRECATED = "[DEPRECATED] ";

	/// <summary>
	/// The default mouse and joystick axis and button counts are C# constants. Code compiled
	/// against them gets the values 3, 3, 8 and 16 baked in, whereas KEYBOARD_DEFAULT_BUTTONS_NB
	/// below is fetched from native code at run time.
	/// </summary>
	public const int MOUSE_DEFAULT_AXIS_NB = 3;
	public const int MOUSE_DEFAULT_BUTTONS_NB = 3;
	public const int JOYSTICK_DEFAULT_AXIS_NB = 8;
	public const int JOYSTICK_DEFAULT_BUTTONS_NB = 16;

	/// <summary>
	/// Every read of these four tolerance properties makes a fresh native call, because nothing is
	/// cached. Callers in tight loops can read a value once into a local.
	/// </summary>
	public static float EPSILON { get { return QuaviTraSWIG.EPSILON_get(); } }
	public static double EPSILOND { get { return QuaviTraSWIG.EPSILOND_get(); } }
	public static float EPSILON_PERCENTAGE { get { return QuaviTraSWIG.EPSILON_PERCENTAGE_get(); } }
	public static double EPSILON_PERCENTAGED { get { return QuaviTraSWIG.EPSILON_PERCENTAGED_get(); } }
	#endregion Constants

	#region Cast functions
	/// <summary>
	/// Each cast helper below follows one shape. It takes the native pointer of the managed
	/// argument via getCPtr, asks QuaviTraSWIG to convert it up or down the native hierarchy, and
	/// passes the resulting pointer to the ObjectCache getter for the target type, so callers get a
	/// cached wrapper rather than a raw pointer. The pairs are internal and are meant for the
	/// wrapper classes.
	/// </summary>
	internal static vrObject Upcast_Object_To_Object(vrObject p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Object_To_Object(vrObject.getCPtr(p))); }
	internal static vrObject Downcast_Object_To_Object(vrObject p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Downcast_Object_To_Object(vrObject.getCPtr(p))); }
	/// <summary>
	/// Upcasts always go through ObjectCache.GetObject, so the returned wrapper is typed as
	/// vrObject whatever the source type was. For example, passing a vrKernel yields a vrObject for
	/// the same native object.
	/// </summary>
	internal static vrObject Upcast_Kernel_To_Object(vrKernel p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Kernel_To_Object(vrKernel.getCPtr(p))); }
	/// <summary>
	/// Downcasts pick the typed ObjectCache getter that matches the target, here GetKernel. What
	/// comes back for a vrObject that is not really a kernel is decided by the native downcast and
	/// that getter, not by this method.
	/// </summary>
	internal static vrKernel Downcast_Object_To_Kernel(vrObject p) { return QuaviTraSWIG.ObjectCache.GetKernel(QuaviTraSWIG.Downcast_Object_To_Kernel(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_ClusterManager_To_Object(vrClusterManager p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_ClusterManager_To_Object(vrClusterManager.getCPtr(p))); }
	internal static vrClusterManager Downcast_Object_To_ClusterManager(vrObject p) { return QuaviTraSWIG.ObjectCache.GetClusterManager(QuaviTraSWIG.Downcast_Object_To_ClusterManager(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_DeviceManager_To_Object(vrDeviceManager p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_DeviceManager_To_Object(vrDeviceManager.getCPtr(p))); }
	internal static vrDeviceManager Downcast_Object_To_DeviceManager(vrObject p) { return QuaviTraSWIG.ObjectCache.GetDeviceManager(QuaviTraSWIG.Downcast_Object_To_DeviceManager(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_DisplayManager_To_Object(vrDisplayManager p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_DisplayManager_To_Object(vrDisplayManager.getCPtr(p))); }
	internal static vrDisplayManager Downcast_Object_To_DisplayManager(vrObject p) { return QuaviTraSWIG.ObjectCache.GetDisplayManager(QuaviTraSWIG.Downcast_Object_To_DisplayManager(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Script_To_Object(vrScript p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Script_To_Object(vrScript.getCPtr(p))); }
	internal static vrScript Downcast_Object_To_Script(vrObject p) { return QuaviTraSWIG.ObjectCache.GetScript(QuaviTraSWIG.Downcast_Object_To_Script(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Display_To_Object(vrDisplay p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Display_To_Object(vrDisplay.getCPtr(p))); }
	internal static vrDisplay Downcast_Object_To_Display(vrObject p) { return QuaviTraSWIG.ObjectCache.GetDisplay(QuaviTraSWIG.Downcast_Object_To_Display(vrObject.getCPtr(p))); }
	/// <summary>
	/// The scene-graph and rendering types (node, viewport, array, camera, image, screen, mesh)
	/// each have one upcast and one downcast helper built the same way.
	/// </summary>
	internal static vrObject Upcast_Node3D_To_Object(vrNode3D p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Node3D_To_Object(vrNode3D.getCPtr(p))); }
	internal static vrNode3D Downcast_Object_To_Node3D(vrObject p) { return QuaviTraSWIG.ObjectCache.GetNode3D(QuaviTraSWIG.Downcast_Object_To_Node3D(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Viewport_To_Object(vrViewport p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Viewport_To_Object(vrViewport.getCPtr(p))); }
	internal static vrViewport Downcast_Object_To_Viewport(vrObject p) { return QuaviTraSWIG.ObjectCache.GetViewport(QuaviTraSWIG.Downcast_Object_To_Viewport(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Array_To_Object(vrArray p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Array_To_Object(vrArray.getCPtr(p))); }
	internal static vrArray Downcast_Object_To_Array(vrObject p) { return QuaviTraSWIG.ObjectCache.GetArray(QuaviTraSWIG.Downcast_Object_To_Array(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Camera_To_Object(vrCamera p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Camera_To_Object(vrCamera.getCPtr(p))); }
	internal static vrCamera Downcast_Object_To_Camera(vrObject p) { return QuaviTraSWIG.ObjectCache.GetCamera(QuaviTraSWIG.Downcast_Object_To_Camera(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Image_To_Object(vrImage p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Image_To_Object(vrImage.getCPtr(p))); }
	internal static vrImage Downcast_Object_To_Image(vrObject p) { return QuaviTraSWIG.ObjectCache.GetImage(QuaviTraSWIG.Downcast_Object_To_Image(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Screen_To_Object(vrScreen p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Screen_To_Object(vrScreen.getCPtr(p))); }
	internal static vrScreen Downcast_Object_To_Screen(vrObject p) { return QuaviTraSWIG.ObjectCache.GetScreen(QuaviTraSWIG.Downcast_Object_To_Screen(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Mesh_To_Object(vrMesh p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Mesh_To_Object(vrMesh.getCPtr(p))); }
	internal static vrMesh Downcast_Object_To_Mesh(vrObject p) { return QuaviTraSWIG.ObjectCache.GetMesh(QuaviTraSWIG.Downcast_Object_To_Mesh(vrObject.getCPtr(p))); }
	/// <summary>
	/// The warper family (the base warper, the mesh interface, and the mesh, MPCDI, Vioso and
	/// scalable-display variants) each convert directly to and from vrObject rather than through
	/// one another.
	/// </summary>
	internal static vrObject Upcast_Warper_To_Object(vrWarper p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Warper_To_Object(vrWarper.getCPtr(p))); }
	internal static vrWarper Downcast_Object_To_Warper(vrObject p) { return QuaviTraSWIG.ObjectCache.GetWarper(QuaviTraSWIG.Downcast_Object_To_Warper(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_WarperMeshInterface_To_Object(vrWarperMeshInterface p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_WarperMeshInterface_To_Object(vrWarperMeshInterface.getCPtr(p))); }
	internal static vrWarperMeshInterface Downcast_Object_To_WarperMeshInterface(vrObject p) { return QuaviTraSWIG.ObjectCache.GetWarperMeshInterface(QuaviTraSWIG.Downcast_Object_To_WarperMeshInterface(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_WarperMesh_To_Object(vrWarperMesh p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_WarperMesh_To_Object(vrWarperMesh.getCPtr(p))); }
	internal static vrWarperMesh Downcast_Object_To_WarperMesh(vrObject p) { return QuaviTraSWIG.ObjectCache.GetWarperMesh(QuaviTraSWIG.Downcast_Object_To_WarperMesh(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_WarperMPCDI_To_Object(vrWarperMPCDI p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_WarperMPCDI_To_Object(vrWarperMPCDI.getCPtr(p))); }
	internal static vrWarperMPCDI Downcast_Object_To_WarperMPCDI(vrObject p) { return QuaviTraSWIG.ObjectCache.GetWarperMPCDI(QuaviTraSWIG.Downcast_Object_To_WarperMPCDI(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_WarperVioso_To_Object(vrWarperVioso p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_WarperVioso_To_Object(vrWarperVioso.getCPtr(p))); }
	internal static vrWarperVioso Downcast_Object_To_WarperVioso(vrObject p) { return QuaviTraSWIG.ObjectCache.GetWarperVioso(QuaviTraSWIG.Downcast_Object_To_WarperVioso(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_WarperScalableDisplay_To_Object(vrWarperScalableDisplay p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_WarperScalableDisplay_To_Object(vrWarperScalableDisplay.getCPtr(p))); }
	internal static vrWarperScalableDisplay Downcast_Object_To_WarperScalableDisplay(vrObject p) { return QuaviTraSWIG.ObjectCache.GetWarperScalableDisplay(QuaviTraSWIG.Downcast_Object_To_WarperScalableDisplay(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_CameraStereo_To_Object(vrCameraStereo p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_CameraStereo_To_Object(vrCameraStereo.getCPtr(p))); }
	internal static vrCameraStereo Downcast_Object_To_CameraStereo(vrObject p) { return QuaviTraSWIG.ObjectCache.GetCameraStereo(QuaviTraSWIG.Downcast_Object_To_CameraStereo(vrObject.getCPtr(p))); }
	/// <summary>
	/// The input types (driver, device, axis, buttons, mouse, keyboard, wand, tracker, joystick,
	/// filter) follow the same upcast and downcast pattern.
	/// </summary>
	internal static vrObject Upcast_Driver_To_Object(vrDriver p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Driver_To_Object(vrDriver.getCPtr(p))); }
	internal static vrDriver Downcast_Object_To_Driver(vrObject p) { return QuaviTraSWIG.ObjectCache.GetDriver(QuaviTraSWIG.Downcast_Object_To_Driver(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Device_To_Object(vrDevice p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Device_To_Object(vrDevice.getCPtr(p))); }
	internal static vrDevice Downcast_Object_To_Device(vrObject p) { return QuaviTraSWIG.ObjectCache.GetDevice(QuaviTraSWIG.Downcast_Object_To_Device(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Axis_To_Object(vrAxis p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Axis_To_Object(vrAxis.getCPtr(p))); }
	internal static vrAxis Downcast_Object_To_Axis(vrObject p) { return QuaviTraSWIG.ObjectCache.GetAxis(QuaviTraSWIG.Downcast_Object_To_Axis(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Buttons_To_Object(vrButtons p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Buttons_To_Object(vrButtons.getCPtr(p))); }
	internal static vrButtons Downcast_Object_To_Buttons(vrObject p) { return QuaviTraSWIG.ObjectCache.GetButtons(QuaviTraSWIG.Downcast_Object_To_Buttons(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Mouse_To_Object(vrMouse p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Mouse_To_Object(vrMouse.getCPtr(p))); }
	internal static vrMouse Downcast_Object_To_Mouse(vrObject p) { return QuaviTraSWIG.ObjectCache.GetMouse(QuaviTraSWIG.Downcast_Object_To_Mouse(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Keyboard_To_Object(vrKeyboard p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Keyboard_To_Object(vrKeyboard.getCPtr(p))); }
	internal static vrKeyboard Downcast_Object_To_Keyboard(vrObject p) { return QuaviTraSWIG.ObjectCache.GetKeyboard(QuaviTraSWIG.Downcast_Object_To_Keyboard(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Wand_To_Object(vrWand p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Wand_To_Object(vrWand.getCPtr(p))); }
	internal static vrWand Downcast_Object_To_Wand(vrObject p) { return QuaviTraSWIG.ObjectCache.GetWand(QuaviTraSWIG.Downcast_Object_To_Wand(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Tracker_To_Object(vrTracker p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Tracker_To_Object(vrTracker.getCPtr(p))); }
	internal static vrTracker Downcast_Object_To_Tracker(vrObject p) { return QuaviTraSWIG.ObjectCache.GetTracker(QuaviTraSWIG.Downcast_Object_To_Tracker(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Joystick_To_Object(vrJoystick p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Joystick_To_Object(vrJoystick.getCPtr(p))); }
	internal static vrJoystick Downcast_Object_To_Joystick(vrObject p) { return QuaviTraSWIG.ObjectCache.GetJoystick(QuaviTraSWIG.Downcast_Object_To_Joystick(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_Filter_To_Object(vrFilter p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_Filter_To_Object(vrFilter.getCPtr(p))); }
	internal static vrFilter Downcast_Object_To_Filter(vrObject p) { return QuaviTraSWIG.ObjectCache.GetFilter(QuaviTraSWIG.Downcast_Object_To_Filter(vrObject.getCPtr(p))); }
	/// <summary>
	/// The cluster host, node, server and client types complete the list. Adding a new native type
	/// means adding a matching pair here and a typed getter in ObjectCache.
	/// </summary>
	internal static vrObject Upcast_ClusterHost_To_Object(vrClusterHost p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_ClusterHost_To_Object(vrClusterHost.getCPtr(p))); }
	internal static vrClusterHost Downcast_Object_To_ClusterHost(vrObject p) { return QuaviTraSWIG.ObjectCache.GetClusterHost(QuaviTraSWIG.Downcast_Object_To_ClusterHost(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_ClusterNode_To_Object(vrClusterNode p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_ClusterNode_To_Object(vrClusterNode.getCPtr(p))); }
	internal static vrClusterNode Downcast_Object_To_ClusterNode(vrObject p) { return QuaviTraSWIG.ObjectCache.GetClusterNode(QuaviTraSWIG.Downcast_Object_To_ClusterNode(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_ClusterServer_To_Object(vrClusterServer p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_ClusterServer_To_Object(vrClusterServer.getCPtr(p))); }
	internal static vrClusterServer Downcast_Object_To_ClusterServer(vrObject p) { return QuaviTraSWIG.ObjectCache.GetClusterServer(QuaviTraSWIG.Downcast_Object_To_ClusterServer(vrObject.getCPtr(p))); }
	internal static vrObject Upcast_ClusterClient_To_Object(vrClusterClient p) { return QuaviTraSWIG.ObjectCache.GetObject(QuaviTraSWIG.Upcast_ClusterClient_To_Object(vrClusterClient.getCPtr(p))); }
	internal static vrClusterClient Downcast_Object_To_ClusterClient(vrObject p) { return QuaviTraSWIG.ObjectCache.GetClusterClient(QuaviTraSWIG.Downcast_Object_To_ClusterClient(vrObject.getCPtr(p))); }
	#endregion Cast functions

	#region Math functions
	/// <summary>
	/// The math helpers keep no state and never touch ObjectCache. Each one forwards its arguments
	/// unchanged to the native function, so angle units, clamp order and rounding are whatever the
	/// native code uses.
	/// </summary>
	public static float DegToRad(float iDeg) { return QuaviTraSWIG.DegToRad(iDeg); }
	public static float RadToDeg(float iRad) { return QuaviTraSWIG.RadToDeg(iRad); }
	public static float Clampf(float iVal, float iMin, float iMax) { return QuaviTraSWIG.Clampf(iVal, iMin, iMax); }
	public static double Clampd(double iVal, double iMin, double iMax) { return QuaviTraSWIG.Clampd(iVal, iMin, iMax); }
	/// <summary>
	/// The three-argument overload passes the caller's tolerance. The two-argument overload calls a
	/// separate native entry point and leaves the tolerance to the native side, so code that needs
	/// a known tolerance should pass one explicitly, for example EPSILON.
	/// </summary>
	public static bool Equivalent(float iVal1, float iVal2, float epsilon) { return QuaviTraSWIG.Equivalent__SWIG_0(iVal1, iVal2, epsilon); }
	public static bool Equivalent(float iVal1, float iVal2) { return QuaviTraSWIG.Equivalent__SWIG_1(iVal1, iVal2); }
	/// <summary>
	/// This double version has the same pair of overloads as Equivalent, mapped to the native
	/// __SWIG_0 and __SWIG_1 variants of Equivalentd.
	/// </summary>
	public static bool Equivalentd(double iVal1, double iVal2, double epsilon) { return QuaviTraSWIG.Equivalentd__SWIG_0(iVal1, iVal2, epsilon); } 
	public static bool Equivalentd(double iVal1, double iVal2) { return QuaviTraSWIG.Equivalentd__SWIG_1(iVal1, iVal2); }
	/// <summary>
	/// Snap passes the value, the target it may snap to and an optional tolerance. As with
	/// Equivalent, the two-argument overload calls a native entry point that takes no tolerance.
	/// </summary>
	public static float Snap(float iVal, float iSnappedValue, float iEpsilon) { return QuaviTraSWIG.Snap__SWIG_0(iVal, iSnappedValue, iEpsilon); }
	public static float Snap(float iVal, float iSnappedValue) { return QuaviTraSWIG.Snap__SWIG_1(iVal, iSnappedValue); }
	public static double Snapd(double iVal, double iSnappedValue, double iEpsilon) { return QuaviTraSWIG.Snapd__SWIG_0(iVal, iSnappedValue, iEpsilon); }
	public static double Snapd(double iVal, double iSnappedValue) { return QuaviTraSWIG.Snapd__SWIG_1(iVal, iSnappedValue); }
	/// <summary>
	/// The float Lerp shares its name with the vrVec2 overload further down, so the native side
	/// exposes them as Lerp__SWIG_0 and Lerp__SWIG_1. Lerpd has only one form and keeps an
	/// unsuffixed native name.
	/// </summary>
	public static float Lerp(float iStart, float iEnd, float iWeight) { return QuaviTraSWIG.Lerp__SWIG_0(iStart, iEnd, iWeight); }
	public static double Lerpd(double iStart, double iEnd, double iWeight) { return QuaviTraSWIG.Lerpd(iStart, iEnd, iWeight); }
	/// <summary>
	/// This overload takes two vrVec2 points and an X value and returns a float, so it samples a
	/// value along the segment between the points rather than blending two vectors.
	/// </summary>
	public static float Lerp(vrVec2 iP0, vrVec2 iP1, float iX) { return QuaviTraSWIG.Lerp__SWIG_1(iP0, iP1, iX); }
	/// <summary>
	/// PiecewiseLerp takes the same inputs as the vrVec2 Lerp overload but calls its own native
	/// function, so the two may treat X values differently.
	/// </summary>
	public static float PiecewiseLerp(vrVec2 iP0, vrVec2 iP1, float iXVal) { return QuaviTraSWIG.PiecewiseLerp(iP0, iP1, iXVal); }
	/// <summary>
	/// The vector arguments are handed to native code as they are; the method does not check that
	/// the plane normal is nonzero or unit length.
	/// </summary>
	public static vrVec3 GetPointPlaneProjection(vrVec3 iPoint, vrVec3 iPlaneNormal, vrVec3 iPlanePoint) { return QuaviTraSWIG.GetPointPlaneProjection(iPoint, iPlaneNormal, iPlanePoint); }
	/// <summary>
	/// The argument order here (plane point, plane normal, line point, line direction) differs from
	/// GetPointPlaneProjection, which takes the normal before the plane point, so check positions
	/// carefully when switching between them.
	/// </summary>
	public static vrVec3 GetLinePlaneIntersection(vrVec3 iPlanePoint, vrVec3 iPlaneNormal, vrVec3 iLinePoint, vrVec3 iLineDir) { return QuaviTraSWIG.GetLinePlaneIntersection(iPlanePoint, iPlaneNormal, iLinePoint, iLineDir); }
	/// <summary>
	/// The three points are passed in the order given. If the native code builds the normal from a
	/// cross product, swapping two points would flip its direction.
	/// </summary>
	public static vrVec3 ComputeNormal(vrVec3 p0, vrVec3 p1, vrVec3 p2) { return QuaviTraSWIG.ComputeNormal(p0, p1, p2); }
	#endregion //Math functions

	#region Virtual Keyboard Scan Codes
	/// <summary>
	/// Every key-code property below reads its value from native code on each access and caches
	/// nothing. The values are not compile-time constants, so they cannot be used as C# case
	/// labels; compare them with if statements instead.
	/// </summary>
	public static uint KEYBOARD_DEFAULT_BUTTONS_NB { get { return QuaviTraSWIG.KEYBOARD_DEFAULT_BUTTONS_NB_get(); } }
	/// <summary>
	/// The digit and letter codes are listed in keyboard row order (digits, then the Q, A and Z
	/// rows), not alphabetically.
	/// </summary>
	public static uint VRK_1 { get { return QuaviTraSWIG.VRK_1_get(); } }
	public static uint VRK_2 { get { return QuaviTraSWIG.VRK_2_get(); } }
	public static uint VRK_3 { get { return QuaviTraSWIG.VRK_3_get(); } }
	public static uint VRK_4 { get { return QuaviTraSWIG.VRK_4_get(); } }
	public static uint VRK_5 { get { return QuaviTraSWIG.VRK_5_get(); } }
	public static uint VRK_6 { get { return QuaviTraSWIG.VRK_6_get(); } }
	public static uint VRK_7 { get { return QuaviTraSWIG.VRK_7_get(); } }
	public static uint VRK_8 { get { return QuaviTraSWIG.VRK_8_get(); } }
	public static uint VRK_9 { get { return QuaviTraSWIG.VRK_9_get(); } }
	public static uint VRK_0 { get { return QuaviTraSWIG.VRK_0_get(); } }
	public static uint VRK_Q { get { return QuaviTraSWIG.VRK_Q_get(); } }
	public static uint VRK_W { get { return QuaviTraSWIG.VRK_W_get(); } }
	public static uint VRK_E { get { return QuaviTraSWIG.VRK_E_get(); } }
	public static uint VRK_R { get { return QuaviTraSWIG.VRK_R_get(); } }
	public static uint VRK_T { get { return QuaviTraSWIG.VRK_T_get(); } }
	public static uint VRK_Y { get { return QuaviTraSWIG.VRK_Y_get(); } }
	public static uint VRK_U { get { return QuaviTraSWIG.VRK_U_get(); } }
	public static uint VRK_I { get { return QuaviTraSWIG.VRK_I_get(); } }
	public static uint VRK_O { get { return QuaviTraSWIG.VRK_O_get(); } }
	public static uint VRK_P { get { return QuaviTraSWIG.VRK_P_get(); } }
	public static uint VRK_A { get { return QuaviTraSWIG.VRK_A_get(); } }
	public static uint VRK_S { get { return QuaviTraSWIG.VRK_S_get(); } }
	public static uint VRK_D { get { return QuaviTraSWIG.VRK_D_get(); } }
	public static uint VRK_F { get { return QuaviTraSWIG.VRK_F_get(); } }
	public static uint VRK_G { get { return QuaviTraSWIG.VRK_G_get(); } }
	public static uint VRK_H { get { return QuaviTraSWIG.VRK_H_get(); } }
	public static uint VRK_J { get { return QuaviTraSWIG.VRK_J_get(); } }
	public static uint VRK_K { get { return QuaviTraSWIG.VRK_K_get(); } }
	public static uint VRK_L { get { return QuaviTraSWIG.VRK_L_get(); } }
	public static uint VRK_Z { get { return QuaviTraSWIG.VRK_Z_get(); } }
	public static uint VRK_X { get { return QuaviTraSWIG.VRK_X_get(); } }
	public static uint VRK_C { get { return QuaviTraSWIG.VRK_C_get(); } }
	public static uint VRK_V { get { return QuaviTraSWIG.VRK_V_get(); } }
	public static uint VRK_B { get { return QuaviTraSWIG.VRK_B_get(); } }
	public static uint VRK_N { get { return QuaviTraSWIG.VRK_N_get(); } }
	public static uint VRK_M { get { return QuaviTraSWIG.VRK_M_get(); } }
	public static uint VRK_CANCEL { get { return QuaviTraSWIG.VRK_CANCEL_get(); } }
	public static uint VRK_BACK { get { return QuaviTraSWIG.VRK_BACK_get(); } }
	public static uint VRK_TAB { get { return QuaviTraSWIG.VRK_TAB_get(); } }
	public static uint VRK_CLEAR { get { return QuaviTraSWIG.VRK_CLEAR_get(); } }
	public static uint VRK_RETURN { get { return QuaviTraSWIG.VRK_RETURN_get(); } }
	/// <summary>
	/// The generic modifier codes are separate properties from the left and right versions such as
	/// VRK_LSHIFT and VRK_RCONTROL further down, so a check for either side must test the right
	/// ones.
	/// </summary>
	public static uint VRK_SHIFT { get { return QuaviTraSWIG.VRK_SHIFT_get(); } }
	public static uint VRK_CONTROL { get { return QuaviTraSWIG.VRK_CONTROL_get(); } }
	public static uint VRK_MENU { get { return QuaviTraSWIG.VRK_MENU_get(); } }
	public static uint VRK_ALT { get { return QuaviTraSWIG.VRK_ALT_get(); } }
	public static uint VRK_PAUSE { get { return QuaviTraSWIG.VRK_PAUSE_get(); } }
	public static uint VRK_CAPITAL { get { return QuaviTraSWIG.VRK_CAPITAL_get(); } }
	public static uint VRK_KANA { get { return QuaviTraSWIG.VRK_KANA_get(); } }
	/// <summary>
	/// VRK_HANGEUL and VRK_HANGUL, and likewise VRK_HANJA and VRK_KANJI below, are separate
	/// properties with separate native getters; whether their values match is up to the native
	/// side.
	/// </summary>
	public static uint VRK_HANGEUL { get { return QuaviTraSWIG.VRK_HANGEUL_get(); } }
	public static uint VRK_HANGUL { get { return QuaviTraSWIG.VRK_HANGUL_get(); } }
	public static uint VRK_JUNJA { get { return QuaviTraSWIG.VRK_JUNJA_get(); } }
	public static uint VRK_FINAL { get { return QuaviTraSWIG.VRK_FINAL_get(); } }
	public static uint VRK_HANJA { get { return QuaviTraSWIG.VRK_HANJA_get(); } }
	public static uint VRK_KANJI { get { return QuaviTraSWIG.VRK_KANJI_get(); } }
	public static uint VRK_ESCAPE { get { return QuaviTraSWIG.VRK_ESCAPE_get(); } }
	public static uint VRK_CONVERT { get { return QuaviTraSWIG.VRK_CONVERT_get(); } }
	public static uint VRK_NONCONVERT { get { return QuaviTraSWIG.VRK_NONCONVERT_get(); } }
	public static uint VRK_ACCEPT { get { return QuaviTraSWIG.VRK_ACCEPT_get(); } }
	public static uint VRK_MODECHANGE { get { return QuaviTraSWIG.VRK_MODECHANGE_get(); } }
	public static uint VRK_SPACE { get { return QuaviTraSWIG.VRK_SPACE_get(); } }
	public static uint VRK_PRIOR { get { return QuaviTraSWIG.VRK_PRIOR_get(); } }
	public static uint VRK_NEXT { get { return QuaviTraSWIG.VRK_NEXT_get(); } }
	public static uint VRK_END { get { return QuaviTraSWIG.VRK_END_get(); } }
	public static uint VRK_HOME { get { return QuaviTraSWIG.VRK_HOME_get(); } }
	public static uint VRK_LEFT { get { return QuaviTraSWIG.VRK_LEFT_get(); } }
	public static uint VRK_UP { get { return QuaviTraSWIG.VRK_UP_get(); } }
	public static uint VRK_RIGHT { get { return QuaviTraSWIG.VRK_RIGHT_get(); } }
	public static uint VRK_DOWN { get { return QuaviTraSWIG.VRK_DOWN_get(); } }
	public static uint VRK_SELECT { get { return QuaviTraSWIG.VRK_SELECT_get(); } }
	public static uint VRK_PRINT { get { return QuaviTraSWIG.VRK_PRINT_get(); } }
	public static uint VRK_EXECUTE { get { return QuaviTraSWIG.VRK_EXECUTE_get(); } }
	public static uint VRK_SNAPSHOT { get { return QuaviTraSWIG.VRK_SNAPSHOT_get(); } }
	public static uint VRK_INSERT { get { return QuaviTraSWIG.VRK_INSERT_get(); } }
	public static uint VRK_DELETE { get { return QuaviTraSWIG.VRK_DELETE_get(); } }
	public static uint VRK_HELP { get { return QuaviTraSWIG.VRK_HELP_get(); } }
	public static uint VRK_LWIN { get { return QuaviTraSWIG.VRK_LWIN_get(); } }
	public static uint VRK_RWIN { get { return QuaviTraSWIG.VRK_RWIN_get(); } }
	public static uint VRK_APPS { get { return QuaviTraSWIG.VRK_APPS_get(); } }
	public static uint VRK_SLEEP { get { return QuaviTraSWIG.VRK_SLEEP_get(); } }
	/// <summary>
	/// The numeric keypad digits have their own codes, separate from VRK_0 through VRK_9, so
	/// handling digit input from both needs a check against both sets.
	/// </summary>
	public static uint VRK_NUMPAD0 { get { return QuaviTraSWIG.VRK_NUMPAD0_get(); } }
	public static uint VRK_NUMPAD1 { get { return QuaviTraSWIG.VRK_NUMPAD1_get(); } }
	public static uint VRK_NUMPAD2 { get { return QuaviTraSWIG.VRK_NUMPAD2_get(); } }
	public static uint VRK_NUMPAD3 { get { return QuaviTraSWIG.VRK_NUMPAD3_get(); } }
	public static uint VRK_NUMPAD4 { get { return QuaviTraSWIG.VRK_NUMPAD4_get(); } }
	public static uint VRK_NUMPAD5 { get { return QuaviTraSWIG.VRK_NUMPAD5_get(); } }
	public static uint VRK_NUMPAD6 { get { return QuaviTraSWIG.VRK_NUMPAD6_get(); } }
	public static uint VRK_NUMPAD7 { get { return QuaviTraSWIG.VRK_NUMPAD7_get(); } }
	public static uint VRK_NUMPAD8 { get { return QuaviTraSWIG.VRK_NUMPAD8_get(); } }
	public static uint VRK_NUMPAD9 { get { return QuaviTraSWIG.VRK_NUMPAD9_get(); } }
	public static uint VRK_MULTIPLY { get { return QuaviTraSWIG.VRK_MULTIPLY_get(); } }
	public static uint VRK_ADD { get { return QuaviTraSWIG.VRK_ADD_get(); } }
	public static uint VRK_SEPARATOR { get { return QuaviTraSWIG.VRK_SEPARATOR_get(); } }
	public static uint VRK_SUBTRACT { get { return QuaviTraSWIG.VRK_SUBTRACT_get(); } }
	public static uint VRK_DECIMAL { get { return QuaviTraSWIG.VRK_DECIMAL_get(); } }
	public static uint VRK_DIVIDE { get { return QuaviTraSWIG.VRK_DIVIDE_get(); } }
	public static uint VRK_F1 { get { return QuaviTraSWIG.VRK_F1_get(); } }
	public static uint VRK_F2 { get { return QuaviTraSWIG.VRK_F2_get(); } }
	public static uint VRK_F3 { get { return QuaviTraSWIG.VRK_F3_get(); } }
	public static uint VRK_F4 { get { return QuaviTraSWIG.VRK_F4_get(); } }
	public static uint VRK_F5 { get { return QuaviTraSWIG.VRK_F5_get(); } }
	public static uint VRK_F6 { get { return QuaviTraSWIG.VRK_F6_get(); } }
	public static uint VRK_F7 { get { return QuaviTraSWIG.VRK_F7_get(); } }
	public static uint VRK_F8 { get { return QuaviTraSWIG.VRK_F8_get(); } }
	public static uint VRK_F9 { get { return QuaviTraSWIG.VRK_F9_get(); } }
	public static uint VRK_F10 { get { return QuaviTraSWIG.VRK_F10_get(); } }
	public static uint VRK_F11 { get { return QuaviTraSWIG.VRK_F11_get(); } }
	public static uint VRK_F12 { get { return QuaviTraSWIG.VRK_F12_get(); } }
	public static uint VRK_F13 { get { return QuaviTraSWIG.VRK_F13_get(); } }
	public static uint VRK_F14 { get { return QuaviTraSWIG.VRK_F14_get(); } }
	public static uint VRK_F15 { get { return QuaviTraSWIG.VRK_F15_get(); } }
	public static uint VRK_F16 { get { return QuaviTraSWIG.VRK_F16_get(); } }
	public static uint VRK_F17 { get { return QuaviTraSWIG.VRK_F17_get(); } }
	public static uint VRK_F18 { get { return QuaviTraSWIG.VRK_F18_get(); } }
	public static uint VRK_F19 { get { return QuaviTraSWIG.VRK_F19_get(); } }
	public static uint VRK_F20 { get { return QuaviTraSWIG.VRK_F20_get(); } }
	public static uint VRK_F21 { get { return QuaviTraSWIG.VRK_F21_get(); } }
	public static uint VRK_F22 { get { return QuaviTraSWIG.VRK_F22_get(); } }
	public static uint VRK_F23 { get { return QuaviTraSWIG.VRK_F23_get(); } }
	public static uint VRK_F24 { get { return QuaviTraSWIG.VRK_F24_get(); } }
	public static uint VRK_NAVIGATION_VIEW { get { return QuaviTraSWIG.VRK_NAVIGATION_VIEW_get(); } }
	public static uint VRK_NAVIGATION_MENU { get { return QuaviTraSWIG.VRK_NAVIGATION_MENU_get(); } }
	public static uint VRK_NAVIGATION_UP { get { return QuaviTraSWIG.VRK_NAVIGATION_UP_get(); } }
	public static uint VRK_NAVIGATION_DOWN { get { return QuaviTraSWIG.VRK_NAVIGATION_DOWN_get(); } }
	public static uint VRK_NAVIGATION_LEFT { get { return QuaviTraSWIG.VRK_NAVIGATION_LEFT_get(); } }
	public static uint VRK_NAVIGATION_RIGHT { get { return QuaviTraSWIG.VRK_NAVIGATION_RIGHT_get(); } }
	public static uint VRK_NAVIGATION_ACCEPT { get { return QuaviTraSWIG.VRK_NAVIGATION_ACCEPT_get(); } }
	public static uint VRK_NAVIGATION_CANCEL { get { return QuaviTraSWIG.VRK_NAVIGATION_CANCEL_get(); } }
	public static uint VRK_NUMLOCK { get { return QuaviTraSWIG.VRK_NUMLOCK_get(); } }
	public static uint VRK_SCROLL { get { return QuaviTraSWIG.VRK_SCROLL_get(); } }
	public static uint VRK_OEM_NEC_EQUAL { get { return QuaviTraSWIG.VRK_OEM_NEC_EQUAL_get(); } }
	public static uint VRK_OEM_FJ_JISHO { get { return QuaviTraSWIG.VRK_OEM_FJ_JISHO_get(); } }
	public static uint VRK_OEM_FJ_MASSHOU { get { return QuaviTraSWIG.VRK_OEM_FJ_MASSHOU_get(); } }
	public static uint VRK_OEM_FJ_TOUROKU { get { return QuaviTraSWIG.VRK_OEM_FJ_TOUROKU_get(); } }
	public static uint VRK_OEM_FJ_LOYA { get { return QuaviTraSWIG.VRK_OEM_FJ_LOYA_get(); } }
	public static uint VRK_OEM_FJ_ROYA { get { return QuaviTraSWIG.VRK_OEM_FJ_ROYA_get(); } }
	public static uint VRK_LSHIFT { get { return QuaviTraSWIG.VRK_LSHIFT_get(); } }
	public static uint VRK_RSHIFT { get { return QuaviTraSWIG.VRK_RSHIFT_get(); } }
	public static uint VRK_LCONTROL { get { return QuaviTraSWIG.VRK_LCONTROL_get(); } }
	public static uint VRK_RCONTROL { get { return QuaviTraSWIG.VRK_RCONTROL_get(); } }
	public static uint VRK_LMENU { get { return QuaviTraSWIG.VRK_LMENU_get(); } }
	/// <summary>
	/// VRK_ALTLEFT and VRK_ALTRIGHT sit beside VRK_LMENU and VRK_RMENU, each with its own native
	/// getter; code that checks one name should not assume the other is covered.
	/// </summary>
	public static uint VRK_ALTLEFT { get { return QuaviTraSWIG.VRK_ALTLEFT_get(); } }
	public static uint VRK_RMENU { get { return QuaviTraSWIG.VRK_RMENU_get(); } }
	public static uint VRK_ALTRIGHT { get { return QuaviTraSWIG.VRK_ALTRIGHT_get(); } }
	public static uint VRK_BROWSER_BACK { get { return QuaviTraSWIG.VRK_BROWSER_BACK_get(); } }
	public static uint VRK_BROWSER_FORWARD { get { return QuaviTraSWIG.VRK_BROWSER_FORWARD_get(); } }
	public static uint VRK_BROWSER_REFRESH { get { return QuaviTraSWIG.VRK_BROWSER_REFRESH_get(); } }
	public static uint VRK_BROWSER_STOP { get { return QuaviTraSWIG.VRK_BROWSER_STOP_get(); } }
	public static uint VRK_BROWSER_SEARCH { get { return QuaviTraSWIG.VRK_BROWSER_SEARCH_get(); } }
	public static uint VRK_BROWSER_FAVORITES { get { return QuaviTraSWIG.VRK_BROWSER_FAVORITES_get(); } }
	public static uint VRK_BROWSER_HOME { get { return QuaviTraSWIG.VRK_BROWSER_HOME_get(); } }
	public static uint VRK_VOLUME_MUTE { get { return QuaviTraSWIG.VRK_VOLUME_MUTE_get(); } }
	public static uint VRK_VOLUME_DOWN { get { return QuaviTraSWIG.VRK_VOLUME_DOWN_get(); } }
	public static uint VRK_VOLUME_UP { get { return QuaviTraSWIG.VRK_VOLUME_UP_get(); } }
	public static uint VRK_MEDIA_NEXT_TRACK { get { return QuaviTraSWIG.VRK_MEDIA_NEXT_TRACK_get(); } }
	public static uint VRK_MEDIA_PREV_TRACK { get { return QuaviTraSWIG.VRK_MEDIA_PREV_TRACK_get(); } }
	public static uint VRK_MEDIA_STOP { get { return QuaviTraSWIG.VRK_MEDIA_STOP_get(); } }
	public static uint VRK_MEDIA_PLAY_PAUSE { get { return QuaviTraSWIG.VRK_MEDIA_PLAY_PAUSE_get(); } }
	public static uint VRK_LAUNCH_MAIL { get { return QuaviTraSWIG.VRK_LAUNCH_MAIL_get(); } }
	public static uint VRK_LAUNCH_MEDIA_SELECT { get { return QuaviTraSWIG.VRK_LAUNCH_MEDIA_SELECT_get(); } }
	public static uint VRK_LAUNCH_APP1 { get { return QuaviTraSWIG.VRK_LAUNCH_APP1_get(); } }
	public static uint VRK_LAUNCH_APP2 { get { return QuaviTraSWIG.VRK_LAUNCH_APP2_get(); } }
	/// <summary>
	/// The OEM codes are exposed only by these names; which printed character each one matches is
	/// left to the native definitions.
	/// </summary>
	public static uint VRK_OEM_1 { get { return QuaviTraSWIG.VRK_OEM_1_get(); } }
	public static uint VRK_OEM_PLUS { get { return QuaviTraSWIG.VRK_OEM_PLUS_get(); } }
	public static uint VRK_OEM_COMMA { get { return QuaviTraSWIG.VRK_OEM_COMMA_get(); } }
	public static uint VRK_OEM_MINUS { get { return QuaviTraSWIG.VRK_OEM_MINUS_get(); } }
	public static uint VRK_OEM_PERIOD { get { return QuaviTraSWIG.VRK_OEM_PERIOD_get(); } }
	public static uint VRK_OEM_2 { get { return QuaviTraSWIG.VRK_OEM_2_get(); } }
	public static uint VRK_OEM_3 { get { return QuaviTraSWIG.VRK_OEM_3_get(); } }
	#endregion //Virtual Keyboard Scan Codes

	#region MVRString
	/// <summary>
	/// The sentinel that native string searches return when nothing is found. It is read from
	/// native code each time and typed as uint, so compare against it rather than testing for a
	/// negative value.
	/// </summary>
	public static uint INDEX_NOT_FOUND { get { return QuaviTraSWIG.INDEX_NOT_FOUND_get(); } }
	#endregion //MVRString

	/// <summary>
	/// Starts the native engine with no arguments and wraps the returned kernel pointer through
	/// ObjectCache.GetKernel. This does not fill s_KernelCache; the first read of Kernel still
	/// calls vrKernel.GetInstance.
	/// </summary>
	public static vrKernel VRInitialize()
	{
		return QuaviTraSWIG.ObjectCache.GetKernel(QuaviTraSWIG.VRInitialize());
	}

	/// <summary>
	/// Starts the engine from the given configuration. This is the only initialization method here
	/// that checks for a pending native exception, so configuration errors raised on the native
	/// side come out as a managed exception.
	/// </summary>
	public static vrKernel VRInitializeWithCfg(string iConfig)
	{
		vrKernel ret = QuaviTraSWIG.ObjectCache.GetKernel(QuaviTraSWIG.VRInitializeWithCfg(iConfig));
		// The kernel wrapper is built before this check. If an exception is pending it is thrown
		// instead, and ret is never returned.
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// iArgc is passed to native code as given, separately from iArgv, so the method does not check
	/// it against iArgv.Length.
	/// </summary>
	public static vrKernel VRInitializeWithCmdLine(int iArgc, string[] iArgv)
	{
		return QuaviTraSWIG.ObjectCache.GetKernel(QuaviTraSWIG.VRInitializeWithCmdLine(iArgc, iArgv));
	}

	/// <summary>
	/// Internal so that outside callers reach native teardown only through VRDestroy, which clears
	/// the managed caches first.
	/// </summary>
	internal static void VRDestroyInternal()
	{
		QuaviTraSWIG.VRDestroyInternal();
	}
	
	#region MVRLogManager
	/// <summary>
	/// The enum is cast to its integer value and sent to the native __SWIG_0 overload, while the
	/// int overload below goes to __SWIG_1. Both take the same message text, and neither checks for
	/// a pending native exception.
	/// </summary>
	public static void Log(VRLogLevel iLogLevel, String iMessage)
	{
		QuaviTraSWIG.Log__SWIG_0((int)iLogLevel, iMessage);
	}

	/// <summary>
	/// Accepts a raw integer level, so values outside VRLogLevel reach native code unchecked.
	/// </summary>
	public static void Log(int iLogLevel, String iMessage)
	{
		QuaviTraSWIG.Log__SWIG_1(iLogLevel, iMessage);
	}
	#endregion //MVRLogManager

	#region StringUtils
	/// <summary>
	/// The parse helpers share one shape: call the native parser, keep its bool result and out
	/// value, then throw any exception the native side left pending. The out parameter is assigned
	/// before the check, so after a throw it may still hold whatever the native call wrote.
	/// </summary>
	public static bool BoolFromString(String iStr, out bool oVal) 
	{
		bool ret = QuaviTraSWIG.BoolFromString(iStr, out oVal);
		// This check makes an exception raised inside native parsing surface as a managed
		// exception, rather than as a plain false that could be mistaken for text that simply did
		// not parse.
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool FloatFromString(String iString, out float oVal) 
	{
		bool ret = QuaviTraSWIG.FloatFromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool DoubleFromString(String iString, out double oVal) 
	{
		bool ret = QuaviTraSWIG.DoubleFromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool UInt32FromString(String iString, out uint oVal) 
	{
		bool ret = QuaviTraSWIG.UInt32FromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool Int32FromString(String iString, out int oVal) 
	{
		bool ret = QuaviTraSWIG.Int32FromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool UInt64FromString(String iString, out ulong oVal) 
	{
		bool ret = QuaviTraSWIG.UInt64FromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool Int64FromString(String iString, out long oVal) 
	{
		bool ret = QuaviTraSWIG.Int64FromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// The vector, quaternion and matrix parsers follow the same pattern, with native code handling
	/// the text format and returning the parsed value through the out parameter.
	/// </summary>
	public static bool Vec2FromString(String iString, out vrVec2 oVal) 
	{
		bool ret = QuaviTraSWIG.Vec2FromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool Vec3FromString(String iString, out vrVec3 oVal)
	{
		bool ret = QuaviTraSWIG.Vec3FromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool Vec4FromString(String iString, out vrVec4 oVal) 
	{
		bool ret = QuaviTraSWIG.Vec4FromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool QuatFromString(String iString, out vrQuat oVal) 
	{
		bool ret = QuaviTraSWIG.QuatFromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	public static bool MatrixFromString(String iString, out vrMatrix oVal) 
	{
		bool ret = QuaviTraSWIG.MatrixFromString(iString, out oVal);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// The to-string helpers share one shape: native code returns a pointer to a UTF-8 buffer,
	/// UTF8Marshaler copies it into a managed string, and StringUTF8.Free releases the buffer. The
	/// copy has to happen before the free, because reading the pointer afterwards would read
	/// released memory.
	/// </summary>
	public static string BoolToString(bool iVal) 
	{
		IntPtr cPtr = QuaviTraSWIG.BoolToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		// Freeing here keeps the native buffer from outliving the call; the managed string in ret
		// is an independent copy by now. If FromIntPtr throws, this line is skipped.
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string Int32ToString(Int32 iVal)
	{
		IntPtr cPtr = QuaviTraSWIG.Int32ToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string UInt32ToString(UInt32 iVal)
	{
		IntPtr cPtr = QuaviTraSWIG.UInt32ToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string Int64ToString(Int64 iVal) 
	{
		IntPtr cPtr = QuaviTraSWIG.Int64ToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string UInt64ToString(UInt64 iVal) 
	{
		IntPtr cPtr = QuaviTraSWIG.UInt64ToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string FloatToString(float iVal)
	{
		IntPtr cPtr = QuaviTraSWIG.FloatToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string DoubleToString(double iVal) 
	{
		IntPtr cPtr = QuaviTraSWIG.DoubleToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	/// <summary>
	/// The vector, quaternion and matrix formatters use the same marshal-then-free sequence; the
	/// text layout is produced entirely by native code.
	/// </summary>
	public static string Vec2ToString(vrVec2 iVal) 
	{
		IntPtr cPtr = QuaviTraSWIG.Vec2ToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string Vec3ToString(vrVec3 iVal)
	{
		IntPtr cPtr = QuaviTraSWIG.Vec3ToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string Vec4ToString(vrVec4 iVal) 
	{
		IntPtr cPtr = QuaviTraSWIG.Vec4ToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string QuatToString(vrQuat iVal) 
	{
		IntPtr cPtr = QuaviTraSWIG.QuatToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	public static string MatrixToString(vrMatrix iVal) 
	{
		IntPtr cPtr = QuaviTraSWIG.MatrixToString(iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	/// <summary>
	/// The VRCS enum is cast to int before crossing into native code, so the native side receives
	/// the underlying integer value of the axis.
	/// </summary>
	public static string CSAxisToString(VRCS iVal)
	{ 
		IntPtr cPtr = QuaviTraSWIG.CSAxisToString((int)iVal);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}
	#endregion //StringUtils

	#region FileUtils
	/// <summary>
	/// Returns the native existence check and turns any pending native exception, such as one
	/// raised for a bad filename string, into a managed throw.
	/// </summary>
	public static bool TestFileExistence( String iFilename ) {
		bool ret = QuaviTraSWIG.TestFileExistence(iFilename);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}

	/// <summary>
	/// Same pending-exception pattern as TestFileExistence. The bool reports what the native call
	/// returned, and errors that native code raises as exceptions surface as throws.
	/// </summary>
	public static bool CreateFolder( String iFolder ) {
		bool ret = QuaviTraSWIG.CreateFolder(iFolder);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}
	#endregion //FileUtils

	#region MiscUtils
	/// <summary>
	/// The current date text is built by native code and then copied and freed like the other
	/// string helpers; no arguments are sent.
	/// </summary>
	public static string GetDateString() {
		IntPtr cPtr = QuaviTraSWIG.GetDateString();
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	/// <summary>
	/// Same marshal-then-free sequence as GetDateString, but for the current time.
	/// </summary>
	public static string GetTimeString() {
		IntPtr cPtr = QuaviTraSWIG.GetTimeString();
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		return ret;
	}

	/// <summary>
	/// Sends iMsg to native code and returns the combined text built there.
	/// </summary>
	public static string GetLastErrorString( String iMsg ) {
		IntPtr cPtr = QuaviTraSWIG.GetLastErrorString(iMsg);
		string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
		QuaviTraSWIG.StringUTF8.Free(cPtr);
		// The pending-exception check comes after the free, so the native buffer is released even
		// when this method goes on to throw.
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
		return ret;
	}
	#endregion //MiscUtils

	#region Process
	/// <summary>
	/// Passes the command text to native code unchanged, then throws any exception the native side
	/// left pending.
	/// </summary>
	public static void LocalStart( string iCommand ) 
	{
		QuaviTraSWIG.LocalStart(iCommand);
		if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
	}

	/// <summary>
	/// Unlike LocalStart, this forwards without checking for a pending native exception.
	/// </summary>
	public static void LocalKillAll()
	{
		QuaviTraSWIG.LocalKillAll();
	}
	#endregion

	#region Misc

	// Returns the DXGI adapter index that matches the provided rectangle. 
	// An optional index can be returned.
	public static SWIGTYPE_p_std__optionalT_int_t GetDXGIAdapterIndex(int windowLeft, int windowTop, int windowWidth, int windowHeight)
	{
		// The second constructor argument true marks the new wrapper as owning the native optional
		// it points to, so the caller gets a handle that carries the native value's lifetime and
		// not just a borrowed pointer.
		return new SWIGTYPE_p_std__optionalT_int_t(QuaviTraSWIG.GetDXGIAdapterIndex(windowLeft, windowTop, windowWidth, windowHeight), true);
	}
	#endregion //Misc
}
}
