/*
 * Provides the base class that gives each test a fresh runtime, and checks starting, framing and
 * stopping the runtime itself. Test parallelism is off for the assembly because MVR holds one
 * global kernel and its managers, which are null until initialisation and null again after
 * VRDestroy. The start/stop tests drive frames by hand and read version, path and command-line
 * facts. They also pass a generated command line back in to load a saved configuration and pick a
 * cluster node.
 */
using System;
using QuaviTra;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaviTra.Tests {

/// <summary>
/// Each test starts its own runtime and destroys it at the end.
/// </summary>
public abstract class RuntimeTest : IDisposable {
  /// <summary>
  /// Set from VRInitialize; tests that destroy and reinitialise the runtime use the new kernel they
  /// get back rather than this field.
  /// </summary>
  protected readonly vrKernel kernel;

  protected RuntimeTest() {
    // xUnit builds a new instance per test, so each test gets its own runtime.
    kernel = MVR.VRInitialize();
  }

  /// <summary>
  /// This also runs after tests that already called VRDestroy themselves, so a second destroy must
  /// be harmless.
  /// </summary>
  public void Dispose() {
    MVR.VRDestroy();
  }

  /// <summary>
  /// A view throws for an index outside its count.
  /// </summary>
  protected static void AssertBounded<T>(System.Collections.Generic.IList<T> view) {
    Assert.Throws<ArgumentOutOfRangeException>(() => view[-1]);
    Assert.Throws<ArgumentOutOfRangeException>(() => view[view.Count]);
  }
}

/// <summary>
/// Not derived from RuntimeTest, because these tests control initialisation and destruction
/// themselves.
/// </summary>
public class StartStopTests {
  [Fact]
  public void StartFramesFactsAndStop() {
    // No runtime is live between tests, so the global accessors start out null.
    Assert.Null(MVR.Kernel);
    Assert.Null(MVR.DeviceMgr);
    vrKernel kernel = MVR.VRInitializeWithCmdLine(2, new[] { "app", "--flag" });
    try {
      Assert.Same(kernel, MVR.Kernel);
      Assert.NotNull(MVR.DeviceMgr);
      Assert.NotNull(MVR.DisplayMgr);
      Assert.NotNull(MVR.ClusterMgr);
      Assert.NotNull(MVR.LicenseMgr);
      Assert.NotNull(MVR.LogMgr);

      uint frame = kernel.GetFrame();
      // Each pass runs one full frame in the order pre, update, end, post. The sleep keeps time
      // and delta time above zero, and two passes raise the frame count by two.
      for (int i = 0; i < 2; i++) {
        System.Threading.Thread.Sleep(5);
        kernel.PreFrameUpdate();
        kernel.Update();
        kernel.EndFrameUpdate();
        kernel.PostFrameUpdate();
      }
      Assert.Equal(frame + 2, kernel.GetFrame());
      Assert.True(kernel.GetTime() > 0);
      Assert.True(kernel.GetDeltaTime() > 0);
      Assert.True(kernel.GetFPS() > 0);

      Assert.Equal("1.0.0", kernel.GetVersionString());
      // The version string is major, minor and revision joined with dots.
      Assert.Equal(string.Format("{0}.{1}.{2}", kernel.GetVersionMajor(), kernel.GetVersionMinor(), kernel.GetVersionRevision()), kernel.GetVersionString());
      Assert.True(System.IO.File.Exists(kernel.GetExecutablePath()));
      Assert.Equal(System.IO.Directory.GetCurrentDirectory(), kernel.GetWorkingPath());
      Assert.True(System.IO.Directory.Exists(kernel.GetTempFolder()));
      Assert.Equal(2u, kernel.GetCommandLineArgumentsNb());
      Assert.Equal("--flag", kernel.GetCommandLineArgument(1));
      // A fresh runtime starts in player mode, and setting mode 0 switches it to editor mode.
      Assert.True(kernel.IsPlayerMode());
      kernel.SetRuntimeMode((VRRuntimeMode)0);
      Assert.True(kernel.IsEditorMode());
      vrKernel.Set3DEngine("Unity");
      Assert.Equal((VR3DEngine)1, vrKernel.Get3DEngine());
      Assert.False(kernel.IsQuitting());
      kernel.SetQuitting();
      Assert.True(kernel.IsQuitting());
    } finally {
      // Destroying in finally keeps a failed assertion from leaving a live runtime for the next
      // test.
      MVR.VRDestroy();
    }
    Assert.Null(MVR.Kernel);
    Assert.Null(MVR.LogMgr);

    // A second initialisation starts over at frame 0.
    Assert.NotNull(MVR.VRInitialize());
    Assert.Equal(0u, MVR.Kernel.GetFrame());
    MVR.VRDestroy();
  }

  [Fact]
  public void ExtractedArgumentsAreTheWholeCommandLine() {
    vrKernel kernel = MVR.VRInitialize();
    try {
      kernel.ExtractCommandLineArguments();
      uint all = kernel.GetCommandLineArgumentsNb();
      string first = kernel.GetCommandLineArgument(0);
      // Extracting with true is expected to give the same count and first argument as the plain
      // call.
      kernel.ExtractCommandLineArguments(true);
      Assert.Equal(all, kernel.GetCommandLineArgumentsNb());
      Assert.Equal(first, kernel.GetCommandLineArgument(0));
    } finally {
      MVR.VRDestroy();
    }
  }

  [Fact]
  public void CommandLineLoadsConfigAndPicksClusterNode() {
    string file = System.IO.Path.GetTempFileName(), line;
    MVR.VRInitialize();
    try {
      MVR.ClusterMgr.CreateClusterServer();
      MVR.ClusterMgr.CreateClusterClient("left").SetClusterID("LeftWall");
      Assert.True(MVR.Kernel.SaveConfig(file));
      // The generated parameters name the saved file, the cluster id and log level 4. Quotes are
      // stripped and the line is split on spaces to form argv, with app in front.
      line = MVR.ClusterMgr.CreateCommandLineParameters(file, "--cluster-id LeftWall", 4, System.IO.Path.GetTempPath(), false);
    } finally {
      MVR.VRDestroy();
    }
    string[] args = ("app " + line.Replace("\"", "")).Split(' ');
    vrKernel kernel = MVR.VRInitializeWithCmdLine(args.Length, args);
    try {
      vrClusterManager cm = MVR.ClusterMgr;
      // The requested id LeftWall picks the one saved client, named left, which makes this process
      // a client.
      Assert.Equal(1u, cm.GetClusterClientsNb());
      Assert.Equal("LeftWall", cm.GetRequestedClusterID());
      Assert.True(cm.IsClient());
      Assert.Equal("left", cm.GetMyClusterNode().GetName());
      Assert.Equal((VRLogLevel)4, MVR.LogMgr.GetLogLevel());
      // Every argv entry is counted, app included.
      Assert.Equal((uint)args.Length, kernel.GetCommandLineArgumentsNb());
    } finally {
      MVR.VRDestroy();
      System.IO.File.Delete(file);
    }
  }

  [Fact]
  public void InitializeWithNullConfigThrows() {
    Assert.Throws<ArgumentNullException>(() => MVR.VRInitializeWithCfg(null));
    MVR.VRDestroy();
  }
}

}
