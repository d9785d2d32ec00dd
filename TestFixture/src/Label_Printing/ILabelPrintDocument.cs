using System.Drawing.Printing;

namespace TestFixture.Label_Printing {
  /// <summary>
  /// Implementations build a PrintDocument whose content depends on the LabelOptions flags.
  /// </summary>
  public interface ILabelPrintDocument {
    /// <summary>
    /// Returns a label print document based on the options specified.
    /// </summary>
    /// <param name="options">The options for what to label.</param>
    /// <returns>The PrintDocument.</returns>
    PrintDocument GetLabelPrintDocument(LabelOptions options);
  }
}
