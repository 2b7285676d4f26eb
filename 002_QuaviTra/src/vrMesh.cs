/*
 * Wraps a native mesh object in a managed class. Each public method passes the held native pointer
 * to a matching QuaviTraSWIG entry point and returns its value, or a string marshaled from UTF-8.
 * An instance built from a name owns its native object; one built from a bare pointer owns it only
 * if cMemoryOwn says so. Dispose deletes an owned object at most once and then zeroes the handle.
 * The name constructor and both Load overloads rethrow any exception the native side left pending.
 */
namespace QuaviTra
{
using System;
public class vrMesh : vrNode3D
{
  /// <summary>
  /// A HandleRef keeps this wrapper reachable for the length of each native call that receives it.
  /// </summary>
  private System.Runtime.InteropServices.HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted by vrMesh_SWIGUpcast, while this class keeps the raw
  /// pointer for its own calls.
  /// </summary>
  internal vrMesh(IntPtr cPtr, bool cMemoryOwn) : base(QuaviTraSWIG.vrMesh_SWIGUpcast(cPtr), cMemoryOwn)
  {
    swigCPtr = new System.Runtime.InteropServices.HandleRef(this, cPtr);
  }

  internal static System.Runtime.InteropServices.HandleRef getCPtr(vrMesh obj)
  {
    // A null mesh becomes a zero handle, so native code receives a null pointer instead of a
    // NullReferenceException being thrown here.
    return (obj == null) ? new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing)
  {
    // The lock serializes concurrent Dispose calls on the same instance.
    lock(this)
    {
      if(swigCPtr.Handle != IntPtr.Zero)
      {
        if (swigCMemOwn)
        {
          // Ownership is cleared before deleting, so a repeated Dispose cannot delete the object
          // twice.
          swigCMemOwn = false;
          QuaviTraSWIG.delete_vrMesh(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls pass a null pointer rather than
        // a stale one.
        swigCPtr = new System.Runtime.InteropServices.HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  internal vrMesh(string iName) : this(QuaviTraSWIG.new_vrMesh(iName), true)
  {
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
  }

  public void Clear()
  {
    QuaviTraSWIG.vrMesh_Clear(swigCPtr);
  }

  public void AddVertex(vrVec3 iVertex)
  {
    QuaviTraSWIG.vrMesh_AddVertex(swigCPtr, iVertex);
  }

  public vrVec3 GetVertex(uint iIndex)
  {
    return QuaviTraSWIG.vrMesh_GetVertex(swigCPtr, iIndex);
  }

  public uint GetVertexNb()
  {
    return QuaviTraSWIG.vrMesh_GetVertexNb(swigCPtr);
  }

  public void AddTrianglesIndex(uint iIndex)
  {
    QuaviTraSWIG.vrMesh_AddTrianglesIndex(swigCPtr, iIndex);
  }

  public uint GetTrianglesIndex(uint iTriIndex)
  {
    return QuaviTraSWIG.vrMesh_GetTrianglesIndex(swigCPtr, iTriIndex);
  }

  public uint GetTrianglesIndexNb()
  {
    return QuaviTraSWIG.vrMesh_GetTrianglesIndexNb(swigCPtr);
  }

  public void AddUV(vrVec2 iUV)
  {
    QuaviTraSWIG.vrMesh_AddUV(swigCPtr, iUV);
  }

  public vrVec2 GetUV(uint iIndex)
  {
    return QuaviTraSWIG.vrMesh_GetUV(swigCPtr, iIndex);
  }

  public uint GetUVNb()
  {
    return QuaviTraSWIG.vrMesh_GetUVNb(swigCPtr);
  }

  public void AddNormal(vrVec3 iNormal)
  {
    QuaviTraSWIG.vrMesh_AddNormal(swigCPtr, iNormal);
  }

  public vrVec3 GetNormal(uint iIndex)
  {
    return QuaviTraSWIG.vrMesh_GetNormal(swigCPtr, iIndex);
  }

  public uint GetNormalsNb()
  {
    return QuaviTraSWIG.vrMesh_GetNormalsNb(swigCPtr);
  }

  public vrVec3 GetAABBMin()
  {
    return QuaviTraSWIG.vrMesh_GetAABBMin(swigCPtr);
  }

  public void SetAABBMin(vrVec3 iMin)
  {
    QuaviTraSWIG.vrMesh_SetAABBMin(swigCPtr, iMin);
  }

  public vrVec3 GetAABBMax()
  {
    return QuaviTraSWIG.vrMesh_GetAABBMax(swigCPtr);
  }

  public void SetAABBMax(vrVec3 iMax)
  {
    QuaviTraSWIG.vrMesh_SetAABBMax(swigCPtr, iMax);
  }

  public vrVec3 GetCenter()
  {
    return QuaviTraSWIG.vrMesh_GetCenter(swigCPtr);
  }

  public float GetWidth()
  {
    return QuaviTraSWIG.vrMesh_GetWidth(swigCPtr);
  }

  public float GetHeight()
  {
    return QuaviTraSWIG.vrMesh_GetHeight(swigCPtr);
  }

  public float GetDepth()
  {
    return QuaviTraSWIG.vrMesh_GetDepth(swigCPtr);
  }

  public bool Load(string iPath, float iScale)
  {
    // The native success flag is returned only when no exception is pending.
    bool ret = QuaviTraSWIG.vrMesh_Load__SWIG_0(swigCPtr, iPath, iScale);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool Load(string iPath)
  {
    bool ret = QuaviTraSWIG.vrMesh_Load__SWIG_1(swigCPtr, iPath);
    if (QuaviTraSWIG.SWIGPendingException.Pending) throw QuaviTraSWIG.SWIGPendingException.Retrieve();
    return ret;
  }

  public string GetFilename()
  {
    IntPtr cPtr = QuaviTraSWIG.vrMesh_GetFilename(swigCPtr);
    // The text is copied into a managed string before the native buffer is freed.
    string ret = QuaviTraSWIG.UTF8Marshaler.FromIntPtr(cPtr);
    QuaviTraSWIG.StringUTF8.Free(cPtr);
    return ret;
  }

  public void ComputeExtent(vrScreen iScreen, vrCamera iCamera)
  {
    // getCPtr turns a null screen or camera into a zero handle.
    QuaviTraSWIG.vrMesh_ComputeExtent(swigCPtr, vrScreen.getCPtr(iScreen), vrCamera.getCPtr(iCamera));
  }

  public void Subdivide()
  {
    QuaviTraSWIG.vrMesh_Subdivide(swigCPtr);
  }

  public void ComputeParameters()
  {
    QuaviTraSWIG.vrMesh_ComputeParameters(swigCPtr);
  }

}

}
