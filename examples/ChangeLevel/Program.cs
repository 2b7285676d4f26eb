// Plays Unity's part for the ChangeLevel script: starts the runtime, makes the "MVRManager" object
// and the script, calls Start once, then runs one frame for each line of standard input with that
// line's keys pressed. The first argument, if any, is the scene to load.
using System;
using System.Reflection;
using QuaviTra;
using UnityEngine;
using UnityEngine.SceneManagement;

vrKernel kernel = MVR.VRInitialize();
new GameObject("MVRManager");
ChangeLevel script = new ChangeLevel();
if (args.Length > 0) script.Scene = args[0];
SceneManager.sceneLoaded += scene =>
  Console.WriteLine("Loaded scene " + scene + "; MVRManager " + (GameObject.Find("MVRManager") != null ? "kept" : "gone"));

BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
typeof(ChangeLevel).GetMethod("Start", flags).Invoke(script, null);
string line;
for (int frame = 1; (line = Console.ReadLine()) != null; frame++) {
  Console.WriteLine("Frame " + frame + ": keys '" + line + "'");
  foreach (char c in line) MVR.DeviceMgr.SimulateKeyPress(c);
  kernel.Update();
  typeof(ChangeLevel).GetMethod("Update", flags).Invoke(script, null);
  foreach (char c in line) MVR.DeviceMgr.SimulateKeyPress(c, false);
}
MVR.VRDestroy();
