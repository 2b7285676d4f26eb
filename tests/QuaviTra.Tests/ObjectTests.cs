/*
 * Checks the kernel's object model by creating one object of every registered type. It then covers
 * finding objects by name, id and index, type inheritance, per-object flags, typed properties with
 * arrays, descriptions and flags, and scripts. Objects are round-tripped through their text form
 * and through saved configuration files. Reinitialising the runtime from a file shows that saved
 * objects, the links between them and device settings come back, while objects marked not to save
 * and destroyed drivers do not.
 */
using System;
using System.IO;
using System.Linq;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

/// <summary>
/// Job 2: objects, types, properties, the serialized form, configuration files, scripts, plugins.
/// </summary>
public class ObjectTests : RuntimeTest {
  [Fact]
  public void ObjectsTypesPropertiesScriptsAndPlugins() {
    // The check after the loop expects strictly more than one new object per type, so some types
    // add further objects when created.
    int before = kernel.Objects.Count;
    foreach (vrType type in kernel.Types) {
      vrObject o = kernel.CreateObject("obj" + type.GetName(), type.GetName());
      Assert.True(o.IsA(type));
      Assert.Equal(type.GetName(), o.GetTypeName());
      Assert.Same(o, kernel.GetObject("obj" + type.GetName()));
      Assert.Same(o, kernel.GetObjectById(o.GetId()));
    }
    Assert.True(kernel.Objects.Count > before + (int)kernel.GetTypesNb());
    // IndexOf on the types view finds an element at the position it was read from.
    Assert.Equal(2, kernel.Types.IndexOf(kernel.Types[2]));
    // Class names with the vr prefix map to type names without it.
    Assert.Equal("Camera", kernel.GetTypeByClassName("vrCamera").GetName());
    Assert.True(kernel.GetType("CameraStereo").IsA("Node3D"));
    Assert.False(kernel.GetObject("objCamera").IsA("Device"));
    vrObject made = kernel.GetType("Screen").New("madeScreen");
    Assert.Equal("Screen", made.GetTypeName());
    // New appends the object, so it sits at the last index.
    Assert.Same(made, kernel.GetObject(kernel.GetObjectsNb() - 1));
    kernel.RemoveObject(made);
    Assert.Null(kernel.GetObject("madeScreen"));

    vrObject owner = kernel.GetObject("objObject");
    using vrPlugin plugin = new vrPlugin("plugin", "Tracking");
    plugin.SetOwner(owner);
    // SetReadOnly and SetDontSave set only their own flags, leaving GUIInvisible and Dump off.
    plugin.SetReadOnly();
    plugin.SetDontSave(true);
    Assert.Same(owner, plugin.GetOwner());
    Assert.True(plugin.GetReadOnly() && plugin.GetDontSave());
    Assert.False(plugin.GetGUIInvisible() || plugin.GetDump());

    plugin.SetCategory("Input");
    vrProperty category = plugin.GetProperty("Category");
    Assert.Equal(vrProperty.Type.String, category.GetPropertyType());
    Assert.Equal("Input", category.GetString());
    // The property writes through to the plugin, so the category read back changes too.
    category.SetString("Output");
    Assert.Equal("Output", plugin.GetCategory());
    Assert.Equal("Tracking", plugin.GetTypeName());
    category.SetDescription("what it does");
    category.SetFlags(vrProperty.Flags.DontSave | vrProperty.Flags.GUIInvisible);
    Assert.Equal("what it does", category.GetDescription());
    // DontSave | GUIInvisible compares equal to 5, and the property's owner is the plugin itself.
    Assert.Equal((vrProperty.Flags)5, category.GetFlags());
    Assert.Equal(plugin.GetId(), category.GetOwner().GetId());
    plugin.RemoveProperty("Category");
    Assert.Null(plugin.GetProperty("Category"));
    // Loading a missing plugin file reports failure instead of throwing.
    Assert.False(kernel.LoadPlugin("/no/such/plugin.so"));

    vrScript script = kernel.CreateScript("script", "Lua");
    Assert.Same(script, kernel.GetScript("script"));
    Assert.Equal(2, kernel.Scripts.Count);  // with objScript, an object of type Script
    kernel.DestroyScript(script);
    // Destroying the Lua script leaves one script, the objScript made in the loop.
    Assert.Equal(1u, kernel.GetScriptsNb());

    // An unknown type name yields null, while a null name throws.
    Assert.Null(kernel.CreateObject("x", "NoSuchType"));
    Assert.Throws<ArgumentNullException>(() => kernel.GetObject((string)null));
  }

  [Fact]
  public void SerializedFormRoundTrips() {
    // The text form is a bracketed type and name followed by one property per line. In Label's
    // value, ';' splits array elements and '\;' keeps a literal one, so it holds a and b;c.
    vrObject source = kernel.CreateObjectFromString("[Node3D] source\nLabel:1=a;b\\;c\nSpeed:2=1.5\n");
    Assert.Equal("Node3D", source.GetTypeName());
    vrProperty label = source.GetProperty("Label");
    Assert.Equal(2u, label.GetArraySize());
    Assert.Equal("b;c", label.GetString(1));
    Assert.Equal(1.5f, source.GetProperty("Speed").GetFloat());

    vrObject copy = kernel.CreateObject("copy", "Node3D");
    // FromString with true keeps the receiver's own name, so the copy serializes like the source
    // with only the name changed.
    copy.FromString(source.ToString(), true);
    Assert.Equal("copy", copy.GetName());
    Assert.Equal(source.Serialize().Replace("source", "copy"), copy.Serialize());
    Assert.Null(kernel.CreateObjectFromString("[NoSuchClass] x\n"));

    // The foo line is dropped without stopping the parse; bar still loads and reads as the integer
    // 5.
    vrObject odd = kernel.CreateObjectFromString("[Object] odd\nfoo:200=1 2 3\nbar:4=5\n");
    Assert.Null(odd.GetProperty("foo"));
    Assert.Equal(5, odd.GetProperty("bar").GetInt());
  }

  [Fact]
  public void ConfigFileBringsObjectsBack() {
    string file = Path.GetTempFileName();
    kernel.CreateObjectFromString("[Camera] saved\nVerticalFov:2=60\n");
    // Objects marked not to save are left out of the file, as the null lookup after reloading
    // shows.
    kernel.CreateObject("unsaved", "Object").SetDontSave();
    Assert.True(kernel.SaveConfig(file));
    // Destroying before reinitialising means every object found afterwards came from the file.
    MVR.VRDestroy();

    vrKernel again = MVR.VRInitializeWithCfg(file);
    File.Delete(file);
    vrObject saved = again.GetObject("saved");
    Assert.Equal("Camera", saved.GetTypeName());
    Assert.Equal(60f, saved.GetProperty("VerticalFov").GetFloat());
    Assert.Null(again.GetObject("unsaved"));
  }

  [Fact]
  public void ConfigReloadKeepsLinksAndSkipsDrivers() {
    string file = Path.GetTempFileName();
    vrDisplayManager dm = MVR.DisplayMgr;
    vrViewport vp = dm.CreateViewport("VP");
    vp.SetCamera(dm.CreateCamera("C"));
    vrNode3D child = dm.CreateNode("Child");
    child.SetParent(dm.CreateNode("Parent"));
    child.SetPositionLocal(Near.V(1, 2, 3));
    dm.CreateCameraStereo("S");
    dm.CreateNode("Head").SetParent(dm.GetRootNode());
    kernel.CreateObject("drv", "Driver");
    vrDeviceManager devices = MVR.DeviceMgr;
    vrAxis stick = devices.CreateAxis("Stick");
    stick.SetAxisNb(3);
    stick.SetAxisName(2, "Throttle");
    vrButtons pad = devices.CreateButtons("Pad");
    pad.SetButtonsNb(5);
    pad.SetButtonName(4, "Fire");
    devices.CreateJoystick("Joy").SetAxisNb(4);
    devices.CreateTracker("Body").AddChild(stick);
    kernel.CreateScript("Greeter", "Lua");
    Assert.True(kernel.SaveConfig(file));
    MVR.VRDestroy();

    vrKernel again = MVR.VRInitializeWithCfg(file);
    dm = MVR.DisplayMgr;
    Assert.Equal("C", dm.GetViewport("VP").GetCamera().GetName());
    Assert.Equal("Parent", dm.GetNode("Child").GetParent().GetName());
    Near.Equal(Near.V(1, 2, 3), dm.GetNode("Child").GetPositionLocal());
    // The left eye keeps the name derived from its stereo camera's name.
    Assert.Equal("S.Left", dm.GetCameraStereo("S").GetCameraLeft().GetName());
    Assert.Equal(3u, dm.GetCamerasNb());
    // Head's parent link to the root node is restored through the saved name.
    Assert.Equal("RootNode", dm.GetNode("Head").GetParent().GetName());
    Assert.True(dm.GetNode("Head").IsChildOf(dm.GetRootNode()));
    devices = MVR.DeviceMgr;
    Assert.Equal(3u, devices.GetAxis("Stick").GetAxisNb());
    Assert.Equal("Throttle", devices.GetAxis("Stick").GetAxisName(2));
    Assert.Equal(5u, devices.GetButtons("Pad").GetButtonsNb());
    Assert.Equal("Fire", devices.GetButtons("Pad").GetButtonName(4));
    Assert.Equal(4u, devices.GetJoystick("Joy").GetAxisNb());
    Assert.Equal(1u, devices.GetTracker("Body").GetChildrenNb());
    Assert.Equal("Stick", devices.GetTracker("Body").GetChild(0).GetName());
    Assert.Equal(1u, again.GetScriptsNb());
    Assert.Equal("Lua", again.GetScript("Greeter").GetProperty("ScriptType").GetString());

    string root = dm.GetRootNode().GetName();
    uint nodes = dm.GetNodesNb();
    // With the driver destroyed, reloading the same file with true must not recreate it. It also
    // must not duplicate the root node, cameras, nodes, tracker children or scripts, as the checks
    // below show.
    MVR.DeviceMgr.DestroyDriver(MVR.DeviceMgr.GetDriver("drv"));
    Assert.True(again.LoadConfig(file, true));
    File.Delete(file);
    Assert.Null(again.GetObject("drv"));
    Assert.Equal(root, dm.GetRootNode().GetName());
    Assert.Equal(3u, dm.GetCamerasNb());
    Assert.Equal(nodes, dm.GetNodesNb());
    Assert.Equal(1u, devices.GetTracker("Body").GetChildrenNb());
    Assert.Equal(1u, again.GetScriptsNb());
  }

  [Fact]
  public void TypedAccessKeepsTypeAndBounds() {
    vrProperty speed = kernel.CreateObjectFromString("[Object] o\nSpeed:2=1.5\n").GetProperty("Speed");
    // Writing an int into a float property is ignored: GetInt reads 0 and the float keeps 1.5.
    speed.SetInt(7);
    Assert.Equal(0, speed.GetInt());
    Assert.Equal(1.5f, speed.GetFloat());
    Assert.False(speed.IsArray());
    speed.SetArraySize(2);
    speed.SetFloat(1, 2.5f);
    // After growing to two elements, a write at index 5 is ignored and a read there returns 0.
    speed.SetFloat(5, 9f);
    Assert.Equal(2.5f, speed.GetFloat(1));
    Assert.Equal(0f, speed.GetFloat(5));
    // Unparsable text is refused and leaves element 0 unchanged, while the indexed form parses
    // into element 1.
    Assert.False(speed.FromString("fast"));
    Assert.Equal(1.5f, speed.GetFloat());
    Assert.True(speed.FromString(1, "3.25"));
    Assert.Equal("3.25", speed.ToString(1));
  }
}

}
