/*
 * Provides approximate vector checks used across the test files, and covers the scene graph, MVR's
 * utilities, coordinate systems and timers. The scene graph checks trace a parent at (1, 2, 3)
 * yawed 90 degrees, with a child under it, through local, world and relative positions. The
 * utility checks round-trip values through their string forms, create and remove a temporary
 * folder, and start and kill a shell process. The coordinate system checks build a right-handed
 * system and convert into the one the engine setting selects.
 */
using System;
using System.IO;
using System.Threading;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

/// <summary>
/// Compares vectors per component to four decimal places to absorb float rounding from transforms,
/// and V builds a vrVec3 in one expression.
/// </summary>
static class Near {
  public static void Equal(vrVec3 expected, vrVec3 actual) {
    Assert.Equal(expected.x, actual.x, 4);
    Assert.Equal(expected.y, actual.y, 4);
    Assert.Equal(expected.z, actual.z, 4);
  }

  public static vrVec3 V(float x, float y, float z) { return new vrVec3 { x = x, y = y, z = z }; }
}

/// <summary>
/// Job 3: the scene graph.
/// </summary>
public class SceneGraphTests : RuntimeTest {
  [Fact]
  public void HierarchyTransformsAndDump() {
    vrDisplayManager dm = MVR.DisplayMgr;
    vrNode3D parent = dm.CreateNode("parent");
    vrNode3D child = dm.GetOrCreateNode("child");
    Assert.Same(parent, dm.GetNode("parent"));
    Assert.Same(child, dm.GetOrCreateNode("child"));
    parent.AddChild(child);
    Assert.Same(parent, child.GetParent());
    Assert.Same(child, parent.GetChild(0));
    Assert.Same(child, parent.GetChild("child"));
    Assert.Single(parent.Children);
    Assert.True(child.IsChildOf(parent));
    Assert.Null(parent.GetChild("missing"));

    parent.SetPositionLocal(Near.V(1, 2, 3));
    parent.SetYawLocal(90);
    child.SetPositionLocal(Near.V(1, 0, 0));
    Assert.Equal(90f, parent.GetYawWorld(), 3);
    // Yaw 90 turns the child's local +x into world -z here, so (1, 0, 0) lands at (1, 2, 3 - 1) =
    // (1, 2, 2).
    Near.Equal(Near.V(1, 2, 2), child.GetPositionWorld());
    Near.Equal(Near.V(1, 0, 0), child.GetPositionRelative(parent));
    child.TranslateWorld(Near.V(0, 1, 0));
    Near.Equal(Near.V(1, 3, 2), child.GetPositionWorld());
    // Placing the child at the world origin sets its local position to the origin as seen from the
    // parent: the offset (-1, -2, -3) turned back by the yaw gives (3, -2, -1).
    child.SetPositionWorld(Near.V(0, 0, 0));
    Near.Equal(Near.V(3, -2, -1), child.GetPositionLocal());
    child.SetScaleLocal(Near.V(2, 2, 2));
    Near.Equal(Near.V(2, 2, 2), child.GetScaleLocal());
    // Scaling does not change orientation, so the yaw still comes from the parent.
    Assert.Equal(90f, child.GetYawWorld(), 3);

    // Dump lists each node as name (type), one per line, with children indented by two spaces.
    Assert.Equal("parent (Node3D)\n  child (Node3D)\n", parent.Dump());
    Assert.True(parent.RemoveChild(child));
    Assert.Null(child.GetParent());
    dm.DestroyNode(child);
    Assert.Null(dm.GetNode("child"));
  }
}

/// <summary>
/// Job 10: MVR's math, text and file utilities.
/// </summary>
public class UtilityTests : RuntimeTest {
  [Fact]
  public void MathTextFilesAndProcesses() {
    Assert.Equal((float)Math.PI, MVR.DegToRad(180), 5);
    Assert.Equal(2f, MVR.Clampf(5, 0, 2));
    // Values closer than EPSILON count as equivalent.
    Assert.True(MVR.Equivalent(1f, 1f + MVR.EPSILON / 2));
    Assert.Equal(1f, MVR.Snap(1.0000001f, 1f));
    // The two points define a line evaluated at x = 1: 0 + (5 - 0) × (1 - 0) / (2 - 0) = 2.5.
    Assert.Equal(2.5f, MVR.Lerp(new vrVec2 { x = 0, y = 0 }, new vrVec2 { x = 2, y = 5 }, 1));
    // The edges (1, 0, 0) and (0, 1, 0) cross to +z.
    Near.Equal(Near.V(0, 0, 1), MVR.ComputeNormal(Near.V(0, 0, 0), Near.V(1, 0, 0), Near.V(0, 1, 0)));
    Assert.Equal(uint.MaxValue, MVR.INDEX_NOT_FOUND);
    Assert.Equal(0x20u, MVR.VRK_SPACE);

    vrVec3 v;
    Assert.True(MVR.Vec3FromString(MVR.Vec3ToString(Near.V(1.5f, -2, 3)), out v));
    Near.Equal(Near.V(1.5f, -2, 3), v);
    int i;
    Assert.True(MVR.Int32FromString(MVR.Int32ToString(-42), out i));
    Assert.Equal(-42, i);
    bool b;
    Assert.True(MVR.BoolFromString(MVR.BoolToString(true), out b) && b);
    // Trailing text makes the whole parse fail, and three numbers are too few for a matrix.
    Assert.False(MVR.Int32FromString("12abc", out i));
    Assert.False(MVR.MatrixFromString("1 2 3", out vrMatrix m));
    Assert.Equal("-Z", MVR.CSAxisToString((VRCS)5));

    string folder = Path.Combine(Path.GetTempPath(), "QuaviTraUtil" + Guid.NewGuid().ToString("N"), "sub");
    Assert.True(MVR.CreateFolder(folder));
    Assert.True(MVR.TestFileExistence(folder));
    Assert.Equal(DateTime.Now.ToString("yyyy-MM-dd"), MVR.GetDateString());
    Assert.StartsWith("context", MVR.GetLastErrorString("context"));

    string marker = Path.Combine(folder, "started");
    // The shell command touches a marker and then sleeps. The loop waits up to about 2 seconds
    // (100 × 20 ms) for the marker before LocalKillAll is called.
    MVR.LocalStart("touch '" + marker + "'; sleep 30");
    for (int n = 0; n < 100 && !File.Exists(marker); n++) Thread.Sleep(20);
    Assert.True(File.Exists(marker));
    MVR.LocalKillAll();
    // The folder's parent is the unique GUID folder, so deleting it also removes sub.
    Directory.Delete(Path.GetDirectoryName(folder), true);
    Assert.NotNull(MVR.GetDXGIAdapterIndex(0, 0, 640, 480));
  }
}

/// <summary>
/// Job 11: coordinate systems.
/// </summary>
public class CoordinateSystemTests : RuntimeTest {
  [Fact]
  public void AxesSystemsHandednessAndConversion() {
    // Axis names map to ids and back, and -Z gives the unit vector (0, 0, -1).
    VRCS minusZ = vrCoordinateSystem.GetVRCSIdFromString("-Z");
    Assert.Equal("-Z", vrCoordinateSystem.GetStringFromVRCSId(minusZ));
    Near.Equal(Near.V(0, 0, -1), vrCoordinateSystem.GetVec3FromVRCSId(minusZ));

    using vrCoordinateSystem gl = new vrCoordinateSystem("X", "-Z", "Y");
    Assert.True(gl.IsOrthogonal() && gl.IsRightHanded() && !gl.IsLeftHanded());
    // The engine setting is global and selects the kernel's current system, so it is set back to
    // None at the end to keep later tests unaffected.
    vrKernel.Set3DEngine("Unity");
    vrCoordinateSystem unity = kernel.GetCurrentCoordinateSystem();
    Assert.True(unity.IsLeftHanded());
    Assert.Equal(vrCoordinateSystem.GetVRCSIdFromString("Z"), unity.GetFront());

    // A point one unit in front in the first system is one unit in front in the second.
    vrMatrix m = gl.To(unity);
    // Only m10 differs from identity: negating z maps gl's front -Z onto the other system's front
    // Z, with x and y unchanged.
    Assert.Equal(new float[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, -1, 0, 0, 0, 0, 1 },
                 new[] { m.m0, m.m1, m.m2, m.m3, m.m4, m.m5, m.m6, m.m7, m.m8, m.m9, m.m10, m.m11, m.m12, m.m13, m.m14, m.m15 });

    using vrCoordinateSystem zUp = new vrCoordinateSystem(gl);
    // Up Z and front Y keep the copy right-handed. An unknown axis name is refused, while setting
    // right to -Z makes it parallel to up and the system non-orthogonal.
    Assert.True(zUp.SetUp("Z") && zUp.SetFront("Y"));
    Assert.True(zUp.IsRightHanded());
    Assert.False(zUp.SetRight("nonsense"));
    zUp.SetRight(minusZ);
    Assert.False(zUp.IsOrthogonal());
    vrKernel.Set3DEngine("None");
  }
}

/// <summary>
/// Job 12: timing.
/// </summary>
public class TimerTests : RuntimeTest {
  [Fact]
  public void TimersGrowWithRealTime() {
    using vrTimer timer = new vrTimer();
    Thread.Sleep(30);
    double s = timer.seconds();
    Assert.InRange(s, 0.025, 5);
    Assert.InRange(timer.milliseconds(), s * 1000, 5000);
    Assert.True(timer.microseconds() >= s * 1e6);
    // The first split covers the 30 ms sleep since the timer started, and the second, taken right
    // after it, is near zero.
    Assert.InRange(timer.SplitMs(), 25, 5000);
    Assert.InRange(timer.SplitMs(), 0, 25);
    timer.Reset();
    // Reset starts counting from zero again.
    Assert.InRange(timer.seconds(), 0, 0.025);
    Assert.True(kernel.GetTimer().seconds() > 0);
  }
}

}
