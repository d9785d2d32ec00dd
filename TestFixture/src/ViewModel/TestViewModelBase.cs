/*
 * Base for the test view models; it adds only a constructor to ViewModelBase.
 */
using TestFixture.Utilities;

namespace TestFixture.ViewModel
{
    public class TestViewModelBase : ViewModelBase
    {
        public TestViewModelBase()
            : base()
        {
        }
    }
}
