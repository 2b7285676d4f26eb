namespace QuaviTra {

/// <summary>
/// The runtime's enumerations. Their values cross to the native runtime as int.
/// </summary>
public enum VRCS {}
public enum VRLogLevel {}
public enum VRMouseButton {}
public enum VRWindowMode {}
public enum VRStereoMode {}
public enum VR3DEngine {}
public enum VRWarpingType {}
public enum VRUnit {}
public enum VRGraphicsRenderer {}
public enum VRCompositorMode {}
public enum VWB_ERROR {}
public enum VRRuntimeMode {}
public enum VRRenderTextureRenderer {}

}
