/*
 * xUnit tests that drive cameras, viewports, screens and stereo cameras through the display
 * manager singleton. Because that manager keeps its objects between tests, each test reads counts
 * before creating uniquely named objects and asserts relative to them. Frustum and matrix values
 * are compared with the Near comparer or a decimal precision, and the expected numbers follow from
 * the standard OpenGL perspective matrix.
 */
using System;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

public class CameraTests {
  /// <summary>
  /// Every test instance gets the same manager, so objects created in one test remain visible to
  /// the others.
  /// </summary>
  private readonly vrDisplayManager dm = vrDisplayManager.GetInstance();

  [Fact]
  public void AViewportKeepsItsSettingsAndReadsRenderToTextureFromItsCamera() {
    vrViewport viewport = dm.CreateViewport("SettingsViewport");
    vrCamera camera = dm.CreateCamera("SettingsCamera"), left = dm.CreateCamera("SettingsLeft");
    viewport.SetCamera(camera);
    viewport.SetStereo(true);
    viewport.SetStereoMode(VRStereoMode.SideBySide);
    viewport.SetUseCustomStereoCameras(true);
    viewport.SetCustomLeftBufferCamera(left);
    viewport.SetCornerOffsetBottomLeftY(-3);
    viewport.SetBlendingZoneRight(40);
    Assert.Same(camera, viewport.GetCamera());
    Assert.Equal(VRStereoMode.SideBySide, viewport.GetStereoMode());
    Assert.Same(left, viewport.GetCustomLeftBufferCamera());
    Assert.Null(viewport.GetCustomRightBufferCamera());
    Assert.Equal(new[] { -3, 40 }, new[] { viewport.GetCornerOffsetBottomLeftY(), viewport.GetBlendingZoneRight() });
    Assert.False(viewport.GetRenderToTexture());
    // Render-to-texture is set on the camera, yet the viewport reports it afterwards, so the
    // viewport reads these values through its camera.
    camera.SetRenderToTexture(true);
    camera.SetRenderTextureGPUIndex(2);
    Assert.True(viewport.GetRenderToTexture());
    Assert.Equal(2, viewport.GetRenderTextureGPUIndex());
    dm.DestroyViewport(viewport);
  }

  [Fact]
  public void ScreensAreCreatedFoundSizedAndCloned() {
    uint count = dm.GetScreensNb();
    vrScreen screen = dm.CreateScreen("SizedScreen");
    // Creating a second screen under an existing name yields null instead of a duplicate.
    Assert.Null(dm.CreateScreen("SizedScreen"));
    screen.SetWidth(4);
    screen.SetHeight(2.5f);
    screen.SetOriginX(-2);
    Assert.Same(screen, dm.GetScreen("SizedScreen"));
    // A new screen is appended, so its index equals the count read beforehand.
    Assert.Same(screen, dm.GetScreenByIndex(count));
    Assert.Contains(screen, dm.Screens);
    vrScreen copy = (vrScreen)screen.Clone("Copy");
    Assert.Same(copy, dm.GetScreen("CopySizedScreen"));
    Assert.Equal(new[] { 4f, 2.5f, -2f }, new[] { copy.GetWidth(), copy.GetHeight(), copy.GetOriginX() });
    // The original and its clone add two screens.
    Assert.Equal(count + 2, dm.GetScreensNb());
  }

  [Fact]
  public void CamerasAreCreatedFoundDestroyedAndOneIsMain() {
    uint count = dm.GetCamerasNb();
    vrCamera first = dm.CreateCamera("MainFirst"), second = dm.CreateCameraWithUniqueName();
    Assert.Null(dm.CreateCamera("MainFirst"));
    Assert.Same(first, dm.GetCamera("MainFirst"));
    // first took index count, so second sits at count + 1.
    Assert.Same(second, dm.GetCameraByIndex(count + 1));
    Assert.Contains(second, dm.Cameras);
    dm.SetMainCamera(first);
    Assert.True(first.IsMainCamera());
    // Only one camera is main at a time: making second main clears first, and clearing second
    // leaves no main camera at all.
    second.SetMainCamera(true);
    Assert.False(first.IsMainCamera());
    Assert.Same(second, dm.GetMainCamera());
    second.SetMainCamera(false);
    Assert.Null(dm.GetMainCamera());
    dm.DestroyCamera(first);
    Assert.Null(dm.GetCamera("MainFirst"));
    Assert.Equal(count + 1, dm.GetCamerasNb());
  }

  [Fact]
  public void APerspectiveCameraHasASymmetricFrustumAndItsProjectionMatrix() {
    vrCamera camera = dm.CreateCamera("PerspectiveCamera");
    // The expected values treat 90 as the vertical field of view, 1 as near and 3 as far: top = 1
    // · tan 45° = 1, and aspect 2 makes right = 2.
    camera.SetPerspectiveCamera(90, 1, 3);
    camera.SetAspectRatio(2);
    Assert.Equal(new[] { -2f, 2f, -1f, 1f }, new[] { camera.GetFrustumLeft(), camera.GetFrustumRight(), camera.GetFrustumBottom(), camera.GetFrustumTop() }, new Near());
    camera.ComputeProjectionMatrix();
    vrMatrix m = camera.GetProjectionMatrix();
    // m00 = 2·1/4 = 0.5, m11 = 2·1/2 = 1, m22 = −(3+1)/(3−1) = −2, m23 = −2·3·1/2 = −3, and m02 =
    // 0 because the frustum is symmetric.
    Assert.Equal(new[] { 0.5f, 1f, -2f, -3f, -1f, 0f }, new[] { m.m00, m.m11, m.m22, m.m23, m.m32, m.m02 }, new Near());
    // An offset of 1 moves the horizontal range to −1..3, so m02 = (3 + −1)/4 = 0.5.
    camera.SetFrustumOffset(new vrVec2(1, 0));
    camera.ComputeProjectionMatrix();
    Assert.Equal(0.5f, camera.GetProjectionMatrix().m02, 5);
    vrViewport viewport = dm.CreateViewport("PerspectiveViewport");
    viewport.SetWidth(300);
    viewport.SetHeight(100);
    camera.SetViewport(viewport);
    camera.SetUseViewportAspectRatio(true);
    // A 300 by 100 viewport gives aspect 3, so right = 3 · top = 3.
    Assert.Equal(3f, camera.GetFrustumRight(), 5);
    camera.SetFrustumNear(2);
    // With near 2, top becomes 2 · tan 45° = 2.
    Assert.Equal(2f, camera.GetFrustumTop(), 5);
    dm.DestroyViewport(viewport);
  }

  [Fact]
  public void AFrustumComesFromAScreenAndWidensWithTheOverscan() {
    vrCamera camera = dm.CreateCamera("ScreenCamera");
    camera.SetFrustum(-1, 3, -1, 1, 1, 10);
    Assert.Equal(3f, camera.GetFrustumRight());
    camera.ComputeProjectionMatrix();
    Assert.Equal(0.5f, camera.GetProjectionMatrix().m02, 5);
    vrViewport viewport = dm.CreateViewport("OverscanViewport");
    viewport.SetWidth(400);
    viewport.SetHeight(100);
    camera.SetViewport(viewport);
    dm.SetOverscan(10);
    float left, right, top, bottom;
    // 10 pixels of overscan widen each side by 10 pixels' share of the frustum: 4 units over 400
    // pixels gives 0.1 horizontally, and 2 units over 100 pixels gives 0.2 vertically.
    camera._ApplyOverscanToFrustum(out left, out right, out top, out bottom);
    // Overscan is reset before asserting, so a failing assert cannot leave it set for other tests.
    dm.SetOverscan(0);
    Assert.Equal(new[] { -1.1f, 3.1f, 1.2f, -1.2f }, new[] { left, right, top, bottom }, new Near());
    vrScreen screen = dm.CreateScreen("CameraScreen");
    screen.SetWidth(4);
    screen.SetHeight(2);
    camera.SetScreenDistance(2);
    camera.SetScreen(screen);
    camera.Update();
    // The screen edges scaled by near over distance (1/2): half-width 2 gives ±1, half-height 1
    // gives ±0.5, and Update also refreshes the matrix, so m00 = 2·1/2 = 1.
    Assert.Equal(new[] { -1f, 1f, -0.5f, 0.5f }, new[] { camera.GetFrustumLeft(), camera.GetFrustumRight(), camera.GetFrustumBottom(), camera.GetFrustumTop() }, new Near());
    Assert.Equal(1f, camera.GetProjectionMatrix().m00, 5);
    dm.DestroyViewport(viewport);
  }

  [Fact]
  public void AStereoCameraHasTwoEyeCamerasThatUseItsViewport() {
    uint cameras = dm.GetCamerasNb();
    vrCameraStereo stereo = dm.CreateCameraStereo("EyesStereo");
    Assert.Same(stereo, dm.GetCameraStereo("EyesStereo"));
    // A stereo camera counts as three cameras: itself plus its left and right eye cameras.
    Assert.Equal(cameras + 3, dm.GetCamerasNb());
    vrCamera left = stereo.GetCameraLeft(), right = stereo.GetCameraRight();
    Assert.NotSame(left, right);
    Assert.True(left._IsSubCamera() && right._IsSubCamera());
    Assert.Contains(left, dm.Cameras);
    vrViewport viewport = dm.CreateViewport("EyesViewport");
    stereo.SetViewport(viewport);
    Assert.Null(left.GetViewport());
    Assert.Null(left.GetViewportCheckParentCamera(false));
    // Eye cameras hold no viewport of their own and reach the stereo camera's viewport only
    // through the parent lookup.
    Assert.Same(viewport, left.GetViewportCheckParentCamera());
    stereo.SetInterEyeDistance(0.065f);
    stereo.SetLinkConvergence(true);
    Assert.Equal(0.065f, stereo.GetInterEyeDistance());
    Assert.True(stereo.GetLinkConvergence());
    vrCameraStereo copy = (vrCameraStereo)stereo.Clone("Copy");
    Assert.NotSame(left, copy.GetCameraLeft());
    // Cloning copies both eye cameras as well, adding three, and destroying the copy removes all
    // three.
    Assert.Equal(cameras + 6, dm.GetCamerasNb());
    dm.DestroyCamera(copy);
    Assert.Equal(cameras + 3, dm.GetCamerasNb());
    dm.DestroyViewport(viewport);
  }

  private class Near : System.Collections.Generic.IEqualityComparer<float> {
    /// <summary>
    /// The constant hash code is needed because nearly equal floats can hash differently, so every
    /// comparison has to fall through to the tolerance check.
    /// </summary>
    public bool Equals(float a, float b) { return Math.Abs(a - b) < 1e-5; }
    public int GetHashCode(float a) { return 0; }
  }
}

}
