/*
 * Declares the managed entry points into the native QuaviTra library and the shared state around
 * every call into it. On first use of the class, its static constructor gives the native side two
 * managed callbacks. When native code reports an error, a callback stores an exception in a
 * per-thread slot, and the wrapper that made the call takes it out with Retrieve and throws it.
 * Returned raw pointers go through one of two helpers: UTF8Marshaler turns a NUL-terminated buffer
 * into a string, and ObjectCache maps an object address to a single non-owning wrapper kept in a
 * process-wide dictionary under a lock. Object handles cross as HandleRef, enum values as int,
 * math types by value, and text parameters under the default string marshaling.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Text;

namespace QuaviTra {

/// <summary>
/// The P/Invoke layer: one extern per entry point of the native runtime that a wrapper calls, and
/// the helpers the wrappers use around them (pending errors, returned strings, the object cache).
/// </summary>
internal class QuaviTraSWIG {

  /// <summary>
  /// An error the native side raised during a call, kept per thread until the wrapper that made
  /// the call retrieves and throws it.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// ThreadStatic gives each thread its own slot, so an error raised by a native call on one
    /// thread can't be picked up by a wrapper running on another. The initializer runs only on the
    /// thread that first initializes the class, but every other thread starts at the default, which
    /// is also null, so all threads begin in the same state.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;

    /// <summary>
    /// True from a Set until the next Retrieve on the same thread. A wrapper can test it after a
    /// native call returns to decide whether to throw, without clearing the slot the way Retrieve
    /// does.
    /// </summary>
    public static bool Pending {
      get { return pendingException != null; }
    }

    /// <summary>
    /// Overwrites any exception still pending on this thread, so if the native side reports two
    /// errors before a Retrieve, only the second one survives. Passing null empties the slot, with
    /// the same effect as a Retrieve whose result is thrown away.
    /// </summary>
    public static void Set(Exception e) {
      pendingException = e;
    }

    /// <summary>
    /// Returns the pending exception and empties the slot in one step. Example: after Set(e),
    /// Retrieve() gives e, Pending turns false, and a second Retrieve() gives null.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = pendingException;
      // The slot is cleared before the return, so an exception that has already been handed out
      // can't be thrown a second time by the next wrapper that checks this thread.
      pendingException = null;
      return e;
    }
  }

  /// <summary>
  /// Shape of the callback the native side calls to report a general error. The marshaler turns its
  /// native text argument into a managed string before SetPendingApplicationException receives it.
  /// </summary>
  public delegate void ExceptionDelegate(string message);
  /// <summary>
  /// Like ExceptionDelegate, with a second string naming the rejected parameter.
  /// SetPendingArgumentNullException is the method bound to this shape.
  /// </summary>
  public delegate void ExceptionArgumentDelegate(string message, string paramName);

  /// <summary>
  /// Kept in a static field so the delegate stays reachable for the life of the process. The native
  /// side holds only a function pointer, and that pointer does not keep the delegate alive by
  /// itself. Static field initializers run before the static constructor body, so both fields are
  /// set by the time registration happens.
  /// </summary>
  static ExceptionDelegate applicationDelegate = new ExceptionDelegate(SetPendingApplicationException);
  /// <summary>
  /// Stored for the same lifetime reason as applicationDelegate. The static constructor registers
  /// the two delegates together in one native call.
  /// </summary>
  static ExceptionArgumentDelegate argumentNullDelegate = new ExceptionArgumentDelegate(SetPendingArgumentNullException);

  /// <summary>
  /// Gives the native library the two callbacks it calls on error. It is the only extern here whose
  /// parameters are delegates, and the marshaler passes each one as a function pointer that native
  /// code can call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void SWIGRegisterExceptionCallbacks_QuaviTra(ExceptionDelegate applicationDelegate, ExceptionArgumentDelegate argumentNullDelegate);

  /// <summary>
  /// The attribute marks a static method that native code calls back into, which is what an
  /// ahead-of-time compiled runtime needs before a delegate to it can be handed out. The method
  /// runs on the thread whose native call failed, so the exception lands in that thread's slot.
  /// </summary>
  [MonoPInvokeCallback]
  static void SetPendingApplicationException(string message) {
    // Wraps the native message in an ApplicationException and only records it. Nothing is thrown
    // inside the callback, because an exception raised here would have to unwind through the
    // native frame instead of reaching the wrapper. The wrapper collects it through
    // SWIGPendingException once the native call returns.
    SWIGPendingException.Set(new ApplicationException(message));
  }

  /// <summary>
  /// Called by native code when it rejects a null argument. Like the other callback, it records the
  /// error and never throws.
  /// </summary>
  [MonoPInvokeCallback]
  static void SetPendingArgumentNullException(string message, string paramName) {
    // The two arguments change places on purpose: the callback receives the message first, while
    // ArgumentNullException's two-string constructor takes paramName first and message second.
    // Keeping this order puts the parameter name in ParamName and the text in Message.
    SWIGPendingException.Set(new ArgumentNullException(paramName, message));
  }

  /// <summary>
  /// The class has an explicit static constructor, so the runtime runs it before the first access
  /// to any static member, the externs included. As a result, the callbacks are registered before
  /// any other native call made through this class can report an error.
  /// </summary>
  static QuaviTraSWIG() {
    // Passes the stored fields rather than new delegates, so the function pointers the native side
    // keeps stay backed by objects that the static fields hold.
    SWIGRegisterExceptionCallbacks_QuaviTra(applicationDelegate, argumentNullDelegate);
  }

  /// <summary>
  /// Decodes a NUL-terminated UTF-8 buffer; netstandard2.0 has no PtrToStringUTF8.
  /// </summary>
  public class UTF8Marshaler {
    /// <summary>
    /// Reads a NUL-terminated UTF-8 buffer in place without taking ownership of it; handing the
    /// buffer back is the separate job of StringUTF8.Free. A zero pointer returns null instead of
    /// an empty string, so a caller can tell "no text" from "empty text".
    /// </summary>
    public static string FromIntPtr(IntPtr ptr) {
      if (ptr == IntPtr.Zero) return null;
      // Counts bytes up to the first zero byte. The loop has no upper bound, so the buffer must
      // contain a terminator. Example: the bytes 48 69 00 stop the count at offset 2, so len
      // becomes 2; a buffer whose first byte is zero gives len 0.
      int len = 0;
      while (Marshal.ReadByte(ptr, len) != 0) len++;
      // len counts bytes, not characters. For example, "é" is stored as the two bytes C3 A9, so
      // len is 2 while the decoded string has one character.
      byte[] bytes = new byte[len];
      // Copies exactly len bytes, leaving out the terminator, so the result does not end in a NUL
      // character.
      Marshal.Copy(ptr, bytes, 0, len);
      // Encoding.UTF8 turns invalid byte sequences into the replacement character instead of
      // throwing, so even malformed input comes back as a string.
      return Encoding.UTF8.GetString(bytes);
    }
  }

  /// <summary>
  /// Hands a string buffer the native side returned back to it.
  /// </summary>
  public class StringUTF8 {
    /// <summary>
    /// EntryPoint binds the managed name Free to a differently named native export. FromIntPtr
    /// reads the buffer in place, so the text has to be decoded before this call: only the managed
    /// copy is left afterwards.
    /// </summary>
    [DllImport("QuaviTra", EntryPoint="QuaviTra_FreeString")]
    public static extern void Free(IntPtr jarg1);
  }

  /// <summary>
  /// One wrapper per native pointer: the cached one when it has the asked type, else a new
  /// non-owning one that takes its place. A zero pointer gives null.
  /// </summary>
  public class ObjectCache {
    /// <summary>
    /// Keyed by native address, with one entry per address whatever the wrapper type. A later
    /// request for another type at the same address replaces the entry. The dictionary holds strong
    /// references, so a cached wrapper stays reachable until it is replaced or Clear runs, and
    /// every access locks the dictionary itself.
    /// </summary>
    private static readonly Dictionary<IntPtr, object> s_Wrappers = new Dictionary<IntPtr, object>();

    // A disposed wrapper holds a zero pointer: the native object then gets a new one.
    private static T Get<T>(IntPtr cPtr, Func<IntPtr, T> create) where T : vrEventListener {
      // A zero pointer returns before the lock is taken, so no entry is ever stored under address
      // zero.
      if (cPtr == IntPtr.Zero) return null;
      // Locking the dictionary makes lookup, creation and store one step, so two threads asking
      // for the same address get the same wrapper. The create delegate also runs inside the lock.
      lock (s_Wrappers) {
        object cached;
        // `as T` yields null when the cached wrapper is not a T or a type derived from T, which
        // sends the lookup down the create path exactly as a miss would. Example: address A is
        // cached as a vrObject; GetKernel(A) finds a wrapper that is not a vrKernel, so it builds
        // a vrKernel and stores it in its place.
        T ret = s_Wrappers.TryGetValue(cPtr, out cached) ? cached as T : null;
        // A cached wrapper whose handle reads zero is replaced. Any other cached wrapper of a
        // matching type is returned as it is, even if its native object is gone, because nothing
        // here learns when a native object is destroyed.
        if (ret == null || vrEventListener.getCPtr(ret).Handle == IntPtr.Zero) {
          // create is the lambda passed by one of the GetX methods below; each one builds its
          // wrapper with false as the second constructor argument.
          ret = create(cPtr);
          // Indexer assignment both adds and overwrites. A wrapper replaced here leaves the cache
          // but is not disposed, and code that still holds it keeps its own reference.
          s_Wrappers[cPtr] = ret;
        }
        return ret;
      }
    }

    /// <summary>
    /// Empties the map without disposing any wrapper. The next GetX for any address builds a new
    /// wrapper, so wrappers handed out before and after Clear are different objects for the same
    /// native object.
    /// </summary>
    public static void Clear() {
      lock (s_Wrappers) {
        s_Wrappers.Clear();
      }
    }

    /// <summary>
    /// Each GetX below is the same one-liner: it fixes T and supplies the constructor to use on a
    /// miss. A new line added here needs a type derived from vrEventListener, because Get requires
    /// that constraint.
    /// </summary>
    public static vrObject GetObject(IntPtr cPtr) { return Get(cPtr, p => new vrObject(p, false)); }
    /// <summary>
    /// Kernel pointers go through the same address-keyed map as every other type, so asking
    /// GetObject and GetKernel for one address can replace one cached wrapper with the other.
    /// </summary>
    public static vrKernel GetKernel(IntPtr cPtr) { return Get(cPtr, p => new vrKernel(p, false)); }
    public static vrClusterManager GetClusterManager(IntPtr cPtr) { return Get(cPtr, p => new vrClusterManager(p, false)); }
    public static vrDeviceManager GetDeviceManager(IntPtr cPtr) { return Get(cPtr, p => new vrDeviceManager(p, false)); }
    public static vrDisplayManager GetDisplayManager(IntPtr cPtr) { return Get(cPtr, p => new vrDisplayManager(p, false)); }
    public static vrScript GetScript(IntPtr cPtr) { return Get(cPtr, p => new vrScript(p, false)); }
    public static vrDisplay GetDisplay(IntPtr cPtr) { return Get(cPtr, p => new vrDisplay(p, false)); }
    public static vrNode3D GetNode3D(IntPtr cPtr) { return Get(cPtr, p => new vrNode3D(p, false)); }
    public static vrViewport GetViewport(IntPtr cPtr) { return Get(cPtr, p => new vrViewport(p, false)); }
    public static vrArray GetArray(IntPtr cPtr) { return Get(cPtr, p => new vrArray(p, false)); }
    public static vrCamera GetCamera(IntPtr cPtr) { return Get(cPtr, p => new vrCamera(p, false)); }
    public static vrImage GetImage(IntPtr cPtr) { return Get(cPtr, p => new vrImage(p, false)); }
    public static vrScreen GetScreen(IntPtr cPtr) { return Get(cPtr, p => new vrScreen(p, false)); }
    public static vrMesh GetMesh(IntPtr cPtr) { return Get(cPtr, p => new vrMesh(p, false)); }
    public static vrWarper GetWarper(IntPtr cPtr) { return Get(cPtr, p => new vrWarper(p, false)); }
    public static vrWarperMeshInterface GetWarperMeshInterface(IntPtr cPtr) { return Get(cPtr, p => new vrWarperMeshInterface(p, false)); }
    public static vrWarperMesh GetWarperMesh(IntPtr cPtr) { return Get(cPtr, p => new vrWarperMesh(p, false)); }
    public static vrWarperMPCDI GetWarperMPCDI(IntPtr cPtr) { return Get(cPtr, p => new vrWarperMPCDI(p, false)); }
    public static vrWarperVioso GetWarperVioso(IntPtr cPtr) { return Get(cPtr, p => new vrWarperVioso(p, false)); }
    public static vrWarperScalableDisplay GetWarperScalableDisplay(IntPtr cPtr) { return Get(cPtr, p => new vrWarperScalableDisplay(p, false)); }
    public static vrCameraStereo GetCameraStereo(IntPtr cPtr) { return Get(cPtr, p => new vrCameraStereo(p, false)); }
    public static vrDriver GetDriver(IntPtr cPtr) { return Get(cPtr, p => new vrDriver(p, false)); }
    /// <summary>
    /// Example of type switching at one address A: GetDevice(A) caches a vrDevice, then
    /// GetTracker(A) replaces it with a vrTracker. A third call, GetDevice(A), reuses that tracker
    /// only if vrTracker is a vrDevice; otherwise it builds a new vrDevice again.
    /// </summary>
    public static vrDevice GetDevice(IntPtr cPtr) { return Get(cPtr, p => new vrDevice(p, false)); }
    public static vrAxis GetAxis(IntPtr cPtr) { return Get(cPtr, p => new vrAxis(p, false)); }
    public static vrButtons GetButtons(IntPtr cPtr) { return Get(cPtr, p => new vrButtons(p, false)); }
    public static vrMouse GetMouse(IntPtr cPtr) { return Get(cPtr, p => new vrMouse(p, false)); }
    public static vrKeyboard GetKeyboard(IntPtr cPtr) { return Get(cPtr, p => new vrKeyboard(p, false)); }
    public static vrWand GetWand(IntPtr cPtr) { return Get(cPtr, p => new vrWand(p, false)); }
    public static vrJoystick GetJoystick(IntPtr cPtr) { return Get(cPtr, p => new vrJoystick(p, false)); }
    public static vrTracker GetTracker(IntPtr cPtr) { return Get(cPtr, p => new vrTracker(p, false)); }
    public static vrFilter GetFilter(IntPtr cPtr) { return Get(cPtr, p => new vrFilter(p, false)); }
    public static vrClusterNode GetClusterNode(IntPtr cPtr) { return Get(cPtr, p => new vrClusterNode(p, false)); }
    public static vrClusterServer GetClusterServer(IntPtr cPtr) { return Get(cPtr, p => new vrClusterServer(p, false)); }
    public static vrClusterClient GetClusterClient(IntPtr cPtr) { return Get(cPtr, p => new vrClusterClient(p, false)); }
    /// <summary>
    /// The last getter. Any wrapper type without a GetX line here is never stored in the cache.
    /// </summary>
    public static vrClusterHost GetClusterHost(IntPtr cPtr) { return Get(cPtr, p => new vrClusterHost(p, false)); }
  }

  /// <summary>
  /// Destroys a native container through a HandleRef. The HandleRef keeps the managed wrapper
  /// reachable until the call returns, so the wrapper's finalizer can't run while the native side
  /// is still using the pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void delete_std_vector_string(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_std_optional_int(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer. If a wrapper reads it as text, UTF8Marshaler.FromIntPtr turns zero into
  /// null and anything else into a decoded copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrPlugin_GetPath(HandleRef jarg1);

  /// <summary>
  /// Without a CharSet, the string goes in under the default narrow-character marshaling as a
  /// temporary native copy that is freed when the call returns. The native side therefore can't
  /// keep that buffer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrPlugin_SetPath(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrPlugin_GetTypeName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrPlugin_SetTypeName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes and returns a bare IntPtr with no HandleRef, so it can work on a pointer before any
  /// managed wrapper for it exists.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrPlugin_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDriver_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Destroys the native driver. ObjectCache.Get replaces a cached wrapper only when that wrapper's
  /// handle reads zero, so until the handle is cleared, the wrapper for this address keeps being
  /// handed out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void delete_vrDriver(HandleRef jarg1);

  /// <summary>
  /// Returns the address of a newly constructed native object. Unlike the pointers ObjectCache
  /// wraps with false, this one comes straight from a constructor call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrDriver(string jarg1);

  /// <summary>
  /// With no MarshalAs attribute, a bool return is read as a four-byte Win32 BOOL, where any
  /// nonzero value counts as true.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDriver_Update(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrDriver_Connect(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrDriver_Disconnect(HandleRef jarg1);

  /// <summary>
  /// Like the other bool queries, each call crosses into native code again; nothing on this side
  /// caches the answer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDriver_SupportsMultipleConnections(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDevice_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrDevice(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrPlugin(HandleRef jarg1);

  /// <summary>
  /// The __SWIG_0 and __SWIG_1 suffixes give two native overloads separate export names, because
  /// the managed declarations need distinct entry points. This form takes one string; __SWIG_1
  /// takes two.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrDevice__SWIG_0(string jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrDevice__SWIG_1(string jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDevice_GetPathName(HandleRef jarg1);

  /// <summary>
  /// Both the device and the child cross as HandleRef, which keeps both wrappers alive only for the
  /// length of this call. If the native side keeps the child pointer afterwards, nothing here keeps
  /// the child's managed wrapper alive.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDevice_AddChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDevice_RemoveChild(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Counts come back as uint, so a loop over GetChild__SWIG_0 runs its index from 0 up to, but not
  /// including, this value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrDevice_GetChildrenNb(HandleRef jarg1);

  /// <summary>
  /// This form takes a uint index; __SWIG_1 below takes no index at all. A negative int index from
  /// managed code needs an explicit cast before it can be passed.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDevice_GetChild__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDevice_GetChild__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns the parent's address; zero maps to null when it is passed through the matching
  /// ObjectCache getter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDevice_GetParent(HandleRef jarg1);

  /// <summary>
  /// Both handles are pinned only while this call runs, so the driver wrapper's lifetime afterwards
  /// is up to managed code.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDevice_SetDriver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDevice_GetDriver(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrTrackerEvent_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrTrackerEvent(HandleRef jarg1);

  /// <summary>
  /// Takes the event by HandleRef and returns a raw pointer, which a wrapper can pass to a GetX
  /// method or wrap itself.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrTrackerEvent_Cast(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns the address of a new native event.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrTrackerEvent();

  /// <summary>
  /// The matrix crosses by value, so the whole struct is copied into the call, and the managed
  /// struct's field layout is what the native side reads.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrTrackerEvent_SetMatrix(HandleRef jarg1, vrMatrix jarg2);

  /// <summary>
  /// Returns the matrix by value as a copy; changing the returned struct does nothing to the
  /// tracker until it is sent back through a setter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrMatrix vrTrackerEvent_GetMatrix(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrTracker_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrTracker(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrPlugin__SWIG_0(string jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrTracker(string jarg1);

  /// <summary>
  /// A bool return marshaled as a four-byte BOOL: nonzero means true.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrTracker_IsTracked(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetTracked(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// GetMatrix, GetPosition and GetOrientation each return a value copy taken at the time of the
  /// call. Two separate calls can therefore see different tracker states.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrMatrix vrTracker_GetMatrix(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrTracker_GetPosition(HandleRef jarg1);

  /// <summary>
  /// GetX, GetY and GetZ take three native calls to get what GetPosition returns in one.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrTracker_GetX(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrTracker_GetY(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrTracker_GetZ(HandleRef jarg1);

  /// <summary>
  /// The quaternion is returned by value, so it has the same layout requirement as the matrix and
  /// vector returns above.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrQuat vrTracker_GetOrientation(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrPlugin__SWIG_1(string jarg1);

  /// <summary>
  /// Yaw, pitch and roll come back as separate floats, one native call each.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrTracker_GetYaw(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrTracker_GetPitch(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrTracker_GetRoll(HandleRef jarg1);

  /// <summary>
  /// The setters mirror the getters: a whole matrix, a vector, or single components, each in its
  /// own call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetMatrix(HandleRef jarg1, vrMatrix jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetPosition(HandleRef jarg1, vrVec3 jarg2);

  /// <summary>
  /// Sets one component per call. Setting x, y and z this way takes three crossings, where
  /// SetPosition needs one.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetX(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetY(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetZ(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetOrientation(HandleRef jarg1, vrQuat jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetYaw(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetPitch(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetRoll(HandleRef jarg1, float jarg2);

  /// <summary>
  /// The __SWIG_0 form passes an extra bool, and __SWIG_1 omits it. Declaration order in this class
  /// has no effect on binding, which is why matching overloads sit far apart.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrPlugin__Initialize__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Passes the position by value; the native side keeps its own copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetNeutralPosition(HandleRef jarg1, vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrTracker_GetNeutralPosition(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes an explicit quaternion, while __SWIG_1 takes only the handle.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetNeutralOrientation__SWIG_0(HandleRef jarg1, vrQuat jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrTracker_SetNeutralOrientation__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrQuat vrTracker_GetNeutralOrientation(HandleRef jarg1);

  /// <summary>
  /// Returns a matrix by value, copied at the moment of the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrMatrix vrTracker_GetNeutralMatrix(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWand_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The no-argument counterpart of vrPlugin__Initialize__SWIG_0.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrPlugin__Initialize__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrWand(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrWand(string jarg1);

  /// <summary>
  /// The second HandleRef keeps the axis wrapper alive only for this call. What the native wand
  /// does with the pointer afterwards is outside this code.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWand_SetAxis(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWand_GetAxis(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer. If a wrapper decodes it as text, a zero result becomes null rather than
  /// an empty string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrWand_GetAxisName(HandleRef jarg1);

  /// <summary>
  /// Returns the id as uint; the value stays unsigned all the way to the caller.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetAxisId(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrWand_GetVerticalAxisValue(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrWand_GetHorizontalAxisValue(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrPlugin__Destroy__SWIG_0(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The axis is picked by uint index; a negative int has to be cast, and then wraps to a large
  /// unsigned value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWand_SetHorizontalAxis(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetHorizontalAxis(HandleRef jarg1);

  /// <summary>
  /// The scale crosses as a plain float by value, with no range check here.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWand_SetHorizontalAxisScale(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrWand_GetHorizontalAxisScale(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWand_SetVerticalAxis(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetVerticalAxis(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWand_SetVerticalAxisScale(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrWand_GetVerticalAxisScale(HandleRef jarg1);

  /// <summary>
  /// Axis0 and Axis1 have their own setter and getter pairs, separate from the horizontal and
  /// vertical pairs, and each is its own export.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWand_SetAxis0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetAxis0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrPlugin__Destroy__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWand_SetAxis1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetAxis1(HandleRef jarg1);

  /// <summary>
  /// Sets the dead zone as a float. Nothing on the managed side clamps it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWand_SetAxisDeadZone(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrWand_GetAxisDeadZone(HandleRef jarg1);

  /// <summary>
  /// Hands a buttons object to the wand; the HandleRef on the argument covers only this call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWand_SetButtons(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWand_GetButtons(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWand_GetButtonsName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetButtonsId(HandleRef jarg1);

  /// <summary>
  /// Button state is queried by uint index, one native call per button.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrWand_IsButtonPressed(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Passes a raw pointer straight through. The marshaler does not track what it points to, so its
  /// lifetime is entirely up to the caller.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrPlugin_SetModule(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// The __SWIG_0 form carries a third bool, and __SWIG_1 drops it. The two are separate exports,
  /// so a wrapper chooses one by name, not by argument count at run time.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrWand_IsButtonToggled__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrWand_IsButtonToggled__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Button count as uint; valid indexes run from 0 to this value minus one.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetButtonsNb(HandleRef jarg1);

  /// <summary>
  /// Each of the six button slots has its own setter and getter export, from Button0 to Button5, so
  /// a seventh slot would need another pair of declarations here.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWand_SetButton0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetButton0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWand_SetButton1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetButton1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWand_SetButton2(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetButton2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWand_SetButton3(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the raw module pointer, with the same lifetime rules as the pointer passed to
  /// vrPlugin_SetModule.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrPlugin_GetModule(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetButton3(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWand_SetButton4(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetButton4(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWand_SetButton5(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWand_GetButton5(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrTimer(HandleRef jarg1);

  /// <summary>
  /// Creates a timer and returns its address; it takes no arguments.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrTimer();

  /// <summary>
  /// seconds, milliseconds and microseconds are three separate native calls, each returning a
  /// double.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern double vrTimer_seconds(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern double vrTimer_milliseconds(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern double vrTimer_microseconds(HandleRef jarg1);

  /// <summary>
  /// A separate double-returning export that also takes the handle; this side does not show whether
  /// the call changes the timer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern double vrTimer_SplitMs(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing, so any failure would arrive through the
  /// pending-exception slot, not through a return value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrTimer_Reset(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKeyboard_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrPlugin_GetCategory(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrKeyboard(HandleRef jarg1);

  /// <summary>
  /// The keyboard's name crosses as a temporary marshaled copy, freed when the call returns.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrKeyboard(string jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrKeyboard_IsKeyPressed(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Same three-argument and two-argument split as the wand's IsButtonToggled pair.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrKeyboard_IsKeyToggled__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrKeyboard_IsKeyToggled__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrKeyboard_GetKeysNb(HandleRef jarg1);

  /// <summary>
  /// The key index is a uint and the state a bool; the bool parameter is marshaled as a four-byte
  /// BOOL by default.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKeyboard_SetKeyState(HandleRef jarg1, uint jarg2, bool jarg3);

  /// <summary>
  /// Sets the key count; later key indexes are uints counted against it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKeyboard_SetKeysNb(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a raw pointer to a related device, which can be passed to ObjectCache.GetButtons to
  /// get a wrapper.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKeyboard_GetButtonsDevice(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrPlugin_SetCategory(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The Upcast_/Downcast_ pairs take a HandleRef, unlike the SWIGUpcast externs, so they need an
  /// existing wrapper and return a pointer suited to another type's ObjectCache getter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_ClusterManager_To_Object(HandleRef jarg1);

  /// <summary>
  /// If the native side returns zero, ObjectCache.GetClusterManager returns null instead of a
  /// wrapper, so a caller can test the result for null.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_ClusterManager(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_DeviceManager_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_DeviceManager(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_DisplayManager_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_DisplayManager(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Script_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Script(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Display_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Display(HandleRef jarg1);

  /// <summary>
  /// Node3D follows the same upcast and downcast pattern; every type listed here has exactly one
  /// such pair.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Node3D_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Node3D(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Viewport_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Viewport(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Array_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Array(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Camera_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Camera(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Image_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Image(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Screen_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Screen(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Mesh_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Mesh(HandleRef jarg1);

  /// <summary>
  /// Warper casts go through the same pattern, with separate pairs for each warper type below.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Warper_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Warper(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_WarperMeshInterface_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_WarperMeshInterface(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_WarperMesh_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_WarperMesh(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_WarperMPCDI_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_WarperMPCDI(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_WarperVioso_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_WarperVioso(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_WarperScalableDisplay_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_WarperScalableDisplay(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_CameraStereo_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_CameraStereo(HandleRef jarg1);

  /// <summary>
  /// Driver and device casts sit beside the device types and, like the rest, use the Object type as
  /// their base.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Driver_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Driver(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Device_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Device(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Axis_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Axis(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Buttons_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Buttons(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Mouse_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Mouse(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Keyboard_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Keyboard(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Wand_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Wand(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Tracker_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Tracker(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Joystick_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Joystick(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Filter_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Filter(HandleRef jarg1);

  /// <summary>
  /// ClusterHost is declared before ClusterNode here, though the ObjectCache list orders them
  /// differently; order has no effect on binding.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_ClusterHost_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_ClusterHost(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_ClusterNode_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_ClusterNode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_ClusterServer_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_ClusterServer(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_ClusterClient_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_ClusterClient(HandleRef jarg1);

  /// <summary>
  /// A pure value function: float in, float out, with no handle and no object state.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float DegToRad(float jarg1);

  /// <summary>
  /// The inverse of DegToRad, declared as a separate export.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float RadToDeg(float jarg1);

  /// <summary>
  /// Three floats by value. The parameter names are placeholders, so the order of value and bounds
  /// is fixed by the native signature, not by anything visible here.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float Clampf(float jarg1, float jarg2, float jarg3);

  /// <summary>
  /// Double-precision counterpart of Clampf, with its own export name, because the two can't share
  /// an overloaded entry point.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern double Clampd(double jarg1, double jarg2, double jarg3);

  /// <summary>
  /// The three-float form; Equivalent__SWIG_1 below drops the third argument.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool Equivalent__SWIG_0(float jarg1, float jarg2, float jarg3);

  [DllImport("QuaviTra")]
  public static extern bool Equivalent__SWIG_1(float jarg1, float jarg2);

  /// <summary>
  /// Double counterparts keep a d suffix in their names, plus the __SWIG_n suffix that tells the
  /// overloads apart.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool Equivalentd__SWIG_0(double jarg1, double jarg2, double jarg3);

  [DllImport("QuaviTra")]
  public static extern bool Equivalentd__SWIG_1(double jarg1, double jarg2);

  /// <summary>
  /// Snap has a three-argument and a two-argument form, like Equivalent.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float Snap__SWIG_0(float jarg1, float jarg2, float jarg3);

  [DllImport("QuaviTra")]
  public static extern float Snap__SWIG_1(float jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern double Snapd__SWIG_0(double jarg1, double jarg2, double jarg3);

  [DllImport("QuaviTra")]
  public static extern double Snapd__SWIG_1(double jarg1, double jarg2);

  /// <summary>
  /// Lerp__SWIG_0 takes three floats, and Lerp__SWIG_1 takes two vrVec2 and a float. They share a
  /// native name but differ in parameter types, hence the suffixes.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float Lerp__SWIG_0(float jarg1, float jarg2, float jarg3);

  [DllImport("QuaviTra")]
  public static extern double Lerpd(double jarg1, double jarg2, double jarg3);

  /// <summary>
  /// Both vectors are copied by value into the call, and the result is a single float.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float Lerp__SWIG_1(vrVec2 jarg1, vrVec2 jarg2, float jarg3);

  /// <summary>
  /// Same parameter shape as Lerp__SWIG_1, but a separate export.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float PiecewiseLerp(vrVec2 jarg1, vrVec2 jarg2, float jarg3);

  /// <summary>
  /// Three vrVec3 are copied in by value and one comes back; no native object is involved.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrVec3 GetPointPlaneProjection(vrVec3 jarg1, vrVec3 jarg2, vrVec3 jarg3);

  /// <summary>
  /// Four vectors by value. The order is set by the native signature, so a wrapper has to keep it
  /// as declared.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrVec3 GetLinePlaneIntersection(vrVec3 jarg1, vrVec3 jarg2, vrVec3 jarg3, vrVec3 jarg4);

  /// <summary>
  /// Takes three points by value and returns a vector copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrVec3 ComputeNormal(vrVec3 jarg1, vrVec3 jarg2, vrVec3 jarg3);

  /// <summary>
  /// Reads a native constant as uint on every call; nothing in this class stores it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint KEYBOARD_DEFAULT_BUTTONS_NB_get();

  /// <summary>
  /// Each key code is read through its own export, so managed code gets the same value the native
  /// side uses without keeping a duplicate table here.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint VRK_1_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_2_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_3_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_4_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_5_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_6_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_7_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_8_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_9_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_0_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_Q_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_W_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_E_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_R_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_T_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_Y_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_U_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_I_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_O_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_P_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_A_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_S_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_D_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_G_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_H_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_J_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_K_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_L_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_Z_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_X_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_C_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_V_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_B_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_N_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_M_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_CANCEL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_BACK_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_TAB_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_CLEAR_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_RETURN_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_SHIFT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_CONTROL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_MENU_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_ALT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_PAUSE_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_CAPITAL_get();

  /// <summary>
  /// KANA, HANGEUL and HANGUL are three separate exports; this code does not show whether any of
  /// them return the same code.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint VRK_KANA_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_HANGEUL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_HANGUL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_JUNJA_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_FINAL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_HANJA_get();

  /// <summary>
  /// HANJA and KANJI are also distinct exports, each returning a uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint VRK_KANJI_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_ESCAPE_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_CONVERT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NONCONVERT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_ACCEPT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_MODECHANGE_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_SPACE_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_PRIOR_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NEXT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_END_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_HOME_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_LEFT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_UP_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_RIGHT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_DOWN_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_SELECT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_PRINT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_EXECUTE_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_SNAPSHOT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_INSERT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_DELETE_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_HELP_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_LWIN_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_RWIN_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_APPS_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_SLEEP_get();

  /// <summary>
  /// The ten numeric-pad codes, NUMPAD0 to NUMPAD9, each have their own getter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD0_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD1_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD2_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD3_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD4_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD5_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD6_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD7_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD8_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMPAD9_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_MULTIPLY_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_ADD_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_SEPARATOR_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_SUBTRACT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_DECIMAL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_DIVIDE_get();

  /// <summary>
  /// Function-key codes F1 to F24 each have their own getter, twenty-four in all.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint VRK_F1_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F2_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F3_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F4_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F5_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F6_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F7_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F8_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F9_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F10_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F11_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F12_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F13_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F14_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F15_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F16_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F17_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F18_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F19_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F20_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F21_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F22_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F23_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_F24_get();

  /// <summary>
  /// The navigation codes follow the same pattern: one uint getter per key.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint VRK_NAVIGATION_VIEW_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NAVIGATION_MENU_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NAVIGATION_UP_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NAVIGATION_DOWN_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NAVIGATION_LEFT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NAVIGATION_RIGHT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NAVIGATION_ACCEPT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NAVIGATION_CANCEL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_NUMLOCK_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_SCROLL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_NEC_EQUAL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_FJ_JISHO_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_FJ_MASSHOU_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_FJ_TOUROKU_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_FJ_LOYA_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_FJ_ROYA_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_LSHIFT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_RSHIFT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_LCONTROL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_RCONTROL_get();

  /// <summary>
  /// LMENU and ALTLEFT are distinct exports, as are RMENU and ALTRIGHT; whether their values match
  /// is decided natively.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint VRK_LMENU_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_ALTLEFT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_RMENU_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_ALTRIGHT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_BROWSER_BACK_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_BROWSER_FORWARD_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_BROWSER_REFRESH_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_BROWSER_STOP_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_BROWSER_SEARCH_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_BROWSER_FAVORITES_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_BROWSER_HOME_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_VOLUME_MUTE_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_VOLUME_DOWN_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_VOLUME_UP_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_MEDIA_NEXT_TRACK_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_MEDIA_PREV_TRACK_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_MEDIA_STOP_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_MEDIA_PLAY_PAUSE_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_LAUNCH_MAIL_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_LAUNCH_MEDIA_SELECT_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_LAUNCH_APP1_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_LAUNCH_APP2_get();

  /// <summary>
  /// OEM key getters return uints in the same way as the rest of the VRK group.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_1_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_PLUS_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_COMMA_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_MINUS_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_PERIOD_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_2_get();

  [DllImport("QuaviTra")]
  public static extern uint VRK_OEM_3_get();

  /// <summary>
  /// Reads the native constant as uint, so managed comparisons use exactly the value the native
  /// side returns.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint INDEX_NOT_FOUND_get();

  /// <summary>
  /// Takes no arguments and returns a raw pointer, which ObjectCache.GetKernel can wrap.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr VRInitialize();

  /// <summary>
  /// Same as VRInitialize with a configuration string, which is marshaled as a temporary copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr VRInitializeWithCfg(string jarg1);

  /// <summary>
  /// The count and the array cross separately. The string array is marshaled as a pointer to an
  /// array of native strings with no length attached, so the int is the only length the native side
  /// gets.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr VRInitializeWithCmdLine(int jarg1, string[] jarg2);

  /// <summary>
  /// Takes no handle and returns nothing; any error comes back through the pending-exception slot.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void VRDestroyInternal();

  /// <summary>
  /// Log__SWIG_0 and Log__SWIG_1 have the same managed signature, an int level and a string, so
  /// only the export name tells them apart.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void Log__SWIG_0(int jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void Log__SWIG_1(int jarg1, string jarg2);

  /// <summary>
  /// out bool defaults to a four-byte BOOL, and the returned bool is marshaled the same way. If the
  /// native side does not write the out value, it stays at the default.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool BoolFromString(string jarg1, out bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool FloatFromString(string jarg1, out float jarg2);

  [DllImport("QuaviTra")]
  public static extern bool DoubleFromString(string jarg1, out double jarg2);

  [DllImport("QuaviTra")]
  public static extern bool UInt32FromString(string jarg1, out uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool Int32FromString(string jarg1, out int jarg2);

  /// <summary>
  /// 64-bit parse results come back through out ulong and out long, so no narrowing happens in the
  /// marshaling.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool UInt64FromString(string jarg1, out ulong jarg2);

  [DllImport("QuaviTra")]
  public static extern bool Int64FromString(string jarg1, out long jarg2);

  /// <summary>
  /// Vector, quaternion and matrix parsers write a whole struct through out; the managed layout has
  /// to match what the native side writes.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool Vec2FromString(string jarg1, out vrVec2 jarg2);

  [DllImport("QuaviTra")]
  public static extern bool Vec3FromString(string jarg1, out vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern bool Vec4FromString(string jarg1, out vrVec4 jarg2);

  [DllImport("QuaviTra")]
  public static extern bool QuatFromString(string jarg1, out vrQuat jarg2);

  [DllImport("QuaviTra")]
  public static extern bool MatrixFromString(string jarg1, out vrMatrix jarg2);

  /// <summary>
  /// Returns a raw pointer. When read as text, it is decoded with UTF8Marshaler.FromIntPtr and its
  /// buffer handed back with StringUTF8.Free.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr BoolToString(bool jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Int32ToString(int jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr UInt32ToString(uint jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Int64ToString(long jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr UInt64ToString(ulong jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr FloatToString(float jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr DoubleToString(double jarg1);

  /// <summary>
  /// The vector crosses in by value, and the result crosses back as a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr Vec2ToString(vrVec2 jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Vec3ToString(vrVec3 jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Vec4ToString(vrVec4 jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr QuatToString(vrQuat jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr MatrixToString(vrMatrix jarg1);

  /// <summary>
  /// The axis arrives as an int, the form all enum values take when they cross to the native side.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr CSAxisToString(int jarg1);

  /// <summary>
  /// The path string is marshaled as a temporary copy; the bool result is read as a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool TestFileExistence(string jarg1);

  [DllImport("QuaviTra")]
  public static extern bool CreateFolder(string jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr GetDateString();

  [DllImport("QuaviTra")]
  public static extern IntPtr GetTimeString();

  /// <summary>
  /// Takes one string and returns a raw pointer, following the same text-out pattern as the getters
  /// above.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr GetLastErrorString(string jarg1);

  /// <summary>
  /// Takes a string and returns nothing, so failures can only come back through the
  /// pending-exception slot.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void LocalStart(string jarg1);

  [DllImport("QuaviTra")]
  public static extern void LocalKillAll();

  /// <summary>
  /// Four ints in, a raw pointer out; no handle is involved.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr GetDXGIAdapterIndex(int jarg1, int jarg2, int jarg3, int jarg4);

  /// <summary>
  /// Float and double epsilons are separate exports read on every call; a caller that wants to
  /// avoid repeated crossings has to keep its own copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float EPSILON_get();

  [DllImport("QuaviTra")]
  public static extern double EPSILOND_get();

  /// <summary>
  /// The percentage epsilons follow the same float and double split.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float EPSILON_PERCENTAGE_get();

  [DllImport("QuaviTra")]
  public static extern double EPSILON_PERCENTAGED_get();

  /// <summary>
  /// Object-to-Object casts exist too, so every type, Object included, has a matching Upcast_ and
  /// Downcast_ pair.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Object_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Object(HandleRef jarg1);

  /// <summary>
  /// Kernel casts: the result can go to ObjectCache.GetKernel or GetObject.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr Upcast_Kernel_To_Object(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr Downcast_Object_To_Kernel(HandleRef jarg1);

  /// <summary>
  /// __SWIG_1 takes an extra bool after the child handle; __SWIG_0, declared much later, takes the
  /// child only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_AddChild__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Returns a bool as a four-byte BOOL. The child's HandleRef keeps its wrapper alive only during
  /// the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_RemoveChild(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_RemoveAllChildren(HandleRef jarg1);

  /// <summary>
  /// The child is looked up by uint index here; __SWIG_1 looks it up by string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrNode3D_GetChild__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrNode3D_GetChild__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// A separate export from GetChild__SWIG_1, though both take a string; this code does not show
  /// whether they look up the same way.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrNode3D_GetChildByName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrNode3D_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The child count as uint; valid indexes run from 0 to count minus one.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrNode3D_GetChildrenNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_IsChildOf(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The tracker crosses as a HandleRef, which keeps it alive only for the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetTracker(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrNode3D_GetTracker(HandleRef jarg1);

  /// <summary>
  /// Six separate bools, one per axis and angle, each with its own setter and getter export.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetUseTrackerX(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetUseTrackerY(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetUseTrackerZ(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetUseTrackerYaw(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetUseTrackerPitch(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetUseTrackerRoll(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_GetUseTrackerX(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_GetUseTrackerY(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_GetUseTrackerZ(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_GetUseTrackerYaw(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_GetUseTrackerPitch(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_GetUseTrackerRoll(HandleRef jarg1);

  /// <summary>
  /// Takes the translation by value, as a struct copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_TranslateLocal(HandleRef jarg1, vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_RotateLocal(HandleRef jarg1, vrQuat jarg2);

  /// <summary>
  /// Set and Get of the local matrix exchange whole struct copies.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetMatrixLocal(HandleRef jarg1, vrMatrix jarg2);

  [DllImport("QuaviTra")]
  public static extern vrMatrix vrNode3D_GetMatrixLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetPositionLocal(HandleRef jarg1, vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrNode3D_GetPositionLocal(HandleRef jarg1);

  /// <summary>
  /// Local x, y and z each have a single-float setter and getter; setting all three takes three
  /// crossings.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetXLocal(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetYLocal(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetZLocal(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetXLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetYLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetZLocal(HandleRef jarg1);

  /// <summary>
  /// Orientation crosses as a quaternion by value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetOrientationLocal(HandleRef jarg1, vrQuat jarg2);

  [DllImport("QuaviTra")]
  public static extern vrQuat vrNode3D_GetOrientationLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetYawLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetYawLocal(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetPitchLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetPitchLocal(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetRollLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetRollLocal(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Scale goes through as a vrVec3 by value, with no check here.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetScaleLocal(HandleRef jarg1, vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrNode3D_GetScaleLocal(HandleRef jarg1);

  /// <summary>
  /// The offset matrix has its own setter and getter pair, separate from the local matrix.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetMatrixOffset(HandleRef jarg1, vrMatrix jarg2);

  [DllImport("QuaviTra")]
  public static extern vrMatrix vrNode3D_GetMatrixOffset(HandleRef jarg1);

  /// <summary>
  /// The third argument is another node passed by HandleRef; its wrapper is kept alive only for
  /// this call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetMatrixRelative(HandleRef jarg1, vrMatrix jarg2, HandleRef jarg3);

  /// <summary>
  /// Returns a matrix copy; the second HandleRef points to another node.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrMatrix vrNode3D_GetMatrixRelative(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetPositionRelative(HandleRef jarg1, vrVec3 jarg2, HandleRef jarg3);

  /// <summary>
  /// Destroys the native node. Until its wrapper's handle is cleared, ObjectCache keeps returning
  /// that wrapper for the address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void delete_vrNode3D(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrNode3D_GetPositionRelative(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetOrientationRelative(HandleRef jarg1, vrQuat jarg2, HandleRef jarg3);

  [DllImport("QuaviTra")]
  public static extern vrQuat vrNode3D_GetOrientationRelative(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_TranslateRelative(HandleRef jarg1, vrVec3 jarg2, HandleRef jarg3);

  /// <summary>
  /// __SWIG_0 takes a quaternion and a node, __SWIG_1 only a quaternion, and __SWIG_2 a quaternion
  /// and a matrix.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_RotateRelative__SWIG_0(HandleRef jarg1, vrQuat jarg2, HandleRef jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_RotateRelative__SWIG_1(HandleRef jarg1, vrQuat jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_RotateRelative__SWIG_2(HandleRef jarg1, vrQuat jarg2, vrMatrix jarg3);

  /// <summary>
  /// World-space setters follow the local ones: vector, quaternion, matrix and single components.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_TranslateWorld(HandleRef jarg1, vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_RotateWorld(HandleRef jarg1, vrQuat jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetMatrixWorld(HandleRef jarg1, vrMatrix jarg2);

  [DllImport("QuaviTra")]
  public static extern vrMatrix vrNode3D_GetMatrixWorld(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetPositionWorld(HandleRef jarg1, vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrNode3D_GetPositionWorld(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetOrientationWorld(HandleRef jarg1, vrQuat jarg2);

  [DllImport("QuaviTra")]
  public static extern vrQuat vrNode3D_GetOrientationWorld(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetXWorld(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetYWorld(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetZWorld(HandleRef jarg1, float jarg2);

  /// <summary>
  /// World x, y and z getters each return one float from a separate call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetXWorld(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetYWorld(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetZWorld(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetYawWorld(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetYawWorld(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetPitchWorld(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetPitchWorld(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrNode3D_GetRollWorld(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetRollWorld(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Takes only the handle. The neutral position, orientation and transformation calls each come in
  /// a no-argument form like this one.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetNeutralPosition(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetNeutralOrientation(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetNeutralTransformation(HandleRef jarg1);

  /// <summary>
  /// Returns a bool marshaled as a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_CalibrateParent(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrNode3D_IsFiltered(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 passes an explicit bool, and __SWIG_1 passes none.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetFiltered__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetFiltered__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The filter crosses as a HandleRef; GetFilter returns it as a raw pointer for
  /// ObjectCache.GetFilter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetFilter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrNode3D_GetFilter(HandleRef jarg1);

  /// <summary>
  /// One-string and two-string constructor forms, each returning the new native address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrNode3D__SWIG_0(string jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrNode3D__SWIG_1(string jarg1, string jarg2);

  /// <summary>
  /// Takes an int and returns a raw pointer; __SWIG_1 below takes the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrNode3D_Dump__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrArray_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrArray(HandleRef jarg1);

  /// <summary>
  /// Constructor taking a name string; it returns the address of the new array.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrArray(string jarg1);

  /// <summary>
  /// Screen width and height cross as floats, while viewport and display sizes cross as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrArray_GetScreenWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetScreenWidth(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrArray_GetScreenHeight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetScreenHeight(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Screen counts here are int, unlike the uint counts of most Nb getters in this class, so
  /// negative values can pass through the marshaling.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrArray_GetHorizontalScreensNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrNode3D_Dump__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetHorizontalScreensNb(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrArray_GetVerticalScreensNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetVerticalScreensNb(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Overlap values go through as floats with no managed-side check.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrArray_GetHorizontalOverlap(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetHorizontalOverlap(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrArray_GetVerticalOverlap(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetVerticalOverlap(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrArray_GetTotalWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetTotalWidth(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrArray_GetTotalHeight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetTotalHeight(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Blending flags are bool, each marshaled as a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrArray_GetHorizontalBlending(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetHorizontalBlending(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrArray_GetVerticalBlending(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetVerticalBlending(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Start angles and radius are floats by value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrArray_GetStartHorizontalAngle(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes only the parent handle; __SWIG_1 adds a bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetParent__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetStartHorizontalAngle(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrArray_GetStartVerticalAngle(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetStartVerticalAngle(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrArray_GetRadius(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetRadius(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrArray_GetHorizontalScreensAngle(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrArray_SetHorizontalScreensAngle(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Two HandleRefs in, a bool out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrArray_ContainsScreen(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrNode3D_SetParent__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  /// <summary>
  /// Returns the parent as a raw pointer; zero becomes null through ObjectCache.GetNode3D.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrNode3D_GetParent(HandleRef jarg1);

  /// <summary>
  /// The child-only form of AddChild; its three-argument sibling is __SWIG_1.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrNode3D_AddChild__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Creates an axis device from a name and returns its address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrAxis(string jarg1);

  /// <summary>
  /// Reads one axis by uint index; each index takes its own crossing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrAxis_GetValue(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrAxisEvent_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrAxis_HasMoved(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Axis count as uint, the upper bound for the index passed to GetValue.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrAxis_GetAxisNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrAxis_GetAxisName(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Writes one value by uint index as a float.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrAxis_SetValue(HandleRef jarg1, uint jarg2, float jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrAxis_SetAxisNb(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Sets an axis name by index; the name is a temporary marshaled copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrAxis_SetAxisName(HandleRef jarg1, uint jarg2, string jarg3);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrButtonEvent_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrButtonEvent(HandleRef jarg1);

  /// <summary>
  /// Takes a HandleRef and returns a raw pointer; zero maps to null if it goes through an
  /// ObjectCache getter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrButtonEvent_Cast(HandleRef jarg1);

  /// <summary>
  /// Creates a native button event and returns its address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrButtonEvent();

  /// <summary>
  /// index_set and index_get read and write a single uint field across the boundary.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrButtonEvent_index_set(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrButtonEvent_index_get(HandleRef jarg1);

  /// <summary>
  /// state crosses as int, the way enum values cross.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrButtonEvent_state_set(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrButtonEvent_state_get(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrButtons_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrButtons(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrButtons(string jarg1);

  /// <summary>
  /// Press state by uint index, as a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrButtons_IsPressed(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrButtons_IsToggled__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrButtons_IsToggled__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrButtons_GetButtonsNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrButtons_GetButtonName(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Sets the button count; later uint indexes are expected to stay below it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrButtons_SetButtonsNb(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrButtons_SetButtonName(HandleRef jarg1, uint jarg2, string jarg3);

  /// <summary>
  /// Sets one button by index with a bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrButtons_SetPressedState(HandleRef jarg1, uint jarg2, bool jarg3);

  /// <summary>
  /// The _IsToggledPressed and _IsToggledReleased pairs come as a getter and a setter for each
  /// button index.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrButtons__IsToggledPressed(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrButtons__SetToggledPressed(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrButtons__IsToggledReleased(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrButtons__SetToggledReleased(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern void delete_vrAxisEvent(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrJoystick_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrJoystick(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrJoystick(string jarg1);

  /// <summary>
  /// Joystick axis values come back as floats, one per uint index.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrJoystick_GetAxisValue(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrJoystick_IsButtonPressed(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrJoystick_HasAxisMoved(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrJoystick_IsButtonToggled__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrJoystick_IsButtonToggled__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrJoystick_GetAxisNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrJoystick_GetButtonsNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrJoystick_SetAxisValue(HandleRef jarg1, uint jarg2, float jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrJoystick_SetButtonState(HandleRef jarg1, uint jarg2, bool jarg3);

  /// <summary>
  /// Axis and button counts each have their own setter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrJoystick_SetAxisNb(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrJoystick_SetButtonsNb(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a raw pointer that ObjectCache.GetAxis can wrap.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrJoystick_GetAxisDevice(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrJoystick_GetButtonsDevice(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrFilter_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrFilter(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrFilter__SWIG_0(string jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrFilter__SWIG_1(string jarg1, string jarg2);

  /// <summary>
  /// Matrix in by value and matrix out by value; the filter does not change the caller's struct.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrMatrix vrFilter_Filter(HandleRef jarg1, vrMatrix jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrAxisEvent_Cast(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrAxisEvent();

  /// <summary>
  /// The axis event's index and value fields each have an export to set and one to get.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrAxisEvent_index_set(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrAxisEvent_index_get(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrAxisEvent_value_set(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrAxisEvent_value_get(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrAxis_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrAxis(HandleRef jarg1);

  /// <summary>
  /// The projection matrix is copied into the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetProjectionMatrix(HandleRef jarg1, vrMatrix jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_ComputeProjectionMatrix(HandleRef jarg1);

  /// <summary>
  /// Takes a second HandleRef, a screen, alive only for this call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_ComputeProjectionMatrixFromScreen(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetUseViewportAspectRatio(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrCamera_GetUseViewportAspectRatio(HandleRef jarg1);

  /// <summary>
  /// Aspect ratio crosses as a float.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetAspectRatio(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetAspectRatio(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetNear(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetFar(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetFrustumNear(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetFrustumFar(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetFrustumNear(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetFrustumFar(HandleRef jarg1, float jarg2);

  /// <summary>
  /// Each frustum edge is a separate float getter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetFrustumLeft(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetFrustumRight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetFrustumTop(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrCamera_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetFrustumBottom(HandleRef jarg1);

  /// <summary>
  /// Six floats in order. The names are placeholders, so the mapping to frustum edges is fixed by
  /// the native signature alone.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetFrustum(HandleRef jarg1, float jarg2, float jarg3, float jarg4, float jarg5, float jarg6, float jarg7);

  /// <summary>
  /// Three floats by value; like SetFrustum, the order is set natively.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetPerspectiveCamera(HandleRef jarg1, float jarg2, float jarg3, float jarg4);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetVerticalFov(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetVerticalFov(HandleRef jarg1);

  /// <summary>
  /// Screen distance crosses as a float.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetScreenDistance(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrCamera_GetScreenDistance(HandleRef jarg1);

  /// <summary>
  /// Frustum offset crosses as a vrVec2 by value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetFrustumOffset(HandleRef jarg1, vrVec2 jarg2);

  [DllImport("QuaviTra")]
  public static extern vrVec2 vrCamera_GetFrustumOffset(HandleRef jarg1);

  /// <summary>
  /// The screen handle is held only for the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetScreen(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrCamera_GetScreen(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetWarper(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrCamera_GetWarper(HandleRef jarg1);

  /// <summary>
  /// Render-to-texture is a bool; the width and height that go with it are uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetRenderToTexture(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrCamera_GetRenderToTexture(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrCamera_GetRenderTextureWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetRenderTextureWidth(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrCamera_GetRenderTextureHeight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetRenderTextureHeight(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The GPU index is a signed int, so negative values can be passed.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetRenderTextureGPUIndex(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrCamera_GetRenderTextureGPUIndex(HandleRef jarg1);

  /// <summary>
  /// The cluster node crosses as a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetClusterNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrCamera_GetClusterNode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrCamera_GetViewport(HandleRef jarg1);

  /// <summary>
  /// Underscore-prefixed exports like this are declared the same way as the others.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera__SetIsSubCamera(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrCamera__IsSubCamera(HandleRef jarg1);

  /// <summary>
  /// Destroys the native camera. Until its wrapper's handle is cleared, ObjectCache keeps returning
  /// that wrapper for the address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void delete_vrCamera(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrCamera__SWIG_0(string jarg1);

  /// <summary>
  /// A constructor form that takes a name and another object's handle.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrCamera__SWIG_1(string jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCamera_Update(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetMainCamera(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrCamera_IsMainCamera(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrCamera_SetICVFX(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrCamera_IsICVFX(HandleRef jarg1);

  /// <summary>
  /// Returns the projection matrix as a value copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrMatrix vrCamera_GetProjectionMatrix(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrCameraStereo_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrCameraStereo(HandleRef jarg1);

  /// <summary>
  /// Creates a stereo camera from a name and returns its address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrCameraStereo(string jarg1);

  /// <summary>
  /// Returns the left camera's address; ObjectCache.GetCamera wraps it without taking ownership.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrCameraStereo_GetCameraLeft(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrCameraStereo_GetCameraRight(HandleRef jarg1);

  /// <summary>
  /// The inter-eye distance crosses as a float.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCameraStereo_SetInterEyeDistance(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrCameraStereo_GetInterEyeDistance(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrCameraStereo_GetLinkConvergence(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrCameraStereo_SetLinkConvergence(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// A separate bool export, apart from the LinkConvergence setter above.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrCameraStereo_EnableLinkConvergenceProperty(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterClient_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrClusterClient(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterClient_Stop(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterClient_IsConnected(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrClusterDiscovery(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns the address of a new discovery object.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrClusterDiscovery();

  [DllImport("QuaviTra")]
  public static extern void vrClusterDiscovery_Start(HandleRef jarg1);

  /// <summary>
  /// Returns a four-byte BOOL; each check is a new native call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrClusterDiscovery_IsComplete(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterDiscovery_Complete(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterDiscovery_RefreshRemoteDisplays(HandleRef jarg1);

  /// <summary>
  /// A string and two bools; both bools are marshaled as four-byte BOOL by default.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterDiscovery_CreateConfiguration(HandleRef jarg1, string jarg2, bool jarg3, bool jarg4);

  /// <summary>
  /// The host count is a signed int, and the host getters below index with int as well.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrClusterDiscovery_GetClusterHostsNb(HandleRef jarg1);

  /// <summary>
  /// Takes an int index and returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterDiscovery_GetClusterHostName(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterDiscovery_GetClusterHostAddress(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterHost_GetNVDriverDisplaySyncInfo(HandleRef jarg1);

  /// <summary>
  /// The cluster host's string setters each marshal a temporary copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterHost_SetNVDriverVersion(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterHost_SetNVDriverVSync(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The stereo-enable flag crosses as a bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterHost_SetNVDriverStereoEnable(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterHost_SetNVDriverStereoDisplayMode(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterHost_SetNVDriverDisplaySyncInfo(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterHost_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrClusterHost(HandleRef jarg1);

  /// <summary>
  /// Address and hostname each have a setter that takes a string and a getter that returns a raw
  /// pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterHost_SetAddress(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterHost_GetAddress(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterHost_SetHostname(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterHost_GetHostname(HandleRef jarg1);

  /// <summary>
  /// The local flag crosses as a bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterHost_SetIsLocal(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterHost_GetIsLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterHost_GetNVDriverVersion(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterHost_GetNVDriverVSync(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterHost_GetNVDriverStereoEnable(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterHost_GetNVDriverStereoDisplayMode(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer, following the text-out pattern.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetConfigurationDescription(HandleRef jarg1);

  /// <summary>
  /// Takes an int and returns a raw pointer. Nothing here says how large the block it points to is.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_PrepareSynchronizedMessage(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Two ints follow the handle, and the call returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SendPreparedSynchronizedMessage(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Four outputs come back through out parameters, whose addresses the marshaler passes to the
  /// native side. The out IntPtr is a bare address, not tracked by the marshaler.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_ReceiveSynchronizedMessage(HandleRef jarg1, out int jarg2, out int jarg3, out IntPtr jarg4, out int jarg5);

  /// <summary>
  /// The async client counterpart of PrepareSynchronizedMessage, with the same int-in, pointer-out
  /// shape.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_PrepareAsyncClientMessage(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SendPreparedAsyncClientMessage(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Five out values, one of them a raw IntPtr.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_ReceiveAsyncClientMessage(HandleRef jarg1, out int jarg2, out int jarg3, out int jarg4, out IntPtr jarg5, out int jarg6);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_IsClusterConfig(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Each role query is its own call, with a four-byte BOOL result.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_IsClient(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes the handle only; __SWIG_1 adds a string argument.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_IsServer__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_IsServer__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_IsLocalhost(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SetDisableVSyncOnServer(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_GetDisableVSyncOnServer(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SetServerUnityWindow(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_GetServerUnityWindow(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SetForceOpenGLConversion(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Returns the node's address; ObjectCache.GetClusterNode turns zero into null.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetMyClusterNode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterServer(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetMyClusterID(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer, like the other cluster lookups.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_FindAndSetMyClusterNode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_StartMyClusterNode(HandleRef jarg1);

  /// <summary>
  /// Total and enabled counts are separate uint getters, so an index loop needs to use the count
  /// that matches the list it walks.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrClusterManager_GetClusterClientsNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrClusterManager_GetEnabledClusterClientsNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetMyClusterClient(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes a uint index; __SWIG_1 takes a string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterClient__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterClient__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrClusterManager_GetClusterNodesNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrClusterManager_GetEnabledClusterNodesNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterNode__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterNode__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Three forms with two, one or no bools after the handle, each its own export.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterHostsAddresses__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterHostsAddresses__SWIG_1(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterHostsAddresses__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// The host-count forms follow the same pattern; __SWIG_2 is declared further down, which has no
  /// effect on binding.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrClusterManager_GetClusterHostsNb__SWIG_0(HandleRef jarg1, bool jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern uint vrClusterManager_GetClusterHostsNb__SWIG_1(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Address lookup by uint index, again with two, one or no trailing bools.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterHostAddress__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3, bool jarg4);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterHostAddress__SWIG_1(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterHostAddress__SWIG_2(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrClusterManager_GetClusterHostsNb__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer for ObjectCache.GetClusterHost.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetClusterHost(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_RefreshClusterInfo(HandleRef jarg1);

  /// <summary>
  /// The client crosses as a HandleRef and is held only for the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_AddClusterClient(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __SWIG_0 takes the handle only; __SWIG_1 also takes a string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_CreateClusterClient__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_CreateClusterClient__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_RemoveClusterClient(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_AddClusterServer(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the new server's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_CreateClusterServer(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_RemoveClusterServer(HandleRef jarg1);

  /// <summary>
  /// Takes only the handle. Wrappers already built for those nodes stay in ObjectCache until their
  /// handles are cleared or Clear runs.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_DestroyAllClusterNodes(HandleRef jarg1);

  /// <summary>
  /// Four forms, with three, two, one or no bools after the string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_RemoteStartAll__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3, bool jarg4, bool jarg5);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_RemoteStartAll__SWIG_1(HandleRef jarg1, string jarg2, bool jarg3, bool jarg4);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_RemoteStartAll__SWIG_2(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_RemoteStartAll__SWIG_3(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes the handle only and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_RemoteKillAll(HandleRef jarg1);

  /// <summary>
  /// Swap-lock flags cross as bool in both directions.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SetNVidiaSwapLock(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_GetNVidiaSwapLock(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SetSoftSwapLock(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_GetSoftSwapLock(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_DisableSync(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_DisableSwapLock(HandleRef jarg1);

  /// <summary>
  /// The requested id crosses in as a string and comes back as a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SetRequestedClusterID(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetRequestedClusterID(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SwapLock(HandleRef jarg1);

  /// <summary>
  /// The timeout crosses as a uint, so negative values can't be represented.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SetClientConnectionTimeout(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrClusterManager_GetClientConnectionTimeout(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 adds a bool after the two strings; __SWIG_1 omits it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_ConnectNetworkDrive__SWIG_0(HandleRef jarg1, string jarg2, string jarg3, bool jarg4);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_ConnectNetworkDrive__SWIG_1(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Two strings, each a temporary marshaled copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SyncFolder(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Takes a string and returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetDaemonVersion(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_GetAutodetectClusterInfos(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SetAutodetectClusterInfos(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Takes no handle, so it can be called before any wrapper exists; ObjectCache.GetClusterManager
  /// maps the result to a single wrapper.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_GetInstance();

  /// <summary>
  /// Update, EndFrameUpdate and PostFrameUpdate are separate exports, each taking the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_Update(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_EndFrameUpdate(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_PostFrameUpdate(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_IsClusterRunning(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterManager_SetDebugClusterInEditorMode(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_GetDebugClusterInEditorMode(HandleRef jarg1);

  /// <summary>
  /// Six arguments: strings, an int and a bool, with a raw pointer returned.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterManager_CreateCommandLineParameters(HandleRef jarg1, string jarg2, string jarg3, int jarg4, string jarg5, bool jarg6);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterManager_CheckConsistency(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterNode_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// The viewport crosses as a HandleRef and is held only for the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_AddViewport(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_RemoveViewport(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// A uint slot index and a viewport handle.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_SetViewport(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterNode_GetViewport(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_SetViewportsNb(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Viewport count as uint, the bound for GetViewport's index.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrClusterNode_GetViewportsNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_FindViewport(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a signed int, unlike the uint counts, so negative results can pass through.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrClusterNode_GetViewportIndex(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_ClearViewports(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes an int; __SWIG_1 takes none.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_HasStereoViewport__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_HasStereoViewport__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_SetAddress(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterNode_GetAddress(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_SetIsLocal(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_GetIsLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_SetClusterID(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterNode_GetClusterID(HandleRef jarg1);

  /// <summary>
  /// The port crosses as a uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_SetPort(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrClusterNode_GetPort(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_SetSoftSwapLockPort(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrClusterNode_GetSoftSwapLockPort(HandleRef jarg1);

  /// <summary>
  /// A string setter and a raw-pointer getter for the affinity text.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterNode__SetAffinityWithCPU(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterNode__GetStringOfAffinityWithCPUs(HandleRef jarg1);

  /// <summary>
  /// Three forms with two, one or no bools after the uint, each its own export.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_SetAffinityWithCPU__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3, bool jarg4);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_SetAffinityWithCPU__SWIG_1(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_SetAffinityWithCPU__SWIG_2(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// A uint CPU index in, a bool out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_IsCPUWithAffinity(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_SetStartManually(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_GetStartManually(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_IsServer(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_IsClient(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_IsStarted(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrClusterNode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrClusterNode_IsEnabled(HandleRef jarg1);

  /// <summary>
  /// The enabled flag is a bool; the matching getter is IsEnabled.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterNode_SetEnabled(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrClusterServer_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrClusterServer(HandleRef jarg1);

  /// <summary>
  /// Takes the handle only and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrClusterServer_Stop(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrCoordinateSystem__GetConfigDescription(HandleRef jarg1);

  /// <summary>
  /// The string forms return a bool, while the int forms just below return nothing; the int takes
  /// an enum value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrCoordinateSystem_SetRight__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrCoordinateSystem_SetFront__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrCoordinateSystem_SetUp__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrCoordinateSystem_SetRight__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrCoordinateSystem_SetFront__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrCoordinateSystem_SetUp__SWIG_1(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The axis getters return int, the enum form.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrCoordinateSystem_GetRight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrCoordinateSystem_GetFront(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrCoordinateSystem_GetUp(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrCoordinateSystem_IsOrthogonal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrCoordinateSystem_IsRightHanded(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrCoordinateSystem_IsLeftHanded(HandleRef jarg1);

  /// <summary>
  /// Two coordinate-system handles in, a matrix copy out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrMatrix vrCoordinateSystem_To(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void delete_vrCoordinateSystem(HandleRef jarg1);

  /// <summary>
  /// Takes no handle, so it works without a coordinate-system object: string in, int out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrCoordinateSystem_GetVRCSIdFromString(string jarg1);

  /// <summary>
  /// int in, raw pointer out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrCoordinateSystem_GetStringFromVRCSId(int jarg1);

  /// <summary>
  /// Returns a vrVec3 by value for an int id.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrVec3 vrCoordinateSystem_GetVec3FromVRCSId(int jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrCoordinateSystem_GetCoordinateSystem(int jarg1);

  /// <summary>
  /// Four constructor forms: none, three ints, three strings, or another coordinate system's
  /// handle.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrCoordinateSystem__SWIG_0();

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrCoordinateSystem__SWIG_1(int jarg1, int jarg2, int jarg3);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrCoordinateSystem__SWIG_2(string jarg1, string jarg2, string jarg3);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrCoordinateSystem__SWIG_3(HandleRef jarg1);

  /// <summary>
  /// Takes a string and returns a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrCoordinateSystem__SetFromConfigDescription(HandleRef jarg1, string jarg2);

  /// <summary>
  /// __SWIG_2, which takes the handle only, is declared here, far from __SWIG_0 and __SWIG_1.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetTracker__SWIG_2(HandleRef jarg1);

  /// <summary>
  /// Looks up by uint index and returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetTrackerByIndex(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes a name string and returns the new tracker's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateTracker(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetJoysticksNb(HandleRef jarg1);

  /// <summary>
  /// Joystick lookup comes in string, uint and no-argument forms.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetJoystick__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetJoystick__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetJoystick__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetJoystickByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetJoystickByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateJoystick(HandleRef jarg1, string jarg2);

  /// <summary>
  /// GetAxisNb and GetAxissNb are distinct exports; this code does not show whether they return the
  /// same count.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetAxisNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetAxissNb(HandleRef jarg1);

  /// <summary>
  /// Axis lookups come in string, uint and no-argument forms.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetAxis__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetAxis__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetAxis__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetAxisByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetAxisByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateAxis(HandleRef jarg1, string jarg2);

  /// <summary>
  /// GetButtonsNb and GetButtonssNb are likewise two exports.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetButtonsNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetButtonssNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetButtons__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetButtons__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetButtons__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetButtonsByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetButtonsByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateButtons(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetMiceNb(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes no argument; __SWIG_1 takes a string, as does the separate GetMouseByName.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetMouse__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetMouse__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetMouseByName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetMouseByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetMouseByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateMouse(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Takes a uint button index and returns a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDeviceManager_IsMouseButtonPressed(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDeviceManager_IsMouseButtonToggled(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns one axis value as a float for a uint index.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrDeviceManager_GetMouseAxisValue(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetKeyboardsNb(HandleRef jarg1);

  /// <summary>
  /// Returns the keyboard's address, which can go through ObjectCache.GetKeyboard.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetKeyboard(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetKeyboardByName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetKeyboardByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetKeyboardByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateKeyboard(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Key queries take a uint code, such as a value read from one of the VRK getters.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDeviceManager_IsKeyPressed(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDeviceManager_IsKeyToggled(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetFiltersNb(HandleRef jarg1);

  /// <summary>
  /// Filter lookups come in string, uint and no-argument forms.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetFilter__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetFilter__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetFilter__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetFilterByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetFilterByIndex__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Add and Remove take the filter as a HandleRef, held only for the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_AddFilter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_RemoveFilter(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetDevicesNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDevice__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDevice__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDevice__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDeviceByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDeviceByIndex__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 takes two strings; __SWIG_1 takes one.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateDevice__SWIG_0(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateDevice__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Destroys the device natively; its wrapper is returned by ObjectCache until its handle is
  /// cleared.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_DestroyDevice(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Adding returns a four-byte BOOL, while removing returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDeviceManager_AddDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_RemoveDevice(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetDriversNb(HandleRef jarg1);

  /// <summary>
  /// The uint-index form of driver lookup; the string forms follow.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDriver__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDriver__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDriver__SWIG_2(HandleRef jarg1, string jarg2);

  /// <summary>
  /// GetDriverByName and GetDriverByType both take one string but are separate exports.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDriverByName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetDriverByType(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_DestroyDriver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDeviceManager_AddDriver(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_RemoveDriver(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the handle only and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_ListAvailableDrivers(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetAvailableDriversNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetUnavailableDriversNb(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer for a uint index.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetAvailableDriver(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a raw pointer for a uint index, following the text-out pattern.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetUnavailableDriversNames(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetWandsNb(HandleRef jarg1);

  /// <summary>
  /// By-index and by-id lookups are separate exports, both taking a uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetWandByIndex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetWandById(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetWand__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetWand__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// __SWIG_0 takes no name, __SWIG_1 takes one, and CreateWandWithUniqueName takes none either.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateWand__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateWand__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_CreateWandWithUniqueName(HandleRef jarg1);

  /// <summary>
  /// Shortcut reads of wand axes on the manager, each returning a float.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrDeviceManager_GetWandVerticalAxisValue(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrDeviceManager_GetWandHorizontalAxisValue(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrDeviceManager_IsWandButtonPressed(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Same three-argument and two-argument split as the other toggled queries.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDeviceManager_IsWandButtonToggled__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrDeviceManager_IsWandButtonToggled__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The axis crosses as a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandAxis(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetWandAxis(HandleRef jarg1);

  /// <summary>
  /// The manager's wand-axis setters and getters use uint indexes and float scales.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandHorizontalAxis(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetWandHorizontalAxis(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandHorizontalAxisScale(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrDeviceManager_GetWandHorizontalAxisScale(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandVerticalAxis(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetWandVerticalAxis(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandVerticalAxisScale(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrDeviceManager_GetWandVerticalAxisScale(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandButtons(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetWandButtons(HandleRef jarg1);

  /// <summary>
  /// Six button-slot setter and getter pairs again, this time on the manager.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandButton0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetWandButton0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandButton1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetWandButton1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandButton2(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetWandButton2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandButton3(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetWandButton3(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandButton4(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetWandButton4(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetWandButton5(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetWandButton5(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetWandAxisName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetWandButtonsName(HandleRef jarg1);

  /// <summary>
  /// Takes the handle only and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_Update(HandleRef jarg1);

  /// <summary>
  /// A char under the default marshaling becomes a single narrow character, so characters that
  /// don't fit in it don't arrive unchanged. __SWIG_0 adds a bool after it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SimulateKeyPress__SWIG_0(HandleRef jarg1, char jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SimulateKeyPress__SWIG_1(HandleRef jarg1, char jarg2);

  /// <summary>
  /// Takes no handle; ObjectCache.GetDeviceManager maps the result to one wrapper.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetInstance();

  /// <summary>
  /// The mouse button is a uint, and __SWIG_0 adds a bool after it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SimulateMouseButtonPress__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SimulateMouseButtonPress__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Two signed ints, so negative movements can pass.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SimulateMouseCursorMovement(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Also two signed ints.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDeviceManager_SetMouseCursorPosition(HandleRef jarg1, int jarg2, int jarg3);

  /// <summary>
  /// Returns a raw pointer, following the text-out pattern.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetConfigurationDescription(HandleRef jarg1);

  /// <summary>
  /// Tracker count as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrDeviceManager_GetTrackersNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetTracker__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDeviceManager_GetTracker__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The device string crosses in as a string and comes back as a raw pointer from GetDeviceString.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetDeviceString(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The adapter index crosses as a uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrDisplay_GetAdapterIndex(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetAdapterIndex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplay_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Primary flag as bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDisplay_IsPrimary(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetPrimary(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Bits per pixel cross as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrDisplay_GetBPP(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetBPP(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Frequency crosses as a double, unlike most numeric properties here, which are float.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern double vrDisplay_GetFrequency(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetFrequency(HandleRef jarg1, double jarg2);

  /// <summary>
  /// Width and height are uint, while left and top below are signed int, so a display can sit at
  /// negative coordinates.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrDisplay_GetWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetWidth(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplay_GetHeight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetHeight(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrDisplay_GetLeft(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetLeft(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrDisplay_GetTop(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetTop(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The stereo-capable flag crosses as a bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDisplay_IsStereoCapable(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetStereoCapable(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Two HandleRefs in, a bool out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDisplay_ContainsViewportPart(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void delete_vrDisplay(HandleRef jarg1);

  /// <summary>
  /// Takes a name string and returns the new display's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrDisplay(string jarg1);

  /// <summary>
  /// __SWIG_0 adds a bool; __SWIG_1 takes the handle only. The _Destroy pair follows the same
  /// split.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDisplay__Initialize__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplay__Initialize__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplay__Destroy__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplay__Destroy__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Takes the handle only and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplay__RegisterProperties(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplay_IsLocal(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetLocal(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// The address comes back as a raw pointer and goes in as a string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplay_GetAddress(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplay_SetAddress(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplay_GetDeviceString(HandleRef jarg1);

  /// <summary>
  /// Takes no handle; ObjectCache.GetDisplayManager wraps the result.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetInstance();

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_Update(HandleRef jarg1);

  /// <summary>
  /// __SWIG_1 adds a second HandleRef; __SWIG_0 takes the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_CheckConsistency__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_CheckConsistency__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetConfigurationDescription(HandleRef jarg1);

  /// <summary>
  /// Viewport creation comes in name and no-name forms, plus CreateViewportWithUniqueName.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateViewport__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateViewport__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateViewportWithUniqueName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetViewportsNb(HandleRef jarg1);

  /// <summary>
  /// Viewport lookups come in string, uint and no-argument forms.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetViewport__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetViewport__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetViewport__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetViewportByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetViewportByIndex__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Id lookup takes a uint and is a separate export from the by-index lookup.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetViewportById(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_RemoveViewport(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Remove and Destroy are distinct exports. After Destroy, ObjectCache keeps returning the old
  /// wrapper until its handle reads zero.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_DestroyViewport(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_DestroyAllViewports(HandleRef jarg1);

  /// <summary>
  /// Active viewport count as uint, the bound for GetActiveViewport's index.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetActiveViewportsNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetActiveViewport(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Two uints, width and height, so neither can be negative.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetForceViewportSize(HandleRef jarg1, uint jarg2, uint jarg3);

  /// <summary>
  /// Node creation follows the viewport pattern.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateNode__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateNode__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateNodeWithUniqueName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetNodesNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetNode__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetNode__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetNodeByIndex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetNodeById(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns the root node's address for ObjectCache.GetNode3D.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetRootNode(HandleRef jarg1);

  /// <summary>
  /// Three forms: two bools, one bool, or none after the node handle.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_RemoveNode__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3, bool jarg4);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_RemoveNode__SWIG_1(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_RemoveNode__SWIG_2(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __SWIG_0 adds a bool; __SWIG_1 omits it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_DestroyNode__SWIG_0(HandleRef jarg1, HandleRef jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_DestroyNode__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes a name string and returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetOrCreateNode(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Screen creation follows the same name, no-name and unique-name pattern.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateScreen__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateScreen__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateScreenWithUniqueName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetScreensNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetScreen__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetScreen__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetScreen__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetScreenByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetScreenByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetScreenById(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Arrays have only a unique-name creator here, alongside lookups by string, uint and none.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateArrayWithUniqueName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetArraysNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetArray__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetArray__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetArray__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetArrayByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetArrayByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetArrayById(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The int carries an enum value, the form enum types take when they cross.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateWarperWithUniqueName(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetWarpersNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetWarper__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetWarper__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetWarper__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetWarperByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetWarperByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetWarperById(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Camera creation follows the same pattern.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateCamera__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateCamera__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateCameraWithUniqueName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetCamerasNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCamera__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCamera__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCamera__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCameraByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCameraByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCameraById(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Destroys the camera natively; the ObjectCache rule about zero handles applies.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_DestroyCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// GetMainCamera returns a raw pointer; SetMainCamera takes a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetMainCamera(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetMainCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Stereo camera lookups come in string, uint and no-argument forms.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCameraStereo__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCameraStereo__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCameraStereo__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCameraStereoByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCameraStereoByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetCameraStereoById(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateCameraStereo__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateCameraStereo__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateCameraStereoWithUniqueName(HandleRef jarg1);

  /// <summary>
  /// Meshes have a unique-name creator and the usual lookups.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_CreateMeshWithUniqueName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetMeshesNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetMesh__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetMesh__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetMesh__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetMeshByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetMeshByIndex__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetMeshById(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Takes the handle only and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_RefreshLocalDisplays(HandleRef jarg1);

  /// <summary>
  /// A second HandleRef, held only for the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_RefreshRemoteDisplays(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Display count as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetDisplaysNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetDisplay__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetDisplay__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetDisplay__SWIG_2(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetDisplayByIndex__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetDisplayByIndex__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns the primary display's address for ObjectCache.GetDisplay.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrDisplayManager_GetDisplayPrimary(HandleRef jarg1);

  /// <summary>
  /// Cursor and taskbar flags cross as bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetShowMouseCursor(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_GetShowMouseCursor(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetForceHideTaskbar(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_GetForceHideTaskbar(HandleRef jarg1);

  /// <summary>
  /// Window flags cross as bool; the getters for these two are named Is... rather than Get....
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetWindowAlwaysOnTop(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_IsWindowAlwaysOnTop(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetWindowFullscreen(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_IsWindowFullscreen(HandleRef jarg1);

  /// <summary>
  /// Bits per pixel and anti-aliasing cross as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetBPP(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetBPP(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetAntiAliasing(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetAntiAliasing(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// VSync and HDR cross as bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_GetVSync(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetVSync(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_GetHDR(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetHDR(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Window top and left are signed int, while width and height are uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrDisplayManager_GetWindowTop(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrDisplayManager_GetWindowLeft(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetWindowWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrDisplayManager_GetWindowHeight(HandleRef jarg1);

  /// <summary>
  /// The four Unity-window calls take the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_RenameUnityWindow(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_HideUnityWindow(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_UndecorateUnityWindow(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetUnityWindowGeometry(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_HasQuadBufferStereoViewport(HandleRef jarg1);

  /// <summary>
  /// The window handle crosses as a raw IntPtr; the marshaler does not manage the window it refers
  /// to.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_RenameWindow(HandleRef jarg1, IntPtr jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_HideWindow(HandleRef jarg1, IntPtr jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_UndecorateWindow(HandleRef jarg1, IntPtr jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetWindowGeometry(HandleRef jarg1, IntPtr jarg2);

  /// <summary>
  /// __SWIG_0 passes a bool; __SWIG_1 passes none.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_ShowTaskbar__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_ShowTaskbar__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// The renderer crosses as an int, the enum form; its setter takes an int too.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrDisplayManager_GetGraphicsRenderer(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetGraphicsRenderer(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_CheckViewportsSizeValidity(HandleRef jarg1);

  /// <summary>
  /// Window mode crosses as an int, and SetForceWindowMode takes one as well.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrDisplayManager_GetWindowMode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetWindowMode(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetForceWindowMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// Compositor mode crosses as an int.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrDisplayManager_GetCompositorMode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_SetCompositorMode(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_GetWindowQuadBuffer(HandleRef jarg1);

  /// <summary>
  /// DisableStereo and DisableRendering take the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_DisableStereo(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrDisplayManager_DisableRendering(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrDisplayManager_IsRenderingDisabled(HandleRef jarg1);

  /// <summary>
  /// The source crosses as a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrEvent_source_set(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns the source's address as a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrEvent_source_get(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrEvent_originalSource_set(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrEvent_originalSource_get(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrEvent(HandleRef jarg1);

  /// <summary>
  /// Takes no arguments and returns the new event's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrEvent();

  /// <summary>
  /// GetTimestamp and timestamp_get are separate exports, both returning uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrEvent_GetTimestamp(HandleRef jarg1);

  /// <summary>
  /// The event type crosses as an int, the form enum values take.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrEvent_GetEventType(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrEvent_GetSource(HandleRef jarg1);

  /// <summary>
  /// Two HandleRefs in, a bool out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrEvent_ComesFrom(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// AddRef and Release each take the handle only; nothing on this side keeps a count.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrEvent_AddRef(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrEvent_Release(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrEvent_timestamp_set(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrEvent_timestamp_get(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrEvent_eventType_set(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrEvent_eventType_get(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrEventListener(HandleRef jarg1);

  /// <summary>
  /// Takes the listener and the event as HandleRefs and returns a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrEventListener_HandleEvent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrEventSender_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrEventSender(HandleRef jarg1);

  /// <summary>
  /// The listener's HandleRef covers only this call; if the sender keeps the pointer, the managed
  /// wrapper has to be kept alive elsewhere.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrEventSender_AddEventListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrEventSender_RemoveEventListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Takes the sender and the event as HandleRefs.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrEventSender_BroadcastEvent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrImage_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrImage(HandleRef jarg1);

  /// <summary>
  /// Three forms: a name and two uints, a name and one uint, or just a name.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrImage__SWIG_0(string jarg1, uint jarg2, uint jarg3);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrImage__SWIG_1(string jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrImage__SWIG_2(string jarg1);

  /// <summary>
  /// Width and height cross as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrImage_SetWidth(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrImage_SetHeight(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrImage_GetWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrImage_GetHeight(HandleRef jarg1);

  /// <summary>
  /// __SWIG_1 takes a string only; __SWIG_0, declared further down, adds a bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrKernel_LoadConfig__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// __SWIG_0 takes a path, while __SWIG_1 takes the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrKernel_SaveConfig__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrKernel_SaveConfig__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrKernel_CheckConsistency(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Three loading paths: by name string, by a plugin's HandleRef, or by a string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrKernel_LoadPluginByName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrKernel_LoadPlugin__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrKernel_LoadPlugin__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Script count as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetScriptsNb(HandleRef jarg1);

  /// <summary>
  /// The uint, no-argument and string lookup forms are spread out over the next lines.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetScript__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetScript__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetScriptByIndex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetScript__SWIG_2(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Two strings in, the new script's address out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_CreateScript(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Destroy, Add and Remove each take the script as a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_DestroyScript(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_AddScript(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_RemoveScript(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Object count as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetObjectsNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetObject__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetObjectByIndex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetObject__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Id lookup by uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetObjectById(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetLastObjectId(HandleRef jarg1);

  /// <summary>
  /// Two strings in, a raw pointer out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_CreateObject(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// One string in, the address of the created object out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_CreateObjectFromString(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_AddObject(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_RemoveObject(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Type count as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetTypesNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetType__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetTypeByIndex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetType__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Type lookups by name and by class name are separate exports.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetTypeByClassName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_AddType(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_RemoveType(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The frame counter crosses as uint both ways.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetFrame(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_SetFrame(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns a raw pointer to the timer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetTimer(HandleRef jarg1);

  /// <summary>
  /// Delta time, time and FPS cross as double.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern double vrKernel_GetDeltaTime(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_SetDeltaTime(HandleRef jarg1, double jarg2);

  [DllImport("QuaviTra")]
  public static extern double vrKernel_GetTime(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_SetTime(HandleRef jarg1, double jarg2);

  [DllImport("QuaviTra")]
  public static extern double vrKernel_GetFPS(HandleRef jarg1);

  /// <summary>
  /// The random seed crosses as uint; its setter is the underscore-prefixed _SetRandomSeed.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetRandomSeed(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrKernel__SetRandomSeed(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The path and folder getters each return a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetExecutablePath(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetExecutableFolder(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetModulePath(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetModuleFolder(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetWorkingPath(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetLicenseFolder(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetTempFolder(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetAppDataFolder(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetProgramDataFolder(HandleRef jarg1);

  /// <summary>
  /// As with VRInitializeWithCmdLine, the int count is the only length the native side gets for the
  /// string array.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_ReadCommandLine(HandleRef jarg1, int jarg2, string[] jarg3);

  /// <summary>
  /// __SWIG_0 adds a bool; __SWIG_1 takes the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_ExtractCommandLineArguments__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_ExtractCommandLineArguments__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Adds one argument string per call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_AddCommandLineArgument(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_ApplyCommandLineArguments(HandleRef jarg1);

  /// <summary>
  /// Takes a uint index and returns a raw pointer; GetCommandLineArgumentsNb gives the bound.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetCommandLineArgument(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetCommandLineArgumentsNb(HandleRef jarg1);

  /// <summary>
  /// Version parts come back as uint, and the text parts as raw pointers.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetVersionMajor(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetVersionMinor(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetVersionRevision(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetVersionPostfix(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetVersionBuild(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetVersionBuildHash(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetVersionBuildDate(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetVersionName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetVersionString(HandleRef jarg1);

  /// <summary>
  /// Three uints in, in the declared order.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_SetExportVersion(HandleRef jarg1, uint jarg2, uint jarg3, uint jarg4);

  /// <summary>
  /// Three out uints; the marshaler passes their addresses to the native side.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_GetExportVersion(HandleRef jarg1, out uint jarg2, out uint jarg3, out uint jarg4);

  /// <summary>
  /// Returns a raw pointer, following the text-out pattern.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetConfigurationDescription(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetSystemDescription(HandleRef jarg1);

  /// <summary>
  /// Takes no handle: __SWIG_0 takes a string and __SWIG_1 an int enum value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_Set3DEngine__SWIG_0(string jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_Set3DEngine__SWIG_1(int jarg1);

  /// <summary>
  /// Returns the engine as an int, the enum form.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrKernel_Get3DEngine();

  /// <summary>
  /// Each mode query is its own export with a four-byte BOOL result.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrKernel_IsEditorMode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrKernel_IsConfigMode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrKernel_IsPlayerMode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrKernel_IsUnitTestMode(HandleRef jarg1);

  /// <summary>
  /// The mode crosses as an int, the enum form.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_SetRuntimeMode(HandleRef jarg1, int jarg2);

  /// <summary>
  /// SetQuitting takes the handle only, and IsQuitting reads the flag back.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_SetQuitting(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrKernel_IsQuitting(HandleRef jarg1);

  /// <summary>
  /// The listener crosses as a HandleRef, held only for the call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_AddEventListener(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_RemoveEventListener(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrKernel_GetTimeStamp(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer to the current coordinate system.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetCurrentCoordinateSystem(HandleRef jarg1);

  /// <summary>
  /// Takes no handle; ObjectCache.GetKernel wraps the result.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrKernel_GetInstance();

  /// <summary>
  /// Takes no arguments and returns a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrKernel_IsInit();

  /// <summary>
  /// PreFrameUpdate, Update, EndFrameUpdate and PostFrameUpdate are four separate exports; this
  /// code does not impose an order on them.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrKernel_PreFrameUpdate(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_Update(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_EndFrameUpdate(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrKernel_PostFrameUpdate(HandleRef jarg1);

  /// <summary>
  /// The two-argument LoadConfig form, the counterpart of __SWIG_1 above.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrKernel_LoadConfig__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  /// <summary>
  /// __SWIG_0 adds a bool after the string; __SWIG_1 omits it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_StoreLicense__SWIG_0(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_StoreLicense__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Two strings in, a bool out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_CheckoutCustomLicense(HandleRef jarg1, string jarg2, string jarg3);

  /// <summary>
  /// Two strings in, a raw pointer out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrLicenseManager_GetFeatureOption(HandleRef jarg1, string jarg2, string jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrLicenseManager_DumpLicense(HandleRef jarg1);

  /// <summary>
  /// Each license getter returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrLicenseManager_GetLicenseHostId(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrLicenseManager_GetLicenseExpiryDate(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrLicenseManager_GetLicenseLicensee(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_IsLicenseAllowingWarping(HandleRef jarg1);

  /// <summary>
  /// HD and 4K viewport limits are separate uint getters.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrLicenseManager_GetMaxViewportsHDNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrLicenseManager_GetMaxViewports4KNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_NoLicDialog(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_IsLicenseTemporary(HandleRef jarg1);

  /// <summary>
  /// Takes a bool and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrLicenseManager_EnableAutomaticServerDiscovery(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// GetInstance and GetInstancePtr are separate exports with the same signature.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrLicenseManager_GetInstance();

  [DllImport("QuaviTra")]
  public static extern IntPtr vrLicenseManager_GetInstancePtr();

  /// <summary>
  /// Takes no arguments and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrLicenseManager_DestroyInstance();

  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_HasProLicense(HandleRef jarg1);

  /// <summary>
  /// Takes a string and returns a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_Checkout(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_CheckoutTrial(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_SetLicenseServer(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_StartTrial(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrLicenseManager_IsTrialEnabled(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrLogger(HandleRef jarg1);

  /// <summary>
  /// Takes no handle, only a string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrLogger_MessageWindow(string jarg1);

  /// <summary>
  /// Takes no arguments and returns the new logger's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrLogger();

  /// <summary>
  /// __SWIG_0 takes an int; __SWIG_1 takes the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogger_Get__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogger_Get__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// Returns an int, the enum form.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrLogger_GetMessageLevel(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrLogManager_ClearLogFoldersPaths(HandleRef jarg1);

  /// <summary>
  /// The folder path crosses as a temporary marshaled copy.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrLogManager_SetLogBaseFolder(HandleRef jarg1, string jarg2);

  /// <summary>
  /// __SWIG_0 takes an int enum value and returns nothing; __SWIG_1 takes a string and returns a
  /// bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrLogManager_SetLogLevel__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrLogManager_SetLogLevel__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrLogManager_GetLogLevel(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 adds a bool; __SWIG_1 takes the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogManager_GetLogString__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogManager_GetLogString__SWIG_1(HandleRef jarg1);

  /// <summary>
  /// HasNewLog reads a bool, and SetHasNewLog takes the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrLogManager_HasNewLog(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrLogManager_SetHasNewLog(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrLogManager_ClearBuffer(HandleRef jarg1);

  /// <summary>
  /// The date-prefix and auto-clear flags cross as bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrLogManager_SetLogDatePrefix(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrLogManager_GetLogDatePrefix(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrLogManager_SetAutoClearLogger(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrLogManager_GetAutoClearLogger(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrLogManager_IsLogPopupEnabled(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrLogManager_SetLogPopupEnabled(HandleRef jarg1, bool jarg2);

  /// <summary>
  /// Takes no handle and returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogManager_GetInstance();

  /// <summary>
  /// Takes the message as a string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrLogManager_LogMessage(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The folder and file getters each return a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogManager_GetLogBaseFolder(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogManager_GetLogFolder(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogManager_GetLogFileName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogManager_GetTodayFolder(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrLogManager_GetDefaultLogBaseFolder(HandleRef jarg1);

  /// <summary>
  /// Adds one normal per call, by value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMesh_AddNormal(HandleRef jarg1, vrVec3 jarg2);

  /// <summary>
  /// Takes a uint index and returns a vrVec3 copy; GetNormalsNb gives the bound.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrVec3 vrMesh_GetNormal(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrMesh_GetNormalsNb(HandleRef jarg1);

  /// <summary>
  /// The bounding-box corners cross as vrVec3 by value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrVec3 vrMesh_GetAABBMin(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrMesh_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrMesh_SetAABBMin(HandleRef jarg1, vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrMesh_GetAABBMax(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrMesh_SetAABBMax(HandleRef jarg1, vrVec3 jarg2);

  /// <summary>
  /// Center and extents are read natively on each call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrVec3 vrMesh_GetCenter(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrMesh_GetWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrMesh_GetHeight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrMesh_GetDepth(HandleRef jarg1);

  /// <summary>
  /// __SWIG_0 adds a float after the path; __SWIG_1 omits it.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrMesh_Load__SWIG_0(HandleRef jarg1, string jarg2, float jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrMesh_Load__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrMesh_GetFilename(HandleRef jarg1);

  /// <summary>
  /// Three HandleRefs, all held only for this call.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMesh_ComputeExtent(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3);

  /// <summary>
  /// Subdivide and ComputeParameters take the handle only.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMesh_Subdivide(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrMesh_ComputeParameters(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrMesh(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrMesh(string jarg1);

  /// <summary>
  /// Takes the handle only and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMesh_Clear(HandleRef jarg1);

  /// <summary>
  /// One vertex per call, by value; GetVertexNb counts them.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMesh_AddVertex(HandleRef jarg1, vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrMesh_GetVertex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrMesh_GetVertexNb(HandleRef jarg1);

  /// <summary>
  /// One index per call, as a uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMesh_AddTrianglesIndex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrMesh_GetTrianglesIndex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrMesh_GetTrianglesIndexNb(HandleRef jarg1);

  /// <summary>
  /// One UV per call, as a vrVec2.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMesh_AddUV(HandleRef jarg1, vrVec2 jarg2);

  [DllImport("QuaviTra")]
  public static extern vrVec2 vrMesh_GetUV(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrMesh_GetUVNb(HandleRef jarg1);

  /// <summary>
  /// Axis and button counts are set as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMouse_SetAxisNb(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The cursor position crosses as a vrVec2.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMouse_SetCursorPosition(HandleRef jarg1, vrVec2 jarg2);

  /// <summary>
  /// __SWIG_0 takes a uint button, and __SWIG_1 an int, the enum form.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrMouse_SetButtonState__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrMouse_SetButtonState__SWIG_1(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern void vrMouse_SetButtonsNb(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Returns raw pointers for ObjectCache.GetAxis and GetButtons.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrMouse_GetAxisDevice(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrMouse_GetButtonsDevice(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrMouse_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrMouse(HandleRef jarg1);

  /// <summary>
  /// Takes a name string and returns the new mouse's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrMouse(string jarg1);

  [DllImport("QuaviTra")]
  public static extern vrVec2 vrMouse_GetCursorPosition(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrMouse_GetAxisValue(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The uint and int forms again, as with SetButtonState.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrMouse_IsButtonPressed__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrMouse_IsButtonPressed__SWIG_1(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrMouse_HasAxisMoved(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// Four forms: uint or int button, with or without the trailing bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrMouse_IsButtonToggled__SWIG_0(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrMouse_IsButtonToggled__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrMouse_IsButtonToggled__SWIG_2(HandleRef jarg1, int jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrMouse_IsButtonToggled__SWIG_3(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrMouse_GetAxisNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrMouse_GetButtonsNb(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrMouse_SetAxisValue(HandleRef jarg1, uint jarg2, float jarg3);

  /// <summary>
  /// __SWIG_0 sets the type from a string, __SWIG_1 from a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrObject_SetType__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrObject_SetType__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// The IsA checks come in string and HandleRef forms.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrObject_IsA__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrObject_IsA__SWIG_1(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_ToString(HandleRef jarg1);

  /// <summary>
  /// __SWIG_1 adds a bool after the string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrObject_FromString__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrObject_FromString__SWIG_1(HandleRef jarg1, string jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_Serialize(HandleRef jarg1);

  /// <summary>
  /// Property count as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrObject_GetPropertiesNb(HandleRef jarg1);

  /// <summary>
  /// Property lookups by uint index, by string and by uint come as separate exports.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_GetPropertyByIndex(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_GetProperty__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_GetProperty__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Removal by HandleRef and by string are separate exports.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrObject_RemoveProperty__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrObject_RemoveProperty__SWIG_1(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrObject_RemoveAllProperties(HandleRef jarg1);

  /// <summary>
  /// The event crosses as a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrObject_BroadcastEvent(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrObject_ClearEvents(HandleRef jarg1);

  /// <summary>
  /// The owner crosses as a HandleRef and comes back from GetOwner as a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrObject_SetOwner(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_GetOwner(HandleRef jarg1);

  /// <summary>
  /// The read-only, GUI-invisible and don't-save setters each have a form with a bool and one
  /// without.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrObject_SetReadOnly__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrObject_SetReadOnly__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrObject_GetReadOnly(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrObject_SetGUIInvisible__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrObject_SetGUIInvisible__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrObject_GetGUIInvisible(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrObject_SetDontSave__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrObject_SetDontSave__SWIG_1(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrObject_GetDontSave(HandleRef jarg1);

  /// <summary>
  /// Dump has a bool getter and setter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrObject_GetDump(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrObject_SetDump(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void delete_vrObject(HandleRef jarg1);

  /// <summary>
  /// Four constructor forms: one string, none, two strings, or a string and a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrObject__SWIG_0(string jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrObject__SWIG_1();

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrObject__SWIG_2(string jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrObject__SWIG_3(string jarg1, HandleRef jarg2);

  /// <summary>
  /// The name comes out as a raw pointer and goes in as a string.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_GetName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrObject_SetName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Ids cross as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrObject_GetId(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrObject_SetId(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// GetType and GetTypeName both return raw pointers.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_GetType(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrObject_GetTypeName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrObjectEvent_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrObjectEvent(HandleRef jarg1);

  /// <summary>
  /// Takes a HandleRef and returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrObjectEvent_Cast(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrObjectEvent();

  /// <summary>
  /// Returns the object's address for ObjectCache.GetObject.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrObjectEvent_GetObject(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrObjectEvent_SetObject(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Text setters and getters on a property follow the string-in, pointer-out pattern.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_GetTypeClassName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetTypeClassName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_GetDisplayName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetDisplayName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_GetDescription(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetDescription(HandleRef jarg1, string jarg2);

  /// <summary>
  /// Flags cross as int both ways.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrProperty_GetFlags(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetFlags(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_GetOwner(HandleRef jarg1);

  /// <summary>
  /// The property type comes back as an int.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrProperty_GetPropertyType(HandleRef jarg1);

  /// <summary>
  /// Each reader or writer check is its own bool export.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrProperty_HasReader(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_HasWriter(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_HasArraySizeReader(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_HasArraySizeWriter(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsReadOnly(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsWriteOnly(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsArray(HandleRef jarg1);

  /// <summary>
  /// Array size crosses as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrProperty_GetArraySize(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetArraySize(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsObject(HandleRef jarg1);

  /// <summary>
  /// Takes another HandleRef and returns a bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsMatchingType(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// __SWIG_0 reads the single value, and __SWIG_1 the element at a uint index.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_GetObject__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetObject__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_GetObject__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetObject__SWIG_1(HandleRef jarg1, uint jarg2, HandleRef jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsBool(HandleRef jarg1);

  /// <summary>
  /// The scalar getters and setters each pair a plain form with a uint-indexed form for array
  /// elements.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrProperty_GetBool__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_GetBool__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// The bool value crosses as a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetBool__SWIG_0(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetBool__SWIG_1(HandleRef jarg1, uint jarg2, bool jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsString(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_GetString__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_GetString__SWIG_1(HandleRef jarg1, uint jarg2);

  /// <summary>
  /// String values go in as temporary marshaled copies.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetString__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetString__SWIG_1(HandleRef jarg1, uint jarg2, string jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsFloat(HandleRef jarg1);

  /// <summary>
  /// Floats, doubles and ints cross by value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrProperty_GetFloat__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrProperty_GetFloat__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetFloat__SWIG_0(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetFloat__SWIG_1(HandleRef jarg1, uint jarg2, float jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsDouble(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern double vrProperty_GetDouble__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern double vrProperty_GetDouble__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetDouble__SWIG_0(HandleRef jarg1, double jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetDouble__SWIG_1(HandleRef jarg1, uint jarg2, double jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsInt(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrProperty_GetInt__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrProperty_GetInt__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetInt__SWIG_0(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetInt__SWIG_1(HandleRef jarg1, uint jarg2, int jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsUInt(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrProperty_GetUInt__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern uint vrProperty_GetUInt__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetUInt__SWIG_0(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetUInt__SWIG_1(HandleRef jarg1, uint jarg2, uint jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsInt64(HandleRef jarg1);

  /// <summary>
  /// 64-bit values cross as long and ulong, so nothing is narrowed.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern long vrProperty_GetInt64__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern long vrProperty_GetInt64__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetInt64__SWIG_0(HandleRef jarg1, long jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetInt64__SWIG_1(HandleRef jarg1, uint jarg2, long jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsUInt64(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern ulong vrProperty_GetUInt64__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern ulong vrProperty_GetUInt64__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetUInt64__SWIG_0(HandleRef jarg1, ulong jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetUInt64__SWIG_1(HandleRef jarg1, uint jarg2, ulong jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsVec2(HandleRef jarg1);

  /// <summary>
  /// Vectors cross as struct copies by value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrVec2 vrProperty_GetVec2__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrVec2 vrProperty_GetVec2__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetVec2__SWIG_0(HandleRef jarg1, vrVec2 jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetVec2__SWIG_1(HandleRef jarg1, uint jarg2, vrVec2 jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsVec3(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrProperty_GetVec3__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrVec3 vrProperty_GetVec3__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetVec3__SWIG_0(HandleRef jarg1, vrVec3 jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetVec3__SWIG_1(HandleRef jarg1, uint jarg2, vrVec3 jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsVec4(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrVec4 vrProperty_GetVec4__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrVec4 vrProperty_GetVec4__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetVec4__SWIG_0(HandleRef jarg1, vrVec4 jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetVec4__SWIG_1(HandleRef jarg1, uint jarg2, vrVec4 jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsQuat(HandleRef jarg1);

  /// <summary>
  /// Quaternions are returned by value.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrQuat vrProperty_GetQuat__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// delete_vrProperty sits among the quaternion accessors; its position in the list has no effect.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void delete_vrProperty(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrQuat vrProperty_GetQuat__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetQuat__SWIG_0(HandleRef jarg1, vrQuat jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetQuat__SWIG_1(HandleRef jarg1, uint jarg2, vrQuat jarg3);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_IsMatrix(HandleRef jarg1);

  /// <summary>
  /// Matrices are struct copies both ways.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern vrMatrix vrProperty_GetMatrix__SWIG_0(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern vrMatrix vrProperty_GetMatrix__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetMatrix__SWIG_0(HandleRef jarg1, vrMatrix jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrProperty_SetMatrix__SWIG_1(HandleRef jarg1, uint jarg2, vrMatrix jarg3);

  /// <summary>
  /// __SWIG_0 converts the whole property to text, and __SWIG_1 a single element.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_ToString__SWIG_0(HandleRef jarg1);

  /// <summary>
  /// Returns a four-byte BOOL.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrProperty_FromString__SWIG_0(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_ToString__SWIG_1(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrProperty_FromString__SWIG_1(HandleRef jarg1, uint jarg2, string jarg3);

  /// <summary>
  /// Returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrProperty_GetName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrRenderTexture_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrRenderTexture(HandleRef jarg1);

  /// <summary>
  /// Takes a name string and returns the new render texture's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrRenderTexture(string jarg1);

  /// <summary>
  /// The texture type comes back as an int, the enum form.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrRenderTexture_GetRenderTextureType(HandleRef jarg1);

  /// <summary>
  /// The graphics resource crosses as a raw IntPtr, whose lifetime the marshaler does not manage.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrRenderTexture_SetID3D11Resource(HandleRef jarg1, IntPtr jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrRenderTexture_GetID3D11Resource(HandleRef jarg1);

  /// <summary>
  /// The texture id crosses as a uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrRenderTexture_SetOpenGLTextureId(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrRenderTexture_GetOpenGLTextureId(HandleRef jarg1);

  /// <summary>
  /// Auto-size to viewport is a bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrRenderTexture_SetAutoSizeToViewport(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrRenderTexture_IsAutoSizingToViewport(HandleRef jarg1);

  /// <summary>
  /// Width and height cross as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrRenderTexture_SetWidth(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrRenderTexture_GetWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrRenderTexture_SetHeight(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrRenderTexture_GetHeight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrScreen_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrScreen(HandleRef jarg1);

  /// <summary>
  /// Takes a name string and returns the new screen's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrScreen(string jarg1);

  /// <summary>
  /// Screen sizes are float, unlike the uint viewport sizes.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrScreen_GetWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrScreen_SetWidth(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrScreen_GetHeight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrScreen_SetHeight(HandleRef jarg1, float jarg2);

  /// <summary>
  /// OriginX and OriginZ cross as floats.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern float vrScreen_GetOriginX(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrScreen_SetOriginX(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern float vrScreen_GetOriginZ(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrScreen_SetOriginZ(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrScript_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrScript(HandleRef jarg1);

  /// <summary>
  /// One-string and two-string constructor forms.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrScript__SWIG_0(string jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrScript__SWIG_1(string jarg1, string jarg2);

  /// <summary>
  /// Takes the handle only and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrScript_Update(HandleRef jarg1);

  /// <summary>
  /// Takes a type's handle and a string and returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrType_New(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern void delete_vrType(HandleRef jarg1);

  /// <summary>
  /// Returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrType_ToString(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrType_GetName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrType_SetName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrType_GetTypeClassName(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrType_SetTypeClassName(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The parent comes out as a raw pointer and goes in as a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrType_GetParent(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrType_SetParent(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// IsA comes in HandleRef and string forms.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrType_IsA__SWIG_0(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrType_IsA__SWIG_1(HandleRef jarg1, string jarg2);

  /// <summary>
  /// The stereo flag crosses as a bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetStereo(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrViewport_GetStereo(HandleRef jarg1);

  /// <summary>
  /// Stereo mode crosses as an int, the enum form.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetStereoMode(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetStereoMode(HandleRef jarg1);

  /// <summary>
  /// The side-by-side compression and eye-inversion flags cross as bool.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCompressSideBySide(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrViewport_GetCompressSideBySide(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetStereoInvertEyes(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrViewport_GetStereoInvertEyes(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetUseCustomStereoCameras(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrViewport_GetUseCustomStereoCameras(HandleRef jarg1);

  /// <summary>
  /// Each custom buffer camera goes in as a HandleRef and comes out as a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCustomLeftBufferCamera(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrViewport_GetCustomLeftBufferCamera(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCustomRightBufferCamera(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrViewport_GetCustomRightBufferCamera(HandleRef jarg1);

  /// <summary>
  /// Render-to-texture is a bool; the GPU index is a signed int.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetRenderToTexture(HandleRef jarg1, bool jarg2);

  [DllImport("QuaviTra")]
  public static extern bool vrViewport_GetRenderToTexture(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetRenderTextureGPUIndex(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrViewport_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetRenderTextureGPUIndex(HandleRef jarg1);

  /// <summary>
  /// Eight corner-offset setters, one per axis of each corner, all signed int.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCornerOffsetTopLeftX(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCornerOffsetTopLeftY(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetCornerOffsetTopLeftX(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetCornerOffsetTopLeftY(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCornerOffsetTopRightX(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCornerOffsetTopRightY(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetCornerOffsetTopRightX(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetCornerOffsetTopRightY(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCornerOffsetBottomRightX(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCornerOffsetBottomRightY(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetCornerOffsetBottomRightX(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetCornerOffsetBottomRightY(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCornerOffsetBottomLeftX(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCornerOffsetBottomLeftY(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetCornerOffsetBottomLeftX(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetCornerOffsetBottomLeftY(HandleRef jarg1);

  /// <summary>
  /// Four blending-zone setters, one per edge, all signed int.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetBlendingZoneLeft(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetBlendingZoneLeft(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetBlendingZoneRight(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetBlendingZoneRight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetBlendingZoneBottom(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetBlendingZoneBottom(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetBlendingZoneTop(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetBlendingZoneTop(HandleRef jarg1);

  /// <summary>
  /// The cluster node crosses as a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetClusterNode(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrViewport_GetClusterNode(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrViewport(HandleRef jarg1);

  /// <summary>
  /// Takes a name string and returns the new viewport's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrViewport(string jarg1);

  /// <summary>
  /// Width and height are uint, while top and left are signed int.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern uint vrViewport_GetWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetWidth(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrViewport_GetHeight(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetHeight(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetTop(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetTop(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrViewport_GetLeft(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetLeft(HandleRef jarg1, int jarg2);

  /// <summary>
  /// The camera comes out as a raw pointer and goes in as a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrViewport_GetCamera(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrViewport_SetCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Unit scale crosses as a float; its getter is declared further down.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarper_SetUnitScale(HandleRef jarg1, float jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarper_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrWarper(HandleRef jarg1);

  /// <summary>
  /// One-string and two-string constructor forms.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrWarper__SWIG_0(string jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrWarper__SWIG_1(string jarg1, string jarg2);

  /// <summary>
  /// Takes the handle only and returns nothing.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarper_PostLoadConfigInitialize(HandleRef jarg1);

  /// <summary>
  /// InitializeCamera and UpdateCamera each take a camera's HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarper_InitializeCamera(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern void vrWarper_UpdateCamera(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Warping type comes back as an int, the enum form.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrWarper_GetWarpingType(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarper_GetMesh(HandleRef jarg1);

  /// <summary>
  /// The mesh crosses as a HandleRef, and GetMesh returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarper_SetMesh(HandleRef jarg1, HandleRef jarg2);

  /// <summary>
  /// Recommended viewport sizes cross as uint.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarper_SetRecommendedViewportWidth(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWarper_GetRecommendedViewportWidth(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWarper_SetRecommendedViewportHeight(HandleRef jarg1, uint jarg2);

  [DllImport("QuaviTra")]
  public static extern uint vrWarper_GetRecommendedViewportHeight(HandleRef jarg1);

  /// <summary>
  /// Unit crosses as an int, the enum form.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarper_SetUnit(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrWarper_GetUnit(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern float vrWarper_GetUnitScale(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperMesh_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrWarperMesh(HandleRef jarg1);

  /// <summary>
  /// Takes a name string and returns the new warper's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrWarperMesh(string jarg1);

  /// <summary>
  /// The file path goes in as a string and comes out as a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarperMesh_SetMeshFile(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperMesh_GetMeshFile(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperMeshInterface_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrWarperMeshInterface(HandleRef jarg1);

  /// <summary>
  /// The screen crosses as a HandleRef.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarperMeshInterface_SetManualScreen(HandleRef jarg1, HandleRef jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperMeshInterface_GetManualScreen(HandleRef jarg1);

  /// <summary>
  /// Subdivision crosses as a signed int.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarperMeshInterface_SetSubdivision(HandleRef jarg1, int jarg2);

  [DllImport("QuaviTra")]
  public static extern int vrWarperMeshInterface_GetSubdivision(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperMPCDI_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrWarperMPCDI(HandleRef jarg1);

  /// <summary>
  /// Takes a name string and returns the new warper's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrWarperMPCDI(string jarg1);

  /// <summary>
  /// File and region strings are set and read separately.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarperMPCDI_SetMPCDIFile(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperMPCDI_GetMPCDIFile(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWarperMPCDI_SetRegion(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperMPCDI_GetRegion(HandleRef jarg1);

  /// <summary>
  /// Takes no handle: a string in and a bool out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern bool vrWarperMPCDI_ImportMPCDI(string jarg1);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperScalableDisplay_SWIGUpcast(IntPtr jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrWarperScalableDisplay(HandleRef jarg1);

  /// <summary>
  /// Takes a name string and returns the new warper's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrWarperScalableDisplay(string jarg1);

  /// <summary>
  /// The configuration file crosses as a string in and a raw pointer out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarperScalableDisplay_SetConfigurationFile(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperScalableDisplay_GetConfigurationFile(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void delete_vrWarperVioso(HandleRef jarg1);

  /// <summary>
  /// Takes a name string and returns the new warper's address.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr new_vrWarperVioso(string jarg1);

  /// <summary>
  /// Configuration file and channel name each have a setter and a getter.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern void vrWarperVioso_SetConfigurationFile(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperVioso_GetConfigurationFile(HandleRef jarg1);

  [DllImport("QuaviTra")]
  public static extern void vrWarperVioso_SetChannelName(HandleRef jarg1, string jarg2);

  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperVioso_GetChannelName(HandleRef jarg1);

  /// <summary>
  /// Takes no handle: an int error code in, a raw pointer out.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperVioso_GetErrorDesc(int jarg1);

  /// <summary>
  /// Takes no arguments and returns an int.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern int vrWarperVioso_GetLogLevel();

  /// <summary>
  /// The upcast for this warper is declared after its constructor and accessors; declaration order
  /// has no effect.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperVioso_SWIGUpcast(IntPtr jarg1);

  /// <summary>
  /// Takes no arguments and returns a raw pointer.
  /// </summary>
  [DllImport("QuaviTra")]
  public static extern IntPtr vrWarperVioso_GetLogFile();
}

}
