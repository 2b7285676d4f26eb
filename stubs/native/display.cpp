// Stand-in for the native VR runtime (see QuaviTra.h): the scene graph, transforms and the display
// configuration.
#include "QuaviTra.h"
#include <algorithm>
#include <cstdio>
#include <fstream>
#include <sstream>

// ---- math ----
vrMatrix MatIdentity() {
  vrMatrix r = {};
  r.m[0] = r.m[5] = r.m[10] = r.m[15] = 1;
  return r;
}

vrMatrix MatMul(const vrMatrix& a, const vrMatrix& b) {
  vrMatrix r = {};
  for (int i = 0; i < 4; i++)
    for (int j = 0; j < 4; j++)
      for (int k = 0; k < 4; k++) r.m[i * 4 + j] += a.m[i * 4 + k] * b.m[k * 4 + j];
  return r;
}

vrMatrix MatInverse(const vrMatrix& a) {
  double m[4][8];
  for (int i = 0; i < 4; i++)
    for (int j = 0; j < 8; j++) m[i][j] = j < 4 ? a.m[i * 4 + j] : (j - 4 == i);
  for (int c = 0; c < 4; c++) {
    int p = c;
    for (int r = c + 1; r < 4; r++) if (fabs(m[r][c]) > fabs(m[p][c])) p = r;
    if (fabs(m[p][c]) < 1e-12) return MatIdentity();
    for (int j = 0; j < 8; j++) std::swap(m[c][j], m[p][j]);
    double d = m[c][c];
    for (int j = 0; j < 8; j++) m[c][j] /= d;
    for (int r = 0; r < 4; r++)
      if (r != c) {
        double f = m[r][c];
        for (int j = 0; j < 8; j++) m[r][j] -= f * m[c][j];
      }
  }
  vrMatrix r;
  for (int i = 0; i < 4; i++)
    for (int j = 0; j < 4; j++) r.m[i * 4 + j] = (float)m[i][j + 4];
  return r;
}

vrMatrix MatCompose(vrVec3 p, vrQuat q, vrVec3 s) {
  float x = q.x, y = q.y, z = q.z, w = q.w;
  float r[9] = {1 - 2 * (y * y + z * z), 2 * (x * y - z * w), 2 * (x * z + y * w),
                2 * (x * y + z * w), 1 - 2 * (x * x + z * z), 2 * (y * z - x * w),
                2 * (x * z - y * w), 2 * (y * z + x * w), 1 - 2 * (x * x + y * y)};
  float sc[3] = {s.x, s.y, s.z}, t[3] = {p.x, p.y, p.z};
  vrMatrix m = MatIdentity();
  for (int i = 0; i < 3; i++) {
    for (int j = 0; j < 3; j++) m.m[i * 4 + j] = r[i * 3 + j] * sc[j];
    m.m[i * 4 + 3] = t[i];
  }
  return m;
}

void MatDecompose(const vrMatrix& m, vrVec3* pos, vrQuat* q, vrVec3* scale) {
  float s[3];
  for (int j = 0; j < 3; j++)
    s[j] = sqrtf(m.m[j] * m.m[j] + m.m[4 + j] * m.m[4 + j] + m.m[8 + j] * m.m[8 + j]);
  if (pos) *pos = {m.m[3], m.m[7], m.m[11]};
  if (scale) *scale = {s[0], s[1], s[2]};
  if (!q) return;
  float r[3][3];
  for (int i = 0; i < 3; i++)
    for (int j = 0; j < 3; j++) r[i][j] = s[j] ? m.m[i * 4 + j] / s[j] : 0;
  float tr = r[0][0] + r[1][1] + r[2][2];
  if (tr > 0) {
    float k = sqrtf(tr + 1) * 2;
    *q = {(r[2][1] - r[1][2]) / k, (r[0][2] - r[2][0]) / k, (r[1][0] - r[0][1]) / k, k / 4};
  } else if (r[0][0] > r[1][1] && r[0][0] > r[2][2]) {
    float k = sqrtf(1 + r[0][0] - r[1][1] - r[2][2]) * 2;
    *q = {k / 4, (r[0][1] + r[1][0]) / k, (r[0][2] + r[2][0]) / k, (r[2][1] - r[1][2]) / k};
  } else if (r[1][1] > r[2][2]) {
    float k = sqrtf(1 + r[1][1] - r[0][0] - r[2][2]) * 2;
    *q = {(r[0][1] + r[1][0]) / k, k / 4, (r[1][2] + r[2][1]) / k, (r[0][2] - r[2][0]) / k};
  } else {
    float k = sqrtf(1 + r[2][2] - r[0][0] - r[1][1]) * 2;
    *q = {(r[0][2] + r[2][0]) / k, (r[1][2] + r[2][1]) / k, k / 4, (r[1][0] - r[0][1]) / k};
  }
}

vrQuat QuatMul(vrQuat a, vrQuat b) {
  return {a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y, a.w * b.y - a.x * b.z + a.y * b.w + a.z * b.x,
          a.w * b.z + a.x * b.y - a.y * b.x + a.z * b.w, a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z};
}

// Yaw turns about Y, pitch about X, roll about Z, applied as yaw * pitch * roll.
vrQuat QuatFromYPR(float yaw, float pitch, float roll) {
  float h = (float)M_PI / 360.0f;
  vrQuat qy = {0, sinf(yaw * h), 0, cosf(yaw * h)}, qp = {sinf(pitch * h), 0, 0, cosf(pitch * h)},
         qr = {0, 0, sinf(roll * h), cosf(roll * h)};
  return QuatMul(QuatMul(qy, qp), qr);
}

vrVec3 QuatToYPR(vrQuat q) {
  vrMatrix m = MatCompose({0, 0, 0}, q, {1, 1, 1});
  float d = 180.0f / (float)M_PI;
  float sp = -m.m[6];
  sp = sp > 1 ? 1 : sp < -1 ? -1 : sp;
  return {atan2f(m.m[2], m.m[10]) * d, asinf(sp) * d, atan2f(m.m[4], m.m[5]) * d};
}


// ---- scene graph ----
vrMatrix World(Obj* n) { return n->parent ? MatMul(World(n->parent), n->local) : n->local; }
void SetWorld(Obj* n, const vrMatrix& w) { n->local = n->parent ? MatMul(MatInverse(World(n->parent)), w) : w; }
static vrMatrix Relative(Obj* n, Obj* rel) { return rel ? MatMul(MatInverse(World(rel)), World(n)) : World(n); }
static void SetRelative(Obj* n, const vrMatrix& m, Obj* rel) { SetWorld(n, rel ? MatMul(World(rel), m) : m); }
static vrVec3 Pos(const vrMatrix& m) { vrVec3 p; MatDecompose(m, &p, nullptr, nullptr); return p; }
static vrQuat Rot(const vrMatrix& m) { vrQuat q; MatDecompose(m, nullptr, &q, nullptr); return q; }
static vrVec3 Scale(const vrMatrix& m) { vrVec3 s; MatDecompose(m, nullptr, nullptr, &s); return s; }
static vrMatrix WithPos(const vrMatrix& m, vrVec3 p) { vrMatrix r = m; r.m[3] = p.x; r.m[7] = p.y; r.m[11] = p.z; return r; }
static vrMatrix WithRot(const vrMatrix& m, vrQuat q) { return MatCompose(Pos(m), q, Scale(m)); }

static void Unlink(Obj* child) {
  if (!child->parent) return;
  auto& v = child->parent->children;
  for (size_t i = 0; i < v.size(); i++) if (v[i] == child) { v.erase(v.begin() + i); break; }
  child->parent = nullptr;
}
EXPORT void vrNode3D_SetParent__SWIG_1(Obj* self, Obj* parent, BOOL iAddToParent) {
  Unlink(self);
  self->parent = parent;
  if (parent && iAddToParent) parent->children.push_back(self);
}
EXPORT void vrNode3D_SetParent__SWIG_0(Obj* self, Obj* parent) { vrNode3D_SetParent__SWIG_1(self, parent, 1); }
EXPORT Obj* vrNode3D_GetParent(Obj* self) { return self->parent; }
EXPORT void vrNode3D_AddChild__SWIG_1(Obj* self, Obj* child, BOOL iSetParent) {
  if (!child) return;
  if (iSetParent) vrNode3D_SetParent__SWIG_1(child, self, 1);
  else self->children.push_back(child);
}
EXPORT void vrNode3D_AddChild__SWIG_0(Obj* self, Obj* child) { vrNode3D_AddChild__SWIG_1(self, child, 1); }
EXPORT BOOL vrNode3D_RemoveChild(Obj* self, Obj* child) {
  if (!child || child->parent != self) return 0;
  Unlink(child);
  return 1;
}
EXPORT void vrNode3D_RemoveAllChildren(Obj* self) { while (!self->children.empty()) Unlink(self->children.back()); }
EXPORT Obj* vrNode3D_GetChild__SWIG_0(Obj* self, unsigned i) { return i < self->children.size() ? self->children[i] : nullptr; }
EXPORT Obj* vrNode3D_GetChild__SWIG_1(Obj* self, const char* n) {
  NOTNULL(n, nullptr);
  for (Obj* c : self->children) if (c->name == n) return c;
  return nullptr;
}
EXPORT Obj* vrNode3D_GetChildByName(Obj* self, const char* n) { return vrNode3D_GetChild__SWIG_1(self, n); }
EXPORT unsigned vrNode3D_GetChildrenNb(Obj* self) { return (unsigned)self->children.size(); }
EXPORT BOOL vrNode3D_IsChildOf(Obj* self, Obj* node) {
  for (Obj* p = self->parent; p; p = p->parent) if (p == node) return 1;
  return 0;
}
static std::string Dump(Obj* n, int level) {
  std::string r = std::string(level * 2, ' ') + n->name + " (" + n->cls + ")\n";
  for (Obj* c : n->children) r += Dump(c, level + 1);
  return r;
}
EXPORT char* vrNode3D_Dump__SWIG_0(Obj* self, int level) { return RetStr(Dump(self, level)); }
EXPORT char* vrNode3D_Dump__SWIG_1(Obj* self) { return RetStr(Dump(self, 0)); }

// local
EXPORT void vrNode3D_SetMatrixLocal(Obj* self, vrMatrix m) { self->local = m; }
EXPORT vrMatrix vrNode3D_GetMatrixLocal(Obj* self) { return self->local; }
EXPORT void vrNode3D_SetPositionLocal(Obj* self, vrVec3 p) { self->local = WithPos(self->local, p); }
EXPORT vrVec3 vrNode3D_GetPositionLocal(Obj* self) { return Pos(self->local); }
EXPORT void vrNode3D_SetXLocal(Obj* self, float v) { self->local.m[3] = v; }
EXPORT void vrNode3D_SetYLocal(Obj* self, float v) { self->local.m[7] = v; }
EXPORT void vrNode3D_SetZLocal(Obj* self, float v) { self->local.m[11] = v; }
EXPORT float vrNode3D_GetXLocal(Obj* self) { return self->local.m[3]; }
EXPORT float vrNode3D_GetYLocal(Obj* self) { return self->local.m[7]; }
EXPORT float vrNode3D_GetZLocal(Obj* self) { return self->local.m[11]; }
EXPORT void vrNode3D_SetOrientationLocal(Obj* self, vrQuat q) { self->local = WithRot(self->local, q); }
EXPORT vrQuat vrNode3D_GetOrientationLocal(Obj* self) { return Rot(self->local); }
EXPORT void vrNode3D_SetScaleLocal(Obj* self, vrVec3 s) { self->local = MatCompose(Pos(self->local), Rot(self->local), s); }
EXPORT vrVec3 vrNode3D_GetScaleLocal(Obj* self) { return Scale(self->local); }
EXPORT void vrNode3D_TranslateLocal(Obj* self, vrVec3 t) { self->local = MatMul(self->local, MatCompose(t, {0, 0, 0, 1}, {1, 1, 1})); }
EXPORT void vrNode3D_RotateLocal(Obj* self, vrQuat q) { self->local = WithRot(self->local, QuatMul(Rot(self->local), q)); }

// yaw, pitch and roll, in degrees, local and world
static void SetYPR(Obj* n, int axis, float deg, bool world) {
  vrVec3 ypr = QuatToYPR(Rot(world ? World(n) : n->local));
  float* a = &ypr.x;
  a[axis] = deg;
  vrQuat q = QuatFromYPR(ypr.x, ypr.y, ypr.z);
  if (world) SetWorld(n, WithRot(World(n), q)); else n->local = WithRot(n->local, q);
}
static float GetYPR(Obj* n, int axis, bool world) { vrVec3 v = QuatToYPR(Rot(world ? World(n) : n->local)); return (&v.x)[axis]; }
#define YPR(N, A) \
  EXPORT float vrNode3D_Get##N##Local(Obj* self) { return GetYPR(self, A, false); } \
  EXPORT void vrNode3D_Set##N##Local(Obj* self, float d) { SetYPR(self, A, d, false); } \
  EXPORT float vrNode3D_Get##N##World(Obj* self) { return GetYPR(self, A, true); } \
  EXPORT void vrNode3D_Set##N##World(Obj* self, float d) { SetYPR(self, A, d, true); }
YPR(Yaw, 0) YPR(Pitch, 1) YPR(Roll, 2)

// world
EXPORT void vrNode3D_SetMatrixWorld(Obj* self, vrMatrix m) { SetWorld(self, m); }
EXPORT vrMatrix vrNode3D_GetMatrixWorld(Obj* self) { return World(self); }
EXPORT void vrNode3D_SetPositionWorld(Obj* self, vrVec3 p) { SetWorld(self, WithPos(World(self), p)); }
EXPORT vrVec3 vrNode3D_GetPositionWorld(Obj* self) { return Pos(World(self)); }
EXPORT void vrNode3D_SetOrientationWorld(Obj* self, vrQuat q) { SetWorld(self, WithRot(World(self), q)); }
EXPORT vrQuat vrNode3D_GetOrientationWorld(Obj* self) { return Rot(World(self)); }
#define AXIS_WORLD(N, I) \
  EXPORT void vrNode3D_Set##N##World(Obj* self, float v) { vrMatrix w = World(self); w.m[I] = v; SetWorld(self, w); } \
  EXPORT float vrNode3D_Get##N##World(Obj* self) { return World(self).m[I]; }
AXIS_WORLD(X, 3) AXIS_WORLD(Y, 7) AXIS_WORLD(Z, 11)
EXPORT void vrNode3D_TranslateWorld(Obj* self, vrVec3 t) {
  vrVec3 p = Pos(World(self));
  vrNode3D_SetPositionWorld(self, {p.x + t.x, p.y + t.y, p.z + t.z});
}
EXPORT void vrNode3D_RotateWorld(Obj* self, vrQuat q) { vrNode3D_SetOrientationWorld(self, QuatMul(q, Rot(World(self)))); }

// relative to another node (none: the world), or to a frame given as a matrix
EXPORT void vrNode3D_SetMatrixRelative(Obj* self, vrMatrix m, Obj* rel) { SetRelative(self, m, rel); }
EXPORT vrMatrix vrNode3D_GetMatrixRelative(Obj* self, Obj* rel) { return Relative(self, rel); }
EXPORT void vrNode3D_SetPositionRelative(Obj* self, vrVec3 p, Obj* rel) { SetRelative(self, WithPos(Relative(self, rel), p), rel); }
EXPORT vrVec3 vrNode3D_GetPositionRelative(Obj* self, Obj* rel) { return Pos(Relative(self, rel)); }
EXPORT void vrNode3D_SetOrientationRelative(Obj* self, vrQuat q, Obj* rel) { SetRelative(self, WithRot(Relative(self, rel), q), rel); }
EXPORT vrQuat vrNode3D_GetOrientationRelative(Obj* self, Obj* rel) { return Rot(Relative(self, rel)); }
EXPORT void vrNode3D_TranslateRelative(Obj* self, vrVec3 t, Obj* rel) {
  vrMatrix m = Relative(self, rel);
  SetRelative(self, WithPos(m, {m.m[3] + t.x, m.m[7] + t.y, m.m[11] + t.z}), rel);
}
EXPORT void vrNode3D_RotateRelative__SWIG_0(Obj* self, vrQuat q, Obj* rel) {
  vrMatrix m = Relative(self, rel);
  SetRelative(self, WithRot(m, QuatMul(q, Rot(m))), rel);
}
EXPORT void vrNode3D_RotateRelative__SWIG_1(Obj* self, vrQuat q) { vrNode3D_RotateRelative__SWIG_0(self, q, self->parent); }
EXPORT void vrNode3D_RotateRelative__SWIG_2(Obj* self, vrQuat q, vrMatrix frame) {
  vrMatrix m = MatMul(MatInverse(frame), World(self));
  SetWorld(self, MatMul(frame, WithRot(m, QuatMul(q, Rot(m)))));
}

// neutral pose, calibration, filter
EXPORT void vrNode3D_SetNeutralPosition(Obj* self) { vrVec3 p = Pos(self->local); memcpy(PV(self, "NeutralPosition", P_Vec3)->f, &p, sizeof(p)); }
EXPORT void vrNode3D_SetNeutralOrientation(Obj* self) { vrQuat q = Rot(self->local); memcpy(PV(self, "NeutralOrientation", P_Quat)->f, &q, sizeof(q)); }
EXPORT void vrNode3D_SetNeutralTransformation(Obj* self) { vrNode3D_SetNeutralPosition(self); vrNode3D_SetNeutralOrientation(self); }
// The parent takes the inverse of this node's local pose, so this node stands where the parent stood.
EXPORT BOOL vrNode3D_CalibrateParent(Obj* self) {
  if (!self->parent) return 0;
  self->parent->local = MatMul(self->parent->local, MatInverse(self->local));
  return 1;
}
EXPORT void vrNode3D_SetFiltered__SWIG_1(Obj* self) { PV(self, "Filtered", P_Bool)->i = 1; }

// A node bound to a tracker takes its pose, axis by axis as the use flags allow.
static const char* s_UseFlags[] = {"UseTrackerX", "UseTrackerY", "UseTrackerZ", "UseTrackerYaw", "UseTrackerPitch", "UseTrackerRoll"};
EXPORT void vrNode3D_SetTracker(Obj* self, Obj* tracker) {
  PV(self, "Tracker", P_Object)->o = tracker;
  for (const char* f : s_UseFlags) if (!FindProp(self, f)) PV(self, f, P_Bool)->i = 1;
}
void UpdateNodesFromTrackers() {
  for (Obj* n : Objects()) {
    Obj* t = FindProp(n, "Tracker") ? PR(n, "Tracker")->o : nullptr;
    if (!t) continue;
    bool use[6];
    for (int i = 0; i < 6; i++) use[i] = PR(n, s_UseFlags[i])->i != 0;
    vrVec3 p = Pos(n->local), tp = Pos(t->local);
    vrVec3 ypr = QuatToYPR(Rot(n->local)), typr = QuatToYPR(Rot(t->local));
    for (int i = 0; i < 3; i++) {
      if (use[i]) (&p.x)[i] = (&tp.x)[i];
      if (use[3 + i]) (&ypr.x)[i] = (&typr.x)[i];
    }
    n->local = MatCompose(p, QuatFromYPR(ypr.x, ypr.y, ypr.z), Scale(n->local));
  }
}

// The display manager's nodes: every object that is a Node3D.
static std::vector<Obj*> Nodes() {
  std::vector<Obj*> r;
  for (Obj* o : Objects()) if (IsA(o->cls, "Node3D")) r.push_back(o);
  return r;
}
static Obj* NodeNamed(const std::string& n) {
  for (Obj* o : Nodes()) if (o->name == n) return o;
  return nullptr;
}
EXPORT Obj* vrDisplayManager_CreateNode__SWIG_0(Obj* self, const char* n) { NOTNULL(n, nullptr); return NewObj("Node3D", n); }
EXPORT Obj* vrDisplayManager_CreateNodeWithUniqueName(Obj* self) { return NewObj("Node3D", UniqueName("Node")); }
EXPORT Obj* vrDisplayManager_CreateNode__SWIG_1(Obj* self) { return vrDisplayManager_CreateNodeWithUniqueName(self); }
EXPORT Obj* vrDisplayManager_GetNode__SWIG_0(Obj* self, const char* n) { NOTNULL(n, nullptr); return NodeNamed(n); }
EXPORT Obj* vrDisplayManager_GetOrCreateNode(Obj* self, const char* n) {
  NOTNULL(n, nullptr);
  Obj* o = NodeNamed(n);
  return o ? o : NewObj("Node3D", n);
}
EXPORT Obj* vrDisplayManager_GetNodeByIndex(Obj* self, unsigned i) { std::vector<Obj*> v = Nodes(); return i < v.size() ? v[i] : nullptr; }
EXPORT Obj* vrDisplayManager_GetNode__SWIG_1(Obj* self, unsigned i) { return vrDisplayManager_GetNodeByIndex(self, i); }
EXPORT Obj* vrDisplayManager_GetNodeById(Obj* self, unsigned id) {
  for (Obj* o : Nodes()) if (o->id == id) return o;
  return nullptr;
}
EXPORT unsigned vrDisplayManager_GetNodesNb(Obj* self) { return (unsigned)Nodes().size(); }
// The root of the scene graph, made on first use.
EXPORT Obj* vrDisplayManager_GetRootNode(Obj* self) {
  Obj* root = PR(self, "RootNode")->o;
  if (!root) {
    root = PV(self, "RootNode", P_Object)->o = NewObj("Node3D", "RootNode");
    root->dontSave = true;
  }
  return root;
}
// Removing takes the node out of the graph; with iHierarchy its children go with it, else they
// move to its parent. With iDestroy the removed nodes are destroyed.
EXPORT void vrDisplayManager_RemoveNode__SWIG_0(Obj* self, Obj* node, BOOL iHierarchy, BOOL iDestroy) {
  if (!node) return;
  Obj* parent = node->parent;
  std::vector<Obj*> children = node->children;
  for (Obj* c : children) {
    if (iHierarchy) vrDisplayManager_RemoveNode__SWIG_0(self, c, 1, iDestroy);
    else vrNode3D_SetParent__SWIG_1(c, parent, 1);
  }
  Unlink(node);
  if (PR(self, "RootNode")->o == node) PV(self, "RootNode", P_Object)->o = nullptr;
  if (iDestroy) DeleteObj(node); else Unregister(node);
}
EXPORT void vrDisplayManager_RemoveNode__SWIG_1(Obj* self, Obj* node, BOOL h) { vrDisplayManager_RemoveNode__SWIG_0(self, node, h, 0); }
EXPORT void vrDisplayManager_RemoveNode__SWIG_2(Obj* self, Obj* node) { vrDisplayManager_RemoveNode__SWIG_0(self, node, 1, 0); }
EXPORT void vrDisplayManager_DestroyNode__SWIG_0(Obj* self, Obj* node, BOOL h) { vrDisplayManager_RemoveNode__SWIG_0(self, node, h, 1); }
EXPORT void vrDisplayManager_DestroyNode__SWIG_1(Obj* self, Obj* node) { vrDisplayManager_RemoveNode__SWIG_0(self, node, 1, 1); }

// ---- the display manager's lists ----
static std::vector<Obj*>& DList(Obj* m, const char* cls) { return m->lists[cls]; }
static Obj* DAt(Obj* m, const char* cls, unsigned i) { auto& v = DList(m, cls); return i < v.size() ? v[i] : nullptr; }
static Obj* DNamed(Obj* m, const char* cls, const char* n) {
  for (Obj* o : DList(m, cls)) if (o->name == n) return o;
  return nullptr;
}
static Obj* DById(Obj* m, const char* cls, unsigned id) {
  for (Obj* o : DList(m, cls)) if (o->id == id) return o;
  return nullptr;
}
#define DISPLAY_LIST(X, CLS, NB) \
  EXPORT unsigned vrDisplayManager_##NB(Obj* self) { return (unsigned)DList(self, CLS).size(); } \
  EXPORT Obj* vrDisplayManager_Get##X##__SWIG_0(Obj* self, const char* n) { NOTNULL(n, nullptr); return DNamed(self, CLS, n); } \
  EXPORT Obj* vrDisplayManager_Get##X##__SWIG_1(Obj* self, unsigned i) { return DAt(self, CLS, i); } \
  EXPORT Obj* vrDisplayManager_Get##X##__SWIG_2(Obj* self) { return DAt(self, CLS, 0); } \
  EXPORT Obj* vrDisplayManager_Get##X##ByIndex__SWIG_0(Obj* self, unsigned i) { return DAt(self, CLS, i); } \
  EXPORT Obj* vrDisplayManager_Get##X##ByIndex__SWIG_1(Obj* self) { return DAt(self, CLS, 0); }
#define BY_ID(X, CLS) EXPORT Obj* vrDisplayManager_Get##X##ById(Obj* self, unsigned id) { return DById(self, CLS, id); }
#define CREATE(X, CLS) \
  EXPORT Obj* vrDisplayManager_Create##X##__SWIG_0(Obj* self, const char* n) { NOTNULL(n, nullptr); return NewObj(CLS, n); } \
  EXPORT Obj* vrDisplayManager_Create##X##WithUniqueName(Obj* self) { return NewObj(CLS, UniqueName(CLS)); } \
  EXPORT Obj* vrDisplayManager_Create##X##__SWIG_1(Obj* self) { return NewObj(CLS, UniqueName(CLS)); }
DISPLAY_LIST(Viewport, "Viewport", GetViewportsNb) BY_ID(Viewport, "Viewport") CREATE(Viewport, "Viewport")
DISPLAY_LIST(Camera, "Camera", GetCamerasNb) BY_ID(Camera, "Camera") CREATE(Camera, "Camera")
DISPLAY_LIST(CameraStereo, "CameraStereo", GetCameraStereosNb) BY_ID(CameraStereo, "CameraStereo") CREATE(CameraStereo, "CameraStereo")
DISPLAY_LIST(Screen, "Screen", GetScreensNb) BY_ID(Screen, "Screen") CREATE(Screen, "Screen")
DISPLAY_LIST(Array, "Array", GetArraysNb) BY_ID(Array, "Array")
DISPLAY_LIST(Mesh, "Mesh", GetMeshesNb) BY_ID(Mesh, "Mesh")
DISPLAY_LIST(Display, "Display", GetDisplaysNb)
EXPORT Obj* vrDisplayManager_CreateArrayWithUniqueName(Obj* self) { return NewObj("Array", UniqueName("Array")); }
EXPORT Obj* vrDisplayManager_CreateMeshWithUniqueName(Obj* self) { return NewObj("Mesh", UniqueName("Mesh")); }

// Warpers of every kind, in one list; a VRWarpingType value names the kind.
static const char* s_WarperKinds[] = {"Warper", "WarperMesh", "WarperMPCDI", "WarperVioso", "WarperScalableDisplay"};
static std::vector<Obj*> Warpers(Obj* m) {
  std::vector<Obj*> r;
  for (Obj* o : Objects()) if (IsA(o->cls, "Warper")) r.push_back(o);
  return r;
}
EXPORT Obj* vrDisplayManager_CreateWarperWithUniqueName(Obj* self, int type) {
  if (type < 0 || type > 4) return nullptr;
  Obj* w = NewObj(s_WarperKinds[type], UniqueName(s_WarperKinds[type]));
  return w;
}
EXPORT int vrWarper_GetWarpingType(Obj* self) {
  for (int i = 0; i < 5; i++) if (self->cls == s_WarperKinds[i]) return i;
  return -1;
}
EXPORT unsigned vrDisplayManager_GetWarpersNb(Obj* self) { return (unsigned)Warpers(self).size(); }
EXPORT Obj* vrDisplayManager_GetWarper__SWIG_0(Obj* self, const char* n) {
  NOTNULL(n, nullptr);
  for (Obj* w : Warpers(self)) if (w->name == n) return w;
  return nullptr;
}
EXPORT Obj* vrDisplayManager_GetWarper__SWIG_1(Obj* self, unsigned i) { auto v = Warpers(self); return i < v.size() ? v[i] : nullptr; }
EXPORT Obj* vrDisplayManager_GetWarper__SWIG_2(Obj* self) { return vrDisplayManager_GetWarper__SWIG_1(self, 0); }
EXPORT Obj* vrDisplayManager_GetWarperByIndex__SWIG_0(Obj* self, unsigned i) { return vrDisplayManager_GetWarper__SWIG_1(self, i); }
EXPORT Obj* vrDisplayManager_GetWarperByIndex__SWIG_1(Obj* self) { return vrDisplayManager_GetWarper__SWIG_1(self, 0); }
EXPORT Obj* vrDisplayManager_GetWarperById(Obj* self, unsigned id) {
  for (Obj* w : Warpers(self)) if (w->id == id) return w;
  return nullptr;
}
EXPORT void vrWarper_InitializeCamera(Obj* self, Obj* cam) { if (cam) PV(cam, "Warper", P_Object)->o = self; }
EXPORT void vrCamera_ComputeProjectionMatrix(Obj* self);
EXPORT void vrWarper_UpdateCamera(Obj* self, Obj* cam) { if (cam) vrCamera_ComputeProjectionMatrix(cam); }
EXPORT void vrWarper_PostLoadConfigInitialize(Obj* self) {}
EXPORT BOOL vrWarperMPCDI_ImportMPCDI(const char* file) {
  NOTNULL(file, 0);
  FILE* f = fopen(file, "r");
  if (f) fclose(f);
  return f != nullptr;
}
EXPORT char* vrWarperVioso_GetErrorDesc(int code) { return RetStr("Warping error " + std::to_string(code)); }
EXPORT char* vrWarperVioso_GetLogFile() { return RetStr(""); }
EXPORT int vrWarperVioso_GetLogLevel() { return 0; }

EXPORT void vrDisplayManager_DestroyCamera(Obj* self, Obj* c) { DeleteObj(c); }
EXPORT void vrDisplayManager_DestroyViewport(Obj* self, Obj* v) { DeleteObj(v); }
EXPORT void vrDisplayManager_RemoveViewport(Obj* self, Obj* v) { if (v) Unregister(v); }
EXPORT void vrDisplayManager_DestroyAllViewports(Obj* self) { while (!DList(self, "Viewport").empty()) DeleteObj(DList(self, "Viewport").back()); }

// ---- cameras: the frustum from SetFrustum, or from the perspective and the aspect ratio ----
EXPORT Obj* vrCamera_GetViewport(Obj* self) {
  for (Obj* v : Objects()) if (v->cls == "Viewport" && PR(v, "Camera")->o == self) return v;
  return nullptr;
}
static float Aspect(Obj* cam) {
  Obj* vp = vrCamera_GetViewport(cam);
  if (PR(cam, "UseViewportAspectRatio")->i && vp && PR(vp, "Height")->u)
    return (float)PR(vp, "Width")->u / (float)PR(vp, "Height")->u;
  float a = (float)PR(cam, "AspectRatio")->d;
  return a > 0 ? a : 1;
}
// left, right, bottom, top
static void Frustum(Obj* cam, float f[4]) {
  if (PR(cam, "ExplicitFrustum")->i) {
    const char* names[] = {"FrustumLeft", "FrustumRight", "FrustumBottom", "FrustumTop"};
    for (int i = 0; i < 4; i++) f[i] = (float)PR(cam, names[i])->d;
    return;
  }
  float top = (float)(PR(cam, "FrustumNear")->d * tan(PR(cam, "VerticalFov")->d * M_PI / 360.0)), right = top * Aspect(cam);
  f[0] = -right, f[1] = right, f[2] = -top, f[3] = top;
}
EXPORT void vrCamera_SetFrustum(Obj* self, float l, float r, float b, float t, float n, float f) {
  PV(self, "FrustumLeft", P_Float)->d = l;
  PV(self, "FrustumRight", P_Float)->d = r;
  PV(self, "FrustumBottom", P_Float)->d = b;
  PV(self, "FrustumTop", P_Float)->d = t;
  PV(self, "FrustumNear", P_Float)->d = n;
  PV(self, "FrustumFar", P_Float)->d = f;
  PV(self, "ExplicitFrustum", P_Bool)->i = 1;
}
EXPORT void vrCamera_SetVerticalFov(Obj* self, float fov) {
  PV(self, "VerticalFov", P_Float)->d = fov;
  PV(self, "ExplicitFrustum", P_Bool)->i = 0;
}
EXPORT void vrCamera_SetPerspectiveCamera(Obj* self, float fov, float n, float f) {
  vrCamera_SetVerticalFov(self, fov);
  PV(self, "FrustumNear", P_Float)->d = n;
  PV(self, "FrustumFar", P_Float)->d = f;
}
#define FRUSTUM_SIDE(N, I) EXPORT float vrCamera_GetFrustum##N(Obj* self) { float f[4]; Frustum(self, f); return f[I]; }
FRUSTUM_SIDE(Left, 0) FRUSTUM_SIDE(Right, 1) FRUSTUM_SIDE(Bottom, 2) FRUSTUM_SIDE(Top, 3)
EXPORT float vrCamera_GetNear(Obj* self) { return (float)PR(self, "FrustumNear")->d; }
EXPORT float vrCamera_GetFar(Obj* self) { return (float)PR(self, "FrustumFar")->d; }
EXPORT void vrCamera_ComputeProjectionMatrix(Obj* self) {
  float f[4], n = vrCamera_GetNear(self), fa = vrCamera_GetFar(self);
  Frustum(self, f);
  vrMatrix m = {};
  float w = f[1] - f[0], h = f[3] - f[2], d = fa - n;
  if (w == 0 || h == 0 || d == 0) return;
  m.m[0] = 2 * n / w, m.m[2] = (f[1] + f[0]) / w;
  m.m[5] = 2 * n / h, m.m[6] = (f[3] + f[2]) / h;
  m.m[10] = -(fa + n) / d, m.m[11] = -2 * fa * n / d;
  m.m[14] = -1;
  memcpy(PV(self, "ProjectionMatrix", P_Matrix)->f, &m, sizeof(m));
}
// An off-axis frustum through the screen's edges, seen from the camera's position.
EXPORT void vrCamera_ComputeProjectionMatrixFromScreen(Obj* self, Obj* screen) {
  if (!screen) return;
  vrVec3 e;
  MatDecompose(MatMul(MatInverse(World(screen)), World(self)), &e, nullptr, nullptr);
  float w = (float)PR(screen, "Width")->d / 2, h = (float)PR(screen, "Height")->d / 2, n = vrCamera_GetNear(self);
  if (e.z == 0) return;
  float k = n / e.z;
  vrCamera_SetFrustum(self, (-w - e.x) * k, (w - e.x) * k, (-h - e.y) * k, (h - e.y) * k, n, vrCamera_GetFar(self));
  vrCamera_ComputeProjectionMatrix(self);
}
EXPORT void vrCamera_Update(Obj* self) { vrCamera_ComputeProjectionMatrix(self); }
EXPORT void vrCamera__SetIsSubCamera(Obj* self, BOOL v) { PV(self, "IsSubCamera", P_Bool)->i = v; }
EXPORT BOOL vrCamera__IsSubCamera(Obj* self) { return PR(self, "IsSubCamera")->i != 0; }

// A stereo camera holds a left and a right camera, half the inter-eye distance to each side.
void AddDisplayParts(Obj* o) {
  if (o->cls != "CameraStereo") return;
  for (const char* side : {"Left", "Right"}) {
    Obj* c = NewObj("Camera", o->name + "." + side);
    vrCamera__SetIsSubCamera(c, 1);
    vrNode3D_SetParent__SWIG_1(c, o, 1);
    PV(o, side, P_Object)->o = c;
  }
}
EXPORT Obj* vrCameraStereo_GetCameraLeft(Obj* self) { return PR(self, "Left")->o; }
EXPORT Obj* vrCameraStereo_GetCameraRight(Obj* self) { return PR(self, "Right")->o; }
EXPORT void vrCameraStereo_SetInterEyeDistance(Obj* self, float d) {
  PV(self, "InterEyeDistance", P_Float)->d = d;
  if (Obj* l = PR(self, "Left")->o) l->local.m[3] = -d / 2;
  if (Obj* r = PR(self, "Right")->o) r->local.m[3] = d / 2;
}
EXPORT void vrCameraStereo_EnableLinkConvergenceProperty(Obj* self, BOOL v) { PV(self, "LinkConvergenceEnabled", P_Bool)->i = v; }

// ---- screens, arrays, displays, render textures ----
EXPORT BOOL vrArray_ContainsScreen(Obj* self, Obj* screen) { return screen && vrNode3D_IsChildOf(screen, self); }
static bool Overlap(int l1, int t1, unsigned w1, unsigned h1, int l2, int t2, unsigned w2, unsigned h2) {
  return l1 < l2 + (int)w2 && l2 < l1 + (int)w1 && t1 < t2 + (int)h2 && t2 < t1 + (int)h1;
}
EXPORT BOOL vrDisplay_ContainsViewportPart(Obj* self, Obj* vp) {
  return vp && Overlap((int)PR(self, "Left")->i, (int)PR(self, "Top")->i, (unsigned)PR(self, "Width")->u, (unsigned)PR(self, "Height")->u,
                       (int)PR(vp, "Left")->i, (int)PR(vp, "Top")->i, (unsigned)PR(vp, "Width")->u, (unsigned)PR(vp, "Height")->u);
}
EXPORT BOOL vrDisplay__Initialize__SWIG_0(Obj* self, BOOL p) { return 1; }
EXPORT BOOL vrDisplay__Initialize__SWIG_1(Obj* self) { return 1; }
EXPORT BOOL vrDisplay__Destroy__SWIG_0(Obj* self, BOOL p) { return 1; }
EXPORT BOOL vrDisplay__Destroy__SWIG_1(Obj* self) { return 1; }
EXPORT void vrDisplay__RegisterProperties(Obj* self) {}
// One local primary display record; its fields are then set and read like any record's.
EXPORT void vrDisplayManager_RefreshLocalDisplays(Obj* self) {
  while (!DList(self, "Display").empty()) DeleteObj(DList(self, "Display").back());
  Obj* d = NewObj("Display", "LocalDisplay");
  d->dontSave = true;
  PV(d, "Local", P_Bool)->i = 1;
  PV(d, "Primary", P_Bool)->i = 1;
}
EXPORT void vrDisplayManager_RefreshRemoteDisplays(Obj* self, void* topology) {}
EXPORT Obj* vrDisplayManager_GetDisplayPrimary(Obj* self) {
  for (Obj* d : DList(self, "Display")) if (PR(d, "Primary")->i) return d;
  return nullptr;
}
EXPORT void vrRenderTexture_SetID3D11Resource(Obj* self, void* r) { PV(self, "ID3D11Resource", P_UInt64)->u = (unsigned long long)r; }
EXPORT void* vrRenderTexture_GetID3D11Resource(Obj* self) { return (void*)PR(self, "ID3D11Resource")->u; }
// 1: a Direct3D 11 resource is set, 2: an OpenGL texture id, 0: neither.
EXPORT int vrRenderTexture_GetRenderTextureType(Obj* self) {
  return PR(self, "ID3D11Resource")->u ? 1 : PR(self, "OpenGLTextureId")->u ? 2 : 0;
}
EXPORT BOOL vrRenderTexture_IsAutoSizingToViewport(Obj* self) { return PR(self, "AutoSizeToViewport")->i != 0; }

// ---- viewports and the window ----
EXPORT unsigned vrDisplayManager_GetActiveViewportsNb(Obj* self) {
  unsigned n = 0;
  for (Obj* v : DList(self, "Viewport")) n += PR(v, "Camera")->o != nullptr;
  return n;
}
EXPORT Obj* vrDisplayManager_GetActiveViewport(Obj* self, unsigned i) {
  for (Obj* v : DList(self, "Viewport")) if (PR(v, "Camera")->o && i-- == 0) return v;
  return nullptr;
}
EXPORT BOOL vrDisplayManager_CheckConsistency__SWIG_0(Obj* self) {
  for (Obj* v : DList(self, "Viewport")) if (!PR(v, "Camera")->o) return 0;
  return 1;
}
EXPORT BOOL vrDisplayManager_CheckConsistency__SWIG_1(Obj* self, Obj* node) {
  for (Obj* v : DList(self, "Viewport")) if (PR(v, "ClusterNode")->o == node && !PR(v, "Camera")->o) return 0;
  return 1;
}
EXPORT BOOL vrDisplayManager_CheckViewportsSizeValidity(Obj* self) {
  for (Obj* v : DList(self, "Viewport")) if (!PR(v, "Width")->u || !PR(v, "Height")->u) return 0;
  return 1;
}
EXPORT void vrDisplayManager_SetForceViewportSize(Obj* self, unsigned w, unsigned h) {
  for (Obj* v : DList(self, "Viewport")) PV(v, "Width", P_UInt)->u = w, PV(v, "Height", P_UInt)->u = h;
}
EXPORT void vrDisplayManager_DisableStereo(Obj* self) { for (Obj* v : DList(self, "Viewport")) PV(v, "Stereo", P_Bool)->i = 0; }
EXPORT void vrDisplayManager_DisableRendering(Obj* self) { PV(self, "RenderingDisabled", P_Bool)->i = 1; }
EXPORT BOOL vrDisplayManager_IsRenderingDisabled(Obj* self) { return PR(self, "RenderingDisabled")->i != 0; }
// Stereo mode 1 is quad-buffer stereo.
EXPORT BOOL vrDisplayManager_HasQuadBufferStereoViewport(Obj* self) {
  for (Obj* v : DList(self, "Viewport")) if (PR(v, "Stereo")->i && PR(v, "StereoMode")->i == 1) return 1;
  return 0;
}
EXPORT BOOL vrDisplayManager_GetWindowQuadBuffer(Obj* self) { return vrDisplayManager_HasQuadBufferStereoViewport(self); }
// The window covers the bounding box of the viewports.
static void WindowBox(Obj* m, int box[4]) {
  bool first = true;
  for (Obj* v : DList(m, "Viewport")) {
    int l = (int)PR(v, "Left")->i, t = (int)PR(v, "Top")->i, r = l + (int)PR(v, "Width")->u, b = t + (int)PR(v, "Height")->u;
    if (first) box[0] = l, box[1] = t, box[2] = r, box[3] = b, first = false;
    else box[0] = std::min(box[0], l), box[1] = std::min(box[1], t), box[2] = std::max(box[2], r), box[3] = std::max(box[3], b);
  }
  if (first) box[0] = box[1] = box[2] = box[3] = 0;
}
EXPORT int vrDisplayManager_GetWindowLeft(Obj* self) { int b[4]; WindowBox(self, b); return b[0]; }
EXPORT int vrDisplayManager_GetWindowTop(Obj* self) { int b[4]; WindowBox(self, b); return b[1]; }
EXPORT unsigned vrDisplayManager_GetWindowWidth(Obj* self) { int b[4]; WindowBox(self, b); return b[2] - b[0]; }
EXPORT unsigned vrDisplayManager_GetWindowHeight(Obj* self) { int b[4]; WindowBox(self, b); return b[3] - b[1]; }
// There is no window system to act on here.
EXPORT void vrDisplayManager_RenameUnityWindow(Obj* self) {}
EXPORT void vrDisplayManager_HideUnityWindow(Obj* self) {}
EXPORT void vrDisplayManager_UndecorateUnityWindow(Obj* self) {}
EXPORT void vrDisplayManager_SetUnityWindowGeometry(Obj* self) {}
EXPORT void vrDisplayManager_RenameWindow(Obj* self, void* w) {}
EXPORT void vrDisplayManager_HideWindow(Obj* self, void* w) {}
EXPORT void vrDisplayManager_UndecorateWindow(Obj* self, void* w) {}
EXPORT void vrDisplayManager_SetWindowGeometry(Obj* self, void* w) {}
EXPORT void vrDisplayManager_ShowTaskbar__SWIG_0(Obj* self, BOOL show) {}
EXPORT void vrDisplayManager_ShowTaskbar__SWIG_1(Obj* self) {}
EXPORT void vrDisplayManager_Update(Obj* self) { for (Obj* c : Objects()) if (IsA(c->cls, "Camera")) vrCamera_ComputeProjectionMatrix(c); }
EXPORT char* vrDisplayManager_GetConfigurationDescription(Obj* self) {
  std::string r;
  for (Obj* v : DList(self, "Viewport")) {
    Obj* c = PR(v, "Camera")->o;
    r += "Viewport " + v->name + " " + std::to_string(PR(v, "Width")->u) + "x" + std::to_string(PR(v, "Height")->u) + (c ? " camera " + c->name : "") + "\n";
  }
  return RetStr(r);
}

// ---- meshes: vertices, triangle indices, UVs and normals kept in order; extents from the vertices ----
static std::vector<Val>& Items(Obj* m, const char* n, int type) {
  Prop* p = FindProp(m, n);
  if (!p) p = PropOf(m, n, type), p->isArray = true, p->vals.clear();
  return p->vals;
}
template <class T> static void Push(Obj* m, const char* n, int type, T v) {
  Val x;
  memcpy(x.f, &v, sizeof(T));
  Items(m, n, type).push_back(x);
}
template <class T> static T Item(Obj* m, const char* n, int type, unsigned i) {
  T r = {};
  auto& v = Items(m, n, type);
  if (i < v.size()) memcpy(&r, v[i].f, sizeof(T));
  return r;
}
static void Recompute(Obj* m);
EXPORT void vrMesh_AddVertex(Obj* self, vrVec3 v) { Push(self, "Vertices", P_Vec3, v); Recompute(self); }
EXPORT void vrMesh_AddNormal(Obj* self, vrVec3 v) { Push(self, "Normals", P_Vec3, v); }
EXPORT void vrMesh_AddUV(Obj* self, vrVec2 v) { Push(self, "UVs", P_Vec2, v); }
EXPORT void vrMesh_AddTrianglesIndex(Obj* self, unsigned i) { Val x; x.u = i; Items(self, "TrianglesIndices", P_UInt).push_back(x); }
EXPORT vrVec3 vrMesh_GetVertex(Obj* self, unsigned i) { return Item<vrVec3>(self, "Vertices", P_Vec3, i); }
EXPORT vrVec3 vrMesh_GetNormal(Obj* self, unsigned i) { return Item<vrVec3>(self, "Normals", P_Vec3, i); }
EXPORT vrVec2 vrMesh_GetUV(Obj* self, unsigned i) { return Item<vrVec2>(self, "UVs", P_Vec2, i); }
EXPORT unsigned vrMesh_GetTrianglesIndex(Obj* self, unsigned i) { auto& v = Items(self, "TrianglesIndices", P_UInt); return i < v.size() ? (unsigned)v[i].u : 0; }
EXPORT unsigned vrMesh_GetVertexNb(Obj* self) { return (unsigned)Items(self, "Vertices", P_Vec3).size(); }
EXPORT unsigned vrMesh_GetNormalsNb(Obj* self) { return (unsigned)Items(self, "Normals", P_Vec3).size(); }
EXPORT unsigned vrMesh_GetUVNb(Obj* self) { return (unsigned)Items(self, "UVs", P_Vec2).size(); }
EXPORT unsigned vrMesh_GetTrianglesIndexNb(Obj* self) { return (unsigned)Items(self, "TrianglesIndices", P_UInt).size(); }
EXPORT void vrMesh_Clear(Obj* self) {
  for (const char* n : {"Vertices", "Normals", "UVs", "TrianglesIndices"}) if (Prop* p = FindProp(self, n)) p->vals.clear();
  Recompute(self);
}
// The axis-aligned box of the vertices: min and max.
static void Box(Obj* m, vrVec3* lo, vrVec3* hi) {
  auto& v = Items(m, "Vertices", P_Vec3);
  *lo = *hi = {0, 0, 0};
  for (size_t i = 0; i < v.size(); i++)
    for (int k = 0; k < 3; k++) {
      float x = v[i].f[k];
      if (i == 0 || x < (&lo->x)[k]) (&lo->x)[k] = x;
      if (i == 0 || x > (&hi->x)[k]) (&hi->x)[k] = x;
    }
}
// The box is kept in AABBMin and AABBMax, recomputed as vertices come and go.
static void Recompute(Obj* m) {
  vrVec3 lo, hi;
  Box(m, &lo, &hi);
  memcpy(PV(m, "AABBMin", P_Vec3)->f, &lo, sizeof(lo));
  memcpy(PV(m, "AABBMax", P_Vec3)->f, &hi, sizeof(hi));
}
static vrVec3 V3(Obj* m, const char* n) { vrVec3 v; memcpy(&v, PR(m, n)->f, sizeof(v)); return v; }
#define EXTENT(N, K) EXPORT float vrMesh_Get##N(Obj* self) { vrVec3 lo = V3(self, "AABBMin"), hi = V3(self, "AABBMax"); return (&hi.x)[K] - (&lo.x)[K]; }
EXTENT(Width, 0) EXTENT(Height, 1) EXTENT(Depth, 2)
EXPORT vrVec3 vrMesh_GetCenter(Obj* self) {
  vrVec3 lo = V3(self, "AABBMin"), hi = V3(self, "AABBMax");
  return {(lo.x + hi.x) / 2, (lo.y + hi.y) / 2, (lo.z + hi.z) / 2};
}
EXPORT void vrMesh_ComputeParameters(Obj* self) { Recompute(self); }
EXPORT void vrMesh_ComputeExtent(Obj* self, Obj* screen, Obj* camera) { Recompute(self); }
EXPORT char* vrMesh_GetFilename(Obj* self) { return RetStr(PR(self, "Filename")->s); }
// Wavefront OBJ text: v (scaled), vt and vn lines in order, and f lines split into triangles of
// their vertex indices (from 1; a negative one counts back from the last vertex).
EXPORT BOOL vrMesh_Load__SWIG_0(Obj* self, const char* file, float scale) {
  NOTNULL(file, 0);
  PV(self, "Filename", P_String)->s = file;
  PV(self, "Scale", P_Float)->d = scale;
  std::ifstream in(file);
  if (!in) return 0;
  vrMesh_Clear(self);
  std::string line;
  while (std::getline(in, line)) {
    std::istringstream l(line);
    std::string key, corner;
    float a, b, c;
    l >> key;
    if (key == "v" && l >> a >> b >> c) Push(self, "Vertices", P_Vec3, vrVec3{a * scale, b * scale, c * scale});
    else if (key == "vt" && l >> a >> b) Push(self, "UVs", P_Vec2, vrVec2{a, b});
    else if (key == "vn" && l >> a >> b >> c) Push(self, "Normals", P_Vec3, vrVec3{a, b, c});
    else if (key == "f") {
      std::vector<unsigned> f;
      long n = (long)vrMesh_GetVertexNb(self);
      while (l >> corner) { long i = atol(corner.c_str()); f.push_back((unsigned)(i < 0 ? n + i : i - 1)); }
      for (size_t k = 2; k < f.size(); k++)
        for (unsigned i : {f[0], f[k - 1], f[k]}) vrMesh_AddTrianglesIndex(self, i);
    }
  }
  Recompute(self);
  return 1;
}
EXPORT BOOL vrMesh_Load__SWIG_1(Obj* self, const char* file) { return vrMesh_Load__SWIG_0(self, file, 1); }
// Splits each triangle into four through the midpoints of its edges.
EXPORT void vrMesh_Subdivide(Obj* self) {
  std::vector<Val> tris = Items(self, "TrianglesIndices", P_UInt);
  auto& verts = Items(self, "Vertices", P_Vec3);
  auto& uvs = Items(self, "UVs", P_Vec2);
  auto& normals = Items(self, "Normals", P_Vec3);
  bool withUV = uvs.size() == verts.size(), withNormals = normals.size() == verts.size();
  auto mid = [&](std::vector<Val>& v, unsigned a, unsigned b, int n) {
    Val x;
    for (int k = 0; k < n; k++) x.f[k] = (v[a].f[k] + v[b].f[k]) / 2;
    v.push_back(x);
  };
  std::vector<Val> out;
  for (size_t t = 0; t + 2 < tris.size(); t += 3) {
    unsigned i[3] = {(unsigned)tris[t].u, (unsigned)tris[t + 1].u, (unsigned)tris[t + 2].u}, m[3];
    if (i[0] >= verts.size() || i[1] >= verts.size() || i[2] >= verts.size()) continue;
    for (int e = 0; e < 3; e++) {
      m[e] = (unsigned)verts.size();
      mid(verts, i[e], i[(e + 1) % 3], 3);
      if (withUV) mid(uvs, i[e], i[(e + 1) % 3], 2);
      if (withNormals) mid(normals, i[e], i[(e + 1) % 3], 3);
    }
    unsigned quads[12] = {i[0], m[0], m[2], m[0], i[1], m[1], m[2], m[1], i[2], m[0], m[1], m[2]};
    for (unsigned q : quads) { Val x; x.u = q; out.push_back(x); }
  }
  Items(self, "TrianglesIndices", P_UInt) = out;
  Recompute(self);
}

// ---- plain get/set pairs: each stores or reads the property named after it ----
SET_B(vrNode3D_SetUseTrackerX, "UseTrackerX")
SET_B(vrNode3D_SetUseTrackerY, "UseTrackerY")
SET_B(vrNode3D_SetUseTrackerZ, "UseTrackerZ")
SET_B(vrNode3D_SetUseTrackerYaw, "UseTrackerYaw")
SET_B(vrNode3D_SetUseTrackerPitch, "UseTrackerPitch")
SET_B(vrNode3D_SetUseTrackerRoll, "UseTrackerRoll")
SET_V(vrNode3D_SetMatrixOffset, "MatrixOffset", vrMatrix, P_Matrix)
SET_B(vrNode3D_SetFiltered__SWIG_0, "Filtered")
SET_O(vrNode3D_SetFilter, "Filter")
SET_F(vrArray_SetScreenWidth, "ScreenWidth")
SET_F(vrArray_SetScreenHeight, "ScreenHeight")
SET_I(vrArray_SetHorizontalScreensNb, "HorizontalScreensNb")
SET_I(vrArray_SetVerticalScreensNb, "VerticalScreensNb")
SET_F(vrArray_SetHorizontalOverlap, "HorizontalOverlap")
SET_F(vrArray_SetVerticalOverlap, "VerticalOverlap")
SET_F(vrArray_SetTotalWidth, "TotalWidth")
SET_F(vrArray_SetTotalHeight, "TotalHeight")
SET_B(vrArray_SetHorizontalBlending, "HorizontalBlending")
SET_B(vrArray_SetVerticalBlending, "VerticalBlending")
SET_F(vrArray_SetStartHorizontalAngle, "StartHorizontalAngle")
SET_F(vrArray_SetStartVerticalAngle, "StartVerticalAngle")
SET_F(vrArray_SetRadius, "Radius")
SET_F(vrArray_SetHorizontalScreensAngle, "HorizontalScreensAngle")
SET_V(vrCamera_SetProjectionMatrix, "ProjectionMatrix", vrMatrix, P_Matrix)
SET_B(vrCamera_SetUseViewportAspectRatio, "UseViewportAspectRatio")
SET_F(vrCamera_SetAspectRatio, "AspectRatio")
SET_F(vrCamera_SetFrustumNear, "FrustumNear")
SET_F(vrCamera_SetFrustumFar, "FrustumFar")
SET_F(vrCamera_SetScreenDistance, "ScreenDistance")
SET_V(vrCamera_SetFrustumOffset, "FrustumOffset", vrVec2, P_Vec2)
SET_O(vrCamera_SetScreen, "Screen")
SET_O(vrCamera_SetWarper, "Warper")
SET_B(vrCamera_SetRenderToTexture, "RenderToTexture")
SET_U(vrCamera_SetRenderTextureWidth, "RenderTextureWidth")
SET_U(vrCamera_SetRenderTextureHeight, "RenderTextureHeight")
SET_I(vrCamera_SetRenderTextureGPUIndex, "RenderTextureGPUIndex")
SET_O(vrCamera_SetClusterNode, "ClusterNode")
SET_B(vrCamera_SetMainCamera, "MainCamera")
SET_B(vrCamera_SetICVFX, "ICVFX")
SET_B(vrCameraStereo_SetLinkConvergence, "LinkConvergence")
SET_S(vrDisplay_SetDeviceString, "DeviceString")
SET_U(vrDisplay_SetAdapterIndex, "AdapterIndex")
SET_B(vrDisplay_SetPrimary, "Primary")
SET_U(vrDisplay_SetBPP, "BPP")
SET_D(vrDisplay_SetFrequency, "Frequency")
SET_U(vrDisplay_SetWidth, "Width")
SET_U(vrDisplay_SetHeight, "Height")
SET_I(vrDisplay_SetLeft, "Left")
SET_I(vrDisplay_SetTop, "Top")
SET_B(vrDisplay_SetStereoCapable, "StereoCapable")
SET_B(vrDisplay_SetLocal, "Local")
SET_S(vrDisplay_SetAddress, "Address")
SET_O(vrDisplayManager_SetMainCamera, "MainCamera")
SET_B(vrDisplayManager_SetShowMouseCursor, "ShowMouseCursor")
SET_B(vrDisplayManager_SetForceHideTaskbar, "ForceHideTaskbar")
SET_B(vrDisplayManager_SetWindowAlwaysOnTop, "WindowAlwaysOnTop")
SET_B(vrDisplayManager_SetWindowFullscreen, "WindowFullscreen")
SET_U(vrDisplayManager_SetBPP, "BPP")
SET_U(vrDisplayManager_SetAntiAliasing, "AntiAliasing")
SET_B(vrDisplayManager_SetVSync, "VSync")
SET_B(vrDisplayManager_SetHDR, "HDR")
SET_I(vrDisplayManager_SetGraphicsRenderer, "GraphicsRenderer")
SET_I(vrDisplayManager_SetWindowMode, "WindowMode")
SET_I(vrDisplayManager_SetForceWindowMode, "ForceWindowMode")
SET_I(vrDisplayManager_SetCompositorMode, "CompositorMode")
SET_U(vrImage_SetWidth, "Width")
SET_U(vrImage_SetHeight, "Height")
SET_V(vrMesh_SetAABBMin, "AABBMin", vrVec3, P_Vec3)
SET_V(vrMesh_SetAABBMax, "AABBMax", vrVec3, P_Vec3)
SET_U(vrRenderTexture_SetOpenGLTextureId, "OpenGLTextureId")
SET_B(vrRenderTexture_SetAutoSizeToViewport, "AutoSizeToViewport")
SET_U(vrRenderTexture_SetWidth, "Width")
SET_U(vrRenderTexture_SetHeight, "Height")
SET_F(vrScreen_SetWidth, "Width")
SET_F(vrScreen_SetHeight, "Height")
SET_F(vrScreen_SetOriginX, "OriginX")
SET_F(vrScreen_SetOriginZ, "OriginZ")
SET_B(vrViewport_SetStereo, "Stereo")
SET_I(vrViewport_SetStereoMode, "StereoMode")
SET_B(vrViewport_SetCompressSideBySide, "CompressSideBySide")
SET_B(vrViewport_SetStereoInvertEyes, "StereoInvertEyes")
SET_B(vrViewport_SetUseCustomStereoCameras, "UseCustomStereoCameras")
SET_O(vrViewport_SetCustomLeftBufferCamera, "CustomLeftBufferCamera")
SET_O(vrViewport_SetCustomRightBufferCamera, "CustomRightBufferCamera")
SET_B(vrViewport_SetRenderToTexture, "RenderToTexture")
SET_I(vrViewport_SetRenderTextureGPUIndex, "RenderTextureGPUIndex")
SET_I(vrViewport_SetCornerOffsetTopLeftX, "CornerOffsetTopLeftX")
SET_I(vrViewport_SetCornerOffsetTopLeftY, "CornerOffsetTopLeftY")
SET_I(vrViewport_SetCornerOffsetTopRightX, "CornerOffsetTopRightX")
SET_I(vrViewport_SetCornerOffsetTopRightY, "CornerOffsetTopRightY")
SET_I(vrViewport_SetCornerOffsetBottomRightX, "CornerOffsetBottomRightX")
SET_I(vrViewport_SetCornerOffsetBottomRightY, "CornerOffsetBottomRightY")
SET_I(vrViewport_SetCornerOffsetBottomLeftX, "CornerOffsetBottomLeftX")
SET_I(vrViewport_SetCornerOffsetBottomLeftY, "CornerOffsetBottomLeftY")
SET_I(vrViewport_SetBlendingZoneLeft, "BlendingZoneLeft")
SET_I(vrViewport_SetBlendingZoneRight, "BlendingZoneRight")
SET_I(vrViewport_SetBlendingZoneBottom, "BlendingZoneBottom")
SET_I(vrViewport_SetBlendingZoneTop, "BlendingZoneTop")
SET_O(vrViewport_SetClusterNode, "ClusterNode")
SET_U(vrViewport_SetWidth, "Width")
SET_U(vrViewport_SetHeight, "Height")
SET_I(vrViewport_SetTop, "Top")
SET_I(vrViewport_SetLeft, "Left")
SET_O(vrViewport_SetCamera, "Camera")
SET_F(vrWarper_SetUnitScale, "UnitScale")
SET_O(vrWarper_SetMesh, "Mesh")
SET_U(vrWarper_SetRecommendedViewportWidth, "RecommendedViewportWidth")
SET_U(vrWarper_SetRecommendedViewportHeight, "RecommendedViewportHeight")
SET_I(vrWarper_SetUnit, "Unit")
SET_S(vrWarperMesh_SetMeshFile, "MeshFile")
SET_O(vrWarperMeshInterface_SetManualScreen, "ManualScreen")
SET_I(vrWarperMeshInterface_SetSubdivision, "Subdivision")
SET_S(vrWarperMPCDI_SetMPCDIFile, "MPCDIFile")
SET_S(vrWarperMPCDI_SetRegion, "Region")
SET_S(vrWarperScalableDisplay_SetConfigurationFile, "ConfigurationFile")
SET_S(vrWarperVioso_SetConfigurationFile, "ConfigurationFile")
SET_S(vrWarperVioso_SetChannelName, "ChannelName")
GET_O(vrNode3D_GetTracker, "Tracker")
GET_B(vrNode3D_GetUseTrackerX, "UseTrackerX")
GET_B(vrNode3D_GetUseTrackerY, "UseTrackerY")
GET_B(vrNode3D_GetUseTrackerZ, "UseTrackerZ")
GET_B(vrNode3D_GetUseTrackerYaw, "UseTrackerYaw")
GET_B(vrNode3D_GetUseTrackerPitch, "UseTrackerPitch")
GET_B(vrNode3D_GetUseTrackerRoll, "UseTrackerRoll")
GET_V(vrNode3D_GetMatrixOffset, "MatrixOffset", vrMatrix)
GET_B(vrNode3D_IsFiltered, "Filtered")
GET_O(vrNode3D_GetFilter, "Filter")
GET_F(vrArray_GetScreenWidth, "ScreenWidth")
GET_F(vrArray_GetScreenHeight, "ScreenHeight")
GET_I(vrArray_GetHorizontalScreensNb, "HorizontalScreensNb")
GET_I(vrArray_GetVerticalScreensNb, "VerticalScreensNb")
GET_F(vrArray_GetHorizontalOverlap, "HorizontalOverlap")
GET_F(vrArray_GetVerticalOverlap, "VerticalOverlap")
GET_F(vrArray_GetTotalWidth, "TotalWidth")
GET_F(vrArray_GetTotalHeight, "TotalHeight")
GET_B(vrArray_GetHorizontalBlending, "HorizontalBlending")
GET_B(vrArray_GetVerticalBlending, "VerticalBlending")
GET_F(vrArray_GetStartHorizontalAngle, "StartHorizontalAngle")
GET_F(vrArray_GetStartVerticalAngle, "StartVerticalAngle")
GET_F(vrArray_GetRadius, "Radius")
GET_F(vrArray_GetHorizontalScreensAngle, "HorizontalScreensAngle")
GET_B(vrCamera_GetUseViewportAspectRatio, "UseViewportAspectRatio")
GET_F(vrCamera_GetAspectRatio, "AspectRatio")
GET_F(vrCamera_GetFrustumNear, "FrustumNear")
GET_F(vrCamera_GetFrustumFar, "FrustumFar")
GET_F(vrCamera_GetVerticalFov, "VerticalFov")
GET_F(vrCamera_GetScreenDistance, "ScreenDistance")
GET_V(vrCamera_GetFrustumOffset, "FrustumOffset", vrVec2)
GET_O(vrCamera_GetScreen, "Screen")
GET_O(vrCamera_GetWarper, "Warper")
GET_B(vrCamera_GetRenderToTexture, "RenderToTexture")
GET_U(vrCamera_GetRenderTextureWidth, "RenderTextureWidth")
GET_U(vrCamera_GetRenderTextureHeight, "RenderTextureHeight")
GET_I(vrCamera_GetRenderTextureGPUIndex, "RenderTextureGPUIndex")
GET_O(vrCamera_GetClusterNode, "ClusterNode")
GET_B(vrCamera_IsMainCamera, "MainCamera")
GET_B(vrCamera_IsICVFX, "ICVFX")
GET_V(vrCamera_GetProjectionMatrix, "ProjectionMatrix", vrMatrix)
GET_F(vrCameraStereo_GetInterEyeDistance, "InterEyeDistance")
GET_B(vrCameraStereo_GetLinkConvergence, "LinkConvergence")
GET_U(vrDisplay_GetAdapterIndex, "AdapterIndex")
GET_B(vrDisplay_IsPrimary, "Primary")
GET_U(vrDisplay_GetBPP, "BPP")
GET_D(vrDisplay_GetFrequency, "Frequency")
GET_U(vrDisplay_GetWidth, "Width")
GET_U(vrDisplay_GetHeight, "Height")
GET_I(vrDisplay_GetLeft, "Left")
GET_I(vrDisplay_GetTop, "Top")
GET_B(vrDisplay_IsStereoCapable, "StereoCapable")
GET_B(vrDisplay_IsLocal, "Local")
GET_S(vrDisplay_GetAddress, "Address")
GET_S(vrDisplay_GetDeviceString, "DeviceString")
GET_O(vrDisplayManager_GetMainCamera, "MainCamera")
GET_B(vrDisplayManager_GetShowMouseCursor, "ShowMouseCursor")
GET_B(vrDisplayManager_GetForceHideTaskbar, "ForceHideTaskbar")
GET_B(vrDisplayManager_IsWindowAlwaysOnTop, "WindowAlwaysOnTop")
GET_B(vrDisplayManager_IsWindowFullscreen, "WindowFullscreen")
GET_U(vrDisplayManager_GetBPP, "BPP")
GET_U(vrDisplayManager_GetAntiAliasing, "AntiAliasing")
GET_B(vrDisplayManager_GetVSync, "VSync")
GET_B(vrDisplayManager_GetHDR, "HDR")
GET_I(vrDisplayManager_GetGraphicsRenderer, "GraphicsRenderer")
GET_I(vrDisplayManager_GetWindowMode, "WindowMode")
GET_I(vrDisplayManager_GetCompositorMode, "CompositorMode")
GET_U(vrImage_GetWidth, "Width")
GET_U(vrImage_GetHeight, "Height")
GET_V(vrMesh_GetAABBMin, "AABBMin", vrVec3)
GET_V(vrMesh_GetAABBMax, "AABBMax", vrVec3)
GET_U(vrRenderTexture_GetOpenGLTextureId, "OpenGLTextureId")
GET_U(vrRenderTexture_GetWidth, "Width")
GET_U(vrRenderTexture_GetHeight, "Height")
GET_F(vrScreen_GetWidth, "Width")
GET_F(vrScreen_GetHeight, "Height")
GET_F(vrScreen_GetOriginX, "OriginX")
GET_F(vrScreen_GetOriginZ, "OriginZ")
GET_B(vrViewport_GetStereo, "Stereo")
GET_I(vrViewport_GetStereoMode, "StereoMode")
GET_B(vrViewport_GetCompressSideBySide, "CompressSideBySide")
GET_B(vrViewport_GetStereoInvertEyes, "StereoInvertEyes")
GET_B(vrViewport_GetUseCustomStereoCameras, "UseCustomStereoCameras")
GET_O(vrViewport_GetCustomLeftBufferCamera, "CustomLeftBufferCamera")
GET_O(vrViewport_GetCustomRightBufferCamera, "CustomRightBufferCamera")
GET_B(vrViewport_GetRenderToTexture, "RenderToTexture")
GET_I(vrViewport_GetRenderTextureGPUIndex, "RenderTextureGPUIndex")
GET_I(vrViewport_GetCornerOffsetTopLeftX, "CornerOffsetTopLeftX")
GET_I(vrViewport_GetCornerOffsetTopLeftY, "CornerOffsetTopLeftY")
GET_I(vrViewport_GetCornerOffsetTopRightX, "CornerOffsetTopRightX")
GET_I(vrViewport_GetCornerOffsetTopRightY, "CornerOffsetTopRightY")
GET_I(vrViewport_GetCornerOffsetBottomRightX, "CornerOffsetBottomRightX")
GET_I(vrViewport_GetCornerOffsetBottomRightY, "CornerOffsetBottomRightY")
GET_I(vrViewport_GetCornerOffsetBottomLeftX, "CornerOffsetBottomLeftX")
GET_I(vrViewport_GetCornerOffsetBottomLeftY, "CornerOffsetBottomLeftY")
GET_I(vrViewport_GetBlendingZoneLeft, "BlendingZoneLeft")
GET_I(vrViewport_GetBlendingZoneRight, "BlendingZoneRight")
GET_I(vrViewport_GetBlendingZoneBottom, "BlendingZoneBottom")
GET_I(vrViewport_GetBlendingZoneTop, "BlendingZoneTop")
GET_O(vrViewport_GetClusterNode, "ClusterNode")
GET_U(vrViewport_GetWidth, "Width")
GET_U(vrViewport_GetHeight, "Height")
GET_I(vrViewport_GetTop, "Top")
GET_I(vrViewport_GetLeft, "Left")
GET_O(vrViewport_GetCamera, "Camera")
GET_O(vrWarper_GetMesh, "Mesh")
GET_U(vrWarper_GetRecommendedViewportWidth, "RecommendedViewportWidth")
GET_U(vrWarper_GetRecommendedViewportHeight, "RecommendedViewportHeight")
GET_I(vrWarper_GetUnit, "Unit")
GET_F(vrWarper_GetUnitScale, "UnitScale")
GET_S(vrWarperMesh_GetMeshFile, "MeshFile")
GET_O(vrWarperMeshInterface_GetManualScreen, "ManualScreen")
GET_I(vrWarperMeshInterface_GetSubdivision, "Subdivision")
GET_S(vrWarperMPCDI_GetMPCDIFile, "MPCDIFile")
GET_S(vrWarperMPCDI_GetRegion, "Region")
GET_S(vrWarperScalableDisplay_GetConfigurationFile, "ConfigurationFile")
GET_S(vrWarperVioso_GetConfigurationFile, "ConfigurationFile")
GET_S(vrWarperVioso_GetChannelName, "ChannelName")
