namespace QuaviTra.Unity {

/// <summary>
/// Helpers for Unity scripts that use the runtime.
/// </summary>
public static class MVRTools {
  // The runtime's information level.
  private const int InfoLevel = 3;

  /// <summary>
  /// Writes the text through the runtime's log, so it reaches the log manager and the console.
  /// </summary>
  public static void Log(string iText) {
    MVR.Log(InfoLevel, iText);
  }
}

}
