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
  if (d->cls == "Wand") {
    PV(d, "VerticalAxis", P_UInt)->u = 1;
    PV(d, "HorizontalAxisScale", P_Float)->d = PV(d, "VerticalAxisScale", P_Float)->d = 1;
    for (int i = 0; i < 6; i++) PV(d, ("Button" + std::to_string(i)).c_str(), P_UInt)->u = i;
  }
  if (d->cls == "Tracker") PV(d, "NeutralOrientation", P_Quat)->f[3] = 1;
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

// ---- axes and buttons ----
static void Resize(Obj* d, unsigned n, bool axes) {
  if (!d) return;
  if (axes) d->axes.resize(n), d->axesBefore.resize(n), d->moved.resize(n);
  else d->buttons.resize(n), d->buttonsBefore.resize(n), d->toggled.resize(n);
  if (d->names.size() < n) d->names.resize(n);
}
static void SetAxisValue(Obj* a, unsigned i, float v) {
  if (!a || i >= a->axes.size() || a->axes[i] == v) return;
  a->axes[i] = v;
  Obj* e = NewEvent("AxisEvent", a);
  PV(e, "index", P_UInt)->u = i;
  PV(e, "value", P_Float)->d = v;
  SendEvent(a, e);
}
static float AxisValue(Obj* a, unsigned i) { return a && i < a->axes.size() ? a->axes[i] : 0; }
static bool Moved(Obj* a, unsigned i) { return a && i < a->moved.size() && a->moved[i]; }
static unsigned Count(const std::vector<float>& v) { return (unsigned)v.size(); }
static unsigned Count(const std::vector<int>& v) { return (unsigned)v.size(); }
static std::string NameAt(Obj* d, unsigned i) { return d && i < d->names.size() ? d->names[i] : ""; }
static void SetNameAt(Obj* d, unsigned i, const char* n) { if (i >= d->names.size()) d->names.resize(i + 1); d->names[i] = n; }

EXPORT float vrAxis_GetValue(Obj* self, unsigned i) { return AxisValue(self, i); }
EXPORT void vrAxis_SetValue(Obj* self, unsigned i, float v) { SetAxisValue(self, i, v); }
EXPORT BOOL vrAxis_HasMoved(Obj* self, unsigned i) { return Moved(self, i); }
EXPORT unsigned vrAxis_GetAxisNb(Obj* self) { return Count(self->axes); }
EXPORT void vrAxis_SetAxisNb(Obj* self, unsigned n) { Resize(self, n, true); }
EXPORT char* vrAxis_GetAxisName(Obj* self, unsigned i) { return RetStr(NameAt(self, i)); }
EXPORT void vrAxis_SetAxisName(Obj* self, unsigned i, const char* n) { NOTNULL(n, ); SetNameAt(self, i, n); }

EXPORT BOOL vrButtons_IsPressed(Obj* self, unsigned i) { return Pressed(self, i); }
EXPORT BOOL vrButtons_IsToggled__SWIG_0(Obj* self, unsigned i, BOOL p) { return Toggled(self, i, p); }
EXPORT BOOL vrButtons_IsToggled__SWIG_1(Obj* self, unsigned i) { return Toggled(self, i, true); }
EXPORT BOOL vrButtons__IsToggledPressed(Obj* self, unsigned i) { return Toggled(self, i, true); }
EXPORT BOOL vrButtons__IsToggledReleased(Obj* self, unsigned i) { return Toggled(self, i, false); }
// Marks a toggle as the frame's update would have seen it, until the next update.
static void SetToggle(Obj* b, unsigned i, bool on, bool pressed) {
  if (i >= b->toggled.size()) return;
  b->toggled[i] = on;
  if (on) b->buttonsBefore[i] = b->buttons[i] = pressed;
}
EXPORT void vrButtons__SetToggledPressed(Obj* self, unsigned i, BOOL on) { SetToggle(self, i, on, true); }
EXPORT void vrButtons__SetToggledReleased(Obj* self, unsigned i, BOOL on) { SetToggle(self, i, on, false); }
EXPORT unsigned vrButtons_GetButtonsNb(Obj* self) { return Count(self->buttons); }
EXPORT void vrButtons_SetButtonsNb(Obj* self, unsigned n) { Resize(self, n, false); }
EXPORT char* vrButtons_GetButtonName(Obj* self, unsigned i) { return RetStr(NameAt(self, i)); }
EXPORT void vrButtons_SetButtonName(Obj* self, unsigned i, const char* n) { NOTNULL(n, ); SetNameAt(self, i, n); }
EXPORT void vrButtons_SetPressedState(Obj* self, unsigned i, BOOL p) { SetButton(self, i, p); }
EXPORT void vrKeyboard_SetKeysNb(Obj* self, unsigned n) { Resize(Child(self, "Buttons"), n, false); }

// ---- mouse and joystick: an axis and a buttons device; VRMouseButton is a button index ----
#define AXES_AND_BUTTONS(X) \
  EXPORT Obj* vr##X##_GetAxisDevice(Obj* self) { return Child(self, "Axis"); } \
  EXPORT Obj* vr##X##_GetButtonsDevice(Obj* self) { return Child(self, "Buttons"); } \
  EXPORT float vr##X##_GetAxisValue(Obj* self, unsigned i) { return AxisValue(Child(self, "Axis"), i); } \
  EXPORT void vr##X##_SetAxisValue(Obj* self, unsigned i, float v) { SetAxisValue(Child(self, "Axis"), i, v); } \
  EXPORT BOOL vr##X##_HasAxisMoved(Obj* self, unsigned i) { return Moved(Child(self, "Axis"), i); } \
  EXPORT unsigned vr##X##_GetAxisNb(Obj* self) { Obj* a = Child(self, "Axis"); return a ? Count(a->axes) : 0; } \
  EXPORT void vr##X##_SetAxisNb(Obj* self, unsigned n) { Resize(Child(self, "Axis"), n, true); } \
  EXPORT unsigned vr##X##_GetButtonsNb(Obj* self) { Obj* b = Child(self, "Buttons"); return b ? Count(b->buttons) : 0; } \
  EXPORT void vr##X##_SetButtonsNb(Obj* self, unsigned n) { Resize(Child(self, "Buttons"), n, false); }
AXES_AND_BUTTONS(Mouse)
AXES_AND_BUTTONS(Joystick)
EXPORT BOOL vrMouse_IsButtonPressed__SWIG_0(Obj* self, unsigned i) { return Pressed(Child(self, "Buttons"), i); }
EXPORT BOOL vrMouse_IsButtonPressed__SWIG_1(Obj* self, int b) { return Pressed(Child(self, "Buttons"), b); }
EXPORT BOOL vrMouse_IsButtonToggled__SWIG_0(Obj* self, unsigned i, BOOL p) { return Toggled(Child(self, "Buttons"), i, p); }
EXPORT BOOL vrMouse_IsButtonToggled__SWIG_1(Obj* self, unsigned i) { return Toggled(Child(self, "Buttons"), i, true); }
EXPORT BOOL vrMouse_IsButtonToggled__SWIG_2(Obj* self, int b, BOOL p) { return Toggled(Child(self, "Buttons"), b, p); }
EXPORT BOOL vrMouse_IsButtonToggled__SWIG_3(Obj* self, int b) { return Toggled(Child(self, "Buttons"), b, true); }
EXPORT void vrMouse_SetButtonState__SWIG_0(Obj* self, unsigned i, BOOL p) { SetButton(Child(self, "Buttons"), i, p); }
EXPORT void vrMouse_SetButtonState__SWIG_1(Obj* self, int b, BOOL p) { SetButton(Child(self, "Buttons"), b, p); }
EXPORT BOOL vrJoystick_IsButtonPressed(Obj* self, unsigned i) { return Pressed(Child(self, "Buttons"), i); }
EXPORT BOOL vrJoystick_IsButtonToggled__SWIG_0(Obj* self, unsigned i, BOOL p) { return Toggled(Child(self, "Buttons"), i, p); }
EXPORT BOOL vrJoystick_IsButtonToggled__SWIG_1(Obj* self, unsigned i) { return Toggled(Child(self, "Buttons"), i, true); }
EXPORT void vrJoystick_SetButtonState(Obj* self, unsigned i, BOOL p) { SetButton(Child(self, "Buttons"), i, p); }

// ---- trackers: the pose is the record's matrix; a change sends a tracker event ----
static void SetPose(Obj* t, const vrMatrix& m) {
  if (!memcmp(&t->local, &m, sizeof(m))) return;
  t->local = m;
  Obj* e = NewEvent("TrackerEvent", t);
  memcpy(PV(e, "Matrix", P_Matrix)->f, &m, sizeof(m));
  SendEvent(t, e);
}
static vrVec3 TPos(Obj* t) { vrVec3 p; MatDecompose(t->local, &p, nullptr, nullptr); return p; }
static vrQuat TRot(Obj* t) { vrQuat q; MatDecompose(t->local, nullptr, &q, nullptr); return q; }
static void SetTPos(Obj* t, vrVec3 p) { vrMatrix m = t->local; m.m[3] = p.x, m.m[7] = p.y, m.m[11] = p.z; SetPose(t, m); }
static void SetTRot(Obj* t, vrQuat q) { SetPose(t, MatCompose(TPos(t), q, {1, 1, 1})); }
static void SetTYPR(Obj* t, int axis, float deg) {
  vrVec3 ypr = QuatToYPR(TRot(t));
  (&ypr.x)[axis] = deg;
  SetTRot(t, QuatFromYPR(ypr.x, ypr.y, ypr.z));
}
EXPORT vrMatrix vrTracker_GetMatrix(Obj* self) { return self->local; }
EXPORT void vrTracker_SetMatrix(Obj* self, vrMatrix m) { SetPose(self, m); }
EXPORT vrVec3 vrTracker_GetPosition(Obj* self) { return TPos(self); }
EXPORT void vrTracker_SetPosition(Obj* self, vrVec3 p) { SetTPos(self, p); }
EXPORT vrQuat vrTracker_GetOrientation(Obj* self) { return TRot(self); }
EXPORT void vrTracker_SetOrientation(Obj* self, vrQuat q) { SetTRot(self, q); }
#define TRACKER_AXIS(N, I) \
  EXPORT float vrTracker_Get##N(Obj* self) { vrVec3 p = TPos(self); return (&p.x)[I]; } \
  EXPORT void vrTracker_Set##N(Obj* self, float v) { vrVec3 p = TPos(self); (&p.x)[I] = v; SetTPos(self, p); }
TRACKER_AXIS(X, 0) TRACKER_AXIS(Y, 1) TRACKER_AXIS(Z, 2)
#define TRACKER_ANGLE(N, I) \
  EXPORT float vrTracker_Get##N(Obj* self) { vrVec3 a = QuatToYPR(TRot(self)); return (&a.x)[I]; } \
  EXPORT void vrTracker_Set##N(Obj* self, float d) { SetTYPR(self, I, d); }
TRACKER_ANGLE(Yaw, 0) TRACKER_ANGLE(Pitch, 1) TRACKER_ANGLE(Roll, 2)
EXPORT void vrTracker_SetNeutralOrientation__SWIG_1(Obj* self) { vrQuat q = TRot(self); memcpy(PV(self, "NeutralOrientation", P_Quat)->f, &q, sizeof(q)); }
EXPORT vrMatrix vrTracker_GetNeutralMatrix(Obj* self) {
  vrVec3 p;
  vrQuat q;
  memcpy(&p, PR(self, "NeutralPosition")->f, sizeof(p));
  memcpy(&q, PR(self, "NeutralOrientation")->f, sizeof(q));
  return MatCompose(p, q, {1, 1, 1});
}

// ---- wands: axis and buttons read through the wand's index mapping and scales ----
static unsigned Mapped(Obj* w, unsigned i) { return i < 6 ? (unsigned)PR(w, ("Button" + std::to_string(i)).c_str())->u : i; }
static float WandAxis(Obj* w, const char* index, const char* scale) {
  float v = AxisValue(PR(w, "Axis")->o, (unsigned)PR(w, index)->u) * (float)PR(w, scale)->d;
  return fabsf(v) < PR(w, "AxisDeadZone")->d ? 0 : v;
}
EXPORT float vrWand_GetHorizontalAxisValue(Obj* self) { return WandAxis(self, "HorizontalAxis", "HorizontalAxisScale"); }
EXPORT float vrWand_GetVerticalAxisValue(Obj* self) { return WandAxis(self, "VerticalAxis", "VerticalAxisScale"); }
EXPORT void vrWand_SetAxis0(Obj* self, unsigned i) { PV(self, "HorizontalAxis", P_UInt)->u = i; }
EXPORT unsigned vrWand_GetAxis0(Obj* self) { return (unsigned)PR(self, "HorizontalAxis")->u; }
EXPORT void vrWand_SetAxis1(Obj* self, unsigned i) { PV(self, "VerticalAxis", P_UInt)->u = i; }
EXPORT unsigned vrWand_GetAxis1(Obj* self) { return (unsigned)PR(self, "VerticalAxis")->u; }
EXPORT BOOL vrWand_IsButtonPressed(Obj* self, unsigned i) { return Pressed(PR(self, "Buttons")->o, Mapped(self, i)); }
EXPORT BOOL vrWand_IsButtonToggled__SWIG_0(Obj* self, unsigned i, BOOL p) { return Toggled(PR(self, "Buttons")->o, Mapped(self, i), p); }
EXPORT BOOL vrWand_IsButtonToggled__SWIG_1(Obj* self, unsigned i) { return Toggled(PR(self, "Buttons")->o, Mapped(self, i), true); }
EXPORT unsigned vrWand_GetButtonsNb(Obj* self) { Obj* b = PR(self, "Buttons")->o; return b ? Count(b->buttons) : 0; }
EXPORT char* vrWand_GetAxisName(Obj* self) { Obj* a = PR(self, "Axis")->o; return RetStr(a ? a->name : ""); }
EXPORT char* vrWand_GetButtonsName(Obj* self) { Obj* b = PR(self, "Buttons")->o; return RetStr(b ? b->name : ""); }
EXPORT unsigned vrWand_GetAxisId(Obj* self) { Obj* a = PR(self, "Axis")->o; return a ? a->id : 0; }
EXPORT unsigned vrWand_GetButtonsId(Obj* self) { Obj* b = PR(self, "Buttons")->o; return b ? b->id : 0; }

// A filter passes the matrix through.
EXPORT vrMatrix vrFilter_Filter(Obj* self, vrMatrix m) { return m; }

// ---- device children ----
EXPORT BOOL vrDevice_RemoveChild(Obj* self, Obj* c) {
  for (size_t i = 0; i < self->children.size(); i++)
    if (self->children[i] == c) { self->children.erase(self->children.begin() + i); c->parent = nullptr; return 1; }
  return 0;
}
// A child moves from its old parent to the new one.
EXPORT void vrDevice_AddChild(Obj* self, Obj* c) {
  if (!c) return;
  if (c->parent) vrDevice_RemoveChild(c->parent, c);
  c->parent = self;
  self->children.push_back(c);
}
EXPORT unsigned vrDevice_GetChildrenNb(Obj* self) { return (unsigned)self->children.size(); }
EXPORT Obj* vrDevice_GetChild__SWIG_0(Obj* self, unsigned i) { return i < self->children.size() ? self->children[i] : nullptr; }
EXPORT Obj* vrDevice_GetChild__SWIG_1(Obj* self) { return vrDevice_GetChild__SWIG_0(self, 0); }
EXPORT Obj* vrDevice_GetParent(Obj* self) { return self->parent; }
EXPORT char* vrDevice_GetPathName(Obj* self) { return RetStr((self->parent ? Take(vrDevice_GetPathName(self->parent)) + "/" : "") + self->name); }

// ---- the device manager's lists ----
static std::vector<Obj*>& List(Obj* mgr, const char* cls) { return mgr->lists[cls]; }
static Obj* At(Obj* mgr, const char* cls, unsigned i) { auto& v = List(mgr, cls); return i < v.size() ? v[i] : nullptr; }
static Obj* Named(Obj* mgr, const char* cls, const char* n) {
  for (Obj* o : List(mgr, cls)) if (o->name == n) return o;
  return nullptr;
}
static std::vector<Obj*> AllDevices() {
  std::vector<Obj*> r;
  for (Obj* o : Objects()) if (IsA(o->cls, "Device")) r.push_back(o);
  return r;
}
#define DEVICE_LIST(X, CLS, NB) \
  EXPORT unsigned vrDeviceManager_##NB(Obj* self) { return (unsigned)List(self, CLS).size(); } \
  EXPORT Obj* vrDeviceManager_Create##X(Obj* self, const char* n) { NOTNULL(n, nullptr); return NewObj(CLS, n); }
DEVICE_LIST(Tracker, "Tracker", GetTrackersNb) DEVICE_LIST(Joystick, "Joystick", GetJoysticksNb)
DEVICE_LIST(Axis, "Axis", GetAxisNb) DEVICE_LIST(Buttons, "Buttons", GetButtonsNb)
DEVICE_LIST(Mouse, "Mouse", GetMiceNb) DEVICE_LIST(Keyboard, "Keyboard", GetKeyboardsNb)
EXPORT unsigned vrDeviceManager_GetAxissNb(Obj* self) { return vrDeviceManager_GetAxisNb(self); }
EXPORT unsigned vrDeviceManager_GetButtonssNb(Obj* self) { return vrDeviceManager_GetButtonsNb(self); }
EXPORT unsigned vrDeviceManager_GetWandsNb(Obj* self) { return (unsigned)List(self, "Wand").size(); }
EXPORT unsigned vrDeviceManager_GetFiltersNb(Obj* self) { return (unsigned)List(self, "Filter").size(); }
EXPORT unsigned vrDeviceManager_GetDriversNb(Obj* self) { return (unsigned)List(self, "Driver").size(); }
EXPORT unsigned vrDeviceManager_GetDevicesNb(Obj* self) { return (unsigned)AllDevices().size(); }
#define DEVICE_GETTERS(X, CLS) \
  EXPORT Obj* vrDeviceManager_Get##X##__SWIG_0(Obj* self, const char* n) { NOTNULL(n, nullptr); return Named(self, CLS, n); } \
  EXPORT Obj* vrDeviceManager_Get##X##__SWIG_1(Obj* self, unsigned i) { return At(self, CLS, i); } \
  EXPORT Obj* vrDeviceManager_Get##X##__SWIG_2(Obj* self) { return At(self, CLS, 0); }
DEVICE_GETTERS(Tracker, "Tracker") DEVICE_GETTERS(Joystick, "Joystick") DEVICE_GETTERS(Axis, "Axis")
DEVICE_GETTERS(Buttons, "Buttons") DEVICE_GETTERS(Filter, "Filter")
#define BY_INDEX(X, CLS) \
  EXPORT Obj* vrDeviceManager_Get##X##ByIndex__SWIG_0(Obj* self, unsigned i) { return At(self, CLS, i); } \
  EXPORT Obj* vrDeviceManager_Get##X##ByIndex__SWIG_1(Obj* self) { return At(self, CLS, 0); }
BY_INDEX(Joystick, "Joystick") BY_INDEX(Axis, "Axis") BY_INDEX(Buttons, "Buttons") BY_INDEX(Filter, "Filter")
BY_INDEX(Mouse, "Mouse") BY_INDEX(Keyboard, "Keyboard")
EXPORT Obj* vrDeviceManager_GetTrackerByIndex(Obj* self, unsigned i) { return At(self, "Tracker", i); }
EXPORT Obj* vrDeviceManager_GetMouse__SWIG_0(Obj* self) { return At(self, "Mouse", 0); }
EXPORT Obj* vrDeviceManager_GetMouse__SWIG_1(Obj* self, const char* n) { NOTNULL(n, nullptr); return Named(self, "Mouse", n); }
EXPORT Obj* vrDeviceManager_GetMouseByName(Obj* self, const char* n) { return vrDeviceManager_GetMouse__SWIG_1(self, n); }
EXPORT Obj* vrDeviceManager_GetKeyboard(Obj* self) { return At(self, "Keyboard", 0); }
EXPORT Obj* vrDeviceManager_GetKeyboardByName(Obj* self, const char* n) { NOTNULL(n, nullptr); return Named(self, "Keyboard", n); }
EXPORT Obj* vrDeviceManager_GetWand__SWIG_0(Obj* self, const char* n) { NOTNULL(n, nullptr); return Named(self, "Wand", n); }
EXPORT Obj* vrDeviceManager_GetWand__SWIG_1(Obj* self, unsigned i) { return At(self, "Wand", i); }
EXPORT Obj* vrDeviceManager_GetWandByIndex(Obj* self, unsigned i) { return At(self, "Wand", i); }
EXPORT Obj* vrDeviceManager_GetWandById(Obj* self, unsigned id) {
  for (Obj* o : List(self, "Wand")) if (o->id == id) return o;
  return nullptr;
}
EXPORT Obj* vrDeviceManager_CreateWand__SWIG_1(Obj* self, const char* n) { NOTNULL(n, nullptr); return NewObj("Wand", n); }
EXPORT Obj* vrDeviceManager_CreateWandWithUniqueName(Obj* self) { return NewObj("Wand", UniqueName("Wand")); }
EXPORT Obj* vrDeviceManager_CreateWand__SWIG_0(Obj* self) { return vrDeviceManager_CreateWandWithUniqueName(self); }
EXPORT Obj* vrDeviceManager_GetDevice__SWIG_0(Obj* self, const char* n) {
  NOTNULL(n, nullptr);
  for (Obj* o : AllDevices()) if (o->name == n) return o;
  return nullptr;
}
EXPORT Obj* vrDeviceManager_GetDeviceByIndex__SWIG_0(Obj* self, unsigned i) { auto v = AllDevices(); return i < v.size() ? v[i] : nullptr; }
EXPORT Obj* vrDeviceManager_GetDeviceByIndex__SWIG_1(Obj* self) { return vrDeviceManager_GetDeviceByIndex__SWIG_0(self, 0); }
EXPORT Obj* vrDeviceManager_GetDevice__SWIG_1(Obj* self, unsigned i) { return vrDeviceManager_GetDeviceByIndex__SWIG_0(self, i); }
EXPORT Obj* vrDeviceManager_GetDevice__SWIG_2(Obj* self) { return vrDeviceManager_GetDeviceByIndex__SWIG_0(self, 0); }
// A device type is named as its class ("Tracker") or its class name ("vrTracker").
static std::string DeviceClass(const char* type) { return strncmp(type, "vr", 2) == 0 ? type + 2 : type; }
EXPORT Obj* vrDeviceManager_CreateDevice__SWIG_0(Obj* self, const char* type, const char* n) {
  NOTNULL(type, nullptr); NOTNULL(n, nullptr);
  return IsA(DeviceClass(type), "Device") ? NewObj(DeviceClass(type), n) : nullptr;
}
EXPORT Obj* vrDeviceManager_CreateDevice__SWIG_1(Obj* self, const char* type) {
  NOTNULL(type, nullptr);
  return vrDeviceManager_CreateDevice__SWIG_0(self, type, UniqueName(DeviceClass(type)).c_str());
}
// Adding registers an object made elsewhere; removing takes it out; destroying deletes it.
static bool AddTo(Obj* mgr, Obj* o) {
  if (!o) return false;
  for (Obj* x : List(mgr, o->cls.c_str())) if (x == o) return false;
  List(mgr, o->cls.c_str()).push_back(o);
  for (Obj* x : Objects()) if (x == o) return true;
  Objects().push_back(o);
  return true;
}
EXPORT BOOL vrDeviceManager_AddDevice(Obj* self, Obj* d) { return AddTo(self, d); }
EXPORT BOOL vrDeviceManager_AddDriver(Obj* self, Obj* d) { return AddTo(self, d); }
EXPORT void vrDeviceManager_AddFilter(Obj* self, Obj* f) { AddTo(self, f); }
EXPORT void vrDeviceManager_RemoveDevice(Obj* self, Obj* d) { if (d) Unregister(d); }
EXPORT void vrDeviceManager_RemoveDriver(Obj* self, Obj* d) { if (d) Unregister(d); }
EXPORT void vrDeviceManager_RemoveFilter(Obj* self, Obj* f) { if (f) Unregister(f); }
EXPORT void vrDeviceManager_DestroyDevice(Obj* self, Obj* d) { DeleteObj(d); }
EXPORT void vrDeviceManager_DestroyDriver(Obj* self, Obj* d) { DeleteObj(d); }
EXPORT Obj* vrDeviceManager_GetDriver__SWIG_0(Obj* self, unsigned i) { return At(self, "Driver", i); }
EXPORT Obj* vrDeviceManager_GetDriver__SWIG_1(Obj* self) { return At(self, "Driver", 0); }
EXPORT Obj* vrDeviceManager_GetDriver__SWIG_2(Obj* self, const char* n) { NOTNULL(n, nullptr); return Named(self, "Driver", n); }
EXPORT Obj* vrDeviceManager_GetDriverByName(Obj* self, const char* n) { return vrDeviceManager_GetDriver__SWIG_2(self, n); }
EXPORT Obj* vrDeviceManager_GetDriverByType(Obj* self, const char* t) {
  NOTNULL(t, nullptr);
  for (Obj* o : List(self, "Driver")) if (PR(o, "Type")->s == t) return o;
  return nullptr;
}
// No driver plugins are installed here.
EXPORT void vrDeviceManager_ListAvailableDrivers(Obj* self) { LogLine(3, "No drivers available."); }
EXPORT unsigned vrDeviceManager_GetAvailableDriversNb(Obj* self) { return 0; }
EXPORT unsigned vrDeviceManager_GetUnavailableDriversNb(Obj* self) { return 0; }
EXPORT Obj* vrDeviceManager_GetAvailableDriver(Obj* self, unsigned i) { return nullptr; }
EXPORT char* vrDeviceManager_GetUnavailableDriversNames(Obj* self, unsigned i) { return RetStr(""); }
EXPORT char* vrDeviceManager_GetConfigurationDescription(Obj* self) {
  std::string r;
  for (Obj* d : AllDevices()) r += d->cls + " " + d->name + "\n";
  return RetStr(r);
}
// The frame's device update, run by the kernel's Update as well.
EXPORT void vrDeviceManager_Update(Obj* self) { UpdateDevices(); }

// ---- the manager's mouse and wand calls use its first mouse and first wand ----
static Obj* Mouse(Obj* m) { return At(m, "Mouse", 0); }
static Obj* Wand(Obj* m) { return At(m, "Wand", 0); }
EXPORT BOOL vrDeviceManager_IsMouseButtonPressed(Obj* self, unsigned i) { Obj* m = Mouse(self); return m && vrMouse_IsButtonPressed__SWIG_0(m, i); }
EXPORT BOOL vrDeviceManager_IsMouseButtonToggled(Obj* self, unsigned i) { Obj* m = Mouse(self); return m && vrMouse_IsButtonToggled__SWIG_1(m, i); }
EXPORT float vrDeviceManager_GetMouseAxisValue(Obj* self, unsigned i) { Obj* m = Mouse(self); return m ? vrMouse_GetAxisValue(m, i) : 0; }
EXPORT void vrDeviceManager_SetMouseCursorPosition(Obj* self, int x, int y) { if (Obj* m = Mouse(self)) PV(m, "CursorPosition", P_Vec2)->f[0] = x, PV(m, "CursorPosition", P_Vec2)->f[1] = y; }
EXPORT void vrDeviceManager_SimulateMouseCursorMovement(Obj* self, int dx, int dy) {
  Obj* m = Mouse(self);
  if (!m) return;
  float* c = PV(m, "CursorPosition", P_Vec2)->f;
  c[0] += dx, c[1] += dy;
  vrMouse_SetAxisValue(m, 0, (float)dx);
  vrMouse_SetAxisValue(m, 1, (float)dy);
}
EXPORT void vrDeviceManager_SimulateMouseButtonPress__SWIG_0(Obj* self, unsigned i, BOOL p) { if (Obj* m = Mouse(self)) vrMouse_SetButtonState__SWIG_0(m, i, p); }
EXPORT void vrDeviceManager_SimulateMouseButtonPress__SWIG_1(Obj* self, unsigned i) { vrDeviceManager_SimulateMouseButtonPress__SWIG_0(self, i, 1); }
EXPORT float vrDeviceManager_GetWandHorizontalAxisValue(Obj* self) { Obj* w = Wand(self); return w ? vrWand_GetHorizontalAxisValue(w) : 0; }
EXPORT float vrDeviceManager_GetWandVerticalAxisValue(Obj* self) { Obj* w = Wand(self); return w ? vrWand_GetVerticalAxisValue(w) : 0; }
EXPORT BOOL vrDeviceManager_IsWandButtonPressed(Obj* self, unsigned i) { Obj* w = Wand(self); return w && vrWand_IsButtonPressed(w, i); }
EXPORT BOOL vrDeviceManager_IsWandButtonToggled__SWIG_0(Obj* self, unsigned i, BOOL p) { Obj* w = Wand(self); return w && vrWand_IsButtonToggled__SWIG_0(w, i, p); }
EXPORT BOOL vrDeviceManager_IsWandButtonToggled__SWIG_1(Obj* self, unsigned i) { Obj* w = Wand(self); return w && vrWand_IsButtonToggled__SWIG_1(w, i); }
EXPORT char* vrDeviceManager_GetWandAxisName(Obj* self) { Obj* w = Wand(self); return w ? vrWand_GetAxisName(w) : RetStr(""); }
EXPORT char* vrDeviceManager_GetWandButtonsName(Obj* self) { Obj* w = Wand(self); return w ? vrWand_GetButtonsName(w) : RetStr(""); }
#define WAND_FIELD(N, T, PT, F) \
  EXPORT void vrDeviceManager_SetWand##N(Obj* self, T v) { if (Obj* w = Wand(self)) PV(w, #N, PT)->F = v; } \
  EXPORT T vrDeviceManager_GetWand##N(Obj* self) { Obj* w = Wand(self); return w ? (T)PR(w, #N)->F : (T)0; }
WAND_FIELD(Axis, Obj*, P_Object, o) WAND_FIELD(Buttons, Obj*, P_Object, o)
WAND_FIELD(HorizontalAxis, unsigned, P_UInt, u) WAND_FIELD(VerticalAxis, unsigned, P_UInt, u)
WAND_FIELD(HorizontalAxisScale, float, P_Float, d) WAND_FIELD(VerticalAxisScale, float, P_Float, d)
WAND_FIELD(Button0, unsigned, P_UInt, u) WAND_FIELD(Button1, unsigned, P_UInt, u)
WAND_FIELD(Button2, unsigned, P_UInt, u) WAND_FIELD(Button3, unsigned, P_UInt, u)
WAND_FIELD(Button4, unsigned, P_UInt, u) WAND_FIELD(Button5, unsigned, P_UInt, u)

#define NEW_EVENT(X) EXPORT Obj* new_vr##X() { return NewEvent(#X, nullptr); } \
  EXPORT void delete_vr##X(Obj* e) { vrEvent_Release(e); }
NEW_EVENT(Event) NEW_EVENT(ObjectEvent) NEW_EVENT(AxisEvent) NEW_EVENT(ButtonEvent) NEW_EVENT(TrackerEvent)

// ---- plain get/set pairs: each stores or reads the property named after it ----
SET_O(vrDevice_SetDriver, "Driver")
SET_V(vrTrackerEvent_SetMatrix, "Matrix", vrMatrix, P_Matrix)
SET_B(vrTracker_SetTracked, "Tracked")
SET_V(vrTracker_SetNeutralPosition, "NeutralPosition", vrVec3, P_Vec3)
SET_V(vrTracker_SetNeutralOrientation__SWIG_0, "NeutralOrientation", vrQuat, P_Quat)
SET_O(vrWand_SetAxis, "Axis")
SET_U(vrWand_SetHorizontalAxis, "HorizontalAxis")
SET_F(vrWand_SetHorizontalAxisScale, "HorizontalAxisScale")
SET_U(vrWand_SetVerticalAxis, "VerticalAxis")
SET_F(vrWand_SetVerticalAxisScale, "VerticalAxisScale")
SET_F(vrWand_SetAxisDeadZone, "AxisDeadZone")
SET_O(vrWand_SetButtons, "Buttons")
SET_U(vrWand_SetButton0, "Button0")
SET_U(vrWand_SetButton1, "Button1")
SET_U(vrWand_SetButton2, "Button2")
SET_U(vrWand_SetButton3, "Button3")
SET_U(vrWand_SetButton4, "Button4")
SET_U(vrWand_SetButton5, "Button5")
SET_U(vrButtonEvent_index_set, "index")
SET_I(vrButtonEvent_state_set, "state")
SET_U(vrAxisEvent_index_set, "index")
SET_F(vrAxisEvent_value_set, "value")
SET_O(vrEvent_source_set, "source")
SET_O(vrEvent_originalSource_set, "originalSource")
SET_U(vrEvent_timestamp_set, "timestamp")
SET_I(vrEvent_eventType_set, "eventType")
SET_V(vrMouse_SetCursorPosition, "CursorPosition", vrVec2, P_Vec2)
SET_O(vrObjectEvent_SetObject, "Object")
GET_O(vrDevice_GetDriver, "Driver")
GET_V(vrTrackerEvent_GetMatrix, "Matrix", vrMatrix)
GET_B(vrTracker_IsTracked, "Tracked")
GET_V(vrTracker_GetNeutralPosition, "NeutralPosition", vrVec3)
GET_V(vrTracker_GetNeutralOrientation, "NeutralOrientation", vrQuat)
GET_O(vrWand_GetAxis, "Axis")
GET_U(vrWand_GetHorizontalAxis, "HorizontalAxis")
GET_F(vrWand_GetHorizontalAxisScale, "HorizontalAxisScale")
GET_U(vrWand_GetVerticalAxis, "VerticalAxis")
GET_F(vrWand_GetVerticalAxisScale, "VerticalAxisScale")
GET_F(vrWand_GetAxisDeadZone, "AxisDeadZone")
GET_O(vrWand_GetButtons, "Buttons")
GET_U(vrWand_GetButton0, "Button0")
GET_U(vrWand_GetButton1, "Button1")
GET_U(vrWand_GetButton2, "Button2")
GET_U(vrWand_GetButton3, "Button3")
GET_U(vrWand_GetButton4, "Button4")
GET_U(vrWand_GetButton5, "Button5")
GET_U(vrButtonEvent_index_get, "index")
GET_I(vrButtonEvent_state_get, "state")
GET_U(vrAxisEvent_index_get, "index")
GET_F(vrAxisEvent_value_get, "value")
GET_O(vrEvent_source_get, "source")
GET_O(vrEvent_originalSource_get, "originalSource")
GET_U(vrEvent_timestamp_get, "timestamp")
GET_I(vrEvent_eventType_get, "eventType")
GET_V(vrMouse_GetCursorPosition, "CursorPosition", vrVec2)
GET_O(vrObjectEvent_GetObject, "Object")
