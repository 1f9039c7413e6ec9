using System;
using Xunit;

/// <summary>
/// A session opened on the simulated instrument for one test, closed when the test ends.
/// </summary>
public sealed class Open : IDisposable {
  public readonly uint Vi;

  public Open() {
    Ok(CALRAVIO.InitWithOptions("SIM::VNA", 0, 0, "Simulate=1", out Vi));
  }

  public void Dispose() {
    CALRAVIO.close(Vi);
  }

  /// <summary>
  /// Asserts that a call returned SUCCESS.
  /// </summary>
  public static void Ok(int status) {
    Assert.Equal(CALRAVIO.SUCCESS, status);
  }
}
