/*
 * Tests local displays and the cluster nodes that own viewports, using the shared display manager
 * singleton. New viewports join the local server node, and the tests check that node membership,
 * viewport indices and active counts change together.
 */
using System;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

public class ClusterAndDisplayTests {
  private readonly vrDisplayManager dm = vrDisplayManager.GetInstance();

  [Fact]
  public void TheLocalDisplayIsRefreshedFoundAndOverlapsViewports() {
    dm.RefreshLocalDisplays();
    uint count = dm.GetDisplaysNb();
    // A second refresh must not add duplicate displays.
    dm.RefreshLocalDisplays();
    Assert.Equal(count, dm.GetDisplaysNb());
    vrDisplay display = dm.GetDisplayPrimary();
    Assert.True(display.IsPrimary() && display.IsLocal());
    Assert.Contains(display, dm.Displays);
    Assert.Same(display, dm.GetDisplay("Display1"));
    vrViewport viewport = dm.CreateViewport("DisplayViewport");
    viewport.SetWidth(100);
    viewport.SetHeight(100);
    // Overlapping the display's right edge by 10 pixels counts as containing part of the viewport.
    viewport.SetLeft(display.GetLeft() + (int)display.GetWidth() - 10);
    Assert.True(display.ContainsViewportPart(viewport));
    // A viewport that starts exactly at left + width is treated as outside.
    viewport.SetLeft(display.GetLeft() + (int)display.GetWidth());
    Assert.False(display.ContainsViewportPart(viewport));
    Assert.False(display.ContainsViewportPart(null));
    dm.DestroyViewport(viewport);
  }

  [Fact]
  public void AClusterNodeAndItsViewportsStayInStep() {
    vrViewport viewport = dm.CreateViewport("NodeViewport"), other = dm.CreateViewport("NodeOther");
    vrClusterNode node = viewport.GetClusterNode();
    // A newly created viewport is attached to the local server node.
    Assert.True(node.IsServer() && !node.IsClient() && node.GetIsLocal());
    int index = node.GetViewportIndex(viewport);
    Assert.Same(viewport, node.GetViewport((uint)index));
    Assert.Contains(viewport, node.Viewports);
    uint active = dm.GetActiveViewportsNb();
    node.RemoveViewport(viewport);
    Assert.Null(viewport.GetClusterNode());
    Assert.False(node.FindViewport(viewport));
    Assert.Equal(-1, node.GetViewportIndex(viewport));
    // Removing a viewport from its node also drops it from the manager's active count.
    Assert.Equal(active - 1, dm.GetActiveViewportsNb());
    // Setting a viewport into other's slot replaces other and detaches it from the node.
    node.SetViewport((uint)node.GetViewportIndex(other), viewport);
    Assert.Null(other.GetClusterNode());
    Assert.Same(node, viewport.GetClusterNode());
    node.AddViewport(other);
    // AddViewport appends, so the added viewport is found at the last index.
    Assert.Same(other, node.GetViewport(node.GetViewportsNb() - 1));
    other.SetStereo(true);
    other.SetStereoMode(VRStereoMode.SideBySide);
    Assert.True(node.HasStereoViewport(VRStereoMode.SideBySide));
    other.SetStereo(false);
    dm.DestroyViewport(other);
    Assert.False(node.FindViewport(other));
    dm.DestroyViewport(viewport);
  }

  [Fact]
  public void CPUAffinityIsASetOfThisMachinesCPUs() {
    vrViewport viewport = dm.CreateViewport("AffinityViewport");
    vrClusterNode node = viewport.GetClusterNode();
    // last is the highest valid CPU index on this machine.
    uint last = (uint)Environment.ProcessorCount - 1;
    // An index past the last CPU is rejected with false.
    Assert.False(node.SetAffinityWithCPU(last + 1));
    // A true third argument makes that CPU the only member of the set, as the later call with last
    // shows.
    Assert.True(node.SetAffinityWithCPU(0, true, true));
    Assert.True(node.SetAffinityWithCPU(last));
    // The affinity string lists indices in ascending order separated by commas; on a single-CPU
    // machine last is 0, so it is just "0".
    Assert.Equal(last == 0 ? "0" : "0," + last, node._GetStringOfAffinityWithCPUs());
    Assert.True(node.SetAffinityWithCPU(0, false));
    Assert.False(node.IsCPUWithAffinity(0));
    // Out-of-range indices in the string are dropped, leaving "0".
    node._SetAffinityWithCPU("0," + (last + 1));
    Assert.Equal("0", node._GetStringOfAffinityWithCPUs());
    Assert.True(node.SetAffinityWithCPU(last, true, true));
    Assert.Equal(last.ToString(), node._GetStringOfAffinityWithCPUs());
    dm.DestroyViewport(viewport);
  }

  [Fact]
  public void TheServerNodeRunsUntilStopped() {
    vrViewport viewport = dm.CreateViewport("ServerViewport");
    vrClusterServer server = (vrClusterServer)viewport.GetClusterNode();
    server.SetAddress("server.local");
    server.SetPort(4000);
    server.SetClusterID("wall");
    Assert.Equal(new object[] { "server.local", 4000u, "wall" }, new object[] { server.GetAddress(), server.GetPort(), server.GetClusterID() });
    // The server node is already started without an explicit start call.
    Assert.True(server.IsStarted());
    server.Stop();
    Assert.False(server.IsStarted());
    dm.DestroyViewport(viewport);
  }
}

}
