using System.Collections.ObjectModel;

namespace TestFixture.Model
{
    /// <summary>
    /// Top of the part tree, holding its product developments.
    /// </summary>
    public class AssemblyType : Part
    {
        public AssemblyType(string value)
            : base(value)
        {
            this.ProductDevelopments = new ObservableCollection<ProductDevelopment>();
        }

        public ObservableCollection<ProductDevelopment> ProductDevelopments { get; private set; }
    }
}
