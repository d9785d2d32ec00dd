/*
 * Maps a TestCode to a WPF brush for display: Pending is black, Passed green, and Failed,
 * RuntimeError and Aborted solid red. Running and every other code get a white-to-green horizontal
 * gradient. A null value yields null, and ConvertBack throws.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Windows.Media;
using TestFixture.Tests;

namespace TestFixture.Converters {
  /// <summary>
  /// Used for test index where we want to return different brushes based on 
  /// the test state
  /// </summary>
  public class TestCodesToBrushConverter : IValueConverter {
    public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
      if (value == null)
        return null;

      // Unboxing needs the bound value to be a TestCode or its underlying int; any other type
      // throws InvalidCastException.
      switch ((TestCode)value) {
        case TestCode.Pending:
          return new SolidColorBrush(Colors.Black);
        case TestCode.Passed:
          return new SolidColorBrush(Colors.Green);
        case TestCode.Failed:
        case TestCode.RuntimeError:
        case TestCode.Aborted:
          return new SolidColorBrush(Color.FromRgb(0xFF, 0x00, 0x00));
        case TestCode.Running:
          return new LinearGradientBrush(Color.FromRgb(0xFF, 0xFF, 0xFF),
                                         Color.FromRgb(0x00, 0xFF, 0x00), 0.0);
        // Setup, UserPending and undefined values land here and look the same as Running.
        default:
          return new LinearGradientBrush(Color.FromRgb(0xFF, 0xFF, 0xFF),
                                         Color.FromRgb(0x00, 0xFF, 0x00), 0.0);
      }
    }

    public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
      throw new NotImplementedException();
    }
  }
}
