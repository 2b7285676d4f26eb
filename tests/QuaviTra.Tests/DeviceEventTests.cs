/*
 * Exercises the input-device and event layers through the runtime that RuntimeTest starts and
 * stops for each test. Device state, whether set directly or through the manager's Simulate calls,
 * is read back only after kernel.Update, which is where pressed and toggled flags are computed.
 * Trackers feed scene nodes on that same update. The event test wires a listener to a sender,
 * broadcasts an axis event, and then checks its source, timestamp, down-casts and reference
 * counting.
 */
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

/// <summary>
/// Job 4: input devices, read as the frame's device update sees them.
/// </summary>
public class DeviceTests : RuntimeTest {
  [Fact]
  public void CreateDeviceTakesTypeThenName() {
    // CreateDevice takes the type first and the name second, and the returned device is the same
    // one GetTracker finds by that name.
    vrDevice glove = MVR.DeviceMgr.CreateDevice("Tracker", "glove");
    Assert.Equal("Tracker", glove.GetTypeName());
    Assert.Equal(glove.GetId(), MVR.DeviceMgr.GetTracker("glove").GetId());
    // The expected type name has no vr prefix, so the manager accepts the class name as well as
    // the type name.
    Assert.Equal("Tracker", MVR.DeviceMgr.CreateDevice("vrTracker", "hand").GetTypeName());
  }

  [Fact]
  public void KeyboardMouseJoystickTrackerAndWand() {
    vrDeviceManager dm = MVR.DeviceMgr;
    vrKeyboard keyboard = dm.GetKeyboard();
    Assert.Equal(1u, dm.GetKeyboardsNb());
    Assert.Equal(256u, keyboard.GetKeysNb());
    keyboard.SetKeyState(MVR.VRK_A, true);
    // SimulateKeyPress takes a character, 'b', which is expected to show up as VRK_B.
    dm.SimulateKeyPress('b');
    // Both key changes become pressed and toggled only after this update; before it, IsKeyToggled
    // reads false, as ToggleHoldsForOneFrame shows.
    kernel.Update();
    Assert.True(keyboard.IsKeyPressed(MVR.VRK_A) && dm.IsKeyPressed(MVR.VRK_B));
    Assert.True(keyboard.IsKeyToggled(MVR.VRK_A) && dm.IsKeyToggled(MVR.VRK_B));

    vrMouse mouse = dm.GetMouse();
    dm.SimulateMouseButtonPress(1);
    dm.SimulateMouseCursorMovement(5, -2);
    kernel.Update();
    Assert.True(mouse.IsButtonPressed((VRMouseButton)1) && dm.IsMouseButtonToggled(1));
    // The horizontal cursor move of 5 lands on axis 0, so both that axis and the cursor's x read
    // 5; axis 1 got -2, and only the fact that it moved is checked.
    Assert.Equal(5f, dm.GetMouseAxisValue(0));
    Assert.True(mouse.HasAxisMoved(1));
    Assert.Equal(5f, mouse.GetCursorPosition().x);

    vrJoystick joystick = dm.CreateJoystick("pad");
    Assert.Same(joystick, dm.GetJoystick("pad"));
    joystick.SetAxisValue(3, 0.5f);
    joystick.GetButtonsDevice().SetButtonName(2, "fire");
    Assert.Equal(0.5f, joystick.GetAxisDevice().GetValue(3));
    Assert.Equal("fire", joystick.GetButtonsDevice().GetButtonName(2));

    vrTracker tracker = dm.CreateTracker("head");
    tracker.SetPosition(Near.V(1, 2, 3));
    tracker.SetYaw(30);
    Near.Equal(Near.V(1, 2, 3), tracker.GetPosition());
    Assert.Equal(30f, tracker.GetYaw(), 3);
    // m11 holds the z translation of 3 set above, and m7 below holds the neutral y of 1.
    Assert.Equal(3f, tracker.GetMatrix().m11);
    tracker.SetNeutralPosition(Near.V(0, 1, 0));
    Assert.Equal(1f, tracker.GetNeutralMatrix().m7);

    vrWand wand = dm.CreateWand("wand");
    vrAxis axis = dm.CreateAxis("wandAxis");
    vrButtons buttons = dm.CreateButtons("wandButtons");
    axis.SetAxisNb(2);
    buttons.SetButtonsNb(6);
    wand.SetAxis(axis);
    wand.SetButtons(buttons);
    axis.SetValue(1, 0.25f);
    // The manager reads axis value 0.25 times scale 2, giving 0.5, which relies on index 1 being
    // the wand's vertical axis by default.
    wand.SetVerticalAxisScale(2);
    Assert.Equal(0.5f, dm.GetWandVerticalAxisValue());
    Assert.Equal("wandAxis", wand.GetAxisName());

    kernel.CreateObject("filter", "Filter");
    // A freshly created filter passes this matrix through unchanged.
    Assert.Equal(new vrMatrix { m0 = 2, m5 = 3 }, dm.GetFilter("filter").Filter(new vrMatrix { m0 = 2, m5 = 3 }));
    Assert.Null(dm.GetTracker("missing"));
    // Every collection view of the manager must reject both index -1 and index Count.
    AssertBounded(dm.Trackers); AssertBounded(dm.Joysticks); AssertBounded(dm.Axes);
    AssertBounded(dm.Buttons); AssertBounded(dm.Mice); AssertBounded(dm.Keyboards);
    AssertBounded(dm.Filters); AssertBounded(dm.Devices); AssertBounded(dm.Wands);
  }

  [Fact]
  public void ToggleHoldsForOneFrame() {
    vrKeyboard keyboard = MVR.DeviceMgr.GetKeyboard();
    keyboard.SetKeyState(MVR.VRK_SPACE, true);
    // Setting the state alone does not toggle the key. The toggle appears on the next update and
    // clears on the one after, while pressed stays true.
    Assert.False(keyboard.IsKeyToggled(MVR.VRK_SPACE));
    kernel.Update();
    Assert.True(keyboard.IsKeyToggled(MVR.VRK_SPACE));
    kernel.Update();
    Assert.False(keyboard.IsKeyToggled(MVR.VRK_SPACE));
    Assert.True(keyboard.IsKeyPressed(MVR.VRK_SPACE));
    keyboard.SetKeyState(MVR.VRK_SPACE, false);
    kernel.Update();
    // The two-argument form asks for a toggle in a given direction: false matches the release,
    // true a press.
    Assert.True(keyboard.IsKeyToggled(MVR.VRK_SPACE, false));
    Assert.False(keyboard.IsKeyToggled(MVR.VRK_SPACE, true));
  }

  [Fact]
  public void NodeFollowsTrackerOnAllowedAxes() {
    vrTracker tracker = MVR.DeviceMgr.CreateTracker("hand");
    vrNode3D node = MVR.DisplayMgr.CreateNode("handNode");
    node.SetPositionLocal(Near.V(0, 9, 0));
    node.SetTracker(tracker);
    // With Y tracking off, the node keeps its own y of 9 and takes x and z from the tracker,
    // giving (1, 9, 3); the yaw of 45 is still copied.
    node.SetUseTrackerY(false);
    tracker.SetPosition(Near.V(1, 2, 3));
    tracker.SetYaw(45);
    kernel.Update();
    Near.Equal(Near.V(1, 9, 3), node.GetPositionLocal());
    Assert.Equal(45f, node.GetYawLocal(), 3);
  }

  [Fact]
  public void WandReadsRemappedButton() {
    vrDeviceManager dm = MVR.DeviceMgr;
    vrWand wand = dm.CreateWand("wand");
    vrButtons buttons = dm.CreateButtons("wandButtons");
    buttons.SetButtonsNb(6);
    wand.SetButtons(buttons);
    // Wand button 0 is mapped to physical button 4, so pressing 4 shows as wand button 0 while
    // wand button 1 stays unpressed.
    wand.SetButton0(4);
    buttons.SetPressedState(4, true);
    kernel.Update();
    Assert.True(wand.IsButtonPressed(0) && dm.IsWandButtonToggled(0));
    Assert.False(wand.IsButtonPressed(1));
  }
}

/// <summary>
/// Job 9: events.
/// </summary>
public class EventTests : RuntimeTest {
  [Fact]
  public void BroadcastCastAndReferences() {
    vrObject sender = kernel.CreateObject("sender", "Object");
    vrObject listener = kernel.CreateObject("listener", "Object");
    sender.AddEventListener(listener);
    using vrAxisEvent ev = new vrAxisEvent();
    ev.index = 2;
    ev.value = 0.75f;
    // Broadcasting stamps the source, original source and timestamp on the event, and the
    // ComesFrom checks below read those.
    sender.BroadcastEvent(ev);
    Assert.True(ev.ComesFrom(sender));
    Assert.False(ev.ComesFrom(listener));
    Assert.True(ev.ComesFrom(ev.source) && ev.ComesFrom(ev.originalSource));
    // The timestamp cannot be later than the kernel's current time stamp.
    Assert.True(ev.timestamp <= kernel.GetTimeStamp());
    Assert.True(listener.HandleEvent(ev));
    listener.ClearEvents();
    sender.RemoveEventListener(listener);

    // Cast works from the base reference: it yields the axis event with its value kept, and null
    // for unrelated event types.
    vrEvent plain = ev;
    Assert.NotNull(vrAxisEvent.Cast(plain));
    Assert.Equal(0.75f, vrAxisEvent.Cast(plain).value);
    Assert.Null(vrButtonEvent.Cast(plain));
    Assert.Null(vrTrackerEvent.Cast(plain));
    // A balanced AddRef and Release leaves the event usable, as reading index afterwards shows;
    // the using declaration disposes it at the end.
    ev.AddRef();
    ev.Release();
    Assert.Equal(2u, ev.index);
  }
}

}
