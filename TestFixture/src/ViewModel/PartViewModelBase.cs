/*
 * Shared base for the part view models, adding a ViewLayouts enum to ViewModelBase.
 */
using System.Windows;
using TestFixture.Utilities;

namespace TestFixture.ViewModel
{
    public class PartViewModelBase : ViewModelBase
    {
        public PartViewModelBase()
            : base()
        {
        }

        #region ViewLayouts enum -------------------------------
        /// <summary>
        /// Names the two part layouts, navigator and details.
        /// </summary>
        public enum ViewLayouts
        {
            Navigator,
            Details
        }
        #endregion
    }
}
