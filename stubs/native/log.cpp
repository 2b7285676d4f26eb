// Stand-in for the native VR runtime (see QuaviTra.h): the log manager and logger, the licence
// manager (which always refuses), and MVR's math, text, file and process utilities.
#include "QuaviTra.h"
#include <cerrno>
#include <chrono>
#include <csignal>
#include <cstdio>
#include <ctime>
#include <fstream>
#include <sstream>
#include <strings.h>
#include <sys/stat.h>
#include <sys/wait.h>
#include <unistd.h>

Obj* LogManager();
EXPORT char* vrKernel_GetTempFolder(Obj* self);


static std::string Now(const char* format) {
  char buf[64];
  time_t t = time(nullptr);
  strftime(buf, sizeof(buf), format, localtime(&t));
  return buf;
}

static bool MakeFolders(const std::string& path) {
  for (size_t p = 1; p <= path.size(); p++)
    if (p == path.size() || path[p] == '/') {
      std::string part = path.substr(0, p);
      if (mkdir(part.c_str(), 0755) != 0 && errno != EEXIST) return false;
    }
  return true;
}

// ---- log ----
static const char* s_Levels[] = {"Critical", "Error", "Warning", "Info", "Debug"};

EXPORT char* vrLogManager_GetDefaultLogBaseFolder(Obj* self) { return RetStr(Take(vrKernel_GetTempFolder(nullptr)) + "/QuaviTraLogs"); }
EXPORT char* vrLogManager_GetLogBaseFolder(Obj* self) {
  const std::string& base = PR(self, "LogBaseFolder")->s;
  return base.empty() ? vrLogManager_GetDefaultLogBaseFolder(self) : RetStr(base);
}
EXPORT void vrLogManager_SetLogBaseFolder(Obj* self, const char* f) { NOTNULL(f, ); PV(self, "LogBaseFolder", P_String)->s = f; }
EXPORT void vrLogManager_ClearLogFoldersPaths(Obj* self) { PV(self, "LogBaseFolder", P_String)->s.clear(); }
EXPORT char* vrLogManager_GetTodayFolder(Obj* self) { return RetStr(Take(vrLogManager_GetLogBaseFolder(self)) + "/" + Now("%Y-%m-%d")); }
EXPORT char* vrLogManager_GetLogFolder(Obj* self) { return vrLogManager_GetTodayFolder(self); }
EXPORT char* vrLogManager_GetLogFileName(Obj* self) { return RetStr(Take(vrLogManager_GetTodayFolder(self)) + "/log.txt"); }

void LogLine(int level, const std::string& text) {
  Obj* m = LogManager();
  if (!m || level > PR(m, "LogLevel")->i) return;
  std::string line = (PR(m, "LogDatePrefix")->i ? "[" + Now("%Y-%m-%d %H:%M:%S") + "] " : "") + text;
  printf("%s\n", line.c_str());
  fflush(stdout);
  PV(m, "LogString", P_String)->s += line + "\n";
  PV(m, "HasNewLog", P_Bool)->i = 1;
  if (MakeFolders(Take(vrLogManager_GetTodayFolder(m))))
    std::ofstream(Take(vrLogManager_GetLogFileName(m)), std::ios::app) << line << "\n";
}

EXPORT void Log__SWIG_0(int level, const char* text) { if (text) LogLine(level, text); }
EXPORT void Log__SWIG_1(int level, const char* text) { if (text) LogLine(level, text); }
EXPORT void vrLogManager_LogMessage(Obj* self, const char* text) { NOTNULL(text, ); LogLine(3, text); }

EXPORT void vrLogManager_SetLogLevel__SWIG_0(Obj* self, int level) { PV(self, "LogLevel", P_Int)->i = level; }
EXPORT BOOL vrLogManager_SetLogLevel__SWIG_1(Obj* self, const char* name) {
  NOTNULL(name, 0);
  for (int i = 0; i < 5; i++)
    if (strcasecmp(name, s_Levels[i]) == 0) return vrLogManager_SetLogLevel__SWIG_0(self, i), 1;
  return 0;
}
EXPORT char* vrLogManager_GetLogString__SWIG_0(Obj* self, BOOL clear) {
  Val* v = PV(self, "LogString", P_String);
  char* r = RetStr(v->s);
  if (clear) v->s.clear();
  PV(self, "HasNewLog", P_Bool)->i = 0;
  return r;
}
EXPORT char* vrLogManager_GetLogString__SWIG_1(Obj* self) { return vrLogManager_GetLogString__SWIG_0(self, PR(self, "AutoClearLogger")->i); }
EXPORT void vrLogManager_SetHasNewLog(Obj* self) { PV(self, "HasNewLog", P_Bool)->i = 1; }
EXPORT BOOL vrLogManager_HasNewLog(Obj* self) { return PR(self, "HasNewLog")->i != 0; }
EXPORT void vrLogManager_ClearBuffer(Obj* self) { PV(self, "LogString", P_String)->s.clear(); }

EXPORT Obj* new_vrLogger() {
  Obj* l = NewRecord("Logger", "");
  PV(l, "MessageLevel", P_Int)->i = 3;
  return l;
}
EXPORT void delete_vrLogger(Obj* self) { DeleteObj(self); }
EXPORT Obj* vrLogger_Get__SWIG_0(Obj* self, int level) { PV(self, "MessageLevel", P_Int)->i = level; return self; }
EXPORT Obj* vrLogger_Get__SWIG_1(Obj* self) { return vrLogger_Get__SWIG_0(self, 3); }
EXPORT int vrLogger_GetMessageLevel(Obj* self) { return (int)PR(self, "MessageLevel")->i; }
EXPORT void vrLogger_MessageWindow(const char* text) { NOTNULL(text, ); LogLine(3, text); }

// ---- licence: the stand-in for the licence service refuses everything ----
EXPORT BOOL vrLicenseManager_HasProLicense(Obj* self) { return 0; }
EXPORT BOOL vrLicenseManager_Checkout(Obj* self, const char* feature) { NOTNULL(feature, 0); return 0; }
EXPORT BOOL vrLicenseManager_CheckoutTrial(Obj* self) { return 0; }
EXPORT BOOL vrLicenseManager_StartTrial(Obj* self) { return 0; }
EXPORT BOOL vrLicenseManager_IsTrialEnabled(Obj* self) { return 0; }
EXPORT BOOL vrLicenseManager_CheckoutCustomLicense(Obj* self, const char* a, const char* b) { NOTNULL(a, 0); NOTNULL(b, 0); return 0; }
EXPORT BOOL vrLicenseManager_StoreLicense__SWIG_0(Obj* self, const char* l, BOOL b) { NOTNULL(l, 0); return 0; }
EXPORT BOOL vrLicenseManager_StoreLicense__SWIG_1(Obj* self, const char* l) { NOTNULL(l, 0); return 0; }
EXPORT char* vrLicenseManager_GetFeatureOption(Obj* self, const char* a, const char* b) { NOTNULL(a, nullptr); NOTNULL(b, nullptr); return RetStr(""); }
EXPORT void vrLicenseManager_DumpLicense(Obj* self) { LogLine(3, "No licence."); }
EXPORT char* vrLicenseManager_GetLicenseHostId(Obj* self) { return RetStr(""); }
EXPORT char* vrLicenseManager_GetLicenseExpiryDate(Obj* self) { return RetStr(""); }
EXPORT char* vrLicenseManager_GetLicenseLicensee(Obj* self) { return RetStr(""); }
EXPORT BOOL vrLicenseManager_IsLicenseAllowingWarping(Obj* self) { return 0; }
EXPORT unsigned vrLicenseManager_GetMaxViewportsHDNb(Obj* self) { return 0; }
EXPORT unsigned vrLicenseManager_GetMaxViewports4KNb(Obj* self) { return 0; }
EXPORT BOOL vrLicenseManager_NoLicDialog(Obj* self) { return 0; }
EXPORT BOOL vrLicenseManager_IsLicenseTemporary(Obj* self) { return 0; }
EXPORT void vrLicenseManager_EnableAutomaticServerDiscovery(Obj* self, BOOL b) { PV(self, "AutomaticServerDiscovery", P_Bool)->i = b; }
EXPORT BOOL vrLicenseManager_SetLicenseServer(Obj* self, const char* s) { NOTNULL(s, 0); PV(self, "LicenseServer", P_String)->s = s; return 1; }

// ---- math ----
EXPORT float EPSILON_get() { return 1e-5f; }
EXPORT double EPSILOND_get() { return 1e-10; }
EXPORT float EPSILON_PERCENTAGE_get() { return 1e-3f; }
EXPORT double EPSILON_PERCENTAGED_get() { return 1e-6; }
EXPORT unsigned INDEX_NOT_FOUND_get() { return 0xFFFFFFFFu; }

EXPORT float DegToRad(float d) { return d * (float)M_PI / 180.0f; }
EXPORT float RadToDeg(float r) { return r * 180.0f / (float)M_PI; }
EXPORT float Clampf(float v, float lo, float hi) { return v < lo ? lo : v > hi ? hi : v; }
EXPORT double Clampd(double v, double lo, double hi) { return v < lo ? lo : v > hi ? hi : v; }
EXPORT BOOL Equivalent__SWIG_0(float a, float b, float e) { return fabsf(a - b) <= e; }
EXPORT BOOL Equivalent__SWIG_1(float a, float b) { return fabsf(a - b) <= EPSILON_get(); }
EXPORT BOOL Equivalentd__SWIG_0(double a, double b, double e) { return fabs(a - b) <= e; }
EXPORT BOOL Equivalentd__SWIG_1(double a, double b) { return fabs(a - b) <= EPSILOND_get(); }
EXPORT float Snap__SWIG_0(float v, float s, float e) { return fabsf(v - s) <= e ? s : v; }
EXPORT float Snap__SWIG_1(float v, float s) { return Snap__SWIG_0(v, s, EPSILON_get()); }
EXPORT double Snapd__SWIG_0(double v, double s, double e) { return fabs(v - s) <= e ? s : v; }
EXPORT double Snapd__SWIG_1(double v, double s) { return Snapd__SWIG_0(v, s, EPSILOND_get()); }
EXPORT float Lerp__SWIG_0(float a, float b, float w) { return a + (b - a) * w; }
EXPORT double Lerpd(double a, double b, double w) { return a + (b - a) * w; }
// The value at x on the line through p0 and p1; the piecewise form holds the end values outside
// [p0.x, p1.x].
EXPORT float Lerp__SWIG_1(vrVec2 p0, vrVec2 p1, float x) {
  return p1.x == p0.x ? p0.y : p0.y + (p1.y - p0.y) * (x - p0.x) / (p1.x - p0.x);
}
EXPORT float PiecewiseLerp(vrVec2 p0, vrVec2 p1, float x) {
  return x <= p0.x ? p0.y : x >= p1.x ? p1.y : Lerp__SWIG_1(p0, p1, x);
}

static vrVec3 Sub(vrVec3 a, vrVec3 b) { return {a.x - b.x, a.y - b.y, a.z - b.z}; }
static float Dot(vrVec3 a, vrVec3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }
static vrVec3 Scaled(vrVec3 a, float s) { return {a.x * s, a.y * s, a.z * s}; }
EXPORT vrVec3 GetPointPlaneProjection(vrVec3 p, vrVec3 n, vrVec3 q) {
  float nn = Dot(n, n);
  return nn == 0 ? p : Sub(p, Scaled(n, Dot(Sub(p, q), n) / nn));
}
EXPORT vrVec3 GetLinePlaneIntersection(vrVec3 q, vrVec3 n, vrVec3 p, vrVec3 d) {
  float dn = Dot(d, n);
  if (dn == 0) return p;
  float t = Dot(Sub(q, p), n) / dn;
  return {p.x + d.x * t, p.y + d.y * t, p.z + d.z * t};
}
EXPORT vrVec3 ComputeNormal(vrVec3 p0, vrVec3 p1, vrVec3 p2) {
  vrVec3 a = Sub(p1, p0), b = Sub(p2, p0);
  vrVec3 c = {a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x};
  float l = sqrtf(Dot(c, c));
  return l == 0 ? c : Scaled(c, 1 / l);
}

// ---- text ----
static std::string Floats(const float* f, int n) {
  std::string r;
  char buf[32];
  for (int i = 0; i < n; i++) { snprintf(buf, sizeof(buf), "%s%.9g", i ? " " : "", f[i]); r += buf; }
  return r;
}
static bool ParseFloats(const char* s, float* f, int n) {
  char* end = (char*)s;
  for (int i = 0; i < n; i++) {
    const char* c = end;
    f[i] = strtof(c, &end);
    if (end == c) return false;
  }
  while (isspace((unsigned char)*end)) end++;
  return *end == 0;
}
template <class T> static bool ParseNumber(const char* s, T* out, T (*conv)(const char*, char**, int)) {
  char* end;
  errno = 0;
  T v = conv(s, &end, 10);
  if (end == s || *end || errno) return false;
  *out = v;
  return true;
}

EXPORT char* BoolToString(BOOL v) { return RetStr(v ? "true" : "false"); }
EXPORT char* Int32ToString(int v) { return RetStr(std::to_string(v)); }
EXPORT char* UInt32ToString(unsigned v) { return RetStr(std::to_string(v)); }
EXPORT char* Int64ToString(long long v) { return RetStr(std::to_string(v)); }
EXPORT char* UInt64ToString(unsigned long long v) { return RetStr(std::to_string(v)); }
EXPORT char* FloatToString(float v) { return RetStr(Floats(&v, 1)); }
EXPORT char* DoubleToString(double v) { char b[32]; snprintf(b, sizeof(b), "%.17g", v); return RetStr(b); }
EXPORT char* Vec2ToString(vrVec2 v) { return RetStr(Floats(&v.x, 2)); }
EXPORT char* Vec3ToString(vrVec3 v) { return RetStr(Floats(&v.x, 3)); }
EXPORT char* Vec4ToString(vrVec4 v) { return RetStr(Floats(&v.x, 4)); }
EXPORT char* QuatToString(vrQuat v) { return RetStr(Floats(&v.x, 4)); }
EXPORT char* MatrixToString(vrMatrix v) { return RetStr(Floats(v.m, 16)); }

EXPORT BOOL BoolFromString(const char* s, BOOL* o) {
  NOTNULL(s, 0);
  if (!strcasecmp(s, "true") || !strcmp(s, "1")) return *o = 1, 1;
  if (!strcasecmp(s, "false") || !strcmp(s, "0")) return *o = 0, 1;
  return 0;
}
EXPORT BOOL FloatFromString(const char* s, float* o) { NOTNULL(s, 0); return ParseFloats(s, o, 1); }
EXPORT BOOL DoubleFromString(const char* s, double* o) {
  NOTNULL(s, 0);
  char* end;
  double v = strtod(s, &end);
  if (end == s || *end) return 0;
  return *o = v, 1;
}
EXPORT BOOL Int32FromString(const char* s, int* o) {
  NOTNULL(s, 0);
  long long v;
  if (!ParseNumber<long long>(s, &v, strtoll) || v < INT32_MIN || v > INT32_MAX) return 0;
  return *o = (int)v, 1;
}
EXPORT BOOL UInt32FromString(const char* s, unsigned* o) {
  NOTNULL(s, 0);
  long long v;
  if (!ParseNumber<long long>(s, &v, strtoll) || v < 0 || v > UINT32_MAX) return 0;
  return *o = (unsigned)v, 1;
}
EXPORT BOOL Int64FromString(const char* s, long long* o) { NOTNULL(s, 0); return ParseNumber<long long>(s, o, strtoll); }
EXPORT BOOL UInt64FromString(const char* s, unsigned long long* o) { NOTNULL(s, 0); return *s != '-' && ParseNumber<unsigned long long>(s, o, strtoull); }
EXPORT BOOL Vec2FromString(const char* s, vrVec2* o) { NOTNULL(s, 0); return ParseFloats(s, &o->x, 2); }
EXPORT BOOL Vec3FromString(const char* s, vrVec3* o) { NOTNULL(s, 0); return ParseFloats(s, &o->x, 3); }
EXPORT BOOL Vec4FromString(const char* s, vrVec4* o) { NOTNULL(s, 0); return ParseFloats(s, &o->x, 4); }
EXPORT BOOL QuatFromString(const char* s, vrQuat* o) { NOTNULL(s, 0); return ParseFloats(s, &o->x, 4); }
EXPORT BOOL MatrixFromString(const char* s, vrMatrix* o) { NOTNULL(s, 0); return ParseFloats(s, o->m, 16); }

// ---- files, dates, errors, processes ----
EXPORT BOOL TestFileExistence(const char* f) { NOTNULL(f, 0); struct stat st; return stat(f, &st) == 0; }
EXPORT BOOL CreateFolder(const char* f) { NOTNULL(f, 0); return MakeFolders(f); }
EXPORT char* GetDateString() { return RetStr(Now("%Y-%m-%d")); }
EXPORT char* GetTimeString() { return RetStr(Now("%H:%M:%S")); }
EXPORT char* GetLastErrorString(const char* msg) {
  NOTNULL(msg, nullptr);
  return RetStr(std::string(msg) + ": " + strerror(errno));
}

static std::vector<pid_t> s_Started;
EXPORT void LocalStart(const char* cmd) {
  NOTNULL(cmd, );
  pid_t pid = fork();
  if (pid == 0) {
    setpgid(0, 0);
    execl("/bin/sh", "sh", "-c", cmd, (char*)nullptr);
    _exit(127);
  }
  if (pid > 0) s_Started.push_back(pid);
}
EXPORT void LocalKillAll() {
  for (pid_t pid : s_Started) {
    kill(-pid, SIGTERM);
    waitpid(pid, nullptr, 0);
  }
  s_Started.clear();
}

// There is no DXGI here: the adapter index is an empty optional.
struct OptionalInt { bool has = false; int value = 0; };
EXPORT OptionalInt* GetDXGIAdapterIndex(int, int, int, int) { return new OptionalInt(); }
EXPORT void delete_std_optional_int(OptionalInt* o) { delete o; }

// ---- timers, from a steady clock ----
static double ClockSeconds() { return std::chrono::duration<double>(std::chrono::steady_clock::now().time_since_epoch()).count(); }
EXPORT Obj* new_vrTimer() {
  Obj* t = NewRecord("Timer", "");
  PV(t, "Start", P_Double)->d = PV(t, "Split", P_Double)->d = ClockSeconds();
  return t;
}
EXPORT void delete_vrTimer(Obj* t) { DeleteObj(t); }
EXPORT double vrTimer_seconds(Obj* t) { return ClockSeconds() - PR(t, "Start")->d; }
EXPORT double vrTimer_milliseconds(Obj* t) { return vrTimer_seconds(t) * 1e3; }
EXPORT double vrTimer_microseconds(Obj* t) { return vrTimer_seconds(t) * 1e6; }
EXPORT void vrTimer_Reset(Obj* t) { PV(t, "Start", P_Double)->d = PV(t, "Split", P_Double)->d = ClockSeconds(); }
// Milliseconds since the last split (or the start), and a new split.
EXPORT double vrTimer_SplitMs(Obj* t) {
  double now = ClockSeconds(), ms = (now - PR(t, "Split")->d) * 1e3;
  PV(t, "Split", P_Double)->d = now;
  return ms;
}

// ---- coordinate systems: which signed axis is right, front and up ----
static const char* s_Axes[] = {"X", "-X", "Y", "-Y", "Z", "-Z"};
static vrVec3 AxisVec(int id) {
  vrVec3 v = {0, 0, 0};
  if (id >= 0 && id < 6) (&v.x)[id / 2] = id % 2 ? -1.0f : 1.0f;
  return v;
}
EXPORT int vrCoordinateSystem_GetVRCSIdFromString(const char* s) {
  NOTNULL(s, -1);
  for (int i = 0; i < 6; i++) if (strcasecmp(s, s_Axes[i]) == 0) return i;
  return -1;
}
EXPORT char* vrCoordinateSystem_GetStringFromVRCSId(int id) { return RetStr(id >= 0 && id < 6 ? s_Axes[id] : ""); }
EXPORT char* CSAxisToString(int id) { return vrCoordinateSystem_GetStringFromVRCSId(id); }
EXPORT vrVec3 vrCoordinateSystem_GetVec3FromVRCSId(int id) { return AxisVec(id); }

static Obj* NewCS(int right, int front, int up) {
  Obj* cs = NewRecord("CoordinateSystem", "");
  PV(cs, "Right", P_Int)->i = right;
  PV(cs, "Front", P_Int)->i = front;
  PV(cs, "Up", P_Int)->i = up;
  return cs;
}
static int Axis(Obj* cs, const char* which) { return (int)PR(cs, which)->i; }
// Per 3D engine: none (and custom) and Ogre are right-handed with -Z in front, Unity left-handed
// with Z in front, Unreal left-handed with Z up, OpenSceneGraph right-handed with Z up.
EXPORT Obj* vrCoordinateSystem_GetCoordinateSystem(int engine) {
  static Obj* systems[] = {NewCS(0, 5, 2), NewCS(0, 4, 2), NewCS(2, 0, 4), NewCS(0, 2, 4), NewCS(0, 5, 2), NewCS(0, 5, 2)};
  return systems[engine >= 0 && engine < 6 ? engine : 0];
}
EXPORT int vrKernel_Get3DEngine();
EXPORT Obj* vrKernel_GetCurrentCoordinateSystem(Obj* self) { return vrCoordinateSystem_GetCoordinateSystem(vrKernel_Get3DEngine()); }

EXPORT Obj* new_vrCoordinateSystem__SWIG_0() { Obj* d = vrCoordinateSystem_GetCoordinateSystem(0); return NewCS(Axis(d, "Right"), Axis(d, "Front"), Axis(d, "Up")); }
EXPORT Obj* new_vrCoordinateSystem__SWIG_1(int r, int f, int u) { return NewCS(r, f, u); }
EXPORT Obj* new_vrCoordinateSystem__SWIG_2(const char* r, const char* f, const char* u) {
  NOTNULL(r, nullptr); NOTNULL(f, nullptr); NOTNULL(u, nullptr);
  return NewCS(vrCoordinateSystem_GetVRCSIdFromString(r), vrCoordinateSystem_GetVRCSIdFromString(f), vrCoordinateSystem_GetVRCSIdFromString(u));
}
EXPORT Obj* new_vrCoordinateSystem__SWIG_3(Obj* o) { return o ? NewCS(Axis(o, "Right"), Axis(o, "Front"), Axis(o, "Up")) : nullptr; }
EXPORT void delete_vrCoordinateSystem(Obj* cs) { DeleteObj(cs); }
static BOOL SetAxis(Obj* cs, const char* which, const char* s) {
  NOTNULL(s, 0);
  int id = vrCoordinateSystem_GetVRCSIdFromString(s);
  if (id < 0) return 0;
  PV(cs, which, P_Int)->i = id;
  return 1;
}
EXPORT BOOL vrCoordinateSystem_SetRight__SWIG_0(Obj* cs, const char* s) { return SetAxis(cs, "Right", s); }
EXPORT BOOL vrCoordinateSystem_SetFront__SWIG_0(Obj* cs, const char* s) { return SetAxis(cs, "Front", s); }
EXPORT BOOL vrCoordinateSystem_SetUp__SWIG_0(Obj* cs, const char* s) { return SetAxis(cs, "Up", s); }
EXPORT void vrCoordinateSystem_SetRight__SWIG_1(Obj* cs, int id) { PV(cs, "Right", P_Int)->i = id; }
EXPORT void vrCoordinateSystem_SetFront__SWIG_1(Obj* cs, int id) { PV(cs, "Front", P_Int)->i = id; }
EXPORT void vrCoordinateSystem_SetUp__SWIG_1(Obj* cs, int id) { PV(cs, "Up", P_Int)->i = id; }
EXPORT BOOL vrCoordinateSystem_IsOrthogonal(Obj* cs) {
  int r = Axis(cs, "Right"), f = Axis(cs, "Front"), u = Axis(cs, "Up");
  return r >= 0 && f >= 0 && u >= 0 && r < 6 && f < 6 && u < 6 && r / 2 != f / 2 && f / 2 != u / 2 && r / 2 != u / 2;
}
// Right-handed when right × up points backwards (against front); left-handed when it points front.
static float Handedness(Obj* cs) {
  if (!vrCoordinateSystem_IsOrthogonal(cs)) return 0;
  vrVec3 r = AxisVec(Axis(cs, "Right")), u = AxisVec(Axis(cs, "Up")), f = AxisVec(Axis(cs, "Front"));
  vrVec3 c = {r.y * u.z - r.z * u.y, r.z * u.x - r.x * u.z, r.x * u.y - r.y * u.x};
  return c.x * f.x + c.y * f.y + c.z * f.z;
}
EXPORT BOOL vrCoordinateSystem_IsRightHanded(Obj* cs) { return Handedness(cs) < 0; }
EXPORT BOOL vrCoordinateSystem_IsLeftHanded(Obj* cs) { return Handedness(cs) > 0; }
// The matrix that maps a point's coordinates in this system to its coordinates in dst.
EXPORT vrMatrix vrCoordinateSystem_To(Obj* cs, Obj* dst) {
  vrMatrix m = {};
  m.m[15] = 1;
  for (const char* which : {"Right", "Front", "Up"}) {
    vrVec3 s = AxisVec(Axis(cs, which)), d = AxisVec(Axis(dst, which));
    for (int i = 0; i < 3; i++)
      for (int j = 0; j < 3; j++) m.m[i * 4 + j] += (&d.x)[i] * (&s.x)[j];
  }
  return m;
}
// The description is "right front up", e.g. "X -Z Y".
EXPORT char* vrCoordinateSystem__GetConfigDescription(Obj* cs) {
  std::string r;
  for (const char* which : {"Right", "Front", "Up"}) r += (r.empty() ? "" : " ") + Take(CSAxisToString(Axis(cs, which)));
  return RetStr(r);
}
EXPORT BOOL vrCoordinateSystem__SetFromConfigDescription(Obj* cs, const char* desc) {
  NOTNULL(desc, 0);
  std::istringstream in(desc);
  std::string r, f, u;
  if (!(in >> r >> f >> u) || vrCoordinateSystem_GetVRCSIdFromString(r.c_str()) < 0 ||
      vrCoordinateSystem_GetVRCSIdFromString(f.c_str()) < 0 || vrCoordinateSystem_GetVRCSIdFromString(u.c_str()) < 0) return 0;
  return SetAxis(cs, "Right", r.c_str()) && SetAxis(cs, "Front", f.c_str()) && SetAxis(cs, "Up", u.c_str());
}

// ---- plain get/set pairs: each stores or reads the property named after it ----
SET_B(vrLogManager_SetLogDatePrefix, "LogDatePrefix")
SET_B(vrLogManager_SetAutoClearLogger, "AutoClearLogger")
SET_B(vrLogManager_SetLogPopupEnabled, "LogPopupEnabled")
GET_I(vrCoordinateSystem_GetRight, "Right")
GET_I(vrCoordinateSystem_GetFront, "Front")
GET_I(vrCoordinateSystem_GetUp, "Up")
GET_I(vrLogManager_GetLogLevel, "LogLevel")
GET_B(vrLogManager_GetLogDatePrefix, "LogDatePrefix")
GET_B(vrLogManager_GetAutoClearLogger, "AutoClearLogger")
GET_B(vrLogManager_IsLogPopupEnabled, "LogPopupEnabled")
