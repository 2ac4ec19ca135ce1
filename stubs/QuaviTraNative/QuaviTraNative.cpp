// QuaviTraNative: a STAND-IN for the native QuaviTra VR display library, not the library itself.
// The real library is an engine with display devices and a cluster; none of that is rebuilt here.
// This file exports every function that the C# binding (QuaviTraSWIG) imports, keeps the display
// setup in plain objects, and computes each result from what the caller gave it, so that the
// binding's wrappers run and can be tested. It is a one-machine cluster with one stand-in display.
#include <algorithm>
#include <cmath>
#include <cstdlib>
#include <cstring>
#include <filesystem>
#include <fstream>
#include <map>
#include <set>
#include <sstream>
#include <string>
#include <thread>
#include <vector>

#define EXPORT extern "C"
typedef unsigned int Bool;  // .NET passes bool as a 4-byte value
struct Vec2 { float x, y; };
struct Vec3 { float x, y, z; };
struct Matrix { float m[16]; };
struct Frustum { double l, r, b, t; };

// One generic object serves every class: its kind, name and id, its values by property name,
// the objects and handles it refers to, and the data of the kinds that hold some.
struct Obj {
  const char* cls;
  std::string name;
  unsigned id;
  std::map<std::string, double> num;
  std::map<std::string, std::string> str;
  std::map<std::string, Obj*> ref;
  std::map<std::string, void*> handle;
  Obj* parent = nullptr;
  std::vector<Obj*> kids;          // node children
  std::vector<Obj*> vps;           // a cluster node's viewports
  std::set<unsigned> cpus;         // a cluster node's CPU affinity
  std::vector<Vec3> verts, normals;
  std::vector<Vec2> uvs;
  std::vector<unsigned> tris;
  Vec3 lo{}, hi{};                 // a mesh's bounding box
  std::vector<unsigned char> pixels;
  Matrix proj{};
};

static unsigned nextId = 1;
static Obj *mgr, *root, *server;
static std::map<std::string, std::vector<Obj*>> lists;  // the display manager's lists, by kind
static void (*argumentNull)(const char*);

EXPORT void SWIGRegisterExceptionArgumentCallbacks_QuaviTra(void (*iCallback)(const char*)) { argumentNull = iCallback; }
EXPORT const char* QuaviTraSWIG_GetClassName(Obj* o) { return o->cls; }
EXPORT void QuaviTraSWIG_FreeString(char* s) { free(s); }

// A null string sets a pending ArgumentNullException and returns r.
#define CHECK(s, r) if (!(s)) { if (argumentNull) argumentNull("null string"); return r; }
static char* dup(const std::string& s) { return strdup(s.c_str()); }
static void erase(std::vector<Obj*>& l, Obj* o) { l.erase(std::remove(l.begin(), l.end(), o), l.end()); }
template <class T> static T at(const std::vector<T>& v, unsigned i) { return i < v.size() ? v[i] : T{}; }

// ---- generic accessors
#define PROP(T, C, K, G, S) \
  EXPORT T C##_##G(Obj* o) { return (T)o->num[#K]; } \
  EXPORT void C##_##S(Obj* o, T v) { o->num[#K] = v; }
#define GS(T, C, K) PROP(T, C, K, Get##K, Set##K)
#define REF(C, K) \
  EXPORT Obj* C##_Get##K(Obj* o) { return o->ref[#K]; } \
  EXPORT void C##_Set##K(Obj* o, Obj* v) { o->ref[#K] = v; }
#define SGET(C, K) EXPORT char* C##_Get##K(Obj* o) { return dup(o->str[#K]); }
#define STR(C, K) SGET(C, K) EXPORT void C##_Set##K(Obj* o, const char* v) { CHECK(v, ) o->str[#K] = v; }
#define UPCAST(C) EXPORT void* C##_SWIGUpcast(void* p) { return p; }
#define DELETE(C) EXPORT void delete_##C(Obj* o) { delete o; }
#define CLASS(C) UPCAST(C) DELETE(C)
#define NEW(C) EXPORT Obj* new_##C(const char* n) { CHECK(n, nullptr) return make(#C, n); }

// ---- objects and the display manager's lists
static const char* warperClasses[] = {"vrWarperMesh", "vrWarperMPCDI", "vrWarperScalableDisplay", "vrWarperVioso"};

static void sizeImage(Obj* i, unsigned w, unsigned h) {
  if (i->num["Width"] == w && i->num["Height"] == h) return;
  i->num["Width"] = w;
  i->num["Height"] = h;
  i->pixels.assign((size_t)w * h, 0);
}

// Makes an object with the parts that come with its kind: a stereo camera's two eye cameras, an
// MPCDI warper's blending and black images.
static Obj* make(const char* cls, const std::string& name) {
  Obj* o = new Obj;
  o->cls = cls;
  o->name = name;
  o->id = nextId++;
  std::string c = cls;
  if (c == "vrCameraStereo")
    for (const char* eye : {"CameraLeft", "CameraRight"}) {
      Obj* e = make("vrCamera", name + eye);
      e->parent = o;
      e->ref["Owner"] = o;
      o->kids.push_back(e);
      o->ref[eye] = e;
    }
  if (c == "vrWarperMPCDI")
    for (const char* image : {"BlendingImage", "BlackImage"}) o->ref[image] = make("vrImage", name + image);
  for (int i = 0; i < 4; i++)
    if (c == warperClasses[i]) o->num["WarpingType"] = i;
  return o;
}

static std::vector<Obj*>& L(const std::string& kind) { return lists[kind]; }
static Obj* byName(const std::string& kind, const char* name) {
  for (Obj* o : L(kind))
    if (o->name == name) return o;
  return nullptr;
}
static Obj* byIndex(const std::string& kind, unsigned i) { return at(L(kind), i); }
static Obj* byId(const std::string& kind, unsigned id) {
  for (Obj* o : L(kind))
    if (o->id == id) return o;
  return nullptr;
}
static std::string uniqueName(const std::string& kind) {
  for (unsigned n = 1;; n++) {
    std::string name = kind + std::to_string(n);
    if (!byName(kind, name.c_str())) return name;
  }
}

// Keeps a cluster node's viewport list and the viewport's node in step.
static void setNode(Obj* vp, Obj* node) {
  if (Obj* old = vp->ref["ClusterNode"]) erase(old->vps, vp);
  vp->ref["ClusterNode"] = node;
  if (node) node->vps.push_back(vp);
}

// Enters an object, and its children, in the lists of its kind. Cameras, screens, meshes and
// warpers are nodes too, a stereo camera is a camera too; a new viewport starts on the server.
static void reg(Obj* o) {
  std::string c = o->cls;
  if (c == "vrViewport") {
    L("Viewport").push_back(o);
    setNode(o, server);
    return;
  }
  if (c == "vrArray" || c == "vrUser" || c == "vrEyes" || c == "vrDisplay") {
    L(o->cls + 2).push_back(o);
    return;
  }
  L("Node").push_back(o);
  if (!o->parent && root) {
    o->parent = root;
    root->kids.push_back(o);
  }
  if (c.rfind("vrCamera", 0) == 0) L("Camera").push_back(o);
  if (c == "vrCameraStereo" || c == "vrScreen" || c == "vrMesh") L(o->cls + 2).push_back(o);
  if (c.rfind("vrWarper", 0) == 0) L("Warper").push_back(o);
  for (Obj* k : o->kids) reg(k);
}

// A script or a plain warper made by name keeps the type it was given.
static Obj* newTyped(const char* cls, const char* n, const char* type) {
  CHECK(n && type, nullptr)
  Obj* o = make(cls, n);
  o->str["Type"] = type;
  return o;
}

static Obj* add(const char* cls, const std::string& name) {
  Obj* o = make(cls, name);
  reg(o);
  return o;
}

// Unlinks an object, and its children, from every list; the object stays allocated.
static void unlist(Obj* o) {
  for (auto& l : lists) erase(l.second, o);
  if (!strcmp(o->cls, "vrViewport")) setNode(o, nullptr);
  for (Obj* k : o->kids) unlist(k);
}
static void unlink(Obj* o, bool hierarchy) {
  if (!o) return;
  if (o->parent) erase(o->parent->kids, o);
  if (!hierarchy) {
    for (Obj* k : o->kids) {
      k->parent = o->parent;
      if (o->parent) o->parent->kids.push_back(k);
    }
    o->kids.clear();
  }
  unlist(o);
  o->parent = nullptr;
}

static Obj* cloneTree(Obj* o, const std::string& prefix, bool hierarchy, std::map<Obj*, Obj*>& copies) {
  Obj* c = new Obj(*o);
  c->id = nextId++;
  c->name = prefix + o->name;
  c->kids.clear();
  copies[o] = c;
  if (hierarchy)
    for (Obj* k : o->kids) {
      Obj* ck = cloneTree(k, prefix, true, copies);
      ck->parent = c;
      c->kids.push_back(ck);
    }
  return c;
}

// The clone takes the prefix before the name, the same kind and values, and its children with
// the hierarchy; references inside the cloned hierarchy point at the clones.
static Obj* cloneNode(Obj* o, const char* prefix, bool hierarchy) {
  CHECK(prefix, nullptr)
  if (!o) return nullptr;
  std::map<Obj*, Obj*> copies;
  Obj* c = cloneTree(o, prefix, hierarchy, copies);
  for (auto& copy : copies)
    for (auto& r : copy.second->ref)
      if (copies.count(r.second)) r.second = copies[r.second];
  if (c->parent) c->parent->kids.push_back(c);
  reg(c);
  return c;
}
#define CLONE(C) \
  EXPORT Obj* C##_Clone__SWIG_0(Obj* o, const char* p, Bool h) { return cloneNode(o, p, h); } \
  EXPORT Obj* C##_Clone__SWIG_1(Obj* o, const char* p) { return cloneNode(o, p, true); } \
  EXPORT Obj* C##_Clone__SWIG_2(Obj* o) { return cloneNode(o, "Clone", true); }

// ---- display manager
static Obj* manager() {
  if (!mgr) {
    mgr = make("vrDisplayManager", "DisplayManager");
    Obj* r = make("vrNode3D", "Root");
    reg(r);
    root = r;
    server = make("vrClusterServer", "Server");
    server->num["IsLocal"] = 1;
    server->num["Started"] = 1;
  }
  return mgr;
}
EXPORT Obj* vrDisplayManager_GetInstance() { return manager(); }
UPCAST(vrDisplayManager)

#define FIND(X) \
  EXPORT Obj* vrDisplayManager_Get##X##__SWIG_0(Obj*, const char* n) { CHECK(n, nullptr) return byName(#X, n); } \
  EXPORT Obj* vrDisplayManager_Get##X##__SWIG_1(Obj*, unsigned i) { return byIndex(#X, i); } \
  EXPORT Obj* vrDisplayManager_Get##X##__SWIG_2(Obj*) { return byIndex(#X, 0); } \
  EXPORT Obj* vrDisplayManager_Get##X##ByIndex__SWIG_0(Obj*, unsigned i) { return byIndex(#X, i); } \
  EXPORT Obj* vrDisplayManager_Get##X##ByIndex__SWIG_1(Obj*) { return byIndex(#X, 0); }
#define BYID(X) EXPORT Obj* vrDisplayManager_Get##X##ById(Obj*, unsigned id) { return byId(#X, id); }
#define NB(X, Xs) EXPORT unsigned vrDisplayManager_Get##Xs##Nb(Obj*) { return L(#X).size(); }
#define CREATE_UNIQUE(X) EXPORT Obj* vrDisplayManager_Create##X##WithUniqueName(Obj*) { return add("vr" #X, uniqueName(#X)); }
#define CREATE(X) CREATE_UNIQUE(X) \
  EXPORT Obj* vrDisplayManager_Create##X##__SWIG_0(Obj*, const char* n) { CHECK(n, nullptr) return byName(#X, n) ? nullptr : add("vr" #X, n); } \
  EXPORT Obj* vrDisplayManager_Create##X##__SWIG_1(Obj*) { return add("vr" #X, uniqueName(#X)); }

CREATE(Viewport) FIND(Viewport) BYID(Viewport) NB(Viewport, Viewports)
CREATE(Screen) FIND(Screen) BYID(Screen) NB(Screen, Screens)
CREATE(Camera) FIND(Camera) BYID(Camera) NB(Camera, Cameras)
CREATE(CameraStereo) FIND(CameraStereo) BYID(CameraStereo)
CREATE_UNIQUE(Array) FIND(Array) BYID(Array) NB(Array, Arrays)
CREATE_UNIQUE(Mesh) FIND(Mesh) BYID(Mesh) NB(Mesh, Meshes)
CREATE_UNIQUE(User) FIND(User) BYID(User) NB(User, Users)
CREATE_UNIQUE(Eyes) FIND(Eyes) BYID(Eyes) NB(Eyes, Eyes)
FIND(Warper) BYID(Warper) NB(Warper, Warpers)
FIND(Display) NB(Display, Displays)

EXPORT Obj* vrDisplayManager_CreateNode__SWIG_0(Obj*, const char* n) { CHECK(n, nullptr) return byName("Node", n) ? nullptr : add("vrNode3D", n); }
EXPORT Obj* vrDisplayManager_CreateNode__SWIG_1(Obj*) { return add("vrNode3D", uniqueName("Node")); }
EXPORT Obj* vrDisplayManager_CreateNodeWithUniqueName(Obj*) { return add("vrNode3D", uniqueName("Node")); }
EXPORT Obj* vrDisplayManager_GetNode__SWIG_0(Obj*, const char* n) { CHECK(n, nullptr) return byName("Node", n); }
EXPORT Obj* vrDisplayManager_GetNode__SWIG_1(Obj*, unsigned i) { return byIndex("Node", i); }
EXPORT Obj* vrDisplayManager_GetNodeByIndex(Obj*, unsigned i) { return byIndex("Node", i); }
BYID(Node) NB(Node, Nodes)
EXPORT Obj* vrDisplayManager_GetRootNode(Obj*) { return root; }
EXPORT Obj* vrDisplayManager_GetOrCreateNode(Obj* m, const char* n) {
  CHECK(n, nullptr)
  Obj* o = byName("Node", n);
  return o ? o : add("vrNode3D", n);
}
EXPORT Obj* vrDisplayManager_CloneNode__SWIG_0(Obj*, Obj* o, const char* p, Bool h) { return cloneNode(o, p, h); }
EXPORT Obj* vrDisplayManager_CloneNode__SWIG_1(Obj*, Obj* o, const char* p) { return cloneNode(o, p, true); }
EXPORT Obj* vrDisplayManager_CloneNode__SWIG_2(Obj*, Obj* o) { return cloneNode(o, "Clone", true); }
EXPORT void vrDisplayManager_RemoveNode__SWIG_0(Obj*, Obj* o, Bool h, Bool) { unlink(o, h); }
EXPORT void vrDisplayManager_RemoveNode__SWIG_1(Obj*, Obj* o, Bool h) { unlink(o, h); }
EXPORT void vrDisplayManager_RemoveNode__SWIG_2(Obj*, Obj* o) { unlink(o, true); }
EXPORT void vrDisplayManager_DestroyNode__SWIG_0(Obj*, Obj* o, Bool h) { unlink(o, h); }
EXPORT void vrDisplayManager_DestroyNode__SWIG_1(Obj*, Obj* o) { unlink(o, true); }
EXPORT void vrDisplayManager_DestroyCamera(Obj*, Obj* o) { unlink(o, true); }
EXPORT void vrDisplayManager_RemoveViewport(Obj*, Obj* o) { unlink(o, true); }
EXPORT void vrDisplayManager_DestroyViewport(Obj*, Obj* o) { unlink(o, true); }
EXPORT void vrDisplayManager_DestroyAllViewports(Obj*) {
  for (Obj* v : std::vector<Obj*>(L("Viewport"))) unlink(v, true);
}

EXPORT Obj* vrDisplayManager_CreateWarperWithUniqueName(Obj*, int type) {
  Obj* w = add(type >= 0 && type < 4 ? warperClasses[type] : "vrWarper", uniqueName("Warper"));
  w->num["WarpingType"] = type;
  return w;
}

EXPORT Obj* vrDisplayManager_GetMainCamera(Obj* m) { return m->ref["MainCamera"]; }
EXPORT void vrDisplayManager_SetMainCamera(Obj* m, Obj* c) { m->ref["MainCamera"] = c; }

// ---- display manager: window and rendering settings
GS(Bool, vrDisplayManager, ShowMouseCursor) GS(Bool, vrDisplayManager, ForceHideTaskbar)
PROP(Bool, vrDisplayManager, WindowAlwaysOnTop, IsWindowAlwaysOnTop, SetWindowAlwaysOnTop)
PROP(Bool, vrDisplayManager, WindowFullscreen, IsWindowFullscreen, SetWindowFullscreen)
GS(Bool, vrDisplayManager, WindowBorders) GS(Bool, vrDisplayManager, HideNativeWindow)
GS(Bool, vrDisplayManager, NativeWindowBorders) GS(unsigned, vrDisplayManager, BPP)
GS(unsigned, vrDisplayManager, AntiAliasing) GS(Bool, vrDisplayManager, VSync) GS(Bool, vrDisplayManager, HDR)
GS(unsigned, vrDisplayManager, Overscan) GS(int, vrDisplayManager, GraphicsRenderer)
GS(int, vrDisplayManager, WindowMode) GS(int, vrDisplayManager, CompositorMode)
GS(Bool, vrDisplayManager, UnityMonitorIndex)
EXPORT Bool vrDisplayManager_IsRenderingDisabled(Obj* m) { return m->num["RenderingDisabled"]; }
EXPORT void vrDisplayManager_DisableRendering(Obj* m) { m->num["RenderingDisabled"] = 1; }
EXPORT void vrDisplayManager_SetNativeWindowHandle(Obj* m, void* h) { m->handle["NativeWindow"] = h; }
EXPORT void* vrDisplayManager_GetNativeWindowHandle(Obj* m) { return m->handle["NativeWindow"]; }

// A forced window mode is the real one; forcing it again replaces it.
EXPORT void vrDisplayManager_SetForceWindowMode(Obj* m, int mode) {
  m->num["Forced"] = 1;
  m->num["ForcedWindowMode"] = mode;
}
EXPORT int vrDisplayManager_GetRealWindowMode__SWIG_0(Obj* m, Bool real) {
  return real && m->num["Forced"] ? m->num["ForcedWindowMode"] : m->num["WindowMode"];
}
EXPORT int vrDisplayManager_GetRealWindowMode__SWIG_1(Obj* m) { return vrDisplayManager_GetRealWindowMode__SWIG_0(m, 1); }

// Native-window actions show through the getters; those on a window handle have no window system
// to act on here.
EXPORT void vrDisplayManager_HideNativeWindow(Obj* m) { m->num["HideNativeWindow"] = 1; }
EXPORT void vrDisplayManager_UndecorateNativeWindow(Obj* m) { m->num["NativeWindowBorders"] = 0; }
EXPORT void vrDisplayManager_ShowTaskbar__SWIG_0(Obj* m, Bool show) { m->num["ForceHideTaskbar"] = !show; }
EXPORT void vrDisplayManager_ShowTaskbar__SWIG_1(Obj* m) { m->num["ForceHideTaskbar"] = 0; }
EXPORT void vrDisplayManager_RenameNativeWindow(Obj*) {}
EXPORT void vrDisplayManager_SetNativeWindowGeometry(Obj*) {}
EXPORT void vrDisplayManager_RenameWindow(Obj*, void*) {}
EXPORT void vrDisplayManager_HideWindow(Obj*, void*) {}
EXPORT void vrDisplayManager_UndecorateWindow(Obj*, void*) {}
EXPORT void vrDisplayManager_SetWindowGeometry(Obj*, void*) {}

// ---- display manager: viewports
// The active viewports are those on a local cluster node.
static std::vector<Obj*> active() {
  std::vector<Obj*> a;
  for (Obj* v : L("Viewport"))
    if (Obj* n = v->ref["ClusterNode"])
      if (n->num["IsLocal"]) a.push_back(v);
  return a;
}
EXPORT unsigned vrDisplayManager_GetActiveViewportsNb(Obj*) { return active().size(); }
EXPORT Obj* vrDisplayManager_GetActiveViewport(Obj*, unsigned i) { return at(active(), i); }

struct Rect { double l, t, r, b; };
static Rect rect(Obj* o) {
  double l = o->num["Left"], t = o->num["Top"];
  return {l, t, l + o->num["Width"], t + o->num["Height"]};
}
// The window is the bounding rectangle of the active viewports.
static Rect window() {
  std::vector<Obj*> a = active();
  if (a.empty()) return {0, 0, 0, 0};
  Rect w = rect(a[0]);
  for (Obj* v : a) {
    Rect r = rect(v);
    w = {std::min(w.l, r.l), std::min(w.t, r.t), std::max(w.r, r.r), std::max(w.b, r.b)};
  }
  return w;
}
EXPORT int vrDisplayManager_GetWindowLeft(Obj*) { return window().l; }
EXPORT int vrDisplayManager_GetWindowTop(Obj*) { return window().t; }
EXPORT unsigned vrDisplayManager_GetWindowWidth(Obj*) { Rect w = window(); return w.r - w.l; }
EXPORT unsigned vrDisplayManager_GetWindowHeight(Obj*) { Rect w = window(); return w.b - w.t; }

// Whether one of the viewports is stereo, in that mode when one is given.
static const int AnyMode = -1, QuadBuffer = 0;
static bool hasStereo(const std::vector<Obj*>& vps, int mode) {
  for (Obj* v : vps)
    if (v && v->num["Stereo"] && (mode == AnyMode || v->num["StereoMode"] == mode)) return true;
  return false;
}
EXPORT Bool vrDisplayManager_HasQuadBufferStereoViewport(Obj*) { return hasStereo(active(), QuadBuffer); }
EXPORT Bool vrDisplayManager_GetWindowQuadBuffer(Obj* m) { return vrDisplayManager_HasQuadBufferStereoViewport(m); }
EXPORT void vrDisplayManager_DisableStereo(Obj*) {
  for (Obj* v : L("Viewport")) v->num["Stereo"] = 0;
}
EXPORT Bool vrDisplayManager_CheckViewportsSizeValidity(Obj*) {
  for (Obj* v : L("Viewport"))
    if (!v->num["Width"] || !v->num["Height"]) return 0;
  return 1;
}
// Every viewport (of that cluster node) has a camera.
EXPORT Bool vrDisplayManager_CheckConsistency__SWIG_1(Obj*, Obj* node) {
  for (Obj* v : L("Viewport"))
    if ((!node || v->ref["ClusterNode"] == node) && !v->ref["Camera"]) return 0;
  return 1;
}
EXPORT Bool vrDisplayManager_CheckConsistency__SWIG_0(Obj* m) { return vrDisplayManager_CheckConsistency__SWIG_1(m, nullptr); }
EXPORT void vrDisplayManager_SetForceViewportSize(Obj*, unsigned w, unsigned h) {
  for (Obj* v : L("Viewport")) {
    v->num["Width"] = w;
    v->num["Height"] = h;
  }
}
EXPORT char* vrDisplayManager_GetConfigurationDescription(Obj*) {
  std::ostringstream s;
  for (Obj* v : L("Viewport")) {
    Obj* c = v->ref["Camera"];
    s << "Viewport " << v->name << ": " << v->num["Width"] << "x" << v->num["Height"] << " at (" << v->num["Left"]
      << ", " << v->num["Top"] << "), camera " << (c ? c->name : "none") << "\n";
  }
  return dup(s.str());
}

// ---- cameras
CLASS(vrCamera) CLONE(vrCamera)
NEW(vrCamera)
PROP(Bool, vrCamera, ICVFX, IsICVFX, SetICVFX) GS(Bool, vrCamera, IgnoreICVFX)
GS(float, vrCamera, BackgroundResolutionMultiplier) GS(Bool, vrCamera, UseViewportAspectRatio)
GS(float, vrCamera, ScreenDistance) GS(Bool, vrCamera, RenderToTexture)
GS(unsigned, vrCamera, RenderTextureWidth) GS(unsigned, vrCamera, RenderTextureHeight)
GS(int, vrCamera, RenderTextureGPUIndex)
REF(vrCamera, Screen) REF(vrCamera, Warper) REF(vrCamera, Viewport) REF(vrCamera, ClusterNode)
PROP(float, vrCamera, Near, GetNear, SetFrustumNear) PROP(float, vrCamera, Far, GetFar, SetFrustumFar)
EXPORT float vrCamera_GetFrustumNear(Obj* c) { return c->num["Near"]; }
EXPORT float vrCamera_GetFrustumFar(Obj* c) { return c->num["Far"]; }
EXPORT float vrCamera_GetVerticalFov(Obj* c) { return c->num["VerticalFov"]; }

EXPORT void vrCamera_SetMainCamera(Obj* c, Bool v) {
  Obj*& main = manager()->ref["MainCamera"];
  if (v) main = c;
  else if (main == c) main = nullptr;
}
EXPORT Bool vrCamera_IsMainCamera(Obj* c) { return manager()->ref["MainCamera"] == c; }

EXPORT void vrCamera__SetIsSubCamera(Obj* c, Obj* owner) { c->ref["Owner"] = owner; }
EXPORT Bool vrCamera__IsSubCamera(Obj* c) { return c->ref["Owner"] != nullptr; }
// A sub camera without a viewport of its own may use its owner's.
static Obj* viewportOf(Obj* c, bool checkParent) {
  Obj* v = c->ref["Viewport"];
  if (!v && checkParent && c->ref["Owner"]) v = c->ref["Owner"]->ref["Viewport"];
  return v;
}
EXPORT Obj* vrCamera_GetViewportCheckParentCamera__SWIG_0(Obj* c, Bool check) { return viewportOf(c, check); }
EXPORT Obj* vrCamera_GetViewportCheckParentCamera__SWIG_1(Obj* c) { return viewportOf(c, true); }

static double aspect(Obj* c) {
  Obj* v = viewportOf(c, true);
  if (c->num["UseViewportAspectRatio"] && v && v->num["Height"]) return v->num["Width"] / v->num["Height"];
  return c->num["AspectRatio"];
}
EXPORT float vrCamera_GetAspectRatio(Obj* c) { return aspect(c); }

// A perspective camera's frustum is symmetric: top = near * tan(fov / 2), right = top * aspect.
// One set by SetFrustum is kept as it was given.
static Frustum frustum(Obj* c) {
  if (!c->num["Perspective"]) return {c->num["Left"], c->num["Right"], c->num["Bottom"], c->num["Top"]};
  double t = c->num["Near"] * std::tan(c->num["VerticalFov"] * M_PI / 360), r = t * aspect(c);
  return {-r, r, -t, t};
}
EXPORT float vrCamera_GetFrustumLeft(Obj* c) { return frustum(c).l; }
EXPORT float vrCamera_GetFrustumRight(Obj* c) { return frustum(c).r; }
EXPORT float vrCamera_GetFrustumBottom(Obj* c) { return frustum(c).b; }
EXPORT float vrCamera_GetFrustumTop(Obj* c) { return frustum(c).t; }
static void setFrustum(Obj* c, Frustum f) {
  c->num["Perspective"] = 0;
  c->num["Left"] = f.l;
  c->num["Right"] = f.r;
  c->num["Bottom"] = f.b;
  c->num["Top"] = f.t;
}
EXPORT void vrCamera_SetFrustum__SWIG_0(Obj* c, float l, float r, float b, float t, float n, float f, Bool overscan) {
  setFrustum(c, {l, r, b, t});
  c->num["Near"] = n;
  c->num["Far"] = f;
  c->num["ApplyOverscanToProjMat"] = overscan;
}
EXPORT void vrCamera_SetFrustum__SWIG_1(Obj* c, float l, float r, float b, float t, float n, float f) {
  vrCamera_SetFrustum__SWIG_0(c, l, r, b, t, n, f, 0);
}
EXPORT void vrCamera_SetPerspectiveCamera(Obj* c, float fov, float n, float f) {
  c->num["Perspective"] = 1;
  c->num["VerticalFov"] = fov;
  c->num["Near"] = n;
  c->num["Far"] = f;
}
EXPORT void vrCamera_SetVerticalFov(Obj* c, float fov) {
  c->num["Perspective"] = 1;
  c->num["VerticalFov"] = fov;
}
EXPORT void vrCamera_SetAspectRatio(Obj* c, float a) {
  c->num["Perspective"] = 1;
  c->num["AspectRatio"] = a;
}
EXPORT void vrCamera_SetFrustumOffset(Obj* c, Vec2 o) {
  c->num["OffsetX"] = o.x;
  c->num["OffsetY"] = o.y;
}
EXPORT Vec2 vrCamera_GetFrustumOffset(Obj* c) { return {(float)c->num["OffsetX"], (float)c->num["OffsetY"]}; }

// The overscan, in pixels of the camera's viewport, widens each side of the frustum.
static Frustum overscanned(Obj* c) {
  Frustum f = frustum(c);
  Obj* v = viewportOf(c, true);
  if (!v || !v->num["Width"] || !v->num["Height"]) return f;
  double o = manager()->num["Overscan"], dx = (f.r - f.l) * o / v->num["Width"], dy = (f.t - f.b) * o / v->num["Height"];
  return {f.l - dx, f.r + dx, f.b - dy, f.t + dy};
}
EXPORT void vrCamera__ApplyOverscanToFrustum(Obj* c, float* l, float* r, float* t, float* b) {
  Frustum f = overscanned(c);
  *l = f.l;
  *r = f.r;
  *t = f.t;
  *b = f.b;
}

EXPORT Matrix vrCamera_GetProjectionMatrix(Obj* c) { return c->proj; }
EXPORT void vrCamera_SetProjectionMatrix(Obj* c, Matrix m) { c->proj = m; }
// The off-axis perspective matrix of the frustum shifted by its offset, row-major.
EXPORT void vrCamera_ComputeProjectionMatrix(Obj* c) {
  Frustum f = c->num["ApplyOverscanToProjMat"] ? overscanned(c) : frustum(c);
  double ox = c->num["OffsetX"], oy = c->num["OffsetY"], l = f.l + ox, r = f.r + ox, b = f.b + oy, t = f.t + oy;
  double n = c->num["Near"], fa = c->num["Far"];
  float* m = c->proj.m;
  std::fill(m, m + 16, 0.0f);
  m[0] = 2 * n / (r - l);
  m[2] = (r + l) / (r - l);
  m[5] = 2 * n / (t - b);
  m[6] = (t + b) / (t - b);
  m[10] = -(fa + n) / (fa - n);
  m[11] = -2 * fa * n / (fa - n);
  m[14] = -1;
}
// The frustum is the screen's width and height seen at the screen distance, brought to the near plane.
EXPORT void vrCamera_ComputeProjectionMatrixFromScreen(Obj* c, Obj* s) {
  if (!s) return;
  double k = c->num["Near"] / c->num["ScreenDistance"], w = s->num["Width"] / 2 * k, h = s->num["Height"] / 2 * k;
  setFrustum(c, {-w, w, -h, h});
  vrCamera_ComputeProjectionMatrix(c);
}
EXPORT void vrCamera_Update(Obj* c) {
  if (Obj* s = c->ref["Screen"]) vrCamera_ComputeProjectionMatrixFromScreen(c, s);
  else vrCamera_ComputeProjectionMatrix(c);
}
EXPORT void vrDisplayManager_Update(Obj*) {
  for (Obj* c : L("Camera")) vrCamera_Update(c);
}

// ---- stereo cameras
CLASS(vrCameraStereo) CLONE(vrCameraStereo)
NEW(vrCameraStereo)
EXPORT Obj* vrCameraStereo_GetCameraLeft(Obj* c) { return c->ref["CameraLeft"]; }
EXPORT Obj* vrCameraStereo_GetCameraRight(Obj* c) { return c->ref["CameraRight"]; }
GS(float, vrCameraStereo, InterEyeDistance) GS(Bool, vrCameraStereo, LinkConvergence)
EXPORT void vrCameraStereo_EnableLinkConvergenceProperty(Obj* c, Bool v) { c->num["LinkConvergenceProperty"] = v; }

// ---- nodes, screens, arrays, images, render textures, scripts
CLASS(vrNode3D) CLONE(vrNode3D) CLASS(vrArray) DELETE(vrObject)
CLASS(vrScreen) CLONE(vrScreen)
NEW(vrScreen)
GS(float, vrScreen, Width) GS(float, vrScreen, Height) GS(float, vrScreen, OriginX) GS(float, vrScreen, OriginZ)

CLASS(vrImage)
static Obj* newImage(const char* n, unsigned w, unsigned h) {
  CHECK(n, nullptr)
  Obj* i = make("vrImage", n);
  sizeImage(i, w, h);
  return i;
}
EXPORT Obj* new_vrImage__SWIG_0(const char* n, unsigned w, unsigned h) { return newImage(n, w, h); }
EXPORT Obj* new_vrImage__SWIG_1(const char* n, unsigned w) { return newImage(n, w, 0); }
EXPORT Obj* new_vrImage__SWIG_2(const char* n) { return newImage(n, 0, 0); }
EXPORT unsigned vrImage_GetWidth(Obj* i) { return i->num["Width"]; }
EXPORT unsigned vrImage_GetHeight(Obj* i) { return i->num["Height"]; }
// One byte a pixel, row by row; a pixel outside the image is not written and reads zero.
EXPORT void vrImage_SetValue(Obj* i, unsigned x, unsigned y, unsigned char v) {
  if (x < i->num["Width"] && y < i->num["Height"]) i->pixels[y * (size_t)i->num["Width"] + x] = v;
}
EXPORT unsigned char vrImage_GetValue(Obj* i, unsigned x, unsigned y) {
  return x < i->num["Width"] && y < i->num["Height"] ? i->pixels[y * (size_t)i->num["Width"] + x] : 0;
}

CLASS(vrRenderTexture)
NEW(vrRenderTexture)
// The texture's type is that of the handle attached last.
static const int Direct3D11 = 0, OpenGL = 1;
EXPORT int vrRenderTexture_GetRenderTextureType(Obj* t) { return t->num["Type"]; }
EXPORT void vrRenderTexture_SetID3D11Resource(Obj* t, void* p) {
  t->handle["ID3D11Resource"] = p;
  t->num["Type"] = Direct3D11;
}
EXPORT void* vrRenderTexture_GetID3D11Resource(Obj* t) { return t->handle["ID3D11Resource"]; }
EXPORT void vrRenderTexture_SetOpenGLTextureId(Obj* t, unsigned id) {
  t->num["OpenGLTextureId"] = id;
  t->num["Type"] = OpenGL;
}
EXPORT unsigned vrRenderTexture_GetOpenGLTextureId(Obj* t) { return t->num["OpenGLTextureId"]; }
PROP(Bool, vrRenderTexture, AutoSize, IsAutoSizingToViewport, SetAutoSizeToViewport)
GS(unsigned, vrRenderTexture, Width) GS(unsigned, vrRenderTexture, Height)

CLASS(vrScript)
EXPORT Obj* new_vrScript__SWIG_0(const char* n) { return newTyped("vrScript", n, ""); }
EXPORT Obj* new_vrScript__SWIG_1(const char* n, const char* type) { return newTyped("vrScript", n, type); }
// A script's update is the engine's to run; the stand-in has no script engine.
EXPORT void vrScript_Update(Obj*) {}

// ---- viewports
CLASS(vrViewport)
NEW(vrViewport)
GS(unsigned, vrViewport, Width) GS(unsigned, vrViewport, Height) GS(int, vrViewport, Top) GS(int, vrViewport, Left)
REF(vrViewport, Camera) GS(Bool, vrViewport, Stereo) GS(int, vrViewport, StereoMode)
GS(Bool, vrViewport, CompressSideBySide) GS(Bool, vrViewport, StereoInvertEyes) GS(Bool, vrViewport, UseCustomStereoCameras)
REF(vrViewport, CustomLeftBufferCamera) REF(vrViewport, CustomRightBufferCamera) REF(vrViewport, RenderToTextureCamera)
GS(unsigned, vrViewport, RenderTextureOffsetX) GS(unsigned, vrViewport, RenderTextureOffsetY)
GS(int, vrViewport, CornerOffsetTopLeftX) GS(int, vrViewport, CornerOffsetTopLeftY)
GS(int, vrViewport, CornerOffsetTopRightX) GS(int, vrViewport, CornerOffsetTopRightY)
GS(int, vrViewport, CornerOffsetBottomRightX) GS(int, vrViewport, CornerOffsetBottomRightY)
GS(int, vrViewport, CornerOffsetBottomLeftX) GS(int, vrViewport, CornerOffsetBottomLeftY)
GS(int, vrViewport, BlendingZoneLeft) GS(int, vrViewport, BlendingZoneRight)
GS(int, vrViewport, BlendingZoneBottom) GS(int, vrViewport, BlendingZoneTop)
// A viewport's render-to-texture values are its camera's.
EXPORT Bool vrViewport_GetRenderToTexture(Obj* v) { Obj* c = v->ref["Camera"]; return c && c->num["RenderToTexture"]; }
EXPORT int vrViewport_GetRenderTextureGPUIndex(Obj* v) { Obj* c = v->ref["Camera"]; return c ? c->num["RenderTextureGPUIndex"] : 0; }
EXPORT Obj* vrViewport_GetClusterNode(Obj* v) { return v->ref["ClusterNode"]; }
EXPORT void vrViewport_SetClusterNode(Obj* v, Obj* n) {
  if (v->ref["ClusterNode"] != n) setNode(v, n);
}

// ---- cluster: one local server node; nothing here hands out a client or a host
CLASS(vrClusterNode) CLASS(vrClusterServer) CLASS(vrClusterClient) CLASS(vrClusterHost)
STR(vrClusterNode, Address) STR(vrClusterNode, ClusterID) GS(Bool, vrClusterNode, IsLocal)
GS(unsigned, vrClusterNode, Port) GS(Bool, vrClusterNode, StartManually)
PROP(Bool, vrClusterNode, Enabled, IsEnabled, SetEnabled)
EXPORT Bool vrClusterNode_IsServer(Obj* n) { return !strcmp(n->cls, "vrClusterServer"); }
EXPORT Bool vrClusterNode_IsClient(Obj* n) { return !strcmp(n->cls, "vrClusterClient"); }
EXPORT Bool vrClusterNode_IsStarted(Obj* n) { return n->num["Started"]; }
EXPORT void vrClusterServer_Stop(Obj* n) { n->num["Started"] = 0; }
EXPORT void vrClusterClient_Stop(Obj* n) { n->num["Started"] = n->num["Connected"] = 0; }
EXPORT Bool vrClusterClient_IsConnected(Obj* n) { return n->num["Connected"]; }
// The port comes from the engine's command line, which this stand-in does not have.
EXPORT void vrClusterNode__ReadCommandLinePort(Obj*) {}

EXPORT void vrClusterNode_AddViewport(Obj* n, Obj* v) {
  if (v && v->ref["ClusterNode"] != n) setNode(v, n);
}
EXPORT void vrClusterNode_RemoveViewport(Obj* n, Obj* v) {
  if (v && v->ref["ClusterNode"] == n) setNode(v, nullptr);
}
// Replaces the viewport at that index; the viewport leaves its former node's list.
EXPORT void vrClusterNode_SetViewport(Obj* n, unsigned i, Obj* v) {
  if (i >= n->vps.size()) return;
  if (Obj* old = n->vps[i]) old->ref["ClusterNode"] = nullptr;
  if (v) {
    if (Obj* former = v->ref["ClusterNode"]) std::replace(former->vps.begin(), former->vps.end(), v, (Obj*)nullptr);
    v->ref["ClusterNode"] = n;
  }
  n->vps[i] = v;
}
EXPORT Obj* vrClusterNode_GetViewport(Obj* n, unsigned i) { return at(n->vps, i); }
EXPORT void vrClusterNode_SetViewportsNb(Obj* n, unsigned size) {
  for (unsigned i = size; i < n->vps.size(); i++)
    if (n->vps[i]) n->vps[i]->ref["ClusterNode"] = nullptr;
  n->vps.resize(size);
}
EXPORT unsigned vrClusterNode_GetViewportsNb(Obj* n) { return n->vps.size(); }
EXPORT int vrClusterNode_GetViewportIndex(Obj* n, Obj* v) {
  auto it = std::find(n->vps.begin(), n->vps.end(), v);
  return v && it != n->vps.end() ? it - n->vps.begin() : -1;
}
EXPORT Bool vrClusterNode_FindViewport(Obj* n, Obj* v) { return vrClusterNode_GetViewportIndex(n, v) >= 0; }
EXPORT void vrClusterNode_ClearViewports(Obj* n) { vrClusterNode_SetViewportsNb(n, 0); }
EXPORT Bool vrClusterNode_HasStereoViewport__SWIG_0(Obj* n, int mode) { return hasStereo(n->vps, mode); }
EXPORT Bool vrClusterNode_HasStereoViewport__SWIG_1(Obj* n) { return hasStereo(n->vps, AnyMode); }

// CPU affinity is a set of this machine's CPUs; its text form lists them as "0,2".
static unsigned cpuCount() { return std::thread::hardware_concurrency(); }
EXPORT Bool vrClusterNode_SetAffinityWithCPU__SWIG_0(Obj* n, unsigned cpu, Bool enabled, Bool exclusive) {
  if (cpu >= cpuCount()) return 0;
  if (exclusive) n->cpus.clear();
  if (enabled) n->cpus.insert(cpu);
  else n->cpus.erase(cpu);
  return 1;
}
EXPORT Bool vrClusterNode_SetAffinityWithCPU__SWIG_1(Obj* n, unsigned cpu, Bool enabled) {
  return vrClusterNode_SetAffinityWithCPU__SWIG_0(n, cpu, enabled, 0);
}
EXPORT Bool vrClusterNode_SetAffinityWithCPU__SWIG_2(Obj* n, unsigned cpu) { return vrClusterNode_SetAffinityWithCPU__SWIG_0(n, cpu, 1, 0); }
EXPORT Bool vrClusterNode_IsCPUWithAffinity(Obj* n, unsigned cpu) { return n->cpus.count(cpu); }
EXPORT void vrClusterNode__SetAffinityWithCPU(Obj* n, const char* ids) {
  CHECK(ids, )
  n->cpus.clear();
  std::istringstream s(ids);
  for (std::string id; std::getline(s, id, ',');)
    if (!id.empty()) vrClusterNode_SetAffinityWithCPU__SWIG_2(n, strtoul(id.c_str(), nullptr, 10));
}
EXPORT char* vrClusterNode__GetStringOfAffinityWithCPUs(Obj* n) {
  std::string s;
  for (unsigned cpu : n->cpus) s += (s.empty() ? "" : ",") + std::to_string(cpu);
  return dup(s);
}

STR(vrClusterHost, Address) STR(vrClusterHost, Hostname) GS(Bool, vrClusterHost, IsLocal)
STR(vrClusterHost, NVDriverVersion) STR(vrClusterHost, NVDriverVSync) STR(vrClusterHost, NVDriverStereoDisplayMode)
STR(vrClusterHost, NVDriverDisplaySyncInfo) GS(Bool, vrClusterHost, NVDriverStereoEnable)

// ---- displays: no display device here, one local primary display stands in for this machine's screen
CLASS(vrDisplay)
NEW(vrDisplay)
PROP(Bool, vrDisplay, Local, IsLocal, SetLocal) STR(vrDisplay, Address) STR(vrDisplay, DeviceString)
GS(unsigned, vrDisplay, AdapterIndex) PROP(Bool, vrDisplay, Primary, IsPrimary, SetPrimary)
GS(unsigned, vrDisplay, BPP) GS(double, vrDisplay, Frequency) GS(unsigned, vrDisplay, Width)
GS(unsigned, vrDisplay, Height) GS(int, vrDisplay, Left) GS(int, vrDisplay, Top)
PROP(Bool, vrDisplay, StereoCapable, IsStereoCapable, SetStereoCapable) GS(unsigned, vrDisplay, Scale)
EXPORT Bool vrDisplay__Initialize__SWIG_0(Obj*, Bool) { return 1; }
EXPORT Bool vrDisplay__Initialize__SWIG_1(Obj*) { return 1; }
EXPORT Bool vrDisplay__Destroy__SWIG_0(Obj* d, Bool) {
  unlist(d);
  return 1;
}
EXPORT Bool vrDisplay__Destroy__SWIG_1(Obj* d) { return vrDisplay__Destroy__SWIG_0(d, 1); }
EXPORT void vrDisplay__RegisterProperties(Obj*) {}
// Whether the display and the viewport overlap.
EXPORT Bool vrDisplay_ContainsViewportPart(Obj* d, Obj* v) {
  if (!v) return 0;
  Rect a = rect(d), b = rect(v);
  return a.l < b.r && b.l < a.r && a.t < b.b && b.t < a.b;
}

EXPORT void vrDisplayManager_RefreshLocalDisplays(Obj*) {
  if (!L("Display").empty()) return;
  Obj* d = add("vrDisplay", "Display1");
  for (auto v : {std::make_pair("Local", 1), {"Primary", 1}, {"Width", 1920}, {"Height", 1080}, {"BPP", 32}, {"Frequency", 60}, {"Scale", 100}})
    d->num[v.first] = v.second;
  d->str["DeviceString"] = "QuaviTraNative stand-in display";
}
// A cluster topology lists remote hosts; the one-machine stand-in has none.
EXPORT void vrDisplayManager_RefreshRemoteDisplays(Obj*, void* topology) { CHECK(topology, ) }
EXPORT Obj* vrDisplayManager_GetDisplayPrimary(Obj*) {
  for (Obj* d : L("Display"))
    if (d->num["Primary"]) return d;
  return nullptr;
}

// ---- driver settings: saved to and loaded from a file in the given folder; without one they are empty
static const char* driverKeys[] = {"NVDriverVersion", "NVDriverVSync", "NVDriverStereoEnable", "NVDriverStereoDisplayMode", "NVDriverDisplaySyncInfo"};
static bool driverKey(const std::string& key, bool settings, bool genlock) {
  for (int i = 0; i < 5; i++)
    if (key == driverKeys[i]) return i < 4 ? settings : genlock;
  return false;
}
static std::string driverFile(const char* folder) { return std::string(folder) + "/NVidiaDriverSettings.txt"; }
EXPORT Bool vrDisplayManager_SaveNVidiaDriverSettings(Obj* m, Bool settings, Bool genlock, const char* folder) {
  CHECK(folder, 0)
  std::ofstream out(driverFile(folder));
  for (const char* key : driverKeys)
    if (driverKey(key, settings, genlock)) out << key << "=" << m->str[key] << "\n";
  return out.good();
}
EXPORT Bool vrDisplayManager_LoadNVidiaDriverSettings(Obj* m, Bool settings, Bool genlock, const char* folder) {
  CHECK(folder, 0)
  std::ifstream in(driverFile(folder));
  if (!in) return 0;
  for (std::string line; std::getline(in, line);) {
    size_t eq = line.find('=');
    if (eq != std::string::npos && driverKey(line.substr(0, eq), settings, genlock)) m->str[line.substr(0, eq)] = line.substr(eq + 1);
  }
  return 1;
}
SGET(vrDisplayManager, NVDriverVersion) SGET(vrDisplayManager, NVDriverVSync)
SGET(vrDisplayManager, NVDriverStereoDisplayMode) SGET(vrDisplayManager, NVDriverDisplaySyncInfo)
EXPORT Bool vrDisplayManager_GetNVDriverStereoEnable(Obj* m) { return m->str["NVDriverStereoEnable"] == "1"; }

// ---- meshes
CLASS(vrMesh)
NEW(vrMesh)
EXPORT void vrMesh_Clear(Obj* m) {
  m->verts.clear();
  m->normals.clear();
  m->uvs.clear();
  m->tris.clear();
  m->num["Computed"] = 0;
}
EXPORT void vrMesh_AddVertex(Obj* m, Vec3 v) { m->verts.push_back(v); }
EXPORT Vec3 vrMesh_GetVertex(Obj* m, unsigned i) { return at(m->verts, i); }
EXPORT unsigned vrMesh_GetVertexNb(Obj* m) { return m->verts.size(); }
EXPORT void vrMesh_AddTrianglesIndex(Obj* m, unsigned i) { m->tris.push_back(i); }
EXPORT unsigned vrMesh_GetTrianglesIndex(Obj* m, unsigned i) { return at(m->tris, i); }
EXPORT unsigned vrMesh_GetTrianglesIndexNb(Obj* m) { return m->tris.size(); }
EXPORT void vrMesh_AddUV(Obj* m, Vec2 uv) { m->uvs.push_back(uv); }
EXPORT Vec2 vrMesh_GetUV(Obj* m, unsigned i) { return at(m->uvs, i); }
EXPORT unsigned vrMesh_GetUVNb(Obj* m) { return m->uvs.size(); }
EXPORT void vrMesh_AddNormal(Obj* m, Vec3 n) { m->normals.push_back(n); }
EXPORT Vec3 vrMesh_GetNormal(Obj* m, unsigned i) { return at(m->normals, i); }
EXPORT unsigned vrMesh_GetNormalsNb(Obj* m) { return m->normals.size(); }
EXPORT Vec3 vrMesh_GetAABBMin(Obj* m) { return m->lo; }
EXPORT void vrMesh_SetAABBMin(Obj* m, Vec3 v) { m->lo = v; }
EXPORT Vec3 vrMesh_GetAABBMax(Obj* m) { return m->hi; }
EXPORT void vrMesh_SetAABBMax(Obj* m, Vec3 v) { m->hi = v; }
EXPORT Vec3 vrMesh_GetCenter(Obj* m) { return {(m->lo.x + m->hi.x) / 2, (m->lo.y + m->hi.y) / 2, (m->lo.z + m->hi.z) / 2}; }
EXPORT float vrMesh_GetWidth(Obj* m) { return m->hi.x - m->lo.x; }
EXPORT float vrMesh_GetHeight(Obj* m) { return m->hi.y - m->lo.y; }
EXPORT float vrMesh_GetDepth(Obj* m) { return m->hi.z - m->lo.z; }
GS(float, vrMesh, ScreenScale)

// The bounding box of the vertices, computed once, and again when forced.
EXPORT void vrMesh_ComputeParameters__SWIG_0(Obj* m, Bool force) {
  if (m->num["Computed"] && !force) return;
  m->num["Computed"] = 1;
  m->lo = m->hi = at(m->verts, 0);
  for (Vec3 v : m->verts) {
    m->lo = {std::min(m->lo.x, v.x), std::min(m->lo.y, v.y), std::min(m->lo.z, v.z)};
    m->hi = {std::max(m->hi.x, v.x), std::max(m->hi.y, v.y), std::max(m->hi.z, v.z)};
  }
}
EXPORT void vrMesh_ComputeParameters__SWIG_1(Obj* m) { vrMesh_ComputeParameters__SWIG_0(m, 0); }

// Reads a Wavefront OBJ file: vertices (scaled), texture coordinates, normals and faces, each face
// split into triangles; indices count from 1, negative ones from the end.
EXPORT Bool vrMesh_Load__SWIG_0(Obj* m, const char* path, float scale) {
  CHECK(path, 0)
  std::ifstream in(path);
  if (!in) return 0;
  vrMesh_Clear(m);
  for (std::string line; std::getline(in, line);) {
    std::istringstream s(line);
    std::string type, word;
    s >> type;
    if (type == "v") {
      Vec3 v{};
      s >> v.x >> v.y >> v.z;
      m->verts.push_back({v.x * scale, v.y * scale, v.z * scale});
    } else if (type == "vt") {
      Vec2 uv{};
      s >> uv.x >> uv.y;
      m->uvs.push_back(uv);
    } else if (type == "vn") {
      Vec3 n{};
      s >> n.x >> n.y >> n.z;
      m->normals.push_back(n);
    } else if (type == "f") {
      std::vector<unsigned> face;
      while (s >> word) {
        long i = strtol(word.c_str(), nullptr, 10);
        face.push_back(i < 0 ? m->verts.size() + i : i - 1);
      }
      for (size_t k = 2; k < face.size(); k++) m->tris.insert(m->tris.end(), {face[0], face[k - 1], face[k]});
    }
  }
  m->str["Filename"] = path;
  vrMesh_ComputeParameters__SWIG_0(m, 1);
  return 1;
}
EXPORT Bool vrMesh_Load__SWIG_1(Obj* m, const char* path) { return vrMesh_Load__SWIG_0(m, path, 1); }
SGET(vrMesh, Filename)

// Splits each triangle into four at the middles of its edges; an edge's middle is shared by the
// triangles beside it. UVs and normals follow when there is one for each vertex.
EXPORT void vrMesh_Subdivide(Obj* m) {
  bool uvs = m->uvs.size() == m->verts.size(), normals = m->normals.size() == m->verts.size();
  std::map<std::pair<unsigned, unsigned>, unsigned> middles;
  auto middle = [&](unsigned a, unsigned b) {
    auto key = std::minmax(a, b);
    auto found = middles.find(key);
    if (found != middles.end()) return found->second;
    Vec3 p = m->verts[a], q = m->verts[b];
    m->verts.push_back({(p.x + q.x) / 2, (p.y + q.y) / 2, (p.z + q.z) / 2});
    if (uvs) {
      Vec2 s = m->uvs[a], t = m->uvs[b];
      m->uvs.push_back({(s.x + t.x) / 2, (s.y + t.y) / 2});
    }
    if (normals) {
      Vec3 s = m->normals[a], t = m->normals[b], n = {s.x + t.x, s.y + t.y, s.z + t.z};
      float len = std::sqrt(n.x * n.x + n.y * n.y + n.z * n.z);
      m->normals.push_back(len ? Vec3{n.x / len, n.y / len, n.z / len} : n);
    }
    return middles[key] = m->verts.size() - 1;
  };
  std::vector<unsigned> tris;
  for (size_t i = 0; i + 2 < m->tris.size(); i += 3) {
    unsigned a = m->tris[i], b = m->tris[i + 1], c = m->tris[i + 2];
    unsigned ab = middle(a, b), bc = middle(b, c), ca = middle(c, a);
    tris.insert(tris.end(), {a, ab, ca, ab, b, bc, ca, bc, c, ab, bc, ca});
  }
  m->tris = tris;
}

// The screen takes the mesh's width and height times the scale.
static void sizeScreen(Obj* m, Obj* s, double scale) {
  vrMesh_ComputeParameters__SWIG_0(m, 0);
  s->num["Width"] = vrMesh_GetWidth(m) * scale;
  s->num["Height"] = vrMesh_GetHeight(m) * scale;
}
EXPORT void vrMesh_ComputeScreen(Obj* m, Obj* s, Obj*) {
  if (s) sizeScreen(m, s, m->num["ScreenScale"]);
}

// ---- warpers
CLASS(vrWarper) CLONE(vrWarper)
EXPORT Obj* new_vrWarper__SWIG_0(const char* n) { return newTyped("vrWarper", n, ""); }
EXPORT Obj* new_vrWarper__SWIG_1(const char* n, const char* type) { return newTyped("vrWarper", n, type); }
EXPORT int vrWarper_GetWarpingType(Obj* w) { return w->num["WarpingType"]; }
REF(vrWarper, Mesh) REF(vrWarper, Screen) REF(vrWarper, ManualScreen) GS(Bool, vrWarper, DynamicScreen)
GS(float, vrWarper, ScreenScale) GS(unsigned, vrWarper, RecommendedViewportWidth)
GS(unsigned, vrWarper, RecommendedViewportHeight) GS(int, vrWarper, Unit)
EXPORT void vrWarper_SetUnitScale(Obj* w, float s) { w->num["UnitScale"] = s; }
// Metres in one unit, by VRUnit; a Custom unit has the scale that was set.
static const float unitScales[] = {0, 1, 0.0254f, 0.3048f, 0.9144f, 0.001f, 0.01f, 0.1f};
EXPORT float vrWarper_GetUnitScale(Obj* w) {
  int unit = w->num["Unit"];
  return unit >= 1 && unit <= 7 ? unitScales[unit] : w->num["UnitScale"];
}
EXPORT void vrWarper_InitializeCamera(Obj* w, Obj* c) {
  if (!c) return;
  c->ref["Warper"] = w;
  c->ref["Screen"] = w->ref["Screen"];
}
EXPORT void vrWarper_UpdateCamera(Obj* w, Obj* c) {
  if (c) vrCamera_ComputeProjectionMatrixFromScreen(c, w->ref["Screen"]);
}
EXPORT void vrWarper_PostLoadConfigInitialize(Obj* w) {
  Obj *m = w->ref["Mesh"], *s = w->ref["Screen"];
  if (m && s) sizeScreen(m, s, w->num["ScreenScale"]);
}

// A file inside the configuration file's folder becomes relative to it.
static void relativePath(std::string& file, const char* cfgFile) {
  namespace fs = std::filesystem;
  fs::path rel = fs::path(file).lexically_normal().lexically_relative(fs::path(cfgFile).parent_path().lexically_normal());
  if (!rel.empty() && *rel.begin() != "..") file = rel.string();
}

CLASS(vrWarperMesh) CLONE(vrWarperMesh)
NEW(vrWarperMesh)
SGET(vrWarperMesh, MeshFile)
// Loads the file into the warper's mesh, made when it has none.
EXPORT void vrWarperMesh_SetMeshFile(Obj* w, const char* file) {
  CHECK(file, )
  w->str["MeshFile"] = file;
  Obj*& m = w->ref["Mesh"];
  if (!m) m = add("vrMesh", uniqueName("Mesh"));
  vrMesh_Load__SWIG_0(m, file, 1);
}
EXPORT void vrWarperMesh_TryToSetRelativePath(Obj* w, const char* cfgFile) {
  CHECK(cfgFile, )
  relativePath(w->str["MeshFile"], cfgFile);
}
// The unit scale that brings the mesh's largest side to a screen's size in metres.
EXPORT float vrWarperMesh_ComputeSuggestedUnit(Obj* w) {
  Obj* m = w->ref["Mesh"];
  if (!m) return 1;
  vrMesh_ComputeParameters__SWIG_0(m, 0);
  float side = std::max({vrMesh_GetWidth(m), vrMesh_GetHeight(m), vrMesh_GetDepth(m)});
  return side > 1000 ? 0.001f : side > 100 ? 0.01f : 1;
}

CLASS(vrWarperMPCDI) CLONE(vrWarperMPCDI)
NEW(vrWarperMPCDI)
STR(vrWarperMPCDI, MPCDIFile) STR(vrWarperMPCDI, Region) GS(double, vrWarperMPCDI, Gamma)
EXPORT void vrWarperMPCDI_TryToSetRelativePath(Obj* w, const char* cfgFile) {
  CHECK(cfgFile, )
  relativePath(w->str["MPCDIFile"], cfgFile);
}
// The blending and black images cover the recommended viewport, one byte a pixel.
static Obj* warperImage(Obj* w, const char* which) {
  Obj* i = w->ref[which];
  sizeImage(i, w->num["RecommendedViewportWidth"], w->num["RecommendedViewportHeight"]);
  return i;
}
EXPORT Obj* vrWarperMPCDI_GetBlendingImage(Obj* w) { return warperImage(w, "BlendingImage"); }
EXPORT Obj* vrWarperMPCDI_GetBlackImage(Obj* w) { return warperImage(w, "BlackImage"); }
// There is no MPCDI reader here: the import says whether the file can be read.
EXPORT Bool vrWarperMPCDI_ImportMPCDI(const char* file) {
  CHECK(file, 0)
  return std::ifstream(file).good();
}

CLASS(vrWarperScalableDisplay) CLONE(vrWarperScalableDisplay)
NEW(vrWarperScalableDisplay)
STR(vrWarperScalableDisplay, ConfigurationFile)

CLASS(vrWarperVioso) CLONE(vrWarperVioso)
NEW(vrWarperVioso)
STR(vrWarperVioso, ConfigurationFile) STR(vrWarperVioso, ChannelName)
EXPORT char* vrWarperVioso_GetErrorDesc(int error) {
  switch (error) {
    case 0: return dup("No error");
    case -1: return dup("Generic error");
    default: return dup("Unknown error " + std::to_string(error));
  }
}
EXPORT int vrWarperVioso_GetLogLevel() { return 0; }
EXPORT char* vrWarperVioso_GetLogFile(const char* channel) {
  CHECK(channel, nullptr)
  return dup(std::string(channel) + ".log");
}
