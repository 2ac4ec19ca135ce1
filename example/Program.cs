/*
 * Builds a two-viewport display through the manager singleton: a mono camera on a front viewport,
 * and a stereo camera on a side-by-side stereo wall viewport placed at left 1920, which equals the
 * front viewport's width. A mesh warper is bound to a screen and to the stereo camera. All objects
 * are set up before manager.Update is called. The program then prints the window geometry, the
 * configuration text, a main-camera check, the consistency result, mesh and screen sizes, the
 * stereo frustum and the camera's projection matrix.
 */
using System;
using System.IO;
using QuaviTra;

// Builds a small display setup through the display manager and prints what the library reports.
class Program {
  static void Main() {
    vrDisplayManager manager = vrDisplayManager.GetInstance();

    vrCamera camera = manager.CreateCamera("MainCamera");
    camera.SetPerspectiveCamera(60, 0.1f, 100);
    // 16f / 9 is float division and gives about 1.7778; with two int literals the result would be
    // 1.
    camera.SetAspectRatio(16f / 9);
    camera.SetMainCamera(true);

    vrCameraStereo stereo = manager.CreateCameraStereo("StereoCamera");
    stereo.SetInterEyeDistance(0.065f);
    stereo.SetScreenDistance(2);
    stereo.SetFrustumNear(0.1f);
    stereo.SetFrustumFar(100);

    vrViewport front = manager.CreateViewport("FrontViewport");
    front.SetWidth(1920);
    front.SetHeight(1080);
    front.SetCamera(camera);
    vrViewport wall = manager.CreateViewport("WallViewport");
    wall.SetLeft(1920);
    wall.SetWidth(1920);
    wall.SetHeight(1080);
    wall.SetCamera(stereo);
    wall.SetStereo(true);
    wall.SetStereoMode(VRStereoMode.SideBySide);

    vrScreen screen = manager.CreateScreen("WallScreen");
    vrWarperMesh warper = (vrWarperMesh)manager.CreateWarperWithUniqueName(VRWarpingType.Mesh);
    // AppContext.BaseDirectory makes the mesh path resolve beside the program's binaries, whatever
    // the current working directory is.
    warper.SetMeshFile(Path.Combine(AppContext.BaseDirectory, "screen.obj"));
    warper.SetScreen(screen);
    warper.SetScreenScale(1);
    warper.PostLoadConfigInitialize();
    warper.InitializeCamera(stereo);
    warper.UpdateCamera(stereo);
    manager.Update();

    Console.WriteLine("Window: " + manager.GetWindowWidth() + "x" + manager.GetWindowHeight() + " at (" + manager.GetWindowLeft() + ", " + manager.GetWindowTop() + ")");
    Console.Write(manager.GetConfigurationDescription());
    // Prints none whenever GetMainCamera's result does not compare equal to camera under ==, and
    // that includes a null result.
    Console.WriteLine("Main camera: " + (manager.GetMainCamera() == camera ? "MainCamera" : "none"));
    Console.WriteLine("Configuration consistent: " + manager.CheckConsistency());
    vrMesh mesh = warper.GetMesh();
    Console.WriteLine("Warper mesh: " + mesh.GetVertexNb() + " vertices, " + mesh.GetWidth() + " x " + mesh.GetHeight() + " m");
    Console.WriteLine("Warper screen: " + screen.GetWidth() + " x " + screen.GetHeight() + " m");
    Console.WriteLine("Stereo frustum: left " + stereo.GetFrustumLeft() + ", right " + stereo.GetFrustumRight() + ", bottom " + stereo.GetFrustumBottom() + ", top " + stereo.GetFrustumTop());
    Print("MainCamera projection", camera.GetProjectionMatrix());
  }

  static void Print(string iTitle, vrMatrix iMatrix) {
    Console.WriteLine(iTitle + ":");
    // Each {n,8:F4} item is right-aligned in eight characters with four decimals, so 1.5 becomes
    // two spaces and 1.5000. The first digit of each field name picks the printed row.
    Console.WriteLine(string.Format("  {0,8:F4} {1,8:F4} {2,8:F4} {3,8:F4}", iMatrix.m00, iMatrix.m01, iMatrix.m02, iMatrix.m03));
    Console.WriteLine(string.Format("  {0,8:F4} {1,8:F4} {2,8:F4} {3,8:F4}", iMatrix.m10, iMatrix.m11, iMatrix.m12, iMatrix.m13));
    Console.WriteLine(string.Format("  {0,8:F4} {1,8:F4} {2,8:F4} {3,8:F4}", iMatrix.m20, iMatrix.m21, iMatrix.m22, iMatrix.m23));
    Console.WriteLine(string.Format("  {0,8:F4} {1,8:F4} {2,8:F4} {3,8:F4}", iMatrix.m30, iMatrix.m31, iMatrix.m32, iMatrix.m33));
  }
}
