/*
 * Checks the licence manager's fixed answers and the log manager's buffering, file output and
 * level filter, each against a fresh runtime. The log tests point the manager at a unique
 * temporary folder. They read lines back from the in-memory buffer and from the dated log file,
 * then delete the folder at the end.
 */
using System;
using System.IO;
using QuaviTra;
using Xunit;

namespace QuaviTra.Tests {

/// <summary>
/// Job 7: the licence manager answers unlicensed, always.
/// </summary>
public class LicenseTests : RuntimeTest {
  [Fact]
  public void LicenceIsAlwaysRefused() {
    vrLicenseManager lic = MVR.LicenseMgr;
    // Setting a server is accepted, even though every checkout below is refused and every limit
    // reads zero or empty.
    Assert.True(lic.SetLicenseServer("localhost"));
    Assert.False(lic.HasProLicense());
    Assert.False(lic.Checkout("Feature"));
    Assert.False(lic.CheckoutTrial());
    Assert.False(lic.StartTrial());
    Assert.False(lic.CheckoutCustomLicense("Feature", "code"));
    Assert.False(lic.IsTrialEnabled());
    Assert.Equal(0u, lic.GetMaxViewportsHDNb());
    Assert.Equal(0u, lic.GetMaxViewports4KNb());
    Assert.Equal("", lic.GetLicenseLicensee());
    Assert.Equal("", lic.GetLicenseExpiryDate());
    // A null feature name throws rather than returning false.
    Assert.Throws<ArgumentNullException>(() => lic.Checkout(null));
  }
}

/// <summary>
/// Job 8: log lines reach the log manager's buffer and its file, filtered by its level.
/// </summary>
public class LogTests : RuntimeTest {
  /// <summary>
  /// A new GUID per test instance keeps each run's log folder separate.
  /// </summary>
  readonly string folder = Path.Combine(Path.GetTempPath(), "QuaviTraLogTest" + Guid.NewGuid().ToString("N"));

  [Fact]
  public void LinesReachBufferAndFile() {
    vrLogManager log = MVR.LogMgr;
    log.SetLogBaseFolder(folder);
    Assert.Equal(folder, log.GetLogBaseFolder());
    // The log file sits in the base folder, and its name starts with today's date string.
    Assert.StartsWith(Path.Combine(folder, MVR.GetDateString()), log.GetLogFileName());

    MVR.Log(3, "first line");
    log.LogMessage("second line");
    vrLogger.MessageWindow("window text");
    Assert.True(log.HasNewLog());
    // Passing true clears the buffer after reading, so HasNewLog turns false and the next read is
    // empty, while the file keeps the same text.
    string text = log.GetLogString(true);
    Assert.Equal("first line\nsecond line\nwindow text\n", text);
    Assert.False(log.HasNewLog());
    Assert.Equal("", log.GetLogString());
    Assert.Equal(text, File.ReadAllText(log.GetLogFileName()));

    log.SetLogDatePrefix(true);
    MVR.Log(3, "dated");
    // With the date prefix on, each line starts with the date in brackets.
    Assert.StartsWith("[" + MVR.GetDateString(), log.GetLogString(true));
    Directory.Delete(folder, true);
  }

  [Fact]
  public void LevelFiltersLines() {
    vrLogManager log = MVR.LogMgr;
    log.SetLogBaseFolder(folder);
    // Level names are parsed, and an unknown name is refused and leaves Error in place.
    Assert.True(log.SetLogLevel("Error"));
    Assert.False(log.SetLogLevel("nonsense"));
    Assert.Equal((VRLogLevel)1, log.GetLogLevel());
    MVR.Log(3, "info, above the level");
    MVR.Log(1, "error");
    // Only the level-1 line passes an Error filter. Reading with false keeps the buffer, so
    // ClearBuffer is what empties it.
    Assert.Equal("error\n", log.GetLogString(false));
    log.ClearBuffer();
    Assert.Equal("", log.GetLogString(false));

    using vrLogger logger = new vrLogger();
    // Get sets the logger's message level, which GetMessageLevel then returns.
    logger.Get((VRLogLevel)2);
    Assert.Equal((VRLogLevel)2, logger.GetMessageLevel());
    Directory.Delete(folder, true);
  }
}

}
