/*
 * Declares enumerations whose members all carry explicit integer values.
 */
namespace QuaviTra {

  public enum VRFocusEventEnum {
    VRFocusEvent_GotFocus = 0,
    VRFocusEvent_LostFocus = 1
  }

  public enum VRUnit {
    /// <summary>
    /// Unknown is the only negative value, set apart from Custom and the named length units.
    /// </summary>
    Unknown = -1,
    Custom = 0,
    Meters = 1,
    Inches = 2,
    Feet = 3,
    Yards = 4,
    Millimeters = 5,
    Centimeters = 6,
    Decimeters = 7,
  }

  public enum VRStereoMode {
    QuadBuffer = 0,
    /// <summary>
    /// Values skip 1 and 2, so casting either gives an unnamed mode.
    /// </summary>
    SideBySide = 3,
  }

  public enum VRWindowMode {
    NativeWindow = 0,
    Compositor = 1,
    Proxy = 2,
  }

  public enum VRWarpingType {
    Mesh = 0,
    MPCDI = 1,
    ScalableDisplay = 2,
    Vioso = 3,
  }

  public enum VRGraphicsRenderer {
    Direct3D11 = 0,
    OpenGL = 1,
  }

  public enum VRRenderTextureRenderer {
    Direct3D11 = 0,
    OpenGL = 1,
  }

  public enum VRCompositorMode {
    Default = 0,
  }

  /// <summary>
  /// Error codes of the Vioso warp-blend library, described by vrWarperVioso.GetErrorDesc.
  /// </summary>
  public enum VWB_ERROR {
    VWB_ERROR_NONE = 0,
    VWB_ERROR_GENERIC = -1,
  }

}
