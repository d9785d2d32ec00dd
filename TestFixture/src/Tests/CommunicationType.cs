namespace TestFixture.Tests {

  /// <summary>
  /// Values specifying how to communicate with a controller.
  /// </summary>
  public enum CommunicationType {
    /// <summary>
    /// Specifies the serial communication type.
    /// </summary>
    Serial = 0,

    /// <summary>
    /// Specifies the Ethernet communication type.
    /// </summary>
    Ethernet = 1
  }
}
