// Stand-in for the native VR runtime (see QuaviTra.h): the kernel and its managers, objects, types,
// properties, scripts, plugins and the serialized form.
#include "QuaviTra.h"
#include <chrono>
#include <fstream>
#include <mutex>
#include <set>
#include <sstream>
#include <dlfcn.h>
#include <strings.h>
#include <sys/utsname.h>
#include <unistd.h>

void (*g_ApplicationError)(const char*) = nullptr;
void (*g_ArgumentNullError)(const char*, const char*) = nullptr;

EXPORT void SWIGRegisterExceptionCallbacks_QuaviTra(void (*app)(const char*), void (*argNull)(const char*, const char*)) {
  g_ApplicationError = app;
  g_ArgumentNullError = argNull;
}

EXPORT void QuaviTra_FreeString(char* s) { free(s); }

char* RetStr(const std::string& s) {
  char* r = (char*)malloc(s.size() + 1);
  memcpy(r, s.c_str(), s.size() + 1);
  return r;
}

// ---- classes ----
static const std::map<std::string, std::string> s_Parents = {
  {"Object", ""}, {"Kernel", "Object"}, {"ClusterManager", "Object"}, {"DeviceManager", "Object"},
  {"DisplayManager", "Object"}, {"Script", "Object"}, {"Display", "Object"}, {"Node3D", "Object"},
  {"Viewport", "Object"}, {"Array", "Node3D"}, {"Camera", "Node3D"}, {"Image", "Object"},
  {"Screen", "Node3D"}, {"Mesh", "Node3D"}, {"Warper", "Node3D"}, {"WarperMeshInterface", "Warper"},
  {"WarperMesh", "WarperMeshInterface"}, {"WarperMPCDI", "WarperMeshInterface"},
  {"WarperVioso", "Warper"}, {"WarperScalableDisplay", "Warper"}, {"CameraStereo", "Camera"},
  {"Driver", "Object"}, {"Device", "Object"}, {"Axis", "Device"}, {"Buttons", "Device"},
  {"Mouse", "Device"}, {"Keyboard", "Device"}, {"Wand", "Device"}, {"Joystick", "Device"},
  {"Tracker", "Device"}, {"Filter", "Object"}, {"ClusterNode", "Object"},
  {"ClusterServer", "ClusterNode"}, {"ClusterClient", "ClusterNode"}, {"ClusterHost", "Object"},
  {"Plugin", "Object"}, {"RenderTexture", "Object"},
  {"Event", ""}, {"ObjectEvent", "Event"}, {"AxisEvent", "Event"}, {"ButtonEvent", "Event"},
  {"TrackerEvent", "Event"}};

bool IsKnownClass(const std::string& cls) { return s_Parents.count(cls) > 0; }

bool IsA(const std::string& cls, const std::string& base) {
  for (std::string c = cls; !c.empty(); c = s_Parents.count(c) ? s_Parents.at(c) : "")
    if (c == base) return true;
  return false;
}

// ---- the runtime ----
struct Runtime {
  Obj *kernel = nullptr, *deviceMgr = nullptr, *displayMgr = nullptr, *clusterMgr = nullptr;
  Obj *licenseMgr = nullptr, *logMgr = nullptr;
  std::vector<Obj*> objects, types, scripts;
  unsigned lastId = 0;
  std::chrono::steady_clock::time_point start, lastFrame;
};
static Runtime* g = nullptr;
static int s_3DEngine = 0;
// Every record alive, so a deleted one can be taken out of the others; a wrapper's finalizer may
// delete from another thread.
static std::set<Obj*> s_Live;
static std::recursive_mutex s_LiveLock;

std::vector<Obj*>& Objects() { return g->objects; }

static Obj* MakeRecord(const std::string& cls, const std::string& name) {
  Obj* o = new Obj();
  o->cls = cls;
  o->name = name;
  if (g) o->id = ++g->lastId;
  std::lock_guard<std::recursive_mutex> lock(s_LiveLock);
  s_Live.insert(o);
  return o;
}

static Obj* ManagerOf(const std::string& cls);
void AddDeviceParts(Obj* device);
void AddDisplayParts(Obj* object);
Obj* NewEvent(const char* cls, Obj* source);
void SendEvent(Obj* sender, Obj* event);

Obj* NewObj(const std::string& cls, const std::string& name) {
  Obj* o = MakeRecord(cls, name);
  if (g) g->objects.push_back(o);
  if (Obj* m = ManagerOf(cls)) m->lists[cls].push_back(o);
  if (g && cls == "Script") g->scripts.push_back(o);
  AddDeviceParts(o);
  AddDisplayParts(o);
  if (g && !g->kernel->listeners.empty()) {  // the kernel tells its listeners of each new object
    Obj* e = NewEvent("ObjectEvent", g->kernel);
    PV(e, "Object", P_Object)->o = o;
    SendEvent(g->kernel, e);
  }
  return o;
}

static void Erase(std::vector<Obj*>& v, Obj* o) {
  for (size_t i = 0; i < v.size(); )
    if (v[i] == o) v.erase(v.begin() + i); else i++;
}

void Unregister(Obj* o) {
  if (!g) return;
  Erase(g->objects, o);
  Erase(g->scripts, o);
  for (Obj* m : {g->deviceMgr, g->displayMgr, g->clusterMgr})
    if (m) for (auto& kv : m->lists) Erase(kv.second, o);
}

// Takes every pointer to o out of x: listeners, events, scene and device links, lists, owner and
// object-valued properties (an array loses the element, a single value becomes null).
static void Forget(Obj* x, Obj* o) {
  Erase(x->listeners, o);
  Erase(x->events, o);
  Erase(x->children, o);
  if (x->parent == o) x->parent = nullptr;
  if (x->owner == o) x->owner = nullptr;
  for (auto& kv : x->lists) Erase(kv.second, o);
  for (Prop* p : x->props) {
    if (p->type != P_Object) continue;
    for (size_t i = 0; i < p->vals.size(); )
      if (p->vals[i].o != o) i++;
      else if (p->isArray) p->vals.erase(p->vals.begin() + i);
      else p->vals[i++].o = nullptr;
  }
}

EXPORT void vrEvent_Release(Obj* e);

void DeleteObj(Obj* o) {
  if (!o) return;
  std::lock_guard<std::recursive_mutex> lock(s_LiveLock);
  Unregister(o);
  s_Live.erase(o);
  for (Obj* x : s_Live) Forget(x, o);
  std::vector<Obj*> events;
  events.swap(o->events);
  for (Obj* e : events) vrEvent_Release(e);
  for (Prop* p : o->props) delete p;
  delete o;
}

std::string UniqueName(const std::string& base) {
  for (unsigned i = 1;; i++)
    if (!FindObj(base + std::to_string(i))) return base + std::to_string(i);
}

Obj* FindObj(const std::string& name) {
  if (!g) return nullptr;
  for (Obj* o : g->objects) if (o->name == name) return o;
  return nullptr;
}

Prop* FindProp(Obj* o, const std::string& name) {
  if (!o) return nullptr;
  for (Prop* p : o->props) if (p->name == name) return p;
  return nullptr;
}

Prop* PropOf(Obj* o, const std::string& name, int type) {
  Prop* p = FindProp(o, name);
  if (!p) {
    p = new Prop();
    p->name = p->displayName = name;
    p->type = type;
    p->owner = o;
    o->props.push_back(p);
  }
  return p;
}

// ---- initialization ----
void CreateDefaultDevices(Obj* deviceMgr);
EXPORT Obj* new_vrTimer();
EXPORT BOOL vrKernel_LoadConfig__SWIG_1(Obj* self, const char* iFile);
EXPORT void vrKernel_ApplyCommandLineArguments(Obj* self);

static Obj* Initialize() {
  if (g) return g->kernel;
  g = new Runtime();
  g->start = g->lastFrame = std::chrono::steady_clock::now();
  g->kernel = MakeRecord("Kernel", "Kernel");
  g->deviceMgr = MakeRecord("DeviceManager", "DeviceManager");
  g->displayMgr = MakeRecord("DisplayManager", "DisplayManager");
  g->clusterMgr = MakeRecord("ClusterManager", "ClusterManager");
  g->licenseMgr = MakeRecord("LicenseManager", "LicenseManager");
  g->logMgr = MakeRecord("LogManager", "LogManager");
  PV(g->logMgr, "LogLevel", P_Int)->i = 3;
  PV(g->kernel, "RuntimeMode", P_Int)->i = 2;
  for (auto& kv : s_Parents) {
    if (IsA(kv.first, "Event")) continue;
    Obj* t = MakeRecord("Type", kv.first);
    PV(t, "TypeClassName", P_String)->s = "vr" + kv.first;
    g->types.push_back(t);
  }
  for (Obj* t : g->types) {
    const std::string& parent = s_Parents.at(t->name);
    for (Obj* p : g->types) if (p->name == parent) t->parent = p;
  }
  CreateDefaultDevices(g->deviceMgr);
  PV(g->kernel, "Timer", P_Object)->o = new_vrTimer();
  return g->kernel;
}

EXPORT Obj* VRInitialize() { return Initialize(); }

EXPORT Obj* VRInitializeWithCfg(const char* iConfig) {
  NOTNULL(iConfig, nullptr);
  Obj* k = Initialize();
  vrKernel_LoadConfig__SWIG_1(k, iConfig);
  return k;
}

EXPORT Obj* VRInitializeWithCmdLine(int argc, const char** argv) {
  Obj* k = Initialize();
  for (int i = 0; i < argc; i++) if (argv[i]) k->names.push_back(argv[i]);
  vrKernel_ApplyCommandLineArguments(k);
  return k;
}

void ClearMessages();

EXPORT void VRDestroyInternal() {
  if (!g) return;
  ClearMessages();
  while (!g->objects.empty()) {
    Obj* o = g->objects.back();
    if (o->wrapperOwned) Unregister(o); else DeleteObj(o);
  }
  for (Obj* o : g->types) o->parent = nullptr;
  for (Obj* o : g->types) DeleteObj(o);
  DeleteObj(PR(g->kernel, "Timer")->o);
  std::vector<Obj*> singletons = {g->kernel, g->deviceMgr, g->displayMgr, g->clusterMgr, g->licenseMgr, g->logMgr};
  delete g;
  g = nullptr;
  for (Obj* o : singletons) DeleteObj(o);
}

EXPORT BOOL vrKernel_IsInit() { return g != nullptr; }
EXPORT Obj* vrKernel_GetInstance() { return g ? g->kernel : nullptr; }
EXPORT Obj* vrDeviceManager_GetInstance() { return g ? g->deviceMgr : nullptr; }
EXPORT Obj* vrDisplayManager_GetInstance() { return g ? g->displayMgr : nullptr; }
EXPORT Obj* vrClusterManager_GetInstance() { return g ? g->clusterMgr : nullptr; }
EXPORT Obj* vrLicenseManager_GetInstance() { return g ? g->licenseMgr : nullptr; }
EXPORT Obj* vrLicenseManager_GetInstancePtr() { return g ? g->licenseMgr : nullptr; }
EXPORT Obj* vrLogManager_GetInstance() { return g ? g->logMgr : nullptr; }
EXPORT void vrLicenseManager_DestroyInstance() {}

// ---- frames ----

EXPORT void vrKernel_PreFrameUpdate(Obj* self) {
  auto now = std::chrono::steady_clock::now();
  double dt = std::chrono::duration<double>(now - g->lastFrame).count();
  g->lastFrame = now;
  PV(self, "Frame", P_UInt)->u++;
  PV(self, "Time", P_Double)->d = std::chrono::duration<double>(now - g->start).count();
  PV(self, "DeltaTime", P_Double)->d = dt;
  PV(self, "FPS", P_Double)->d = dt > 0 ? 1.0 / dt : 0;
}

EXPORT void vrKernel_Update(Obj* self) {
  UpdateDevices();
  UpdateNodesFromTrackers();
}

EXPORT void vrKernel_EndFrameUpdate(Obj* self) {}
EXPORT void vrKernel_PostFrameUpdate(Obj* self) {}
EXPORT unsigned vrKernel_GetTimeStamp(Obj* self) {
  return (unsigned)std::chrono::duration_cast<std::chrono::milliseconds>(std::chrono::steady_clock::now() - g->start).count();
}

// ---- facts ----
EXPORT unsigned vrKernel_GetVersionMajor(Obj* self) { return 1; }
EXPORT unsigned vrKernel_GetVersionMinor(Obj* self) { return 0; }
EXPORT unsigned vrKernel_GetVersionRevision(Obj* self) { return 0; }
EXPORT char* vrKernel_GetVersionPostfix(Obj* self) { return RetStr(""); }
EXPORT char* vrKernel_GetVersionBuild(Obj* self) { return RetStr("stand-in"); }
EXPORT char* vrKernel_GetVersionBuildHash(Obj* self) { return RetStr(""); }
EXPORT char* vrKernel_GetVersionBuildDate(Obj* self) { return RetStr(__DATE__); }
EXPORT char* vrKernel_GetVersionName(Obj* self) { return RetStr("stand-in runtime"); }
EXPORT char* vrKernel_GetVersionString(Obj* self) { return RetStr("1.0.0"); }

EXPORT void vrKernel_SetExportVersion(Obj* self, unsigned a, unsigned b, unsigned c) {
  PV(self, "ExportVersion", P_Vec3)->f[0] = a;
  PV(self, "ExportVersion", P_Vec3)->f[1] = b;
  PV(self, "ExportVersion", P_Vec3)->f[2] = c;
}
EXPORT void vrKernel_GetExportVersion(Obj* self, unsigned* a, unsigned* b, unsigned* c) {
  const float* f = PR(self, "ExportVersion")->f;
  *a = (unsigned)f[0]; *b = (unsigned)f[1]; *c = (unsigned)f[2];
}

static std::string Folder(const std::string& path) {
  size_t p = path.find_last_of('/');
  return p == std::string::npos ? "." : path.substr(0, p);
}
static std::string ExePath() {
  char buf[4096];
  ssize_t n = readlink("/proc/self/exe", buf, sizeof(buf) - 1);
  return n > 0 ? std::string(buf, n) : "";
}
static std::string ModulePath() {
  Dl_info info;
  return dladdr((void*)&ModulePath, &info) && info.dli_fname ? info.dli_fname : "";
}
EXPORT char* vrKernel_GetExecutablePath(Obj* self) { return RetStr(ExePath()); }
EXPORT char* vrKernel_GetExecutableFolder(Obj* self) { return RetStr(Folder(ExePath())); }
EXPORT char* vrKernel_GetModulePath(Obj* self) { return RetStr(ModulePath()); }
EXPORT char* vrKernel_GetModuleFolder(Obj* self) { return RetStr(Folder(ModulePath())); }
EXPORT char* vrKernel_GetWorkingPath(Obj* self) {
  char buf[4096];
  return RetStr(getcwd(buf, sizeof(buf)) ? buf : "");
}
EXPORT char* vrKernel_GetTempFolder(Obj* self) {
  const char* t = getenv("TMPDIR");
  return RetStr(t && *t ? t : "/tmp");
}

EXPORT void vrKernel_ReadCommandLine(Obj* self, int argc, const char** argv) {
  self->names.clear();
  for (int i = 0; i < argc; i++) if (argv[i]) self->names.push_back(argv[i]);
}
EXPORT void vrKernel_AddCommandLineArgument(Obj* self, const char* a) { NOTNULL(a, ); self->names.push_back(a); }
EXPORT unsigned vrKernel_GetCommandLineArgumentsNb(Obj* self) { return (unsigned)self->names.size(); }
EXPORT char* vrKernel_GetCommandLineArgument(Obj* self, unsigned i) {
  return RetStr(i < self->names.size() ? self->names[i] : "");
}

static const char* s_Engines[] = {"None", "Unity", "Unreal", "OpenSceneGraph", "Ogre", "Custom"};
EXPORT void vrKernel_Set3DEngine__SWIG_1(int e) { s_3DEngine = e; }
EXPORT void vrKernel_Set3DEngine__SWIG_0(const char* name) {
  NOTNULL(name, );
  for (int i = 0; i < 6; i++) if (strcasecmp(name, s_Engines[i]) == 0) s_3DEngine = i;
}
EXPORT int vrKernel_Get3DEngine() { return s_3DEngine; }

EXPORT BOOL vrKernel_IsEditorMode(Obj* self) { return PR(self, "RuntimeMode")->i == 0; }
EXPORT BOOL vrKernel_IsConfigMode(Obj* self) { return PR(self, "RuntimeMode")->i == 1; }
EXPORT BOOL vrKernel_IsPlayerMode(Obj* self) { return PR(self, "RuntimeMode")->i == 2; }
EXPORT BOOL vrKernel_IsUnitTestMode(Obj* self) { return PR(self, "RuntimeMode")->i == 3; }
EXPORT void vrKernel_SetQuitting(Obj* self) { PV(self, "Quitting", P_Bool)->i = 1; }
EXPORT BOOL vrKernel_IsQuitting(Obj* self) { return PR(self, "Quitting")->i != 0; }
EXPORT Obj* vrKernel_GetTimer(Obj* self) { return PR(self, "Timer")->o; }
EXPORT double vrKernel_GetFPS(Obj* self) { return PR(self, "FPS")->d; }

// ---- objects ----
static Obj* ManagerOf(const std::string& cls) {
  if (!g) return nullptr;
  if (IsA(cls, "Device")) return g->deviceMgr;
  if (cls == "Filter" || cls == "Driver") return g->deviceMgr;
  if (IsA(cls, "ClusterNode") || cls == "ClusterHost") return g->clusterMgr;
  for (const char* c : {"Node3D", "Viewport", "Display", "Image", "RenderTexture"})
    if (IsA(cls, c)) return g->displayMgr;
  return nullptr;
}

static Obj* TypeByName(const std::string& n) {
  if (!g) return nullptr;
  for (Obj* t : g->types) if (t->name == n || PR(t, "TypeClassName")->s == n) return t;
  return nullptr;
}

EXPORT unsigned vrKernel_GetObjectsNb(Obj* self) { return (unsigned)g->objects.size(); }
EXPORT Obj* vrKernel_GetObject__SWIG_0(Obj* self, unsigned i) { return i < g->objects.size() ? g->objects[i] : nullptr; }
EXPORT Obj* vrKernel_GetObjectByIndex(Obj* self, unsigned i) { return vrKernel_GetObject__SWIG_0(self, i); }
EXPORT Obj* vrKernel_GetObject__SWIG_1(Obj* self, const char* n) { NOTNULL(n, nullptr); return FindObj(n); }
EXPORT Obj* vrKernel_GetObjectById(Obj* self, unsigned id) {
  for (Obj* o : g->objects) if (o->id == id) return o;
  return nullptr;
}
EXPORT unsigned vrKernel_GetLastObjectId(Obj* self) { return g->lastId; }
EXPORT Obj* vrKernel_CreateObject(Obj* self, const char* n, const char* t) {
  NOTNULL(n, nullptr); NOTNULL(t, nullptr);
  Obj* type = TypeByName(t);
  return type ? NewObj(type->name, n) : nullptr;
}
EXPORT void vrKernel_AddObject(Obj* self, Obj* o) {
  if (!o) return;
  for (Obj* x : g->objects) if (x == o) return;
  g->objects.push_back(o);
}
EXPORT void vrKernel_RemoveObject(Obj* self, Obj* o) { if (o) Unregister(o); }

EXPORT unsigned vrKernel_GetTypesNb(Obj* self) { return (unsigned)g->types.size(); }
EXPORT Obj* vrKernel_GetType__SWIG_0(Obj* self, unsigned i) { return i < g->types.size() ? g->types[i] : nullptr; }
EXPORT Obj* vrKernel_GetTypeByIndex(Obj* self, unsigned i) { return vrKernel_GetType__SWIG_0(self, i); }
EXPORT Obj* vrKernel_GetType__SWIG_1(Obj* self, const char* n) {
  NOTNULL(n, nullptr);
  for (Obj* t : g->types) if (t->name == n) return t;
  return nullptr;
}
EXPORT Obj* vrKernel_GetTypeByClassName(Obj* self, const char* n) {
  NOTNULL(n, nullptr);
  for (Obj* t : g->types) if (PR(t, "TypeClassName")->s == n) return t;
  return nullptr;
}
EXPORT void vrKernel_AddType(Obj* self, Obj* t) { if (t) g->types.push_back(t); }
EXPORT void vrKernel_RemoveType(Obj* self, Obj* t) { Erase(g->types, t); }

EXPORT Obj* vrType_GetParent(Obj* self) { return self->parent; }
EXPORT void vrType_SetParent(Obj* self, Obj* p) { self->parent = p; }
EXPORT char* vrType_GetName(Obj* self) { return RetStr(self->name); }
EXPORT void vrType_SetName(Obj* self, const char* n) { NOTNULL(n, ); self->name = n; }
EXPORT BOOL vrType_IsA__SWIG_0(Obj* self, Obj* type) {
  for (Obj* t = self; t; t = t->parent) if (t == type) return 1;
  return 0;
}
EXPORT BOOL vrType_IsA__SWIG_1(Obj* self, const char* n) {
  NOTNULL(n, 0);
  for (Obj* t = self; t; t = t->parent) if (t->name == n) return 1;
  return 0;
}
EXPORT Obj* vrType_New(Obj* self, const char* n) { NOTNULL(n, nullptr); return NewObj(self->name, n); }
EXPORT char* vrType_ToString(Obj* self) { return RetStr(self->name); }

EXPORT char* vrObject_GetName(Obj* self) { return RetStr(self->name); }
EXPORT void vrObject_SetName(Obj* self, const char* n) { NOTNULL(n, ); self->name = n; }
EXPORT unsigned vrObject_GetId(Obj* self) { return self->id; }
EXPORT void vrObject_SetId(Obj* self, unsigned id) { self->id = id; }
EXPORT Obj* vrObject_GetType(Obj* self) { return TypeByName(self->cls); }
EXPORT char* vrObject_GetTypeName(Obj* self) { return RetStr(self->cls); }
EXPORT void vrObject_SetType__SWIG_0(Obj* self, const char* n) { NOTNULL(n, ); if (Obj* t = TypeByName(n)) self->cls = t->name; }
EXPORT void vrObject_SetType__SWIG_1(Obj* self, Obj* t) { if (t) self->cls = t->name; }
EXPORT BOOL vrObject_IsA__SWIG_0(Obj* self, const char* n) {
  NOTNULL(n, 0);
  Obj* t = TypeByName(n);
  return t && IsA(self->cls, t->name);
}
EXPORT BOOL vrObject_IsA__SWIG_1(Obj* self, Obj* t) { return t && IsA(self->cls, t->name); }
EXPORT void vrObject_SetOwner(Obj* self, Obj* o) { self->owner = o; }
EXPORT Obj* vrObject_GetOwner(Obj* self) { return self->owner; }
EXPORT void vrObject_SetReadOnly__SWIG_0(Obj* self, BOOL v) { self->readOnly = v; }
EXPORT void vrObject_SetReadOnly__SWIG_1(Obj* self) { self->readOnly = true; }
EXPORT BOOL vrObject_GetReadOnly(Obj* self) { return self->readOnly; }
EXPORT void vrObject_SetGUIInvisible__SWIG_0(Obj* self, BOOL v) { self->guiInvisible = v; }
EXPORT void vrObject_SetGUIInvisible__SWIG_1(Obj* self) { self->guiInvisible = true; }
EXPORT BOOL vrObject_GetGUIInvisible(Obj* self) { return self->guiInvisible; }
EXPORT void vrObject_SetDontSave__SWIG_0(Obj* self, BOOL v) { self->dontSave = v; }
EXPORT void vrObject_SetDontSave__SWIG_1(Obj* self) { self->dontSave = true; }
EXPORT BOOL vrObject_GetDontSave(Obj* self) { return self->dontSave; }
EXPORT BOOL vrObject_GetDump(Obj* self) { return self->dump; }
EXPORT void vrObject_SetDump(Obj* self, BOOL v) { self->dump = v; }

EXPORT unsigned vrObject_GetPropertiesNb(Obj* self) { return (unsigned)self->props.size(); }
EXPORT Prop* vrObject_GetPropertyByIndex(Obj* self, unsigned i) { return i < self->props.size() ? self->props[i] : nullptr; }
EXPORT Prop* vrObject_GetProperty__SWIG_1(Obj* self, unsigned i) { return vrObject_GetPropertyByIndex(self, i); }
EXPORT Prop* vrObject_GetProperty__SWIG_0(Obj* self, const char* n) { NOTNULL(n, nullptr); return FindProp(self, n); }
EXPORT void vrObject_RemoveProperty__SWIG_0(Obj* self, Prop* p) {
  for (size_t i = 0; i < self->props.size(); i++)
    if (self->props[i] == p) { delete p; self->props.erase(self->props.begin() + i); return; }
}
EXPORT void vrObject_RemoveProperty__SWIG_1(Obj* self, const char* n) { NOTNULL(n, ); vrObject_RemoveProperty__SWIG_0(self, FindProp(self, n)); }
EXPORT void vrObject_RemoveAllProperties(Obj* self) {
  for (Prop* p : self->props) delete p;
  self->props.clear();
}

// ---- the serialized form: "[Class] name", then one "property:type=value;value…" line each ----
static const int s_Floats[] = {0, 0, 0, 0, 0, 0, 0, 0, 2, 3, 4, 4, 16, 0};

static std::string Escape(const std::string& s) {
  std::string r;
  for (char c : s) {
    if (c == '\\' || c == ';') r += '\\', r += c;
    else if (c == '\n') r += "\\n";
    else r += c;
  }
  return r;
}

std::string ValueToString(const Prop* p, const Val& v) {
  char buf[64];
  switch (p->type) {
    case P_Bool: return v.i ? "true" : "false";
    case P_String: return Escape(v.s);
    case P_Float: case P_Double: snprintf(buf, sizeof(buf), "%.17g", v.d); return buf;
    case P_Int: case P_Int64: return std::to_string(v.i);
    case P_UInt: case P_UInt64: return std::to_string(v.u);
    case P_Object: return v.o ? Escape(v.o->name) : "";
  }
  std::string r;
  for (int i = 0; i < s_Floats[p->type]; i++) {
    snprintf(buf, sizeof(buf), "%s%.9g", i ? " " : "", v.f[i]);
    r += buf;
  }
  return r;
}

bool ValueFromString(const Prop* p, Val& v, const std::string& s) {
  char* end = nullptr;
  switch (p->type) {
    case P_Bool:
      if (s == "true" || s == "1") v.i = 1; else if (s == "false" || s == "0") v.i = 0; else return false;
      return true;
    case P_String: v.s = s; return true;
    case P_Float: case P_Double: v.d = strtod(s.c_str(), &end); break;
    case P_Int: case P_Int64: v.i = strtoll(s.c_str(), &end, 10); break;
    case P_UInt: case P_UInt64: v.u = strtoull(s.c_str(), &end, 10); break;
    case P_Object: v.o = s.empty() ? nullptr : FindObj(s); return s.empty() || v.o;
    default: {
      const char* c = s.c_str();
      for (int i = 0; i < s_Floats[p->type]; i++) {
        v.f[i] = strtof(c, &end);
        if (end == c) return false;
        c = end;
      }
      return *end == 0;
    }
  }
  return !s.empty() && *end == 0;
}

static std::vector<std::string> SplitValues(const std::string& s) {
  std::vector<std::string> r(1);
  for (size_t i = 0; i < s.size(); i++) {
    if (s[i] == '\\' && i + 1 < s.size()) { i++; r.back() += s[i] == 'n' ? '\n' : s[i]; }
    else if (s[i] == ';') r.emplace_back();
    else r.back() += s[i];
  }
  return r;
}

// A node's local matrix, a node's or device's parent, and an axis or buttons device's size and
// names are not properties: they are written as more lines.
static Prop s_LocalMatrix = [] { Prop p; p.type = P_Matrix; return p; }();
EXPORT void vrNode3D_SetParent__SWIG_1(Obj* self, Obj* parent, BOOL iAddToParent);
EXPORT void vrDevice_AddChild(Obj* self, Obj* c);
EXPORT Obj* vrDisplayManager_GetRootNode(Obj* self);
EXPORT void vrAxis_SetAxisNb(Obj* self, unsigned n);
EXPORT void vrButtons_SetButtonsNb(Obj* self, unsigned n);

static std::string Serialize(Obj* o) {
  std::string r = "[" + o->cls + "] " + o->name + "\n";
  for (Prop* p : o->props) {
    r += p->name + ":" + std::to_string(p->type) + (p->isArray ? "[]" : "") + "=";
    for (size_t i = 0; i < p->vals.size(); i++) r += (i ? ";" : "") + ValueToString(p, p->vals[i]);
    r += "\n";
  }
  if (IsA(o->cls, "Node3D")) {
    Val m;
    memcpy(m.f, o->local.m, sizeof(m.f));
    r += "MatrixLocal:" + std::to_string(P_Matrix) + "=" + ValueToString(&s_LocalMatrix, m) + "\n";
  }
  if (o->parent) r += "Parent:" + std::to_string(P_Object) + "=" + Escape(o->parent->name) + "\n";
  if (IsA(o->cls, "Axis")) r += "AxisNb:" + std::to_string(P_UInt) + "=" + std::to_string(o->axes.size()) + "\n";
  if (IsA(o->cls, "Buttons")) r += "ButtonsNb:" + std::to_string(P_UInt) + "=" + std::to_string(o->buttons.size()) + "\n";
  if (IsA(o->cls, "Device") && !o->names.empty()) {
    r += "Names:" + std::to_string(P_String) + "[]=";
    for (size_t i = 0; i < o->names.size(); i++) r += (i ? ";" : "") + Escape(o->names[i]);
    r += "\n";
  }
  return r;
}

static bool Deserialize(Obj* o, const std::string& text, bool ignoreName) {
  std::istringstream in(text);
  std::string line;
  if (!std::getline(in, line) || line.size() < 3 || line[0] != '[') return false;
  size_t close = line.find("] ");
  if (close == std::string::npos) return false;
  if (!ignoreName) o->name = line.substr(close + 2);
  while (std::getline(in, line)) {
    size_t colon = line.find(':'), eq = line.find('=');
    if (colon == std::string::npos || eq == std::string::npos || eq < colon) continue;
    std::string type = line.substr(colon + 1, eq - colon - 1), name = line.substr(0, colon);
    char* end = nullptr;
    long t = strtol(type.c_str(), &end, 10);
    if (end == type.c_str() || t < P_Bool || t > P_Object || (*end && strcmp(end, "[]"))) continue;  // not a vrProperty.Type
    std::vector<std::string> vs = SplitValues(line.substr(eq + 1));
    bool node = IsA(o->cls, "Node3D"), device = IsA(o->cls, "Device");
    if ((node || device) && name == "Parent") {
      Obj* parent = FindObj(vs[0]);
      if (!parent && vs[0] == "RootNode") parent = vrDisplayManager_GetRootNode(g->displayMgr);  // made when first used
      if (parent != o->parent && node) vrNode3D_SetParent__SWIG_1(o, parent, 1);
      else if (parent != o->parent && parent) vrDevice_AddChild(parent, o);
      continue;
    }
    if (node && name == "MatrixLocal") {
      Val m;
      if (ValueFromString(&s_LocalMatrix, m, vs[0])) memcpy(o->local.m, m.f, sizeof(m.f));
      continue;
    }
    if (device && name == "Names") { o->names = vs; continue; }
    if (device && (name == "AxisNb" || name == "ButtonsNb")) {
      unsigned n = (unsigned)strtoul(vs[0].c_str(), nullptr, 10);
      if (name == "AxisNb") vrAxis_SetAxisNb(o, n); else vrButtons_SetButtonsNb(o, n);
      continue;
    }
    Prop* p = PropOf(o, name, (int)t);
    p->isArray = *end != 0;
    p->vals.assign(vs.size(), Val());
    for (size_t i = 0; i < vs.size(); i++) ValueFromString(p, p->vals[i], vs[i]);
  }
  return true;
}

static std::string HeaderClass(const std::string& text) {
  size_t close = text.find("] ");
  return text.size() > 1 && text[0] == '[' && close != std::string::npos ? text.substr(1, close - 1) : "";
}

EXPORT char* vrObject_ToString(Obj* self) { return RetStr(Serialize(self)); }
EXPORT char* vrObject_Serialize(Obj* self) { return RetStr(Serialize(self)); }
EXPORT void vrObject_FromString__SWIG_0(Obj* self, const char* s) { NOTNULL(s, ); Deserialize(self, s, false); }
EXPORT void vrObject_FromString__SWIG_1(Obj* self, const char* s, BOOL ignoreName) { NOTNULL(s, ); Deserialize(self, s, ignoreName); }

EXPORT Obj* vrKernel_CreateObjectFromString(Obj* self, const char* s) {
  NOTNULL(s, nullptr);
  std::string cls = HeaderClass(s);
  if (!IsKnownClass(cls) || IsA(cls, "Event")) return nullptr;
  Obj* o = NewObj(cls, "");
  Deserialize(o, s, false);
  return o;
}

EXPORT BOOL vrKernel_SaveConfig__SWIG_0(Obj* self, const char* file) {
  NOTNULL(file, 0);
  std::ofstream out(file);
  for (Obj* o : g->objects) if (!o->dontSave) out << Serialize(o) << "\n";
  return out.good();
}
EXPORT BOOL vrKernel_SaveConfig__SWIG_1(Obj* self) { return vrKernel_SaveConfig__SWIG_0(self, PR(self, "ConfigFile")->s.c_str()); }

// Each object of the file is found by its name or made under it (so the parts an object makes,
// such as a stereo camera's eyes, are the ones the file names), then all are read, so that a
// property can name an object that comes later. With iSkipDrivers, no driver is made.
EXPORT BOOL vrKernel_LoadConfig__SWIG_0(Obj* self, const char* file, BOOL iSkipDrivers) {
  NOTNULL(file, 0);
  std::ifstream in(file);
  if (!in) return 0;
  PV(self, "ConfigFile", P_String)->s = file;
  std::vector<std::pair<Obj*, std::string>> read;
  std::string line, block;
  auto flush = [&]() {
    std::string cls = HeaderClass(block);
    if (IsKnownClass(cls) && !IsA(cls, "Event") && !(iSkipDrivers && IsA(cls, "Driver"))) {
      std::string name = block.substr(cls.size() + 3, block.find('\n') - cls.size() - 3);
      Obj* o = FindObj(name);
      read.emplace_back(o ? o : NewObj(cls, name), block);
    }
    block.clear();
  };
  while (std::getline(in, line)) {
    if (line.empty()) flush(); else block += line + "\n";
  }
  flush();
  for (auto& r : read) Deserialize(r.first, r.second, false);
  return 1;
}
EXPORT BOOL vrKernel_LoadConfig__SWIG_1(Obj* self, const char* file) { return vrKernel_LoadConfig__SWIG_0(self, file, 0); }

// ---- properties: typed access checks the property's type and its array bounds ----
static Val* Elem(Prop* p, int type, unsigned i) { return p && p->type == type && i < p->vals.size() ? &p->vals[i] : nullptr; }
static const Val s_Zero;
static const Val* CElem(Prop* p, int type, unsigned i) { const Val* v = Elem(p, type, i); return v ? v : &s_Zero; }

#define PROP_NUM(N, T, PT, F) \
  EXPORT BOOL vrProperty_Is##N(Prop* p) { return p->type == PT; } \
  EXPORT T vrProperty_Get##N##__SWIG_0(Prop* p) { return (T)CElem(p, PT, 0)->F; } \
  EXPORT T vrProperty_Get##N##__SWIG_1(Prop* p, unsigned i) { return (T)CElem(p, PT, i)->F; } \
  EXPORT void vrProperty_Set##N##__SWIG_0(Prop* p, T v) { if (Val* e = Elem(p, PT, 0)) e->F = v; } \
  EXPORT void vrProperty_Set##N##__SWIG_1(Prop* p, unsigned i, T v) { if (Val* e = Elem(p, PT, i)) e->F = v; }
#define PROP_VEC(N, T, PT) \
  EXPORT BOOL vrProperty_Is##N(Prop* p) { return p->type == PT; } \
  EXPORT T vrProperty_Get##N##__SWIG_0(Prop* p) { T r; memcpy(&r, CElem(p, PT, 0)->f, sizeof(T)); return r; } \
  EXPORT T vrProperty_Get##N##__SWIG_1(Prop* p, unsigned i) { T r; memcpy(&r, CElem(p, PT, i)->f, sizeof(T)); return r; } \
  EXPORT void vrProperty_Set##N##__SWIG_0(Prop* p, T v) { if (Val* e = Elem(p, PT, 0)) memcpy(e->f, &v, sizeof(T)); } \
  EXPORT void vrProperty_Set##N##__SWIG_1(Prop* p, unsigned i, T v) { if (Val* e = Elem(p, PT, i)) memcpy(e->f, &v, sizeof(T)); }
PROP_NUM(Bool, BOOL, P_Bool, i) PROP_NUM(Float, float, P_Float, d) PROP_NUM(Double, double, P_Double, d)
PROP_NUM(Int, int, P_Int, i) PROP_NUM(UInt, unsigned, P_UInt, u) PROP_NUM(Int64, long long, P_Int64, i)
PROP_NUM(UInt64, unsigned long long, P_UInt64, u) PROP_NUM(Object, Obj*, P_Object, o)
PROP_VEC(Vec2, vrVec2, P_Vec2) PROP_VEC(Vec3, vrVec3, P_Vec3) PROP_VEC(Vec4, vrVec4, P_Vec4)
PROP_VEC(Quat, vrQuat, P_Quat) PROP_VEC(Matrix, vrMatrix, P_Matrix)
EXPORT BOOL vrProperty_IsString(Prop* p) { return p->type == P_String; }
EXPORT char* vrProperty_GetString__SWIG_1(Prop* p, unsigned i) { return RetStr(CElem(p, P_String, i)->s); }
EXPORT char* vrProperty_GetString__SWIG_0(Prop* p) { return vrProperty_GetString__SWIG_1(p, 0); }
EXPORT void vrProperty_SetString__SWIG_1(Prop* p, unsigned i, const char* v) { NOTNULL(v, ); if (Val* e = Elem(p, P_String, i)) e->s = v; }
EXPORT void vrProperty_SetString__SWIG_0(Prop* p, const char* v) { vrProperty_SetString__SWIG_1(p, 0, v); }

std::string ValueToString(const Prop* p, const Val& v);
bool ValueFromString(const Prop* p, Val& v, const std::string& s);
EXPORT char* vrProperty_ToString__SWIG_1(Prop* p, unsigned i) { return RetStr(i < p->vals.size() ? ValueToString(p, p->vals[i]) : ""); }
EXPORT char* vrProperty_ToString__SWIG_0(Prop* p) { return vrProperty_ToString__SWIG_1(p, 0); }
// Text that does not parse leaves the value as it was.
EXPORT BOOL vrProperty_FromString__SWIG_1(Prop* p, unsigned i, const char* s) {
  NOTNULL(s, 0);
  if (i >= p->vals.size()) return 0;
  Val v = p->vals[i];
  if (!ValueFromString(p, v, s)) return 0;
  p->vals[i] = v;
  return 1;
}
EXPORT BOOL vrProperty_FromString__SWIG_0(Prop* p, const char* s) { return vrProperty_FromString__SWIG_1(p, 0, s); }

EXPORT char* vrProperty_GetName(Prop* p) { return RetStr(p->name); }
EXPORT Obj* vrProperty_GetOwner(Prop* p) { return p->owner; }
EXPORT int vrProperty_GetPropertyType(Prop* p) { return p->type; }
EXPORT int vrProperty_GetFlags(Prop* p) { return p->flags; }
EXPORT void vrProperty_SetFlags(Prop* p, int f) { p->flags = f; }
EXPORT char* vrProperty_GetDisplayName(Prop* p) { return RetStr(p->displayName); }
EXPORT void vrProperty_SetDisplayName(Prop* p, const char* v) { NOTNULL(v, ); p->displayName = v; }
EXPORT char* vrProperty_GetDescription(Prop* p) { return RetStr(p->description); }
EXPORT void vrProperty_SetDescription(Prop* p, const char* v) { NOTNULL(v, ); p->description = v; }
EXPORT char* vrProperty_GetTypeClassName(Prop* p) { return RetStr(p->typeClassName); }
EXPORT void vrProperty_SetTypeClassName(Prop* p, const char* v) { NOTNULL(v, ); p->typeClassName = v; }
EXPORT BOOL vrProperty_HasReader(Prop* p) { return 1; }
EXPORT BOOL vrProperty_HasWriter(Prop* p) { return !(p->owner && p->owner->readOnly); }
EXPORT BOOL vrProperty_HasArraySizeReader(Prop* p) { return p->isArray; }
EXPORT BOOL vrProperty_HasArraySizeWriter(Prop* p) { return p->isArray; }
EXPORT BOOL vrProperty_IsReadOnly(Prop* p) { return p->owner && p->owner->readOnly; }
EXPORT BOOL vrProperty_IsWriteOnly(Prop* p) { return 0; }
EXPORT BOOL vrProperty_IsArray(Prop* p) { return p->isArray; }
EXPORT unsigned vrProperty_GetArraySize(Prop* p) { return (unsigned)p->vals.size(); }
EXPORT void vrProperty_SetArraySize(Prop* p, unsigned n) { p->isArray = true; p->vals.resize(n); }
// An object fits when its class is the property's type class, or derives from it.
EXPORT BOOL vrProperty_IsMatchingType(Prop* p, Obj* o) {
  if (p->type != P_Object || !o) return 0;
  if (p->typeClassName.empty()) return 1;
  std::string t = p->typeClassName.compare(0, 2, "vr") == 0 ? p->typeClassName.substr(2) : p->typeClassName;
  return IsA(o->cls, t);
}

// ---- more kernel facts ----
EXPORT void vrKernel__SetRandomSeed(Obj* self, unsigned seed) { PV(self, "RandomSeed", P_UInt)->u = seed; srand(seed); }
EXPORT unsigned vrKernel_GetRandomSeed(Obj* self) { return (unsigned)PR(self, "RandomSeed")->u; }
static std::string Home() { const char* h = getenv("HOME"); return h ? h : ""; }
EXPORT char* vrKernel_GetAppDataFolder(Obj* self) { return RetStr(Home() + "/.local/share"); }
EXPORT char* vrKernel_GetProgramDataFolder(Obj* self) { return RetStr("/usr/local/share"); }
EXPORT char* vrKernel_GetLicenseFolder(Obj* self) { return RetStr(Home() + "/.local/share/licenses"); }
EXPORT char* vrKernel_GetConfigurationDescription(Obj* self) {
  return RetStr("Configuration " + PR(self, "ConfigFile")->s + ": " + std::to_string(g->objects.size()) + " objects");
}
EXPORT char* vrKernel_GetSystemDescription(Obj* self) {
  struct utsname u;
  return RetStr(uname(&u) == 0 ? std::string(u.sysname) + " " + u.release + " " + u.machine : "");
}
EXPORT BOOL vrKernel_CheckConsistency(Obj* self) {
  for (size_t i = 0; i < g->objects.size(); i++)
    for (size_t j = i + 1; j < g->objects.size(); j++)
      if (g->objects[i]->id == g->objects[j]->id) return 0;
  return 1;
}
// The process's own arguments, from its command line; with iApplyArgs they are then applied.
EXPORT void vrKernel_ApplyCommandLineArguments(Obj* self);
EXPORT void vrKernel_ExtractCommandLineArguments__SWIG_0(Obj* self, BOOL iApplyArgs) {
  std::ifstream in("/proc/self/cmdline");
  std::string arg;
  self->names.clear();
  while (std::getline(in, arg, '\0')) self->names.push_back(arg);
  if (iApplyArgs) vrKernel_ApplyCommandLineArguments(self);
}
EXPORT void vrKernel_ExtractCommandLineArguments__SWIG_1(Obj* self) { vrKernel_ExtractCommandLineArguments__SWIG_0(self, 0); }
// Applies the arguments the runtime knows, as CreateCommandLineParameters writes them: --config
// FILE, --log-level LEVEL (a number or a name), --log-folder FOLDER, --log-date-prefix and
// --cluster-id ID.
EXPORT BOOL vrLogManager_SetLogLevel__SWIG_1(Obj* self, const char* name);
EXPORT void vrLogManager_SetLogLevel__SWIG_0(Obj* self, int level);
EXPORT void vrLogManager_SetLogBaseFolder(Obj* self, const char* folder);
EXPORT void vrKernel_ApplyCommandLineArguments(Obj* self) {
  for (size_t i = 0; i < self->names.size(); i++) {
    const std::string& a = self->names[i];
    if (a == "--log-date-prefix") PV(g->logMgr, "LogDatePrefix", P_Bool)->i = 1;
    if (i + 1 == self->names.size()) break;
    const char* v = self->names[i + 1].c_str();
    if (a == "--config") vrKernel_LoadConfig__SWIG_1(self, v);
    else if (a == "--log-level" && isdigit((unsigned char)*v)) vrLogManager_SetLogLevel__SWIG_0(g->logMgr, atoi(v));
    else if (a == "--log-level") vrLogManager_SetLogLevel__SWIG_1(g->logMgr, v);
    else if (a == "--log-folder") vrLogManager_SetLogBaseFolder(g->logMgr, v);
    else if (a == "--cluster-id") PV(g->clusterMgr, "RequestedClusterID", P_String)->s = v;
  }
}

EXPORT BOOL vrDriver_Connect(Obj* self) { PV(self, "Connected", P_Bool)->i = 1; return 1; }
EXPORT BOOL vrDriver_Disconnect(Obj* self) { PV(self, "Connected", P_Bool)->i = 0; return 1; }
EXPORT BOOL vrDriver_Update(Obj* self) { return PR(self, "Connected")->i != 0; }
EXPORT BOOL vrDriver_SupportsMultipleConnections(Obj* self) { return 0; }

// ---- scripts and plugins ----
EXPORT Obj* new_vrScript__SWIG_0(const char* n) { NOTNULL(n, nullptr); return MakeRecord("Script", n); }
EXPORT Obj* new_vrScript__SWIG_1(const char* n, const char* t) { NOTNULL(n, nullptr); NOTNULL(t, nullptr); return MakeRecord("Script", n); }
EXPORT void delete_vrScript(Obj* o) { DeleteObj(o); }
EXPORT void vrScript_Update(Obj* self) {}
EXPORT Obj* vrKernel_CreateScript(Obj* self, const char* n, const char* t) {
  NOTNULL(n, nullptr); NOTNULL(t, nullptr);
  Obj* s = NewObj("Script", n);
  PV(s, "ScriptType", P_String)->s = t;
  return s;
}
EXPORT void vrKernel_AddScript(Obj* self, Obj* s) { if (s) { Erase(g->scripts, s); g->scripts.push_back(s); } }
EXPORT void vrKernel_RemoveScript(Obj* self, Obj* s) { Erase(g->scripts, s); }
EXPORT void vrKernel_DestroyScript(Obj* self, Obj* s) { DeleteObj(s); }
EXPORT unsigned vrKernel_GetScriptsNb(Obj* self) { return (unsigned)g->scripts.size(); }
EXPORT Obj* vrKernel_GetScript__SWIG_0(Obj* self, unsigned i) { return i < g->scripts.size() ? g->scripts[i] : nullptr; }
EXPORT Obj* vrKernel_GetScript__SWIG_1(Obj* self) { return vrKernel_GetScript__SWIG_0(self, 0); }
EXPORT Obj* vrKernel_GetScriptByIndex(Obj* self, unsigned i) { return vrKernel_GetScript__SWIG_0(self, i); }
EXPORT Obj* vrKernel_GetScript__SWIG_2(Obj* self, const char* n) {
  NOTNULL(n, nullptr);
  for (Obj* s : g->scripts) if (s->name == n) return s;
  return nullptr;
}

EXPORT Obj* new_vrPlugin__SWIG_0(const char* n, const char* t) {
  NOTNULL(n, nullptr); NOTNULL(t, nullptr);
  Obj* p = MakeRecord("Plugin", n);
  PV(p, "TypeName", P_String)->s = t;
  return p;
}
EXPORT Obj* new_vrPlugin__SWIG_1(const char* n) { NOTNULL(n, nullptr); return MakeRecord("Plugin", n); }
EXPORT void delete_vrPlugin(Obj* o) { DeleteObj(o); }
EXPORT BOOL vrPlugin__Initialize__SWIG_0(Obj* self, BOOL iInitParent) { return 1; }
EXPORT BOOL vrPlugin__Initialize__SWIG_1(Obj* self) { return 1; }
EXPORT BOOL vrPlugin__Destroy__SWIG_0(Obj* self, BOOL iInitParent) { return 1; }
EXPORT BOOL vrPlugin__Destroy__SWIG_1(Obj* self) { return 1; }
EXPORT void vrPlugin_SetModule(Obj* self, void* m) { PV(self, "Module", P_UInt64)->u = (unsigned long long)m; }
EXPORT void* vrPlugin_GetModule(Obj* self) { return (void*)PR(self, "Module")->u; }

static void* OpenLibrary(const std::string& path) { return path.empty() ? nullptr : dlopen(path.c_str(), RTLD_NOW); }
EXPORT BOOL vrKernel_LoadPlugin__SWIG_1(Obj* self, const char* path) { NOTNULL(path, 0); return OpenLibrary(path) != nullptr; }
EXPORT BOOL vrKernel_LoadPlugin__SWIG_0(Obj* self, Obj* plugin) {
  void* m = plugin ? OpenLibrary(PR(plugin, "Path")->s) : nullptr;
  if (m) vrPlugin_SetModule(plugin, m);
  return m != nullptr;
}
EXPORT BOOL vrKernel_LoadPluginByName(Obj* self, const char* n) {
  NOTNULL(n, 0);
  return OpenLibrary(Folder(ModulePath()) + "/lib" + n + ".so") != nullptr;
}

Obj* LogManager() { return g ? g->logMgr : nullptr; }
Obj* NewRecord(const std::string& cls, const std::string& name) { return MakeRecord(cls, name); }
unsigned TimeStamp() { return g ? vrKernel_GetTimeStamp(g->kernel) : 0; }

// ---- constructors: each makes a registered record of its class, owned by its wrapper; delete
// removes it ----
static Obj* Owned(Obj* o) { o->wrapperOwned = true; return o; }
#define NEW(X) EXPORT Obj* new_vr##X(const char* n) { NOTNULL(n, nullptr); return Owned(NewObj(#X, n)); }
#define NEW_TYPED(X, F) EXPORT Obj* F(const char* n, const char* t) { NOTNULL(n, nullptr); NOTNULL(t, nullptr); \
  Obj* type = TypeByName(t); return Owned(NewObj(type ? type->name : #X, n)); }
#define DELETE(X) EXPORT void delete_vr##X(Obj* o) { DeleteObj(o); }
NEW(Array) NEW(CameraStereo) NEW(Display) NEW(Driver) NEW(Mesh) NEW(RenderTexture) NEW(Screen) NEW(Viewport)
NEW(WarperMPCDI) NEW(WarperMesh) NEW(WarperScalableDisplay) NEW(WarperVioso) NEW(Tracker) NEW(Wand)
NEW(Axis) NEW(Buttons) NEW(Joystick) NEW(Keyboard) NEW(Mouse)
EXPORT Obj* new_vrObject__SWIG_0(const char* n) { NOTNULL(n, nullptr); return Owned(NewObj("Object", n)); }
EXPORT Obj* new_vrObject__SWIG_1() { return Owned(NewObj("Object", "")); }
NEW_TYPED(Object, new_vrObject__SWIG_2)
EXPORT Obj* new_vrObject__SWIG_3(const char* n, Obj* t) { NOTNULL(n, nullptr); return Owned(NewObj(t ? t->name : "Object", n)); }
EXPORT Obj* new_vrCamera__SWIG_0(const char* n) { NOTNULL(n, nullptr); return Owned(NewObj("Camera", n)); }
EXPORT Obj* new_vrCamera__SWIG_1(const char* n, Obj* parent) {
  NOTNULL(n, nullptr);
  Obj* c = Owned(NewObj("Camera", n));
  if (parent) c->parent = parent, parent->children.push_back(c);
  return c;
}
EXPORT Obj* new_vrDevice__SWIG_0(const char* n) { NOTNULL(n, nullptr); return Owned(NewObj("Device", n)); }
NEW_TYPED(Device, new_vrDevice__SWIG_1)
EXPORT Obj* new_vrFilter__SWIG_0(const char* n) { NOTNULL(n, nullptr); return Owned(NewObj("Filter", n)); }
NEW_TYPED(Filter, new_vrFilter__SWIG_1)
EXPORT Obj* new_vrNode3D__SWIG_0(const char* n) { NOTNULL(n, nullptr); return Owned(NewObj("Node3D", n)); }
NEW_TYPED(Node3D, new_vrNode3D__SWIG_1)
EXPORT Obj* new_vrWarper__SWIG_0(const char* n) { NOTNULL(n, nullptr); return Owned(NewObj("Warper", n)); }
NEW_TYPED(Warper, new_vrWarper__SWIG_1)
EXPORT Obj* new_vrImage__SWIG_0(const char* n, unsigned w, unsigned h) {
  NOTNULL(n, nullptr);
  Obj* i = Owned(NewObj("Image", n));
  PV(i, "Width", P_UInt)->u = w;
  PV(i, "Height", P_UInt)->u = h;
  return i;
}
EXPORT Obj* new_vrImage__SWIG_1(const char* n, unsigned w) { return new_vrImage__SWIG_0(n, w, 0); }
EXPORT Obj* new_vrImage__SWIG_2(const char* n) { return new_vrImage__SWIG_0(n, 0, 0); }
DELETE(Array) DELETE(Axis) DELETE(Buttons) DELETE(Camera) DELETE(CameraStereo) DELETE(ClusterClient)
DELETE(ClusterHost) DELETE(ClusterNode) DELETE(ClusterServer) DELETE(Device) DELETE(Display) DELETE(Driver)
DELETE(EventListener) DELETE(EventSender) DELETE(Filter) DELETE(Image) DELETE(Joystick) DELETE(Keyboard)
DELETE(Mesh) DELETE(Mouse) DELETE(Node3D) DELETE(Object) DELETE(RenderTexture) DELETE(Screen) DELETE(Tracker)
DELETE(Type) DELETE(Viewport) DELETE(Wand) DELETE(Warper) DELETE(WarperMPCDI) DELETE(WarperMesh)
DELETE(WarperMeshInterface) DELETE(WarperScalableDisplay) DELETE(WarperVioso)
EXPORT void delete_vrProperty(Prop* p) {
  if (p && p->owner) for (size_t i = 0; i < p->owner->props.size(); i++)
    if (p->owner->props[i] == p) p->owner->props.erase(p->owner->props.begin() + i);
  delete p;
}

// ---- casts: an upcast returns its argument; a downcast returns it when its class fits ----
#define UPCAST(X) EXPORT void* X##_SWIGUpcast(void* p) { return p; }
#define CAST(X) EXPORT Obj* Upcast_##X##_To_Object(Obj* p) { return p; } \
  EXPORT Obj* Downcast_Object_To_##X(Obj* p) { return p && IsA(p->cls, #X) ? p : nullptr; }
UPCAST(vrPlugin) UPCAST(vrDriver) UPCAST(vrDevice) UPCAST(vrTrackerEvent) UPCAST(vrTracker)
UPCAST(vrWand) UPCAST(vrKeyboard) UPCAST(vrNode3D) UPCAST(vrArray) UPCAST(vrAxisEvent)
UPCAST(vrButtonEvent) UPCAST(vrButtons) UPCAST(vrJoystick) UPCAST(vrFilter) UPCAST(vrAxis)
UPCAST(vrCamera) UPCAST(vrCameraStereo) UPCAST(vrClusterClient) UPCAST(vrClusterHost)
UPCAST(vrClusterManager) UPCAST(vrClusterNode) UPCAST(vrClusterServer) UPCAST(vrDeviceManager)
UPCAST(vrDisplay) UPCAST(vrDisplayManager) UPCAST(vrEventSender) UPCAST(vrImage) UPCAST(vrKernel)
UPCAST(vrMesh) UPCAST(vrMouse) UPCAST(vrObject) UPCAST(vrObjectEvent) UPCAST(vrRenderTexture)
UPCAST(vrScreen) UPCAST(vrScript) UPCAST(vrViewport) UPCAST(vrWarper) UPCAST(vrWarperMesh)
UPCAST(vrWarperMeshInterface) UPCAST(vrWarperMPCDI) UPCAST(vrWarperScalableDisplay)
UPCAST(vrWarperVioso)
CAST(ClusterManager) CAST(DeviceManager) CAST(DisplayManager) CAST(Script) CAST(Display)
CAST(Node3D) CAST(Viewport) CAST(Array) CAST(Camera) CAST(Image) CAST(Screen) CAST(Mesh)
CAST(Warper) CAST(WarperMeshInterface) CAST(WarperMesh) CAST(WarperMPCDI) CAST(WarperVioso)
CAST(WarperScalableDisplay) CAST(CameraStereo) CAST(Driver) CAST(Device) CAST(Axis) CAST(Buttons)
CAST(Mouse) CAST(Keyboard) CAST(Wand) CAST(Tracker) CAST(Joystick) CAST(Filter) CAST(ClusterHost)
CAST(ClusterNode) CAST(ClusterServer) CAST(ClusterClient) CAST(Object) CAST(Kernel)

// ---- plain get/set pairs: each stores or reads the property named after it ----
SET_S(vrPlugin_SetPath, "Path")
SET_S(vrPlugin_SetTypeName, "TypeName")
SET_S(vrPlugin_SetCategory, "Category")
SET_U(vrKernel_SetFrame, "Frame")
SET_D(vrKernel_SetDeltaTime, "DeltaTime")
SET_D(vrKernel_SetTime, "Time")
SET_I(vrKernel_SetRuntimeMode, "RuntimeMode")
SET_S(vrType_SetTypeClassName, "TypeClassName")
GET_S(vrPlugin_GetPath, "Path")
GET_S(vrPlugin_GetTypeName, "TypeName")
GET_S(vrPlugin_GetCategory, "Category")
GET_U(vrKernel_GetFrame, "Frame")
GET_D(vrKernel_GetDeltaTime, "DeltaTime")
GET_D(vrKernel_GetTime, "Time")
GET_S(vrType_GetTypeClassName, "TypeClassName")
