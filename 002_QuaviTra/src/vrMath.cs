using System.Runtime.InteropServices;

namespace QuaviTra {

/// <summary>
/// Value types that cross to the native runtime by value, with the same float fields in the same
/// order on both sides.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct vrVec2 {
  public float x, y;
}

[StructLayout(LayoutKind.Sequential)]
public struct vrVec3 {
  public float x, y, z;
}

[StructLayout(LayoutKind.Sequential)]
public struct vrVec4 {
  public float x, y, z, w;
}

[StructLayout(LayoutKind.Sequential)]
public struct vrQuat {
  public float x, y, z, w;
}

/// <summary>
/// Row-major: m0..m3 is the first row; the translation is m3, m7, m11.
/// </summary>
[StructLayout(LayoutKind.Sequential)]
public struct vrMatrix {
  public float m0, m1, m2, m3, m4, m5, m6, m7, m8, m9, m10, m11, m12, m13, m14, m15;
}

}
