/*
 * Calls ChangeLevel's non-public Start and Update by reflection, as the example does, with
 * kernel.Update run between the simulated key presses and Update. One test runs a full runtime and
 * counts loads of the requested scene. The other calls Update with no runtime at all.
 */
using System.Reflection;
using QuaviTra;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace QuaviTra.Tests {

/// <summary>
/// Job 13: the Unity script ChangeLevel, called as Unity calls it (the example's way).
/// </summary>
public class ChangeLevelTests {
  static void Call(ChangeLevel script, string method) {
    // Only non-public instance methods match, so the script's Start and Update must stay
    // non-public.
    typeof(ChangeLevel).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
  }

  [Fact]
  public void SpaceLoadsTheSceneOnceAndOtherKeysDoNothing() {
    vrKernel kernel = MVR.VRInitialize();
    try {
      new GameObject("MVRManager");
      ChangeLevel script = new ChangeLevel { Scene = "Level2" };
      int loads = 0;
      System.Action<string> onLoad = s => { if (s == "Level2") loads++; };
      SceneManager.sceneLoaded += onLoad;
      Call(script, "Start");
      // The frames are "a", space, space and no keys. Presses are never released here, but both
      // space frames together must give exactly one load.
      foreach (string keys in new[] { "a", " ", " ", "" }) {
        foreach (char c in keys) MVR.DeviceMgr.SimulateKeyPress(c);
        kernel.Update();
        Call(script, "Update");
      }
      // sceneLoaded is static, so the handler is removed before any assert can fail and leave it
      // counting in later tests.
      SceneManager.sceneLoaded -= onLoad;
      Assert.Equal(1, loads);
      // LoadScene drops every live object not kept, so this passes only if the script kept
      // MVRManager.
      Assert.NotNull(GameObject.Find("MVRManager"));
      Assert.Contains("Space!", MVR.LogMgr.GetLogString(true));
    } finally {
      MVR.VRDestroy();
    }
  }

  [Fact]
  public void SpaceDoesNothingWithoutRuntime() {
    ChangeLevel script = new ChangeLevel();
    int loads = 0;
    System.Action<string> onLoad = s => loads++;
    SceneManager.sceneLoaded += onLoad;
    // Without VRInitialize, Update must not load a scene.
    Call(script, "Update");
    SceneManager.sceneLoaded -= onLoad;
    Assert.Equal(0, loads);
  }
}

}
