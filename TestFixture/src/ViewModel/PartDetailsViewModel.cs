using TestFixture.Utilities;

namespace TestFixture.ViewModel
{
    /// <summary>
    /// Part details view model; it adds only a constructor to PartViewModelBase.
    /// </summary>
    public class PartDetailsViewModel : PartViewModelBase
    {
        public PartDetailsViewModel()
            : base()
        {
        }
    }
}
