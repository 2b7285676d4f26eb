// Stand-in for the native VR runtime (see QuaviTra.h): input devices, their frame update, and
// events.
#include "QuaviTra.h"
#include <cctype>

#define KEY(N, C) EXPORT unsigned VRK_##N##_get() { return C; }
KEY(1, 0x31) KEY(2, 0x32) KEY(3, 0x33) KEY(4, 0x34) KEY(5, 0x35) KEY(6, 0x36) KEY(7, 0x37)
KEY(8, 0x38) KEY(9, 0x39) KEY(0, 0x30) KEY(Q, 0x51) KEY(W, 0x57) KEY(E, 0x45) KEY(R, 0x52)
KEY(T, 0x54) KEY(Y, 0x59) KEY(U, 0x55) KEY(I, 0x49) KEY(O, 0x4F) KEY(P, 0x50) KEY(A, 0x41)
KEY(S, 0x53) KEY(D, 0x44) KEY(F, 0x46) KEY(G, 0x47) KEY(H, 0x48) KEY(J, 0x4A) KEY(K, 0x4B)
KEY(L, 0x4C) KEY(Z, 0x5A) KEY(X, 0x58) KEY(C, 0x43) KEY(V, 0x56) KEY(B, 0x42) KEY(N, 0x4E)
KEY(M, 0x4D) KEY(CANCEL, 0x03) KEY(BACK, 0x08) KEY(TAB, 0x09) KEY(CLEAR, 0x0C) KEY(RETURN, 0x0D)
KEY(SHIFT, 0x10) KEY(CONTROL, 0x11) KEY(MENU, 0x12) KEY(ALT, 0x12) KEY(PAUSE, 0x13)
KEY(CAPITAL, 0x14) KEY(KANA, 0x15) KEY(HANGEUL, 0x15) KEY(HANGUL, 0x15) KEY(JUNJA, 0x17)
KEY(FINAL, 0x18) KEY(HANJA, 0x19) KEY(KANJI, 0x19) KEY(ESCAPE, 0x1B) KEY(CONVERT, 0x1C)
KEY(NONCONVERT, 0x1D) KEY(ACCEPT, 0x1E) KEY(MODECHANGE, 0x1F) KEY(SPACE, 0x20) KEY(PRIOR, 0x21)
KEY(NEXT, 0x22) KEY(END, 0x23) KEY(HOME, 0x24) KEY(LEFT, 0x25) KEY(UP, 0x26) KEY(RIGHT, 0x27)
KEY(DOWN, 0x28) KEY(SELECT, 0x29) KEY(PRINT, 0x2A) KEY(EXECUTE, 0x2B) KEY(SNAPSHOT, 0x2C)
KEY(INSERT, 0x2D) KEY(DELETE, 0x2E) KEY(HELP, 0x2F) KEY(LWIN, 0x5B) KEY(RWIN, 0x5C) KEY(APPS, 0x5D)
KEY(SLEEP, 0x5F) KEY(NUMPAD0, 0x60) KEY(NUMPAD1, 0x61) KEY(NUMPAD2, 0x62) KEY(NUMPAD3, 0x63)
KEY(NUMPAD4, 0x64) KEY(NUMPAD5, 0x65) KEY(NUMPAD6, 0x66) KEY(NUMPAD7, 0x67) KEY(NUMPAD8, 0x68)
KEY(NUMPAD9, 0x69) KEY(MULTIPLY, 0x6A) KEY(ADD, 0x6B) KEY(SEPARATOR, 0x6C) KEY(SUBTRACT, 0x6D)
KEY(DECIMAL, 0x6E) KEY(DIVIDE, 0x6F) KEY(F1, 0x70) KEY(F2, 0x71) KEY(F3, 0x72) KEY(F4, 0x73)
KEY(F5, 0x74) KEY(F6, 0x75) KEY(F7, 0x76) KEY(F8, 0x77) KEY(F9, 0x78) KEY(F10, 0x79) KEY(F11, 0x7A)
KEY(F12, 0x7B) KEY(F13, 0x7C) KEY(F14, 0x7D) KEY(F15, 0x7E) KEY(F16, 0x7F) KEY(F17, 0x80)
KEY(F18, 0x81) KEY(F19, 0x82) KEY(F20, 0x83) KEY(F21, 0x84) KEY(F22, 0x85) KEY(F23, 0x86)
KEY(F24, 0x87) KEY(NAVIGATION_VIEW, 0x88) KEY(NAVIGATION_MENU, 0x89) KEY(NAVIGATION_UP, 0x8A)
KEY(NAVIGATION_DOWN, 0x8B) KEY(NAVIGATION_LEFT, 0x8C) KEY(NAVIGATION_RIGHT, 0x8D)
KEY(NAVIGATION_ACCEPT, 0x8E) KEY(NAVIGATION_CANCEL, 0x8F) KEY(NUMLOCK, 0x90) KEY(SCROLL, 0x91)
KEY(OEM_NEC_EQUAL, 0x92) KEY(OEM_FJ_JISHO, 0x92) KEY(OEM_FJ_MASSHOU, 0x93)
KEY(OEM_FJ_TOUROKU, 0x94) KEY(OEM_FJ_LOYA, 0x95) KEY(OEM_FJ_ROYA, 0x96) KEY(LSHIFT, 0xA0)
KEY(RSHIFT, 0xA1) KEY(LCONTROL, 0xA2) KEY(RCONTROL, 0xA3) KEY(LMENU, 0xA4) KEY(ALTLEFT, 0xA4)
KEY(RMENU, 0xA5) KEY(ALTRIGHT, 0xA5) KEY(BROWSER_BACK, 0xA6) KEY(BROWSER_FORWARD, 0xA7)
KEY(BROWSER_REFRESH, 0xA8) KEY(BROWSER_STOP, 0xA9) KEY(BROWSER_SEARCH, 0xAA)
KEY(BROWSER_FAVORITES, 0xAB) KEY(BROWSER_HOME, 0xAC) KEY(VOLUME_MUTE, 0xAD) KEY(VOLUME_DOWN, 0xAE)
KEY(VOLUME_UP, 0xAF) KEY(MEDIA_NEXT_TRACK, 0xB0) KEY(MEDIA_PREV_TRACK, 0xB1) KEY(MEDIA_STOP, 0xB2)
KEY(MEDIA_PLAY_PAUSE, 0xB3) KEY(LAUNCH_MAIL, 0xB4) KEY(LAUNCH_MEDIA_SELECT, 0xB5)
KEY(LAUNCH_APP1, 0xB6) KEY(LAUNCH_APP2, 0xB7) KEY(OEM_1, 0xBA) KEY(OEM_PLUS, 0xBB)
KEY(OEM_COMMA, 0xBC) KEY(OEM_MINUS, 0xBD) KEY(OEM_PERIOD, 0xBE) KEY(OEM_2, 0xBF) KEY(OEM_3, 0xC0)

EXPORT unsigned KEYBOARD_DEFAULT_BUTTONS_NB_get() { return 256; }

static Obj* Child(Obj* device, const char* cls) {
  for (Obj* c : device->children) if (c->cls == cls) return c;
  return nullptr;
}

static Obj* AddPart(Obj* device, const char* cls, unsigned n) {
  Obj* part = NewObj(cls, device->name + "." + cls);
  part->parent = device;
  device->children.push_back(part);
  if (std::string(cls) == "Axis") part->axes.assign(n, 0), part->axesBefore.assign(n, 0), part->moved.assign(n, 0);
  else part->buttons.assign(n, 0), part->buttonsBefore.assign(n, 0), part->toggled.assign(n, 0);
  return part;
}

// A mouse, keyboard or joystick holds an axis and/or a buttons device.
void AddDeviceParts(Obj* d) {
  if (d->cls == "Keyboard") AddPart(d, "Buttons", 256);
  if (d->cls == "Mouse") AddPart(d, "Axis", 3), AddPart(d, "Buttons", 3);
  if (d->cls == "Joystick") AddPart(d, "Axis", 8), AddPart(d, "Buttons", 16);
  if (d->cls == "Axis") d->axes.assign(1, 0), d->axesBefore.assign(1, 0), d->moved.assign(1, 0);
  if (d->cls == "Buttons") d->buttons.assign(1, 0), d->buttonsBefore.assign(1, 0), d->toggled.assign(1, 0);
}

void CreateDefaultDevices(Obj* deviceMgr) {
  NewObj("Mouse", "Mouse");
  NewObj("Keyboard", "Keyboard");
}

// A toggle or a move is what this update finds changed since the update before; it holds until
// the next update.
void UpdateDevices() {
  for (Obj* o : Objects()) {
    for (size_t i = 0; i < o->buttons.size(); i++) {
      o->toggled[i] = o->buttons[i] != o->buttonsBefore[i];
      o->buttonsBefore[i] = o->buttons[i];
    }
    for (size_t i = 0; i < o->axes.size(); i++) {
      o->moved[i] = o->axes[i] != o->axesBefore[i];
      o->axesBefore[i] = o->axes[i];
    }
  }
}

void SendEvent(Obj* sender, Obj* event);
Obj* NewEvent(const char* cls, Obj* source);

static void SetButton(Obj* b, unsigned i, bool pressed) {
  if (!b || i >= b->buttons.size() || b->buttons[i] == (int)pressed) return;
  b->buttons[i] = pressed;
  Obj* e = NewEvent("ButtonEvent", b);
  PV(e, "index", P_UInt)->u = i;
  PV(e, "state", P_Int)->i = pressed;
  SendEvent(b, e);
}

static bool Pressed(Obj* b, unsigned i) { return b && i < b->buttons.size() && b->buttons[i]; }
static bool Toggled(Obj* b, unsigned i, bool pressed) {
  return b && i < b->buttons.size() && b->toggled[i] && b->buttonsBefore[i] == (int)pressed;
}

// ---- keyboard ----
EXPORT Obj* vrKeyboard_GetButtonsDevice(Obj* self) { return Child(self, "Buttons"); }
EXPORT BOOL vrKeyboard_IsKeyPressed(Obj* self, unsigned k) { return Pressed(Child(self, "Buttons"), k); }
EXPORT BOOL vrKeyboard_IsKeyToggled__SWIG_0(Obj* self, unsigned k, BOOL p) { return Toggled(Child(self, "Buttons"), k, p); }
EXPORT BOOL vrKeyboard_IsKeyToggled__SWIG_1(Obj* self, unsigned k) { return Toggled(Child(self, "Buttons"), k, true); }
EXPORT void vrKeyboard_SetKeyState(Obj* self, unsigned k, BOOL p) { SetButton(Child(self, "Buttons"), k, p); }
EXPORT unsigned vrKeyboard_GetKeysNb(Obj* self) { Obj* b = Child(self, "Buttons"); return b ? (unsigned)b->buttons.size() : 0; }

static Obj* First(Obj* mgr, const char* cls) {
  auto& v = mgr->lists[cls];
  return v.empty() ? nullptr : v[0];
}

EXPORT BOOL vrDeviceManager_IsKeyPressed(Obj* self, unsigned k) { return vrKeyboard_IsKeyPressed(First(self, "Keyboard"), k); }
EXPORT BOOL vrDeviceManager_IsKeyToggled(Obj* self, unsigned k) { return vrKeyboard_IsKeyToggled__SWIG_1(First(self, "Keyboard"), k); }
// The key of a character: its Windows virtual-key code, which for letters, digits, space, tab,
// backspace and escape is the upper-case character itself.
EXPORT void vrDeviceManager_SimulateKeyPress__SWIG_0(Obj* self, char c, BOOL p) {
  unsigned k = c == '\n' ? 0x0D : (unsigned)toupper((unsigned char)c);
  if (Obj* kb = First(self, "Keyboard")) vrKeyboard_SetKeyState(kb, k, p);
}
EXPORT void vrDeviceManager_SimulateKeyPress__SWIG_1(Obj* self, char c) { vrDeviceManager_SimulateKeyPress__SWIG_0(self, c, 1); }

// ---- events ----
static const char* s_EventTypes[] = {"Event", "ObjectEvent", "AxisEvent", "ButtonEvent", "TrackerEvent"};
unsigned TimeStamp();

Obj* NewEvent(const char* cls, Obj* source) {
  Obj* e = NewRecord(cls, "");
  for (int i = 0; i < 5; i++) if (e->cls == s_EventTypes[i]) PV(e, "eventType", P_Int)->i = i;
  PV(e, "source", P_Object)->o = source;
  PV(e, "originalSource", P_Object)->o = source;
  PV(e, "timestamp", P_UInt)->u = TimeStamp();
  return e;
}

EXPORT void vrEvent_AddRef(Obj* e) { e->refs++; }
EXPORT void vrEvent_Release(Obj* e) { if (--e->refs <= 0) DeleteObj(e); }

// A listener takes the event and keeps a reference to it until its ClearEvents.
EXPORT BOOL vrEventListener_HandleEvent(Obj* self, Obj* e) {
  if (!e) return 0;
  vrEvent_AddRef(e);
  self->events.push_back(e);
  return 1;
}
EXPORT void vrObject_ClearEvents(Obj* self) {
  for (Obj* e : self->events) vrEvent_Release(e);
  self->events.clear();
}

EXPORT void vrEventSender_BroadcastEvent(Obj* self, Obj* e) {
  if (!e) return;
  PV(e, "source", P_Object)->o = self;
  if (!PR(e, "originalSource")->o) PV(e, "originalSource", P_Object)->o = self;
  PV(e, "timestamp", P_UInt)->u = TimeStamp();
  std::vector<Obj*> listeners = self->listeners;
  for (Obj* l : listeners) vrEventListener_HandleEvent(l, e);
}
EXPORT void vrObject_BroadcastEvent(Obj* self, Obj* e) { vrEventSender_BroadcastEvent(self, e); }

// Sends an event made here and drops the maker's reference.
void SendEvent(Obj* sender, Obj* e) {
  vrEventSender_BroadcastEvent(sender, e);
  vrEvent_Release(e);
}

EXPORT void vrEventSender_AddEventListener(Obj* self, Obj* l) {
  if (!l) return;
  for (Obj* x : self->listeners) if (x == l) return;
  self->listeners.push_back(l);
}
EXPORT void vrEventSender_RemoveEventListener(Obj* self, Obj* l) {
  for (size_t i = 0; i < self->listeners.size(); i++)
    if (self->listeners[i] == l) { self->listeners.erase(self->listeners.begin() + i); return; }
}
EXPORT void vrKernel_AddEventListener(Obj* self, Obj* l) { vrEventSender_AddEventListener(self, l); }
EXPORT void vrKernel_RemoveEventListener(Obj* self, Obj* l) { vrEventSender_RemoveEventListener(self, l); }

EXPORT Obj* vrEvent_GetSource(Obj* e) { return PR(e, "source")->o; }
EXPORT BOOL vrEvent_ComesFrom(Obj* e, Obj* o) { return o && (PR(e, "source")->o == o || PR(e, "originalSource")->o == o); }
EXPORT unsigned vrEvent_GetTimestamp(Obj* e) { return (unsigned)PR(e, "timestamp")->u; }
EXPORT int vrEvent_GetEventType(Obj* e) { return (int)PR(e, "eventType")->i; }

static Obj* CastTo(Obj* e, const char* cls) { return e && IsA(e->cls, cls) ? e : nullptr; }
EXPORT Obj* vrObjectEvent_Cast(Obj* e) { return CastTo(e, "ObjectEvent"); }
EXPORT Obj* vrAxisEvent_Cast(Obj* e) { return CastTo(e, "AxisEvent"); }
EXPORT Obj* vrButtonEvent_Cast(Obj* e) { return CastTo(e, "ButtonEvent"); }
EXPORT Obj* vrTrackerEvent_Cast(Obj* e) { return CastTo(e, "TrackerEvent"); }

#define NEW_EVENT(X) EXPORT Obj* new_vr##X() { return NewEvent(#X, nullptr); } \
  EXPORT void delete_vr##X(Obj* e) { vrEvent_Release(e); }
NEW_EVENT(Event) NEW_EVENT(ObjectEvent) NEW_EVENT(AxisEvent) NEW_EVENT(ButtonEvent) NEW_EVENT(TrackerEvent)

// ---- plain get/set pairs: each stores or reads the property named after it ----
SET_O(vrDevice_SetDriver, "Driver")
SET_V(vrTrackerEvent_SetMatrix, "Matrix", vrMatrix, P_Matrix)
SET_B(vrTracker_SetTracked, "Tracked")
SET_V(vrTracker_SetMatrix, "Matrix", vrMatrix, P_Matrix)
SET_V(vrTracker_SetPosition, "Position", vrVec3, P_Vec3)
SET_F(vrTracker_SetX, "X")
SET_F(vrTracker_SetY, "Y")
SET_F(vrTracker_SetZ, "Z")
SET_V(vrTracker_SetOrientation, "Orientation", vrQuat, P_Quat)
SET_F(vrTracker_SetYaw, "Yaw")
SET_F(vrTracker_SetPitch, "Pitch")
SET_F(vrTracker_SetRoll, "Roll")
SET_V(vrTracker_SetNeutralPosition, "NeutralPosition", vrVec3, P_Vec3)
SET_V(vrTracker_SetNeutralOrientation__SWIG_0, "NeutralOrientation", vrQuat, P_Quat)
SET_O(vrWand_SetAxis, "Axis")
SET_U(vrWand_SetHorizontalAxis, "HorizontalAxis")
SET_F(vrWand_SetHorizontalAxisScale, "HorizontalAxisScale")
SET_U(vrWand_SetVerticalAxis, "VerticalAxis")
SET_F(vrWand_SetVerticalAxisScale, "VerticalAxisScale")
SET_U(vrWand_SetAxis0, "Axis0")
SET_U(vrWand_SetAxis1, "Axis1")
SET_F(vrWand_SetAxisDeadZone, "AxisDeadZone")
SET_O(vrWand_SetButtons, "Buttons")
SET_U(vrWand_SetButton0, "Button0")
SET_U(vrWand_SetButton1, "Button1")
SET_U(vrWand_SetButton2, "Button2")
SET_U(vrWand_SetButton3, "Button3")
SET_U(vrWand_SetButton4, "Button4")
SET_U(vrWand_SetButton5, "Button5")
SET_U(vrKeyboard_SetKeysNb, "KeysNb")
SET_U(vrAxis_SetAxisNb, "AxisNb")
SET_U(vrButtonEvent_index_set, "index")
SET_I(vrButtonEvent_state_set, "state")
SET_U(vrButtons_SetButtonsNb, "ButtonsNb")
SET_U(vrJoystick_SetAxisNb, "AxisNb")
SET_U(vrJoystick_SetButtonsNb, "ButtonsNb")
SET_U(vrAxisEvent_index_set, "index")
SET_F(vrAxisEvent_value_set, "value")
SET_O(vrDeviceManager_SetWandAxis, "WandAxis")
SET_U(vrDeviceManager_SetWandHorizontalAxis, "WandHorizontalAxis")
SET_F(vrDeviceManager_SetWandHorizontalAxisScale, "WandHorizontalAxisScale")
SET_U(vrDeviceManager_SetWandVerticalAxis, "WandVerticalAxis")
SET_F(vrDeviceManager_SetWandVerticalAxisScale, "WandVerticalAxisScale")
SET_O(vrDeviceManager_SetWandButtons, "WandButtons")
SET_U(vrDeviceManager_SetWandButton0, "WandButton0")
SET_U(vrDeviceManager_SetWandButton1, "WandButton1")
SET_U(vrDeviceManager_SetWandButton2, "WandButton2")
SET_U(vrDeviceManager_SetWandButton3, "WandButton3")
SET_U(vrDeviceManager_SetWandButton4, "WandButton4")
SET_U(vrDeviceManager_SetWandButton5, "WandButton5")
SET_O(vrEvent_source_set, "source")
SET_O(vrEvent_originalSource_set, "originalSource")
SET_U(vrEvent_timestamp_set, "timestamp")
SET_I(vrEvent_eventType_set, "eventType")
SET_U(vrMouse_SetAxisNb, "AxisNb")
SET_V(vrMouse_SetCursorPosition, "CursorPosition", vrVec2, P_Vec2)
SET_U(vrMouse_SetButtonsNb, "ButtonsNb")
SET_O(vrObjectEvent_SetObject, "Object")
GET_O(vrDevice_GetDriver, "Driver")
GET_V(vrTrackerEvent_GetMatrix, "Matrix", vrMatrix)
GET_B(vrTracker_IsTracked, "Tracked")
GET_V(vrTracker_GetMatrix, "Matrix", vrMatrix)
GET_V(vrTracker_GetPosition, "Position", vrVec3)
GET_F(vrTracker_GetX, "X")
GET_F(vrTracker_GetY, "Y")
GET_F(vrTracker_GetZ, "Z")
GET_V(vrTracker_GetOrientation, "Orientation", vrQuat)
GET_F(vrTracker_GetYaw, "Yaw")
GET_F(vrTracker_GetPitch, "Pitch")
GET_F(vrTracker_GetRoll, "Roll")
GET_V(vrTracker_GetNeutralPosition, "NeutralPosition", vrVec3)
GET_V(vrTracker_GetNeutralOrientation, "NeutralOrientation", vrQuat)
GET_S(vrWand_GetAxis, "Axis")
GET_U(vrWand_GetHorizontalAxis, "HorizontalAxis")
GET_F(vrWand_GetHorizontalAxisScale, "HorizontalAxisScale")
GET_U(vrWand_GetVerticalAxis, "VerticalAxis")
GET_F(vrWand_GetVerticalAxisScale, "VerticalAxisScale")
GET_U(vrWand_GetAxis0, "Axis0")
GET_U(vrWand_GetAxis1, "Axis1")
GET_F(vrWand_GetAxisDeadZone, "AxisDeadZone")
GET_S(vrWand_GetButtons, "Buttons")
GET_U(vrWand_GetButton0, "Button0")
GET_U(vrWand_GetButton1, "Button1")
GET_U(vrWand_GetButton2, "Button2")
GET_U(vrWand_GetButton3, "Button3")
GET_U(vrWand_GetButton4, "Button4")
GET_U(vrWand_GetButton5, "Button5")
GET_U(vrAxis_GetAxisNb, "AxisNb")
GET_U(vrButtonEvent_index_get, "index")
GET_I(vrButtonEvent_state_get, "state")
GET_U(vrButtons_GetButtonsNb, "ButtonsNb")
GET_U(vrJoystick_GetAxisNb, "AxisNb")
GET_U(vrJoystick_GetButtonsNb, "ButtonsNb")
GET_U(vrAxisEvent_index_get, "index")
GET_F(vrAxisEvent_value_get, "value")
GET_O(vrDeviceManager_GetWandAxis, "WandAxis")
GET_U(vrDeviceManager_GetWandHorizontalAxis, "WandHorizontalAxis")
GET_F(vrDeviceManager_GetWandHorizontalAxisScale, "WandHorizontalAxisScale")
GET_U(vrDeviceManager_GetWandVerticalAxis, "WandVerticalAxis")
GET_F(vrDeviceManager_GetWandVerticalAxisScale, "WandVerticalAxisScale")
GET_O(vrDeviceManager_GetWandButtons, "WandButtons")
GET_U(vrDeviceManager_GetWandButton0, "WandButton0")
GET_U(vrDeviceManager_GetWandButton1, "WandButton1")
GET_U(vrDeviceManager_GetWandButton2, "WandButton2")
GET_U(vrDeviceManager_GetWandButton3, "WandButton3")
GET_U(vrDeviceManager_GetWandButton4, "WandButton4")
GET_U(vrDeviceManager_GetWandButton5, "WandButton5")
GET_O(vrEvent_source_get, "source")
GET_O(vrEvent_originalSource_get, "originalSource")
GET_U(vrEvent_timestamp_get, "timestamp")
GET_I(vrEvent_eventType_get, "eventType")
GET_V(vrMouse_GetCursorPosition, "CursorPosition", vrVec2)
GET_U(vrMouse_GetAxisNb, "AxisNb")
GET_U(vrMouse_GetButtonsNb, "ButtonsNb")
GET_O(vrObjectEvent_GetObject, "Object")
