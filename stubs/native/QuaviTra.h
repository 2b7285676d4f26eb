// Stand-in for the native VR runtime that the QuaviTra wrappers call through P/Invoke. It is not the
// real engine: it keeps the state that the calls set and computes only what the names say (see
// the README). This header holds the object record and its string, error and property helpers.
#pragma once
#include <cmath>
#include <cstdlib>
#include <cstring>
#include <map>
#include <string>
#include <vector>

#define EXPORT extern "C" __attribute__((visibility("default")))
typedef int BOOL;  // a C# bool crosses as a 4-byte int

struct vrVec2 { float x, y; };
struct vrVec3 { float x, y, z; };
struct vrVec4 { float x, y, z, w; };
struct vrQuat { float x, y, z, w; };
struct vrMatrix { float m[16]; };  // row-major, translation in m[3], m[7], m[11]

// Errors cross as SWIG does: the wrapper registers callbacks that set its pending exception.
extern void (*g_ApplicationError)(const char*);
extern void (*g_ArgumentNullError)(const char*, const char*);
#define NOTNULL(arg, ret) if (!(arg)) { g_ArgumentNullError("null string", #arg); return ret; }

char* RetStr(const std::string& s);  // a malloc'ed copy, handed back by QuaviTra_FreeString
inline std::string Take(char* s) {  // a returned string, copied and freed
  std::string r = s ? s : "";
  free(s);
  return r;
}

// vrProperty.Type, in its order.
enum PType { P_Bool, P_String, P_Float, P_Double, P_Int, P_UInt, P_Int64, P_UInt64, P_Vec2, P_Vec3,
             P_Vec4, P_Quat, P_Matrix, P_Object };

struct Obj;
struct Val {
  long long i = 0;
  unsigned long long u = 0;
  double d = 0;
  float f[16] = {};
  std::string s;
  Obj* o = nullptr;
};

struct Prop {
  std::string name, displayName, description, typeClassName;
  int type = P_Bool, flags = 0;
  bool isArray = false;
  std::vector<Val> vals = std::vector<Val>(1);
  Obj* owner = nullptr;
};

// One record for every vr* object: class, name, id, owner, flags, listeners and properties, and
// the links the scene graph, the managers and the devices keep.
struct Obj {
  std::string cls, name;
  unsigned id = 0;
  Obj* owner = nullptr;
  bool readOnly = false, guiInvisible = false, dontSave = false, dump = false;
  std::vector<Prop*> props;
  std::vector<Obj*> listeners, events;
  int refs = 1;
  bool wrapperOwned = false;  // made by a wrapper's constructor: its Dispose deletes it, VRDestroy doesn't
  Obj* parent = nullptr;
  std::vector<Obj*> children;
  vrMatrix local = {{1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1}};  // a node's or tracker's pose
  std::map<std::string, std::vector<Obj*>> lists;  // a manager's objects of each kind
  std::vector<float> axes, axesBefore;             // device state, and as the last update saw it
  std::vector<int> buttons, buttonsBefore, toggled, moved;
  std::vector<std::string> names;
};

bool IsA(const std::string& cls, const std::string& base);
bool IsKnownClass(const std::string& cls);
Obj* NewObj(const std::string& cls, const std::string& name);  // registered with the kernel and its manager
Obj* NewRecord(const std::string& cls, const std::string& name);  // not registered
void DeleteObj(Obj* o);  // and every pointer to it: listeners, children, object-valued properties
void Unregister(Obj* o);  // out of the kernel's and the managers' lists, not deleted
Obj* FindObj(const std::string& name);
std::string UniqueName(const std::string& base);  // base1, base2…: the first not yet used
std::vector<Obj*>& Objects();

Prop* FindProp(Obj* o, const std::string& name);
Prop* PropOf(Obj* o, const std::string& name, int type);  // found, or added with that type

inline Val* PV(Obj* o, const char* n, int t) { return &PropOf(o, n, t)->vals[0]; }
inline const Val* PR(Obj* o, const char* n) {
  static Val zero;
  Prop* p = FindProp(o, n);
  return p && !p->vals.empty() ? &p->vals[0] : &zero;
}

// A Set…(v) call stores the property named after it; Get…/Is… reads it, zero before any set.
#define SET_B(F, N) EXPORT void F(Obj* self, BOOL v) { PV(self, N, P_Bool)->i = v != 0; }
#define GET_B(F, N) EXPORT BOOL F(Obj* self) { return PR(self, N)->i != 0; }
#define SET_I(F, N) EXPORT void F(Obj* self, int v) { PV(self, N, P_Int)->i = v; }
#define GET_I(F, N) EXPORT int F(Obj* self) { return (int)PR(self, N)->i; }
#define SET_U(F, N) EXPORT void F(Obj* self, unsigned v) { PV(self, N, P_UInt)->u = v; }
#define GET_U(F, N) EXPORT unsigned F(Obj* self) { return (unsigned)PR(self, N)->u; }
#define SET_L(F, N) EXPORT void F(Obj* self, long long v) { PV(self, N, P_Int64)->i = v; }
#define GET_L(F, N) EXPORT long long F(Obj* self) { return PR(self, N)->i; }
#define SET_UL(F, N) EXPORT void F(Obj* self, unsigned long long v) { PV(self, N, P_UInt64)->u = v; }
#define GET_UL(F, N) EXPORT unsigned long long F(Obj* self) { return PR(self, N)->u; }
#define SET_F(F, N) EXPORT void F(Obj* self, float v) { PV(self, N, P_Float)->d = v; }
#define GET_F(F, N) EXPORT float F(Obj* self) { return (float)PR(self, N)->d; }
#define SET_D(F, N) EXPORT void F(Obj* self, double v) { PV(self, N, P_Double)->d = v; }
#define GET_D(F, N) EXPORT double F(Obj* self) { return PR(self, N)->d; }
#define SET_S(F, N) EXPORT void F(Obj* self, const char* v) { NOTNULL(v, ); PV(self, N, P_String)->s = v; }
#define GET_S(F, N) EXPORT char* F(Obj* self) { return RetStr(PR(self, N)->s); }
#define SET_O(F, N) EXPORT void F(Obj* self, Obj* v) { PV(self, N, P_Object)->o = v; }
#define GET_O(F, N) EXPORT Obj* F(Obj* self) { return PR(self, N)->o; }
#define SET_V(F, N, T, PT) EXPORT void F(Obj* self, T v) { memcpy(PV(self, N, PT)->f, &v, sizeof(T)); }
#define GET_V(F, N, T) EXPORT T F(Obj* self) { T r; memcpy(&r, PR(self, N)->f, sizeof(T)); return r; }

// Math shared by the areas.
vrMatrix MatIdentity();
vrMatrix MatMul(const vrMatrix& a, const vrMatrix& b);
vrMatrix MatInverse(const vrMatrix& a);
vrMatrix MatCompose(vrVec3 pos, vrQuat q, vrVec3 scale);
void MatDecompose(const vrMatrix& m, vrVec3* pos, vrQuat* q, vrVec3* scale);
vrQuat QuatMul(vrQuat a, vrQuat b);
vrQuat QuatFromYPR(float yawDeg, float pitchDeg, float rollDeg);
vrVec3 QuatToYPR(vrQuat q);  // degrees: x yaw, y pitch, z roll

vrMatrix World(Obj* node);  // the parent's world × local
void SetWorld(Obj* node, const vrMatrix& world);

// The kernel's log; lines above the log manager's level are dropped.
void LogLine(int level, const std::string& text);
// The frame's device update, run by the kernel's Update.
void UpdateDevices();
void UpdateNodesFromTrackers();
