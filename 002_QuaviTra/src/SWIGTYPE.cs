/*
 * Wraps native pointers in HandleRef so that the runtime's wrappers can pass them back to native
 * calls, and getCPtr turns a null wrapper into a zero handle. The vector and optional wrappers
 * delete their native value through QuaviTraSWIG only while they own it. The lock and the flag
 * cleared before deleting mean that happens at most once. The topology wrapper only carries its
 * pointer and never frees it.
 */
using System;
using System.Runtime.InteropServices;

namespace QuaviTra {

/// <summary>
/// Opaque native values that the wrappers hand on without reading. An owning one releases its
/// native value on Dispose or finalize.
/// </summary>
public class SWIGTYPE_p_std__vectorT_std__string_t : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the length of any native call that receives the
  /// pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Cleared before the delete, so a second Dispose or the finalizer finds nothing to free.
  /// </summary>
  protected bool swigCMemOwn;

  internal SWIGTYPE_p_std__vectorT_std__string_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__vectorT_std__string_t obj) {
    // A null wrapper reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SWIGTYPE_p_std__vectorT_std__string_t() {
    Dispose();
  }

  public void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        QuaviTraSWIG.delete_std_vector_string(swigCPtr);
      }
      // Zeroed even when not owning, so getCPtr yields a null pointer after Dispose.
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      // Stops the finalizer from running Dispose a second time.
      GC.SuppressFinalize(this);
    }
  }
}

public class SWIGTYPE_p_std__optionalT_int_t : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SWIGTYPE_p_std__optionalT_int_t(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_std__optionalT_int_t obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SWIGTYPE_p_std__optionalT_int_t() {
    Dispose();
  }

  public void Dispose() {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero && swigCMemOwn) {
        swigCMemOwn = false;
        QuaviTraSWIG.delete_std_optional_int(swigCPtr);
      }
      swigCPtr = new HandleRef(null, IntPtr.Zero);
      GC.SuppressFinalize(this);
    }
  }
}

/// <summary>
/// It has no ownership flag and no Dispose, and futureUse is ignored.
/// </summary>
public class SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology {
  private HandleRef swigCPtr;

  internal SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology(IntPtr cPtr, bool futureUse) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SWIGTYPE_p_QuaviTra__ClusterInfo__ClusterTopology obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
}

}
