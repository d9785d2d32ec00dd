/*
 * Test list view model; it adds only a constructor to TestViewModelBase.
 */
using TestFixture.Utilities;

namespace TestFixture.ViewModel
{
    public class TestListViewModel : TestViewModelBase
    {
        public TestListViewModel()
            : base()
        {
        }
    }
}
