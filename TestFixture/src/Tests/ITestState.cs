namespace TestFixture.Tests {
  /// <summary>
  /// Progress and result data for a test; TestCode here is separate from ITest.TestCode.
  /// </summary>
  public interface ITestState {
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    /// <value>The name.</value>
    string Name { get; set; }

    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    /// <value>The description.</value>
    string Description { get; set; }

    /// <summary>
    /// Gets or sets the metadata.
    /// </summary>
    /// <value>The metadata.</value>
    string Metadata { get; set; }

    /// <summary>
    /// Gets or sets the progress value.
    /// </summary>
    /// <value>The progress value.</value>
    int ProgressValue { get; set; }

    /// <summary>
    /// Gets or sets the test code.
    /// </summary>
    /// <value>The test code.</value>
    TestCode TestCode { get; set; }

    /// <summary>
    /// Gets or sets the result message.
    /// </summary>
    /// <value>The result message.</value>
    string ResultMessage { get; set; }

    /// <summary>
    /// Sets the code, progress value and result message in a single call.
    /// </summary>
    void Update(TestCode code, int progress, string message);
  }
}
