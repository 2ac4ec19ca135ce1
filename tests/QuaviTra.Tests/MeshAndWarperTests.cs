/*
 * Exercises meshes, warpers, MPCDI images and render textures through the shared display manager.
 * Each test creates its own uniquely named objects and writes any files it needs to a new
 * temporary folder. A small OBJ quad written by WriteQuad is the input for loading, scaling,
 * subdividing and sizing a screen. The tests then show how a warper's mesh, screen scale and unit
 * settings turn into screen dimensions and camera frustum values. Further checks cover file paths
 * made relative to a configuration file, bounds-checked image pixels, error text, and which handle
 * a render texture reports.
 */
using System;
using System.IO;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

public class MeshAndWarperTests {
  private readonly vrDisplayManager dm = vrDisplayManager.GetInstance();

  // Four vertices and two triangles: a quad 2 wide and 1 high.
  private static string WriteQuad(string iFolder, string iName) {
    string path = Path.Combine(iFolder, iName);
    Directory.CreateDirectory(Path.GetDirectoryName(path));
    // In the second face, -1 is an OBJ relative index meaning the last vertex so far, vertex 4.
    // That makes the triangles (0,1,2) and (0,2,3) once zero-based.
    File.WriteAllText(path, "v 0 0 0\nv 2 0 0\nv 2 1 0\nv 0 1 0\nvt 0 0\nvt 1 0\nvt 1 1\nvt 0 1\nf 1/1 2/2 3/3\nf 1/1 3/3 -1/4\n");
    return path;
  }

  [Fact]
  public void AMeshLoadsAnObjFileSubdividesAndSizesAScreen() {
    uint meshes = dm.GetMeshesNb();
    vrMesh mesh = dm.CreateMeshWithUniqueName();
    Assert.Same(mesh, dm.GetMesh(meshes));
    string path = WriteQuad(Directory.CreateTempSubdirectory().FullName, "quad.obj");
    // Loaded with scale 2, the quad becomes 4 wide and 2 high, so vertex 2 (2,1,0) becomes (4,2,0)
    // and the centre is (2,1,0).
    Assert.True(mesh.Load(path, 2));
    Assert.Equal(path, mesh.GetFilename());
    Assert.Equal(new uint[] { 4, 6, 4, 3 }, new[] { mesh.GetVertexNb(), mesh.GetTrianglesIndexNb(), mesh.GetUVNb(), mesh.GetTrianglesIndex(5) });
    Assert.Equal(new vrVec3(4, 2, 0), mesh.GetVertex(2));
    Assert.Equal(new vrVec3(2, 1, 0), mesh.GetCenter());
    Assert.Equal(new[] { 4f, 2f, 0f }, new[] { mesh.GetWidth(), mesh.GetHeight(), mesh.GetDepth() });
    // Each triangle is split into four, giving 8 triangles and 24 indices. The 5 new vertices are
    // midpoints of the 4 sides and the shared diagonal, added to the 4 originals for 9. The first
    // new UV is midway between (0,0) and (1,0).
    mesh.Subdivide();
    Assert.Equal(24u, mesh.GetTrianglesIndexNb());
    Assert.Equal(9u, mesh.GetVertexNb());
    Assert.Equal(new vrVec2(0.5f, 0), mesh.GetUV(4));
    vrScreen screen = dm.CreateScreenWithUniqueName();
    // Screen scale 0.5 turns the 4 by 2 mesh into a 2 by 1 screen.
    mesh.SetScreenScale(0.5f);
    mesh.ComputeScreen(screen, null);
    Assert.Equal(new[] { 2f, 1f }, new[] { screen.GetWidth(), screen.GetHeight() });
    // The path treats a file as a folder, so loading fails, and the 9 subdivided vertices show the
    // mesh was left unchanged.
    Assert.False(mesh.Load(Path.Combine(path, "missing.obj")));
    Assert.Equal(9u, mesh.GetVertexNb());
  }

  [Fact]
  public void AMeshBoundingBoxIsComputedOnceUnlessForced() {
    vrMesh mesh = dm.CreateMeshWithUniqueName();
    mesh.AddVertex(new vrVec3(-1, 0, 2));
    mesh.AddVertex(new vrVec3(1, 3, 2));
    mesh.AddNormal(new vrVec3(0, 0, 1));
    mesh.ComputeParameters();
    Assert.Equal(new vrVec3(-1, 0, 2), mesh.GetAABBMin());
    // The bounds are already computed, so a plain ComputeParameters call ignores this vertex; only
    // the forced call brings it in.
    mesh.AddVertex(new vrVec3(5, 0, 0));
    mesh.ComputeParameters();
    Assert.Equal(new vrVec3(1, 3, 2), mesh.GetAABBMax());
    mesh.ComputeParameters(true);
    Assert.Equal(new vrVec3(5, 3, 2), mesh.GetAABBMax());
    Assert.Equal(new vrVec3(0, 0, 1), mesh.GetNormal(0));
    mesh.Clear();
    Assert.Equal(0u, mesh.GetVertexNb() + mesh.GetNormalsNb());
  }

  [Fact]
  public void WarpersAreMadeByTypeAndSetUpTheirCamera() {
    uint count = dm.GetWarpersNb();
    vrWarper mesh = dm.CreateWarperWithUniqueName(VRWarpingType.Mesh);
    Assert.IsType<vrWarperMesh>(mesh);
    Assert.IsType<vrWarperScalableDisplay>(dm.CreateWarperWithUniqueName(VRWarpingType.ScalableDisplay));
    vrWarper vioso = dm.CreateWarperWithUniqueName(VRWarpingType.Vioso);
    Assert.Equal(VRWarpingType.Vioso, vioso.GetWarpingType());
    // Three warpers were just created, so the Vioso one sits at index count + 2.
    Assert.Same(vioso, dm.GetWarper(count + 2));
    Assert.Contains(mesh, dm.Warpers);
    mesh.SetUnit(VRUnit.Inches);
    Assert.Equal(0.0254f, mesh.GetUnitScale());
    mesh.SetUnit(VRUnit.Custom);
    mesh.SetUnitScale(0.5f);
    Assert.Equal(0.5f, mesh.GetUnitScale());
    vrScreen screen = dm.CreateScreenWithUniqueName();
    vrMesh surface = dm.CreateMeshWithUniqueName();
    surface.AddVertex(new vrVec3(0, 0, 0));
    surface.AddVertex(new vrVec3(8, 4, 0));
    mesh.SetMesh(surface);
    mesh.SetScreen(screen);
    // Surface bounds are 8 by 4, halved here into a 4 by 2 screen once PostLoadConfigInitialize
    // runs.
    mesh.SetScreenScale(0.5f);
    mesh.PostLoadConfigInitialize();
    Assert.Equal(new[] { 4f, 2f }, new[] { screen.GetWidth(), screen.GetHeight() });
    vrCamera camera = dm.CreateCameraWithUniqueName();
    mesh.InitializeCamera(camera);
    Assert.Same(mesh, camera.GetWarper());
    Assert.Same(screen, camera.GetScreen());
    camera.SetFrustumNear(1);
    camera.SetFrustumFar(3);
    camera.SetScreenDistance(2);
    // Half the screen width, 2 at distance 2, scales to 1 at near plane 1. Half the height gives
    // 0.5 there, so 2·near/(top−bottom) = 2/1 = 2.
    mesh.UpdateCamera(camera);
    Assert.Equal(new[] { 1f, 2f }, new[] { camera.GetFrustumRight(), camera.GetProjectionMatrix().m11 });
  }

  [Fact]
  public void AMeshWarperLoadsItsFileAndMakesItRelativeToTheConfiguration() {
    string folder = Directory.CreateTempSubdirectory().FullName;
    string path = WriteQuad(folder, Path.Combine("meshes", "quad.obj"));
    vrWarperMesh warper = (vrWarperMesh)dm.CreateWarperWithUniqueName(VRWarpingType.Mesh);
    warper.SetMeshFile(path);
    Assert.Equal(4u, warper.GetMesh().GetVertexNb());
    // The unscaled quad is 2 by 1, suggesting unit 1; reloaded at scale 1000 it suggests 0.001.
    Assert.Equal(1f, warper.ComputeSuggestedUnit());
    // The file does not lie under this configuration's folder, so the absolute path is kept.
    warper.TryToSetRelativePath(Path.Combine(folder, "other", "setup.cfg"));
    Assert.Equal(path, warper.GetMeshFile());
    warper.TryToSetRelativePath(Path.Combine(folder, "setup.cfg"));
    Assert.Equal(Path.Combine("meshes", "quad.obj"), warper.GetMeshFile());
    warper.GetMesh().Load(path, 1000);
    Assert.Equal(0.001f, warper.ComputeSuggestedUnit());
  }

  [Fact]
  public void AnMPCDIWarperHasImagesOfItsViewportAndImportsReadableFiles() {
    vrWarperMPCDI warper = (vrWarperMPCDI)dm.CreateWarperWithUniqueName(VRWarpingType.MPCDI);
    warper.SetRecommendedViewportWidth(4);
    warper.SetRecommendedViewportHeight(2);
    vrImage blending = warper.GetBlendingImage();
    Assert.Equal(new uint[] { 4, 2 }, new[] { blending.GetWidth(), blending.GetHeight() });
    // X = 4 is one past the last column of a 4-wide image, so this write is dropped and that pixel
    // still reads 0.
    blending.SetValue(3, 1, 200);
    blending.SetValue(4, 1, 100);
    Assert.Equal(200, warper.GetBlendingImage().GetValue(3, 1));
    Assert.Equal(0, blending.GetValue(4, 1));
    Assert.Equal(0, warper.GetBlackImage().GetValue(3, 1));
    string folder = Directory.CreateTempSubdirectory().FullName, file = Path.Combine(folder, "wall.mpcdi");
    // Importing fails while the file is missing, but once the file exists it succeeds even when
    // empty.
    Assert.False(vrWarperMPCDI.ImportMPCDI(file));
    File.WriteAllText(file, "");
    Assert.True(vrWarperMPCDI.ImportMPCDI(file));
    warper.SetMPCDIFile(file);
    warper.TryToSetRelativePath(Path.Combine(folder, "setup.cfg"));
    Assert.Equal("wall.mpcdi", warper.GetMPCDIFile());
  }

  [Fact]
  public void ScalableDisplayAndViosoWarpersKeepTheirFilesAndDescribeErrors() {
    vrWarperScalableDisplay scalable = (vrWarperScalableDisplay)dm.CreateWarperWithUniqueName(VRWarpingType.ScalableDisplay);
    scalable.SetConfigurationFile("wall.ol");
    Assert.Equal("wall.ol", scalable.GetConfigurationFile());
    vrWarperVioso vioso = (vrWarperVioso)dm.CreateWarperWithUniqueName(VRWarpingType.Vioso);
    vioso.SetChannelName("Left");
    Assert.Equal("Left", vioso.GetChannelName());
    Assert.Equal("Left.log", vrWarperVioso.GetLogFile(vioso.GetChannelName()));
    Assert.Equal("No error", vrWarperVioso.GetErrorDesc(VWB_ERROR.VWB_ERROR_NONE));
    Assert.Equal("Generic error", vrWarperVioso.GetErrorDesc(VWB_ERROR.VWB_ERROR_GENERIC));
    // A code with no known description is reported with its number.
    Assert.Equal("Unknown error -9", vrWarperVioso.GetErrorDesc((VWB_ERROR)(-9)));
  }

  [Fact]
  public void ARenderTextureTakesTheTypeOfItsLastHandleAndIsFreedOnce() {
    vrRenderTexture texture = new vrRenderTexture("Texture");
    texture.SetOpenGLTextureId(7);
    Assert.Equal(VRRenderTextureRenderer.OpenGL, texture.GetRenderTextureType());
    // The type follows the last handle set, while the OpenGL id set earlier is still kept.
    texture.SetID3D11Resource(new IntPtr(0x1000));
    Assert.Equal(VRRenderTextureRenderer.Direct3D11, texture.GetRenderTextureType());
    Assert.Equal(new IntPtr(0x1000), texture.GetID3D11Resource());
    Assert.Equal(7u, texture.GetOpenGLTextureId());
    texture.Dispose();
    // A second Dispose must not throw.
    texture.Dispose();
  }
}

}
