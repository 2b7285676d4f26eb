// Stand-in for the native VR runtime (see QuaviTra.h): the cluster manager, its nodes and hosts,
// messages and discovery. No other machine is reached.
#include "QuaviTra.h"
#include <deque>
#include <sstream>
#include <unistd.h>


// ---- nodes: the server, then the clients ----
static std::vector<Obj*>& Servers(Obj* m) { return m->lists["ClusterServer"]; }
static std::vector<Obj*>& Clients(Obj* m) { return m->lists["ClusterClient"]; }
static std::vector<Obj*> Nodes(Obj* m) {
  std::vector<Obj*> r = Servers(m);
  r.insert(r.end(), Clients(m).begin(), Clients(m).end());
  return r;
}
static bool Enabled(Obj* n) { return PR(n, "Enabled")->i != 0; }
static const std::string& Id(Obj* n) { return PR(n, "ClusterID")->s; }
static Obj* ById(const std::vector<Obj*>& v, const std::string& id) {
  for (Obj* n : v) if (Id(n) == id) return n;
  return nullptr;
}
// A new node is enabled, and its cluster id is its name.
static Obj* NewNode(const char* cls, const std::string& name) {
  Obj* n = NewObj(cls, name);
  PV(n, "Enabled", P_Bool)->i = 1;
  PV(n, "ClusterID", P_String)->s = name;
  return n;
}
EXPORT Obj* vrClusterManager_CreateClusterServer(Obj* self) { return Servers(self).empty() ? NewNode("ClusterServer", "Server") : Servers(self)[0]; }
EXPORT Obj* vrClusterManager_GetClusterServer(Obj* self) { return Servers(self).empty() ? nullptr : Servers(self)[0]; }
EXPORT void vrClusterManager_RemoveClusterServer(Obj* self) { while (!Servers(self).empty()) Unregister(Servers(self)[0]); }
EXPORT Obj* vrClusterManager_CreateClusterClient__SWIG_1(Obj* self, const char* n) { NOTNULL(n, nullptr); return NewNode("ClusterClient", n); }
EXPORT Obj* vrClusterManager_CreateClusterClient__SWIG_0(Obj* self) { return NewNode("ClusterClient", UniqueName("Client")); }
static void Add(Obj* m, Obj* n, const char* cls) {
  if (!n) return;
  for (Obj* x : m->lists[cls]) if (x == n) return;
  m->lists[cls].push_back(n);
  for (Obj* x : Objects()) if (x == n) return;
  Objects().push_back(n);
}
EXPORT void vrClusterManager_AddClusterClient(Obj* self, Obj* c) { Add(self, c, "ClusterClient"); }
EXPORT void vrClusterManager_AddClusterServer(Obj* self, Obj* s) { vrClusterManager_RemoveClusterServer(self); Add(self, s, "ClusterServer"); }
EXPORT void vrClusterManager_RemoveClusterClient(Obj* self, Obj* c) { if (c) Unregister(c); }
EXPORT void vrClusterManager_DestroyAllClusterNodes(Obj* self) { for (Obj* n : Nodes(self)) DeleteObj(n); }
EXPORT unsigned vrClusterManager_GetClusterClientsNb(Obj* self) { return (unsigned)Clients(self).size(); }
EXPORT unsigned vrClusterManager_GetClusterNodesNb(Obj* self) { return (unsigned)Nodes(self).size(); }
EXPORT unsigned vrClusterManager_GetEnabledClusterClientsNb(Obj* self) {
  unsigned n = 0;
  for (Obj* c : Clients(self)) n += Enabled(c);
  return n;
}
EXPORT unsigned vrClusterManager_GetEnabledClusterNodesNb(Obj* self) {
  unsigned n = 0;
  for (Obj* c : Nodes(self)) n += Enabled(c);
  return n;
}
EXPORT Obj* vrClusterManager_GetClusterClient__SWIG_0(Obj* self, unsigned i) { return i < Clients(self).size() ? Clients(self)[i] : nullptr; }
EXPORT Obj* vrClusterManager_GetClusterClient__SWIG_1(Obj* self, const char* id) { NOTNULL(id, nullptr); return ById(Clients(self), id); }
EXPORT Obj* vrClusterManager_GetClusterNode__SWIG_0(Obj* self, unsigned i) { auto v = Nodes(self); return i < v.size() ? v[i] : nullptr; }
EXPORT Obj* vrClusterManager_GetClusterNode__SWIG_1(Obj* self, const char* id) { NOTNULL(id, nullptr); return ById(Nodes(self), id); }
EXPORT BOOL vrClusterManager_CheckConsistency(Obj* self) {
  auto v = Nodes(self);
  for (size_t i = 0; i < v.size(); i++)
    for (size_t j = i + 1; j < v.size(); j++)
      if (Id(v[i]) == Id(v[j])) return 0;
  return 1;
}

// ---- my node: the one whose cluster id is the requested one ----
EXPORT Obj* vrClusterManager_GetMyClusterNode(Obj* self) { return ById(Nodes(self), PR(self, "RequestedClusterID")->s); }
EXPORT Obj* vrClusterManager_FindAndSetMyClusterNode(Obj* self) { return vrClusterManager_GetMyClusterNode(self); }
EXPORT Obj* vrClusterManager_GetMyClusterClient(Obj* self) { return ById(Clients(self), PR(self, "RequestedClusterID")->s); }
EXPORT char* vrClusterManager_GetMyClusterID(Obj* self) { return RetStr(PR(self, "RequestedClusterID")->s); }
EXPORT BOOL vrClusterManager_IsServer__SWIG_1(Obj* self, const char* id) { NOTNULL(id, 0); return ById(Servers(self), id) != nullptr; }
EXPORT BOOL vrClusterManager_IsServer__SWIG_0(Obj* self) { Obj* n = vrClusterManager_GetMyClusterNode(self); return n && n->cls == "ClusterServer"; }
EXPORT BOOL vrClusterManager_IsClient(Obj* self) { return vrClusterManager_GetMyClusterClient(self) != nullptr; }
EXPORT BOOL vrClusterManager_IsClusterConfig(Obj* self) { return vrClusterManager_GetMyClusterNode(self) != nullptr; }
EXPORT BOOL vrClusterNode_IsStarted(Obj* self) { return PR(self, "Started")->i != 0; }
EXPORT BOOL vrClusterManager_IsClusterRunning(Obj* self) { Obj* n = vrClusterManager_GetMyClusterNode(self); return n && vrClusterNode_IsStarted(n); }
EXPORT void vrClusterManager_StartMyClusterNode(Obj* self) { if (Obj* n = vrClusterManager_GetMyClusterNode(self)) PV(n, "Started", P_Bool)->i = 1; }
EXPORT void vrClusterServer_Stop(Obj* self) { PV(self, "Started", P_Bool)->i = 0; }
EXPORT void vrClusterClient_Stop(Obj* self) { PV(self, "Started", P_Bool)->i = 0; }
EXPORT BOOL vrClusterClient_IsConnected(Obj* self) { return vrClusterNode_IsStarted(self); }
EXPORT BOOL vrClusterNode_IsServer(Obj* self) { return self->cls == "ClusterServer"; }
EXPORT BOOL vrClusterNode_IsClient(Obj* self) { return self->cls == "ClusterClient"; }
EXPORT BOOL vrClusterManager_IsLocalhost(Obj* self, const char* a) {
  NOTNULL(a, 0);
  char host[256] = "";
  gethostname(host, sizeof(host) - 1);
  return !strcmp(a, "localhost") || !strncmp(a, "127.", 4) || !strcmp(a, "::1") || !strcmp(a, host);
}

// ---- hosts: one per distinct node address ----
static std::vector<std::string> HostAddresses(Obj* m, bool withDisabled, bool withServer) {
  std::vector<std::string> r;
  for (Obj* n : Nodes(m)) {
    if ((!withDisabled && !Enabled(n)) || (!withServer && n->cls == "ClusterServer")) continue;
    const std::string& a = PR(n, "Address")->s;
    bool seen = false;
    for (auto& x : r) seen |= x == a;
    if (!seen) r.push_back(a);
  }
  return r;
}
EXPORT unsigned vrClusterManager_GetClusterHostsNb__SWIG_0(Obj* self, BOOL d, BOOL s) { return (unsigned)HostAddresses(self, d, s).size(); }
EXPORT unsigned vrClusterManager_GetClusterHostsNb__SWIG_1(Obj* self, BOOL d) { return (unsigned)HostAddresses(self, d, true).size(); }
EXPORT unsigned vrClusterManager_GetClusterHostsNb__SWIG_2(Obj* self) { return (unsigned)HostAddresses(self, false, true).size(); }
static char* HostAddress(Obj* m, unsigned i, bool d, bool s) { auto v = HostAddresses(m, d, s); return RetStr(i < v.size() ? v[i] : ""); }
EXPORT char* vrClusterManager_GetClusterHostAddress__SWIG_0(Obj* self, unsigned i, BOOL d, BOOL s) { return HostAddress(self, i, d, s); }
EXPORT char* vrClusterManager_GetClusterHostAddress__SWIG_1(Obj* self, unsigned i, BOOL d) { return HostAddress(self, i, d, true); }
EXPORT char* vrClusterManager_GetClusterHostAddress__SWIG_2(Obj* self, unsigned i) { return HostAddress(self, i, false, true); }
EXPORT std::vector<std::string>* vrClusterManager_GetClusterHostsAddresses__SWIG_0(Obj* self, BOOL d, BOOL s) { return new std::vector<std::string>(HostAddresses(self, d, s)); }
EXPORT std::vector<std::string>* vrClusterManager_GetClusterHostsAddresses__SWIG_1(Obj* self, BOOL d) { return new std::vector<std::string>(HostAddresses(self, d, true)); }
EXPORT std::vector<std::string>* vrClusterManager_GetClusterHostsAddresses__SWIG_2(Obj* self) { return new std::vector<std::string>(HostAddresses(self, false, true)); }
EXPORT void delete_std_vector_string(std::vector<std::string>* v) { delete v; }
// The host record of each address, made when first asked for.
EXPORT Obj* vrClusterManager_GetClusterHost(Obj* self, unsigned i) {
  auto v = HostAddresses(self, true, true);
  if (i >= v.size()) return nullptr;
  for (Obj* h : self->lists["ClusterHost"]) if (PR(h, "Address")->s == v[i]) return h;
  Obj* h = NewObj("ClusterHost", v[i]);
  h->dontSave = true;
  PV(h, "Address", P_String)->s = v[i];
  PV(h, "IsLocal", P_Bool)->i = vrClusterManager_IsLocalhost(self, v[i].c_str());
  return h;
}
EXPORT void vrClusterManager_RefreshClusterInfo(Obj* self) {
  for (unsigned i = 0; i < vrClusterManager_GetClusterHostsNb__SWIG_0(self, 1, 1); i++) vrClusterManager_GetClusterHost(self, i);
}

// ---- a node's viewports ----
static std::vector<Val>& Viewports(Obj* n) {
  Prop* p = FindProp(n, "Viewports");
  if (!p) p = PropOf(n, "Viewports", P_Object), p->isArray = true, p->vals.clear();
  return p->vals;
}
EXPORT void vrClusterNode_AddViewport(Obj* self, Obj* vp) {
  if (!vp) return;
  Val v;
  v.o = vp;
  Viewports(self).push_back(v);
  PV(vp, "ClusterNode", P_Object)->o = self;
}
EXPORT void vrClusterNode_ClearViewports(Obj* self) { Viewports(self).clear(); }
EXPORT int vrClusterNode_GetViewportIndex(Obj* self, Obj* vp) {
  auto& v = Viewports(self);
  for (size_t i = 0; i < v.size(); i++) if (v[i].o == vp) return (int)i;
  return -1;
}
EXPORT BOOL vrClusterNode_FindViewport(Obj* self, Obj* vp) { return vrClusterNode_GetViewportIndex(self, vp) >= 0; }
EXPORT Obj* vrClusterNode_GetViewport(Obj* self, unsigned i) { auto& v = Viewports(self); return i < v.size() ? v[i].o : nullptr; }
EXPORT void vrClusterNode_SetViewport(Obj* self, unsigned i, Obj* vp) { auto& v = Viewports(self); if (i < v.size()) v[i].o = vp; }
EXPORT unsigned vrClusterNode_GetViewportsNb(Obj* self) { return (unsigned)Viewports(self).size(); }
EXPORT void vrClusterNode_SetViewportsNb(Obj* self, unsigned n) { Viewports(self).resize(n); }
EXPORT void vrClusterNode_RemoveViewport(Obj* self, Obj* vp) {
  int i = vrClusterNode_GetViewportIndex(self, vp);
  if (i >= 0) Viewports(self).erase(Viewports(self).begin() + i);
}
EXPORT BOOL vrClusterNode_HasStereoViewport__SWIG_0(Obj* self, int mode) {
  for (Val& v : Viewports(self)) if (v.o && PR(v.o, "Stereo")->i && PR(v.o, "StereoMode")->i == mode) return 1;
  return 0;
}
EXPORT BOOL vrClusterNode_HasStereoViewport__SWIG_1(Obj* self) {
  for (Val& v : Viewports(self)) if (v.o && PR(v.o, "Stereo")->i) return 1;
  return 0;
}

// ---- CPU affinity: a set of CPU ids ----
EXPORT BOOL vrClusterNode_SetAffinityWithCPU__SWIG_0(Obj* self, unsigned cpu, BOOL enabled, BOOL exclusive) {
  if (cpu >= 64) return 0;
  Val* v = PV(self, "CPUAffinity", P_UInt64);
  if (exclusive) v->u = 0;
  if (enabled) v->u |= 1ull << cpu; else v->u &= ~(1ull << cpu);
  return 1;
}
EXPORT BOOL vrClusterNode_SetAffinityWithCPU__SWIG_1(Obj* self, unsigned cpu, BOOL enabled) { return vrClusterNode_SetAffinityWithCPU__SWIG_0(self, cpu, enabled, 0); }
EXPORT BOOL vrClusterNode_SetAffinityWithCPU__SWIG_2(Obj* self, unsigned cpu) { return vrClusterNode_SetAffinityWithCPU__SWIG_0(self, cpu, 1, 0); }
EXPORT BOOL vrClusterNode_IsCPUWithAffinity(Obj* self, unsigned cpu) { return cpu < 64 && (PR(self, "CPUAffinity")->u >> cpu & 1); }
// The string form lists the CPU ids, comma-separated.
EXPORT char* vrClusterNode__GetStringOfAffinityWithCPUs(Obj* self) {
  std::string r;
  for (unsigned c = 0; c < 64; c++) if (vrClusterNode_IsCPUWithAffinity(self, c)) r += (r.empty() ? "" : ",") + std::to_string(c);
  return RetStr(r);
}
EXPORT void vrClusterNode__SetAffinityWithCPU(Obj* self, const char* ids) {
  NOTNULL(ids, );
  PV(self, "CPUAffinity", P_UInt64)->u = 0;
  std::stringstream in(ids);
  std::string id;
  while (std::getline(in, id, ',')) if (!id.empty()) vrClusterNode_SetAffinityWithCPU__SWIG_2(self, (unsigned)atoi(id.c_str()));
}

// ---- the command line a node is started with ----
EXPORT char* vrClusterManager_CreateCommandLineParameters(Obj* self, const char* cfg, const char* user, int level, const char* folder, BOOL datePrefix) {
  NOTNULL(cfg, nullptr); NOTNULL(user, nullptr); NOTNULL(folder, nullptr);
  std::string r = "--config \"" + std::string(cfg) + "\"";
  if (*user) r += " " + std::string(user);
  r += " --log-level " + std::to_string(level) + " --log-folder \"" + folder + "\"";
  if (datePrefix) r += " --log-date-prefix";
  return RetStr(r);
}

// ---- messages, queued and received in this process in the order sent ----
struct Message { int client, object, channel; std::vector<char> data; };
static std::deque<Message> s_Sync, s_Async;
static std::vector<char> s_Prepared[2], s_Received[2];
EXPORT void* vrClusterManager_PrepareSynchronizedMessage(Obj* self, int size) { s_Prepared[0].assign(size > 0 ? size : 0, 0); return s_Prepared[0].data(); }
EXPORT void* vrClusterManager_PrepareAsyncClientMessage(Obj* self, int size) { s_Prepared[1].assign(size > 0 ? size : 0, 0); return s_Prepared[1].data(); }
void ClearMessages() { s_Sync.clear(), s_Async.clear(); }
EXPORT void vrClusterManager_SendPreparedSynchronizedMessage(Obj* self, int object, int channel) { s_Sync.push_back({0, object, channel, s_Prepared[0]}); }
EXPORT void vrClusterManager_SendPreparedAsyncClientMessage(Obj* self, int object, int channel) {
  Obj* me = vrClusterManager_GetMyClusterClient(self);
  int client = 0;
  for (size_t i = 0; i < Clients(self).size(); i++) if (Clients(self)[i] == me) client = (int)i;
  s_Async.push_back({client, object, channel, s_Prepared[1]});
}
static BOOL Receive(std::deque<Message>& q, std::vector<char>& keep, int* client, int* object, int* channel, void** ptr, int* size) {
  if (q.empty()) return 0;
  Message m = q.front();
  q.pop_front();
  keep = m.data;
  if (client) *client = m.client;
  *object = m.object, *channel = m.channel, *ptr = keep.data(), *size = (int)keep.size();
  return 1;
}
EXPORT BOOL vrClusterManager_ReceiveSynchronizedMessage(Obj* self, int* object, int* channel, void** ptr, int* size) {
  return Receive(s_Sync, s_Received[0], nullptr, object, channel, ptr, size);
}
EXPORT BOOL vrClusterManager_ReceiveAsyncClientMessage(Obj* self, int* client, int* object, int* channel, void** ptr, int* size) {
  return Receive(s_Async, s_Received[1], client, object, channel, ptr, size);
}

// ---- frame and sync: one process, nothing to wait for ----
EXPORT void vrClusterManager_Update(Obj* self) {}
EXPORT void vrClusterManager_EndFrameUpdate(Obj* self) {}
EXPORT void vrClusterManager_PostFrameUpdate(Obj* self) {}
EXPORT void vrClusterManager_SwapLock(Obj* self) {}
EXPORT void vrClusterManager_DisableSwapLock(Obj* self) { PV(self, "NVidiaSwapLock", P_Bool)->i = PV(self, "SoftSwapLock", P_Bool)->i = 0; }
EXPORT void vrClusterManager_DisableSync(Obj* self) { PV(self, "SyncDisabled", P_Bool)->i = 1; }
EXPORT char* vrClusterManager_GetConfigurationDescription(Obj* self) {
  std::string r;
  for (Obj* n : Nodes(self))
    r += n->cls + " " + n->name + " " + Id(n) + " " + PR(n, "Address")->s + ":" + std::to_string(PR(n, "Port")->u) + (Enabled(n) ? "" : " disabled") + "\n";
  return RetStr(r);
}

// ---- what would reach other machines does nothing here ----
EXPORT BOOL vrClusterManager_RemoteStartAll__SWIG_0(Obj* self, const char* c, BOOL a, BOOL b, BOOL d) { NOTNULL(c, 0); return 0; }
EXPORT BOOL vrClusterManager_RemoteStartAll__SWIG_1(Obj* self, const char* c, BOOL a, BOOL b) { NOTNULL(c, 0); return 0; }
EXPORT BOOL vrClusterManager_RemoteStartAll__SWIG_2(Obj* self, const char* c, BOOL a) { NOTNULL(c, 0); return 0; }
EXPORT BOOL vrClusterManager_RemoteStartAll__SWIG_3(Obj* self, const char* c) { NOTNULL(c, 0); return 0; }
EXPORT void vrClusterManager_RemoteKillAll(Obj* self) {}
EXPORT void vrClusterManager_ConnectNetworkDrive__SWIG_0(Obj* self, const char* d, const char* f, BOOL c) { NOTNULL(d, ); NOTNULL(f, ); }
EXPORT void vrClusterManager_ConnectNetworkDrive__SWIG_1(Obj* self, const char* d, const char* f) { NOTNULL(d, ); NOTNULL(f, ); }
EXPORT void vrClusterManager_SyncFolder(Obj* self, const char* s, const char* d) { NOTNULL(s, ); NOTNULL(d, ); }
EXPORT char* vrClusterManager_GetDaemonVersion(Obj* self, const char* a) { NOTNULL(a, nullptr); return RetStr(""); }

// ---- discovery: the nodes are made from the addresses it is given ----
EXPORT Obj* vrClusterManager_GetInstance();
EXPORT Obj* new_vrClusterDiscovery() { return NewRecord("ClusterDiscovery", ""); }
EXPORT void delete_vrClusterDiscovery(Obj* d) { DeleteObj(d); }
EXPORT void vrClusterDiscovery_CreateConfiguration(Obj* self, const char* addresses, BOOL nodes, BOOL viewports) {
  NOTNULL(addresses, );
  self->names.clear();
  std::string a;
  for (const char* c = addresses;; c++) {
    if (*c && !strchr(",; \t\n", *c)) { a += *c; continue; }
    if (!a.empty()) self->names.push_back(a), a.clear();
    if (!*c) break;
  }
  Obj* m = vrClusterManager_GetInstance();
  if (!m || !nodes) return;
  for (size_t i = 0; i < self->names.size(); i++) {
    Obj* n = i == 0 ? vrClusterManager_CreateClusterServer(m) : vrClusterManager_CreateClusterClient__SWIG_0(m);
    PV(n, "Address", P_String)->s = self->names[i];
    if (viewports) {
      Obj* vp = NewObj("Viewport", UniqueName("Viewport"));
      vrClusterNode_AddViewport(n, vp);
    }
  }
}
EXPORT void vrClusterDiscovery_Start(Obj* self) { PV(self, "Complete", P_Bool)->i = 1; }
EXPORT BOOL vrClusterDiscovery_IsComplete(Obj* self) { return PR(self, "Complete")->i != 0; }
EXPORT void vrClusterDiscovery_Complete(Obj* self) { PV(self, "Complete", P_Bool)->i = 1; }
EXPORT void vrClusterDiscovery_RefreshRemoteDisplays(Obj* self) {}
EXPORT int vrClusterDiscovery_GetClusterHostsNb(Obj* self) { return (int)self->names.size(); }
EXPORT char* vrClusterDiscovery_GetClusterHostAddress(Obj* self, int i) { return RetStr(i >= 0 && i < (int)self->names.size() ? self->names[i] : ""); }
EXPORT char* vrClusterDiscovery_GetClusterHostName(Obj* self, int i) { return vrClusterDiscovery_GetClusterHostAddress(self, i); }

// ---- plain get/set pairs: each stores or reads the property named after it ----
SET_S(vrClusterHost_SetNVDriverVersion, "NVDriverVersion")
SET_S(vrClusterHost_SetNVDriverVSync, "NVDriverVSync")
SET_B(vrClusterHost_SetNVDriverStereoEnable, "NVDriverStereoEnable")
SET_S(vrClusterHost_SetNVDriverStereoDisplayMode, "NVDriverStereoDisplayMode")
SET_S(vrClusterHost_SetNVDriverDisplaySyncInfo, "NVDriverDisplaySyncInfo")
SET_S(vrClusterHost_SetAddress, "Address")
SET_S(vrClusterHost_SetHostname, "Hostname")
SET_B(vrClusterHost_SetIsLocal, "IsLocal")
SET_B(vrClusterManager_SetDisableVSyncOnServer, "DisableVSyncOnServer")
SET_B(vrClusterManager_SetServerUnityWindow, "ServerUnityWindow")
SET_B(vrClusterManager_SetForceOpenGLConversion, "ForceOpenGLConversion")
SET_B(vrClusterManager_SetNVidiaSwapLock, "NVidiaSwapLock")
SET_B(vrClusterManager_SetSoftSwapLock, "SoftSwapLock")
SET_S(vrClusterManager_SetRequestedClusterID, "RequestedClusterID")
SET_U(vrClusterManager_SetClientConnectionTimeout, "ClientConnectionTimeout")
SET_B(vrClusterManager_SetAutodetectClusterInfos, "AutodetectClusterInfos")
SET_B(vrClusterManager_SetDebugClusterInEditorMode, "DebugClusterInEditorMode")
SET_S(vrClusterNode_SetAddress, "Address")
SET_B(vrClusterNode_SetIsLocal, "IsLocal")
SET_S(vrClusterNode_SetClusterID, "ClusterID")
SET_U(vrClusterNode_SetPort, "Port")
SET_U(vrClusterNode_SetSoftSwapLockPort, "SoftSwapLockPort")
SET_B(vrClusterNode_SetStartManually, "StartManually")
SET_B(vrClusterNode_SetEnabled, "Enabled")
GET_S(vrClusterHost_GetNVDriverDisplaySyncInfo, "NVDriverDisplaySyncInfo")
GET_S(vrClusterHost_GetAddress, "Address")
GET_S(vrClusterHost_GetHostname, "Hostname")
GET_B(vrClusterHost_GetIsLocal, "IsLocal")
GET_S(vrClusterHost_GetNVDriverVersion, "NVDriverVersion")
GET_S(vrClusterHost_GetNVDriverVSync, "NVDriverVSync")
GET_B(vrClusterHost_GetNVDriverStereoEnable, "NVDriverStereoEnable")
GET_S(vrClusterHost_GetNVDriverStereoDisplayMode, "NVDriverStereoDisplayMode")
GET_B(vrClusterManager_GetDisableVSyncOnServer, "DisableVSyncOnServer")
GET_B(vrClusterManager_GetServerUnityWindow, "ServerUnityWindow")
GET_B(vrClusterManager_GetNVidiaSwapLock, "NVidiaSwapLock")
GET_B(vrClusterManager_GetSoftSwapLock, "SoftSwapLock")
GET_S(vrClusterManager_GetRequestedClusterID, "RequestedClusterID")
GET_U(vrClusterManager_GetClientConnectionTimeout, "ClientConnectionTimeout")
GET_B(vrClusterManager_GetAutodetectClusterInfos, "AutodetectClusterInfos")
GET_B(vrClusterManager_GetDebugClusterInEditorMode, "DebugClusterInEditorMode")
GET_S(vrClusterNode_GetAddress, "Address")
GET_B(vrClusterNode_GetIsLocal, "IsLocal")
GET_S(vrClusterNode_GetClusterID, "ClusterID")
GET_U(vrClusterNode_GetPort, "Port")
GET_U(vrClusterNode_GetSoftSwapLockPort, "SoftSwapLockPort")
GET_B(vrClusterNode_GetStartManually, "StartManually")
GET_B(vrClusterNode_IsEnabled, "Enabled")
