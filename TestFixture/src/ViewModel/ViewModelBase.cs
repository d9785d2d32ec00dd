/*
 * Root of the view-model classes, adding only a parameterless constructor to NotifyUpdate.
 */
using System.Windows;
using TestFixture.Utilities;

namespace TestFixture.ViewModel
{
    public class ViewModelBase : NotifyUpdate
    {
        public ViewModelBase()
            : base()
        {
        }
    }
}
