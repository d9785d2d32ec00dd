using TestFixture.Utilities;

namespace TestFixture.ViewModel
{
    /// <summary>
    /// Part navigator view model; it adds only a constructor to PartViewModelBase.
    /// </summary>
    public class PartNavigatorViewModel : PartViewModelBase
    {
        public PartNavigatorViewModel()
            : base()
        {
        }
    }
}
