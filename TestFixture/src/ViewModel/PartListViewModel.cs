using TestFixture.Utilities;

namespace TestFixture.ViewModel
{
    /// <summary>
    /// Part list view model; it adds only a constructor to PartViewModelBase.
    /// </summary>
    public class PartListViewModel : PartViewModelBase
    {
        public PartListViewModel()
            : base()
        {
        }
    }
}
