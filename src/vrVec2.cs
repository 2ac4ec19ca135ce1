/*
 * Plain value type holding two public float fields, x and y.
 */
namespace QuaviTra {

using global::System;
using global::System.Runtime.InteropServices;

public struct vrVec2 {
  public float x, y;

  public vrVec2(float x, float y) {
    this.x = x;
    this.y = y;
  }
}

}
