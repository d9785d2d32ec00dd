using System.ComponentModel;

namespace TestFixture.Tests {
  /// <summary>
  /// A single test run on a background thread and reporting progress through its State.
  /// </summary>
  public interface ITest {
    /// <summary>
    /// Gets the test name.
    /// </summary>
    string Name { get; }

    /// <summary>
    /// Gets or sets the test state.
    /// </summary>
    ITestState State { get; set; }

    /// <summary>
    ///  Gets or sets the test code.
    /// </summary>
    TestCode TestCode { get; set; }

    /// <summary>
    /// The communications protocol.
    /// </summary>
    Protocol Protocol { get; set; }

    /// <summary>
    /// Runs the test. This is run on a background thread.
    /// </summary>
    /// <param name="args">Used to cancel operation.</param>
    void Run(DoWorkEventArgs args);

    /// <summary>
    /// Removes all subscriptions.
    /// </summary>
    void RemoveAllSubscriptions();

    /// <summary>
    /// Resets the test state.
    /// </summary>
    void Reset();

    /// <summary>
    /// Gets a value indicating whether this is critical.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if this is critical; otherwise, <c>false</c>.
    /// </value>
    bool IsCritical { get; }

  }
}
