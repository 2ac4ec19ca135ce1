namespace QuaviTra {

using global::System;
using global::System.Runtime.InteropServices;

/// <summary>
/// A 4x4 matrix of 16 floats in row-major order (mRowColumn), passed to native code by value.
/// </summary>
public struct vrMatrix {
  public float m00, m01, m02, m03;
  public float m10, m11, m12, m13;
  public float m20, m21, m22, m23;
  public float m30, m31, m32, m33;
}

}
