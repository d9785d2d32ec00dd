using System.Collections.ObjectModel;

namespace TestFixture.Model
{
    /// <summary>
    /// Middle of the part tree, holding the identifiers of one assembly type.
    /// </summary>
    public class ProductDevelopment : Part
    {
        public ProductDevelopment(AssemblyType assemblyType, string value)
            : base(value)
        {
            this.AssemblyType = assemblyType;
            this.Identifiers = new ObservableCollection<Identifier>();
        }

        public AssemblyType AssemblyType { get; private set; }

        public ObservableCollection<Identifier> Identifiers { get; private set; }
    }
}
