using System;
using System.Collections.ObjectModel;
using TestFixture.Tests;

namespace TestFixture.Model
{
    /// <summary>
    /// A part the operator selects: its description and the tests run on it.
    /// </summary>
    public class Identifier : Part
    {
        public Identifier(ProductDevelopment productDevelopment, string value)
            : base(value)
        {
            this.ProductDevelopment = productDevelopment;
            this.Tests = new ObservableCollection<ITest>();
        }

        public ProductDevelopment ProductDevelopment { get; private set; }

        public string Description { get; set; }

        public ObservableCollection<ITest> Tests { get; private set; }

        /// <summary>
        /// Assembly type, product development and identifier joined by dashes.
        /// </summary>
        public string PartNumber
        {
            get
            {
                return String.Format("{0}-{1}-{2}", this.ProductDevelopment.AssemblyType.Value, this.ProductDevelopment.Value, this.Value);
            }
        }
    }
}
