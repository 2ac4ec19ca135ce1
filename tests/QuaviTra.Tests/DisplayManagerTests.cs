/*
 * Tests the display manager singleton across viewports, nodes, cameras, warpers, arrays, users and
 * eyes, along with window, rendering and NVidia driver settings. Tests that depend on the full
 * viewport set call DestroyAllViewports first, and the rest assert relative to counts read at the
 * start. The driver test works in temporary folders, and the object-identity test shows that each
 * native object maps to one cached wrapper of its most derived type.
 */
using System;
using System.IO;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

public class DisplayManagerTests {
  private readonly vrDisplayManager dm = vrDisplayManager.GetInstance();

  [Fact]
  public void TheDisplayManagerUpdatesChecksAndDescribesItsSetup() {
    Assert.Same(dm, vrDisplayManager.GetInstance());
    // Existing viewports would affect the consistency checks and description, so they are cleared
    // first.
    dm.DestroyAllViewports();
    vrViewport viewport = dm.CreateViewport("SetupViewport");
    viewport.SetWidth(640);
    viewport.SetHeight(480);
    viewport.SetLeft(-10);
    // A viewport without a camera fails the check, both globally and for its node.
    Assert.False(dm.CheckConsistency());
    Assert.False(dm.CheckConsistency(viewport.GetClusterNode()));
    vrCamera camera = dm.CreateCamera("SetupCamera");
    camera.SetPerspectiveCamera(90, 1, 10);
    camera.SetAspectRatio(1);
    viewport.SetCamera(camera);
    Assert.True(dm.CheckConsistency());
    Assert.True(dm.CheckConsistency(viewport.GetClusterNode()));
    dm.Update();
    // Field of view 90 with aspect 1 gives right = top = 1, so after Update m00 = 2·1/2 = 1.
    Assert.Equal(1, camera.GetProjectionMatrix().m00, 5);
    // The description has one line per viewport: name, width x height, (left, top) and camera
    // name.
    Assert.Equal("Viewport SetupViewport: 640x480 at (-10, 0), camera SetupCamera\n", dm.GetConfigurationDescription());
    dm.DestroyViewport(viewport);
  }

  [Fact]
  public void ViewportsAreCreatedFoundListedResizedAndDestroyed() {
    uint count = dm.GetViewportsNb(), active = dm.GetActiveViewportsNb();
    vrViewport named = dm.CreateViewport("ListedViewport");
    Assert.Null(dm.CreateViewport("ListedViewport"));
    vrViewport unique = dm.CreateViewportWithUniqueName();
    vrViewport unnamed = dm.CreateViewport();
    Assert.Equal(count + 3, dm.GetViewportsNb());
    Assert.Equal(active + 3, dm.GetActiveViewportsNb());
    // The unique-named viewport is the second new one, so it sits at index active + 1 among active
    // viewports and count + 1 overall.
    Assert.Same(unique, dm.GetActiveViewport(active + 1));
    Assert.Same(named, dm.GetViewport("ListedViewport"));
    Assert.Same(unique, dm.GetViewport(count + 1));
    Assert.Same(unnamed, dm.GetViewportByIndex(count + 2));
    Assert.Equal((int)count + 2, dm.Viewports.IndexOf(unnamed));
    Assert.Contains(unique, dm.Viewports);
    // A forced size is applied to viewports that already exist.
    dm.SetForceViewportSize(320, 200);
    Assert.Equal(320u, unique.GetWidth());
    Assert.Equal(200u, named.GetHeight());
    dm.RemoveViewport(named);
    dm.DestroyViewport(unique);
    Assert.Null(dm.GetViewport("ListedViewport"));
    Assert.DoesNotContain(unique, dm.Viewports);
    // Removing named and destroying unique leaves only unnamed, giving count + 1.
    Assert.Equal(count + 1, dm.GetViewportsNb());
    dm.DestroyViewport(unnamed);
  }

  [Fact]
  public void NodesAreCreatedFoundClonedAndRemoved() {
    uint count = dm.GetNodesNb();
    vrNode3D root = dm.GetRootNode();
    Assert.Contains(root, dm.Nodes);
    vrNode3D node = dm.CreateNode("ClonedNode");
    Assert.Null(dm.CreateNode("ClonedNode"));
    Assert.Same(node, dm.GetOrCreateNode("ClonedNode"));
    vrNode3D made = dm.GetOrCreateNode("MadeNode");
    Assert.Same(made, dm.GetNode(count + 1));
    vrNode3D copy = node.Clone("Copy");
    Assert.IsType<vrNode3D>(copy);
    Assert.Same(copy, dm.GetNode("CopyClonedNode"));
    Assert.Same(dm.CloneNode(node, "Other", false), dm.GetNode("OtherClonedNode"));
    // Four nodes were added: node, made, copy and the Other clone.
    Assert.Equal(count + 4, dm.GetNodesNb());
    dm.RemoveNode(copy);
    dm.DestroyNode(dm.GetNode("OtherClonedNode"));
    dm.RemoveNode(made, true, true);
    dm.DestroyNode(node, false);
    Assert.Null(dm.GetNode("ClonedNode"));
    // Each removal or destruction path takes one node out, bringing the count back to where it
    // started.
    Assert.Equal(count, dm.GetNodesNb());
  }

  [Fact]
  public void ANativeObjectYieldsOneWrapperOfItsMostDerivedClass() {
    vrCamera camera = dm.CreateCamera("CachedCamera");
    // The same native camera is returned as the same wrapper through either lookup.
    Assert.Same(camera, dm.GetNode("CachedCamera"));
    vrCameraStereo stereo = dm.CreateCameraStereo("CachedStereo");
    Assert.Same(stereo, dm.GetCamera("CachedStereo"));
    Assert.Same(stereo, dm.GetNode("CachedStereo"));
    Assert.IsType<vrCamera>(stereo.GetCameraLeft());
    uint warpers = dm.GetWarpersNb();
    vrWarper warper = dm.CreateWarperWithUniqueName(VRWarpingType.MPCDI);
    // A warper created as MPCDI comes back as the vrWarperMPCDI subclass.
    Assert.IsType<vrWarperMPCDI>(warper);
    Assert.Same(warper, dm.GetWarper(warpers));
    vrViewport viewport = dm.CreateViewport("CachedViewport");
    Assert.IsType<vrClusterServer>(viewport.GetClusterNode());
    camera.Dispose();
    vrCamera again = dm.GetCamera("CachedCamera");
    // Disposing a wrapper drops it from the cache, so the next lookup builds a new wrapper that
    // later lookups then reuse.
    Assert.NotSame(camera, again);
    Assert.Same(again, dm.GetNode("CachedCamera"));
    dm.DestroyViewport(viewport);
  }

  [Fact]
  public void ArraysUsersAndEyesAreCreatedFoundAndCounted() {
    uint arrays = dm.GetArraysNb(), users = dm.GetUsersNb(), eyes = dm.GetEyesNb();
    vrArray array = dm.CreateArrayWithUniqueName();
    Assert.Equal(arrays + 1, dm.GetArraysNb());
    Assert.Same(array, dm.GetArray(arrays));
    Assert.Same(array, dm.GetArrayByIndex(arrays));
    Assert.Contains(array, dm.Arrays);
    Assert.NotNull(dm.CreateUserWithUniqueName());
    Assert.Equal(users + 1, dm.GetUsersNb());
    Assert.NotNull(dm.GetUserByIndex(users));
    Assert.Null(dm.GetUser("NoSuchUser"));
    Assert.NotNull(dm.CreateEyesWithUniqueName());
    Assert.Equal(eyes + 1, dm.GetEyesNb());
    Assert.NotNull(dm.GetEyes(eyes));
    // An index past the end yields null.
    Assert.Null(dm.GetEyesByIndex(eyes + 1));
  }

  [Fact]
  public void TheWindowCoversTheActiveViewportsAndFollowsTheirStereo() {
    dm.DestroyAllViewports();
    vrViewport left = dm.CreateViewport("WindowLeft"), right = dm.CreateViewport("WindowRight");
    left.SetLeft(-100);
    left.SetWidth(800);
    left.SetHeight(600);
    right.SetLeft(700);
    right.SetTop(100);
    right.SetWidth(640);
    right.SetHeight(600);
    // The window is the union of the active viewports: x from −100 to 700 + 640 = 1340 (width
    // 1440), y from 0 to 100 + 600 = 700.
    Assert.Equal(new[] { -100, 0, 1440, 700 }, new[] { dm.GetWindowLeft(), dm.GetWindowTop(), (int)dm.GetWindowWidth(), (int)dm.GetWindowHeight() });
    // A viewport without a cluster node is inactive and no longer counts toward the window.
    right.SetClusterNode(null);
    Assert.Equal(1u, dm.GetActiveViewportsNb());
    Assert.Equal(new[] { -100, 0, 800, 600 }, new[] { dm.GetWindowLeft(), dm.GetWindowTop(), (int)dm.GetWindowWidth(), (int)dm.GetWindowHeight() });
    right.SetStereo(true);
    // Stereo on the detached right viewport does not make the manager report quad-buffer stereo.
    Assert.False(dm.HasQuadBufferStereoViewport());
    left.SetStereo(true);
    left.SetStereoMode(VRStereoMode.SideBySide);
    // Side-by-side stereo does not ask for a quad-buffer window; only QuadBuffer mode does.
    Assert.False(dm.GetWindowQuadBuffer());
    left.SetStereoMode(VRStereoMode.QuadBuffer);
    Assert.True(dm.HasQuadBufferStereoViewport());
    Assert.True(dm.GetWindowQuadBuffer());
    dm.DisableStereo();
    Assert.False(left.GetStereo() || right.GetStereo());
    Assert.True(dm.CheckViewportsSizeValidity());
    right.SetHeight(0);
    // A height of zero makes the size check fail.
    Assert.False(dm.CheckViewportsSizeValidity());
    dm.DestroyAllViewports();
  }

  [Fact]
  public void NativeWindowActionsAndRenderingSettingsShowThroughTheGetters() {
    dm.HideNativeWindow();
    Assert.True(dm.GetHideNativeWindow());
    dm.SetNativeWindowBorders(true);
    dm.UndecorateNativeWindow();
    Assert.False(dm.GetNativeWindowBorders());
    dm.ShowTaskbar(false);
    Assert.True(dm.GetForceHideTaskbar());
    dm.ShowTaskbar();
    Assert.False(dm.GetForceHideTaskbar());
    dm.SetWindowMode(VRWindowMode.NativeWindow);
    dm.SetForceWindowMode(VRWindowMode.Compositor);
    Assert.Equal(VRWindowMode.Compositor, dm.GetRealWindowMode());
    // Passing false ignores the forced mode and reports the mode that was set.
    Assert.Equal(VRWindowMode.NativeWindow, dm.GetRealWindowMode(false));
    dm.DisableRendering();
    Assert.True(dm.IsRenderingDisabled());
  }

  [Fact]
  public void DriverSettingsAreLoadedFromAFolderAndSavedBack() {
    string from = Directory.CreateTempSubdirectory().FullName, to = Directory.CreateTempSubdirectory().FullName;
    // The folder has no settings file yet, so loading fails.
    Assert.False(dm.LoadNVidiaDriverSettings(true, true, from));
    File.WriteAllText(Path.Combine(from, "NVidiaDriverSettings.txt"), "NVDriverVersion=551.23\nNVDriverStereoEnable=1\nNVDriverDisplaySyncInfo=master\n");
    Assert.True(dm.LoadNVidiaDriverSettings(true, false, from));
    Assert.Equal("551.23", dm.GetNVDriverVersion());
    Assert.True(dm.GetNVDriverStereoEnable());
    // The first flag loaded the version and stereo keys but not the sync info.
    Assert.Equal("", dm.GetNVDriverDisplaySyncInfo());
    Assert.True(dm.LoadNVidiaDriverSettings(false, true, from));
    // The second flag loads the display sync info.
    Assert.Equal("master", dm.GetNVDriverDisplaySyncInfo());
    Assert.True(dm.SaveNVidiaDriverSettings(true, true, to));
    Assert.Contains("NVDriverVersion=551.23\n", File.ReadAllText(Path.Combine(to, "NVidiaDriverSettings.txt")));
    Assert.True(dm.LoadNVidiaDriverSettings(true, true, to));
    // Saving into a folder that does not exist fails with false.
    Assert.False(dm.SaveNVidiaDriverSettings(true, true, Path.Combine(to, "missing")));
  }
}

}
