/*
 * Checks the wrapper's argument guards: null strings or references passed to display-manager,
 * camera, cluster-node, warper and render-texture calls raise ArgumentNullException, and
 * out-of-range indexes on each display-manager collection raise ArgumentOutOfRangeException. It
 * then shows that a rejected call leaves no error behind for the next call. Enumerators used
 * before MoveNext or after the end throw InvalidOperationException. Parallel test runs are
 * switched off for the whole assembly so the shared manager is used by one test at a time.
 */
using System;
using QuaviTra;
using Xunit;

// The display manager is one per process and its native stand-in is not thread-safe: the tests
// share it one at a time, each with names of its own.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaviTra.Tests {

public class ErrorTests {
  [Fact]
  public void ANullStringOrReferenceThrowsArgumentNullExceptionFromTheWrapper() {
    vrDisplayManager dm = vrDisplayManager.GetInstance();
    // Counted before any call below, so the later check can see exactly which creations took
    // effect.
    uint viewports = dm.GetViewportsNb();
    Assert.Throws<ArgumentNullException>(() => dm.CreateViewport(null));
    Assert.Throws<ArgumentNullException>(() => dm.GetNode(null));
    Assert.Throws<ArgumentNullException>(() => dm.CreateCamera().Clone(null));
    Assert.Throws<ArgumentNullException>(() => dm.SaveNVidiaDriverSettings(true, true, null));
    Assert.Throws<ArgumentNullException>(() => dm.RefreshRemoteDisplays(null));
    // This call creates a real unnamed viewport before the null address is rejected, so it counts
    // toward the total checked further down.
    Assert.Throws<ArgumentNullException>(() => dm.CreateViewport().GetClusterNode().SetAddress(null));
    Assert.Throws<ArgumentNullException>(() => vrWarperMPCDI.ImportMPCDI(null));
    Assert.Throws<ArgumentNullException>(() => vrWarperVioso.GetLogFile(null));
    Assert.Throws<ArgumentNullException>(() => new vrRenderTexture(null));
    // The exception is not left pending for the next call.
    Assert.NotNull(dm.CreateViewport("ErrorsViewport"));
    // Two viewports were added: the unnamed one from the cluster-node check and "ErrorsViewport";
    // the null-name call added none. With 3 at the start, 5 is expected.
    Assert.Equal(viewports + 2, dm.GetViewportsNb());
    dm.DestroyViewport(dm.GetViewport("ErrorsViewport"));
  }

  [Fact]
  public void AnIndexOutOfRangeThrowsFromEachDisplayManagerCollection() {
    vrDisplayManager dm = vrDisplayManager.GetInstance();
    Assert.Throws<ArgumentOutOfRangeException>(() => dm.Viewports[-1]);
    // Count itself is the first invalid index, just past the last element.
    Assert.Throws<ArgumentOutOfRangeException>(() => dm.Viewports[dm.Viewports.Count]);
    Assert.Throws<ArgumentOutOfRangeException>(() => dm.Nodes[dm.Nodes.Count]);
    Assert.Throws<ArgumentOutOfRangeException>(() => dm.Screens[dm.Screens.Count]);
    Assert.Throws<ArgumentOutOfRangeException>(() => dm.Warpers[dm.Warpers.Count]);
    Assert.Throws<ArgumentOutOfRangeException>(() => dm.Cameras[dm.Cameras.Count]);
    Assert.Throws<ArgumentOutOfRangeException>(() => dm.Displays[dm.Displays.Count]);
    Assert.Throws<ArgumentOutOfRangeException>(() => dm.Arrays[dm.Arrays.Count]);
    // A fresh enumerator sits before the first element, so Current has nothing to return yet.
    vrDisplayManager.NodeCollection.Enumerator nodes = dm.Nodes.GetEnumerator();
    Assert.Throws<InvalidOperationException>(() => nodes.Current);
    System.Collections.IEnumerator cameras = ((System.Collections.IEnumerable)dm.Cameras).GetEnumerator();
    Assert.Throws<InvalidOperationException>(() => cameras.Current);
    // Runs the camera enumerator past its end to show that Current throws there as well.
    while (cameras.MoveNext()) { }
    Assert.Throws<InvalidOperationException>(() => cameras.Current);
  }
}

}
