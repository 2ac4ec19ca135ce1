using System;
using QuaviTra;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace QuaviTra.Tests {

public class ErrorTests {
  [Fact]
  public void ANullStringThrowsArgumentNullException() {
    Assert.Throws<ArgumentNullException>(() => vrWarperMPCDI.ImportMPCDI(null));
    vrDisplayManager dm = vrDisplayManager.GetInstance();
    Assert.Throws<ArgumentNullException>(() => dm.CreateViewport(null));
  }
}

}
