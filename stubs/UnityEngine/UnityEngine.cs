// Stand-in for Unity's scripting API: not the engine. It holds only the members the project's
// scripts call, doing their plain work on the live objects of the current scene.
using System.Collections.Generic;

namespace UnityEngine {

public class Object {
  public string name;

  // Keeps the object through scene loads.
  public static void DontDestroyOnLoad(Object target) {
    SceneManagement.SceneManager.Kept.Add(target);
  }
}

public class GameObject : Object {
  public GameObject(string name) {
    this.name = name;
    SceneManagement.SceneManager.Live.Add(this);
  }

  // The live object of that name, or null.
  public static GameObject Find(string name) {
    foreach (Object o in SceneManagement.SceneManager.Live) {
      if (o is GameObject && o.name == name) return (GameObject)o;
    }
    return null;
  }
}

public class MonoBehaviour : Object {
}

}

namespace UnityEngine.SceneManagement {

public static class SceneManager {
  internal static readonly List<Object> Live = new List<Object>();
  internal static readonly HashSet<Object> Kept = new HashSet<Object>();

  public static event System.Action<string> sceneLoaded;

  // Loads the scene: the live objects not kept by DontDestroyOnLoad are removed.
  public static void LoadScene(string sceneName) {
    Live.RemoveAll(o => !Kept.Contains(o));
    if (sceneLoaded != null) sceneLoaded(sceneName);
  }
}

}
