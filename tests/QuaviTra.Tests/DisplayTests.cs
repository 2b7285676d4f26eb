/*
 * Builds display objects through the display manager of a fresh runtime and checks what the
 * manager derives from them. That covers the window rectangle from viewport bounds, camera frusta
 * and projection matrices, stereo eye offsets, and mesh extents, subdivision and OBJ loading.
 * Objects are created by name and found again by name, and a failed creation adds nothing to the
 * manager's counts.
 */
using System.Linq;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

/// <summary>
/// Job 5: the display configuration.
/// </summary>
public class DisplayTests : RuntimeTest {
  [Fact]
  public void ViewportsCamerasScreensWarpersMeshesAndWindow() {
    vrDisplayManager dm = MVR.DisplayMgr;
    vrViewport left = dm.CreateViewport("left");
    vrViewport right = dm.CreateViewport("right");
    left.SetLeft(0); left.SetTop(0); left.SetWidth(800); left.SetHeight(600);
    right.SetLeft(800); right.SetTop(100); right.SetWidth(800); right.SetHeight(600);
    // The window spans the union of the viewports: x runs from 0 to 800+800 for a width of 1600,
    // and y from 0 to 100+600 for a height of 700.
    Assert.Equal(0, dm.GetWindowLeft());
    Assert.Equal(1600u, dm.GetWindowWidth());
    Assert.Equal(700u, dm.GetWindowHeight());

    vrCamera cam = dm.CreateCamera("cam");
    left.SetCamera(cam);
    Assert.Same(cam, left.GetCamera());
    Assert.Same(left, cam.GetViewport());
    Assert.Same(cam, dm.GetCamera("cam"));
    Assert.Equal(2u, dm.GetViewportsNb());
    // Only the viewport with a camera counts as active, so two viewports give one active.
    Assert.Equal(1u, dm.GetActiveViewportsNb());
    cam.SetVerticalFov(45);
    Assert.Equal(45f, cam.GetProperty("VerticalFov").GetFloat());

    vrCameraStereo stereo = dm.CreateCameraStereo("stereo");
    stereo.SetInterEyeDistance(0.06f);
    // Each eye sits half the inter-eye distance from centre along x: 0.06 / 2 = 0.03, with the
    // left eye negative.
    Assert.Equal(-0.03f, stereo.GetCameraLeft().GetXLocal(), 5);
    Assert.Equal(0.03f, stereo.GetCameraRight().GetXLocal(), 5);

    vrScreen screen = dm.CreateScreen("screen");
    screen.SetWidth(2);
    Assert.Equal(2f, dm.GetScreen("screen").GetWidth());
    vrWarper warper = dm.CreateWarperWithUniqueName((VRWarpingType)2);
    Assert.Equal((VRWarpingType)2, warper.GetWarpingType());
    Assert.Equal(1u, dm.GetWarpersNb());

    dm.SetWindowFullscreen(true);
    dm.SetVSync(true);
    Assert.True(dm.IsWindowFullscreen() && dm.GetVSync());
    // The test expects exactly one local display after the refresh, and it is marked primary.
    dm.RefreshLocalDisplays();
    Assert.Equal(1u, dm.GetDisplaysNb());
    Assert.True(dm.GetDisplayPrimary().IsPrimary());
    Assert.Null(dm.GetCamera("missing"));
    AssertBounded(dm.Viewports); AssertBounded(dm.Nodes); AssertBounded(dm.Screens);
    AssertBounded(dm.Warpers); AssertBounded(dm.Cameras); AssertBounded(dm.Displays);
    AssertBounded(dm.Arrays);
  }

  [Fact]
  public void ProjectionFromPerspective() {
    vrCamera cam = MVR.DisplayMgr.CreateCamera("cam");
    cam.SetAspectRatio(2);
    // A fov of 90 gives a top of tan(45°) × near 1 = 1, and the left is -top × aspect 2 = -2.
    cam.SetPerspectiveCamera(90, 1, 101);
    Assert.Equal(1f, cam.GetFrustumTop(), 5);
    Assert.Equal(-2f, cam.GetFrustumLeft(), 5);
    cam.ComputeProjectionMatrix();
    vrMatrix p = cam.GetProjectionMatrix();
    // m0 = near / right = 1/2 and m5 = near / top = 1; m10 = -(101+1)/(101-1) = -1.02 and m11 =
    // -2×101×1/100 = -2.02, with -1 in m14 for the perspective divide.
    Assert.Equal(0.5f, p.m0, 5);
    Assert.Equal(1f, p.m5, 5);
    Assert.Equal(-1.02f, p.m10, 5);
    Assert.Equal(-2.02f, p.m11, 5);
    Assert.Equal(-1f, p.m14);
  }

  [Fact]
  public void MeshExtentsFromVertices() {
    vrMesh mesh = MVR.DisplayMgr.GetMesh(MVR.DisplayMgr.CreateMeshWithUniqueName().GetName());
    mesh.AddVertex(Near.V(-1, 0, 2));
    mesh.AddVertex(Near.V(3, 4, 2));
    mesh.AddVertex(Near.V(1, -2, 6));
    foreach (uint i in new uint[] { 0, 1, 2 }) mesh.AddTrianglesIndex(i);
    // Extents are max minus min per axis: x from -1 to 3 gives 4, y from -2 to 4 gives 6, z from 2
    // to 6 gives 4, and the centre is the midpoints (1, 1, 4).
    Assert.Equal(4f, mesh.GetWidth());
    Assert.Equal(6f, mesh.GetHeight());
    Assert.Equal(4f, mesh.GetDepth());
    Near.Equal(Near.V(1, 1, 4), mesh.GetCenter());
    // One subdivision of the single triangle adds three edge midpoints for 6 vertices and splits
    // it into four triangles, which is 12 indices.
    mesh.Subdivide();
    Assert.Equal(6u, mesh.GetVertexNb());
    Assert.Equal(12u, mesh.GetTrianglesIndexNb());
    // A failed load still records the requested filename.
    Assert.False(mesh.Load("/no/such/mesh.obj"));
    Assert.Equal("/no/such/mesh.obj", mesh.GetFilename());
  }

  [Fact]
  public void MeshLoadsObjText() {
    string file = System.IO.Path.GetTempFileName();
    // The face has four corners, the last given as the relative index -1, meaning the last vertex
    // read; it is expected to be fanned into triangles 0,1,2 and 0,2,3.
    System.IO.File.WriteAllText(file, "v 0 0 0\nv 1 0 0\nv 1 1 0\nv 0 1 -1\nvt 0 1\nvn 0 0 1\nf 1/1/1 2/1/1 3/1/1 -1/1/1\n");
    vrMesh mesh = MVR.DisplayMgr.GetMesh(MVR.DisplayMgr.CreateMeshWithUniqueName().GetName());
    // The extents asserted below are twice the file's unit spans in x and z, so the second
    // argument acts as a scale on loaded positions.
    Assert.True(mesh.Load(file, 2));
    System.IO.File.Delete(file);
    Assert.Equal(4u, mesh.GetVertexNb());
    Assert.Equal(1u, mesh.GetUVNb());
    Assert.Equal(1u, mesh.GetNormalsNb());
    Assert.Equal(new uint[] { 0, 1, 2, 0, 2, 3 }, new uint[] { 0, 1, 2, 3, 4, 5 }.Select(i => mesh.GetTrianglesIndex(i)));
    Assert.Equal(2f, mesh.GetWidth());
    Assert.Equal(2f, mesh.GetDepth());
  }

  [Fact]
  public void UnknownWarpingTypeMakesNothing() {
    // An undefined warping type yields null and leaves the warper count at zero.
    Assert.Null(MVR.DisplayMgr.CreateWarperWithUniqueName((VRWarpingType)99));
    Assert.Equal(0u, MVR.DisplayMgr.GetWarpersNb());
  }
}

}
