/*
 * Runs the cluster manager inside one process, covering nodes and their lookup by cluster ID,
 * enabled counts, viewports, CPU affinity, choosing this process's own node, command-line
 * building, settings, the synchronized message queue and address discovery. The tests check only
 * what the manager reports back.
 */
using System;
using System.Runtime.InteropServices;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

/// <summary>
/// Job 6: the cluster, in one process: no other machine is reached.
/// </summary>
public class ClusterTests : RuntimeTest {
  [Fact]
  public void NodesHostsMessagesAndSettings() {
    vrClusterManager cm = MVR.ClusterMgr;
    vrClusterServer server = cm.CreateClusterServer();
    vrClusterClient client = cm.CreateClusterClient("left");
    server.SetAddress("127.0.0.1");
    server.SetPort(9000);
    client.SetAddress("127.0.0.2");
    client.SetClusterID("LeftWall");
    Assert.Same(server, cm.GetClusterServer());
    // The lookup uses "LeftWall" from SetClusterID, not the "left" passed at creation.
    Assert.Same(client, cm.GetClusterClient("LeftWall"));
    // The two nodes are the server plus one client, and Clients holds only the client.
    Assert.Equal(2u, cm.GetClusterNodesNb());
    Assert.Single(cm.Clients);
    client.SetEnabled(false);
    Assert.Equal(0u, cm.GetEnabledClusterClientsNb());
    client.SetEnabled(true);

    vrViewport vp = MVR.DisplayMgr.CreateViewport("wall");
    client.AddViewport(vp);
    Assert.Equal(0, client.GetViewportIndex(vp));
    Assert.Single(client.Viewports);
    Assert.True(client.SetAffinityWithCPU(2) && client.SetAffinityWithCPU(5));
    // CPUs are joined with commas in the order added: 2, then 5.
    Assert.Equal("2,5", client._GetStringOfAffinityWithCPUs());
    client.SetAffinityWithCPU(3, true, true);
    // With both flags true, CPU 3 replaces the earlier set, so 2 is gone.
    Assert.False(client.IsCPUWithAffinity(2));

    // Picks the client as this process's node, which makes it a client and a valid cluster config.
    cm.SetRequestedClusterID("LeftWall");
    Assert.True(cm.IsClient() && !cm.IsServer() && cm.IsClusterConfig());
    Assert.Same(client, cm.GetMyClusterNode());
    Assert.Equal(2u, cm.GetClusterHostsNb());
    Assert.Equal("127.0.0.2", cm.GetClusterHost(1).GetAddress());
    Assert.True(cm.GetClusterHost(0).GetIsLocal());

    // The config path and log folder are quoted, the extra args go in verbatim, and true adds
    // --log-date-prefix.
    Assert.Equal("--config \"wall.cfg\" -x --log-level 3 --log-folder \"logs\" --log-date-prefix",
                 cm.CreateCommandLineParameters("wall.cfg", "-x", 3, "logs", true));
    cm.SetSoftSwapLock(true);
    cm.SetClientConnectionTimeout(30);
    Assert.True(cm.GetSoftSwapLock());
    Assert.Equal(30u, cm.GetClientConnectionTimeout());
    // Expected to fail, since no other machine is reached.
    Assert.False(cm.RemoteStartAll("app"));
    Assert.Null(cm.GetClusterNode("missing"));
    AssertBounded(cm.Clients); AssertBounded(cm.Hosts); AssertBounded(client.Viewports);
  }

  [Fact]
  public void MessagesComeBackInOrder() {
    vrClusterManager cm = MVR.ClusterMgr;
    for (int i = 1; i <= 2; i++) {
      // Each round reserves 4 bytes, writes i*100 and sends it with object id i on channel 7.
      // Receiving returns (1, 7, 100) and then (2, 7, 200), first in first out.
      IntPtr buffer = cm.PrepareSynchronizedMessage(4);
      Marshal.WriteInt32(buffer, i * 100);
      cm.SendPreparedSynchronizedMessage(i, 7);
    }
    for (int i = 1; i <= 2; i++) {
      Assert.True(cm.ReceiveSynchronizedMessage(out int objectId, out int channel, out IntPtr ptr, out int size));
      Assert.Equal(i, objectId);
      Assert.Equal(7, channel);
      Assert.Equal(4, size);
      Assert.Equal(i * 100, Marshal.ReadInt32(ptr));
    }
    // An empty queue returns false.
    Assert.False(cm.ReceiveSynchronizedMessage(out _, out _, out _, out _));
  }

  [Fact]
  public void MyNodeDecidesServerOrClient() {
    vrClusterManager cm = MVR.ClusterMgr;
    cm.CreateClusterServer().SetClusterID("Master");
    cm.CreateClusterClient().SetClusterID("Slave");
    // Until an ID is requested, no node is this process's own, so the config is not yet a cluster
    // config.
    Assert.False(cm.IsClusterConfig());
    cm.SetRequestedClusterID("Master");
    Assert.True(cm.IsServer() && !cm.IsClient());
    cm.SetRequestedClusterID("Slave");
    Assert.True(cm.IsClient() && !cm.IsServer());
  }

  [Fact]
  public void DiscoveryMakesNodesFromAddresses() {
    using vrClusterDiscovery discovery = new vrClusterDiscovery();
    // Both comma and semicolon split the list, keeping the duplicate: three addresses give three
    // nodes but only two hosts, one per distinct address.
    discovery.CreateConfiguration("127.0.0.11,127.0.0.12;127.0.0.12", true, false);
    discovery.Start();
    Assert.True(discovery.IsComplete());
    Assert.Equal(3, discovery.GetClusterHostsNb());
    Assert.Equal("127.0.0.12", discovery.GetClusterHostAddress(1));
    Assert.Equal(3u, MVR.ClusterMgr.GetClusterNodesNb());
    Assert.Equal(2u, MVR.ClusterMgr.GetClusterHostsNb());
  }
}

}
