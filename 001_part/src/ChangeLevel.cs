/*
 * Each frame, loads the scene named by Scene when the device manager reports space toggled,
 * keeping any MVRManager object alive across the load.
 */
using UnityEngine;
using QuaviTra;
using QuaviTra.Unity;
using UnityEngine.SceneManagement;

public class ChangeLevel : MonoBehaviour
{
    public string Scene = "Scene1";

    void Start()
    {
        if (GameObject.Find("MVRManager") != null)
            DontDestroyOnLoad(GameObject.Find("MVRManager"));
    }

    // Update is called once per frame
    void Update()
    {
        vrDeviceManager dev_mgr = MVR.DeviceMgr;
        // Skips any frame where MVR.DeviceMgr is null.
        if (dev_mgr != null && dev_mgr.IsKeyToggled(MVR.VRK_SPACE))
        {
            MVRTools.Log("Space!");
            SceneManager.LoadScene(Scene);
        }
    }
}
