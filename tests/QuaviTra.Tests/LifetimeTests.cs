/*
 * Checks who owns native objects and what references survive their deletion. Wrappers built with
 * new own what their constructor made and may outlive the runtime. Wrappers returned by managers
 * can be disposed without spoiling later lookups. Destroying a node, tracker, camera, viewport,
 * axis or cluster node clears the links the test set up from other objects to it.
 */
using System;
using System.Runtime.CompilerServices;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

/// <summary>
/// Jobs 2 to 6 and 9: who deletes a native object, and what is left pointing at it afterwards.
/// </summary>
public class LifetimeTests : RuntimeTest {
  /// <summary>
  /// Kept out of line so the wrapper made inside has no live reference once the call returns,
  /// leaving it to the finalizer during the later collect.
  /// </summary>
  [MethodImpl(MethodImplOptions.NoInlining)]
  static void Abandon() { new vrRenderTexture("abandoned"); }

  [Fact]
  public void WrapperDeletesWhatItsConstructorMade() {
    vrRenderTexture removed = new vrRenderTexture("removed");
    kernel.RemoveObject(removed);
    Assert.Null(kernel.GetObject("removed"));
    removed.Dispose();

    vrRenderTexture kept = new vrRenderTexture("kept");
    kept.SetWidth(64);
    Abandon();
    // The runtime is torn down while kept still exists. Its width must still read 64 afterwards,
    // and the finalizer run below must cope with the abandoned wrapper.
    MVR.VRDestroy();
    Assert.Equal(64u, kept.GetWidth());
    kept.Dispose();
    GC.Collect();
    GC.WaitForPendingFinalizers();
  }

  [Fact]
  public void DisposedWrapperIsNotHandedOutAgain() {
    // Disposing the wrapper from CreateNode must not delete the node, since GetNode then returns a
    // working wrapper for it.
    MVR.DisplayMgr.CreateNode("a").Dispose();
    vrNode3D a = MVR.DisplayMgr.GetNode("a");
    a.SetXLocal(1);
    Assert.Equal(1f, a.GetXLocal());
  }

  [Fact]
  public void DeletedObjectLeavesNoPointerBehind() {
    vrDisplayManager dm = MVR.DisplayMgr;
    vrDeviceManager devices = MVR.DeviceMgr;
    vrNode3D listener = dm.CreateNode("listener");
    kernel.AddEventListener(listener);
    dm.DestroyNode(listener);
    // The node was registered as a kernel listener before being destroyed, and the following
    // creations run with it gone.
    for (int i = 0; i < 100; i++) dm.CreateNode("n" + i);

    vrNode3D follower = dm.CreateNode("follower");
    vrTracker tracker = devices.CreateTracker("tracker");
    follower.SetTracker(tracker);
    tracker.SetPosition(Near.V(1, 2, 3));
    kernel.Update();
    devices.DestroyDevice(tracker);
    kernel.Update();
    // The follower forgets the destroyed tracker but keeps the position it last copied from it.
    Assert.Null(follower.GetTracker());
    Near.Equal(Near.V(1, 2, 3), follower.GetPositionLocal());

    vrViewport vp = dm.CreateViewport("vp");
    vp.SetCamera(dm.CreateCamera("cam"));
    vp.SetStereo(true);
    vrClusterNode client = MVR.ClusterMgr.CreateClusterClient("client");
    client.AddViewport(vp);
    dm.DestroyCamera(vp.GetCamera());
    Assert.Null(vp.GetCamera());
    // Losing its camera makes the viewport inactive, and destroying the viewport then removes it
    // from the client along with its stereo flag.
    Assert.Equal(0u, dm.GetActiveViewportsNb());
    dm.DestroyViewport(vp);
    Assert.False(client.HasStereoViewport());
    Assert.Equal(0u, client.GetViewportsNb());

    vrCameraStereo stereo = dm.CreateCameraStereo("stereo");
    dm.DestroyCamera(stereo.GetCameraLeft());
    // Setting the eye distance after the left eye is destroyed must neither reach the eye nor
    // recreate it.
    stereo.SetInterEyeDistance(0.065f);
    Assert.Null(stereo.GetCameraLeft());

    vrWand wand = devices.CreateWand("wand");
    vrAxis axis = devices.CreateAxis("axis");
    axis.SetValue(0, 1);
    wand.SetAxis(axis);
    wand.SetVerticalAxis(0);
    devices.DestroyDevice(axis);
    // With its axis device destroyed, the wand reads 0 rather than the old value of 1.
    Assert.Equal(0f, wand.GetVerticalAxisValue());

    vrDevice a = devices.CreateJoystick("a"), b = devices.CreateJoystick("b"), c = devices.CreateTracker("c");
    a.AddChild(c);
    b.AddChild(c);
    Assert.Equal(2u, a.GetChildrenNb());
    // c's parent becomes the device it was added to last, b.
    Assert.Same(b, c.GetParent());

    vrViewport served = dm.CreateViewport("served");
    MVR.ClusterMgr.CreateClusterServer().AddViewport(served);
    // Destroying every cluster node clears the viewport's cluster node, and its serialized form no
    // longer mentions the server.
    MVR.ClusterMgr.DestroyAllClusterNodes();
    Assert.Null(served.GetClusterNode());
    Assert.DoesNotContain("Server", served.Serialize());
  }
}

}
