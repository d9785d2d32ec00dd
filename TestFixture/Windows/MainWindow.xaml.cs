using System.Windows;
using TestFixture.Model;
using TestFixture.ViewModel;

namespace TestFixture.Windows
{
    /// <summary>
    /// The station's window: the part tree with its filter, the selected part's tests and the
    /// Run button.
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            ((MainViewModel)DataContext).ImportParts();
        }

        private void PartTree_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            PartProxy.Instance.SelectedPart = e.NewValue as Identifier;
        }
    }
}
