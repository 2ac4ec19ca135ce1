namespace QuaviTra {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// Passed to native code by value, so the field order x, y, z is the memory layout.
/// </summary>
public struct vrVec3 {
  public float x, y, z;

  public vrVec3(float x, float y, float z) {
    this.x = x;
    this.y = y;
    this.z = z;
  }
}

}
