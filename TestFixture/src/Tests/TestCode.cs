namespace TestFixture.Tests {
  /// <summary>
  /// Describes valid states a test can be in.
  /// </summary>
  public enum TestCode {
    /// <summary>
    /// Pending is the default value of a TestCode field.
    /// </summary>
    Pending,
    Passed,
    Failed,
    Aborted,
    Running,
    RuntimeError,
    Setup,
    UserPending
  }
}
