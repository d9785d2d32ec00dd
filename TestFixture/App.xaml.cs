using System.Windows;

namespace TestFixture
{
    /// <summary>
    /// The Test Fixture program; it opens the main window.
    /// </summary>
    public partial class App : Application
    {
    }
}
