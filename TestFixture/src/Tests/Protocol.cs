namespace TestFixture.Tests {
  /// <summary>
  /// Enumeration of the various communication protocols
  /// </summary>
  public enum Protocol {
    /// <summary>
    /// Venus 1500 V3 Protocol.
    /// </summary>
    Venus1500,
    /// <summary>
    /// Hi-Tech Protocol.
    /// </summary>
    HiTech,
    /// <summary>
    /// Compliance Power Protocol.
    /// </summary>
    Cpp,
    /// <summary>
    /// Venus Power Monitoring Protocol.
    /// </summary>
    Vpmp
  }
}
