using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using TestFixture.Tests;
using TestFixture.Utilities;

namespace TestFixture.Model
{
    /// <summary>
    /// Holds the part tree that the window shows and the part the operator selected, and runs
    /// that part's tests.
    /// </summary>
    public sealed class PartProxy : NotifyUpdate
    {
        private static readonly PartProxy instance = new PartProxy();

        private readonly BackgroundWorker worker = new BackgroundWorker();
        private Identifier selectedPart;

        private PartProxy()
        {
            this.AssemblyTypes = new ObservableCollection<AssemblyType>();
            this.worker.DoWork += this.RunSelectedTests;
        }

        public static PartProxy Instance
        {
            get
            {
                return instance;
            }
        }

        public ObservableCollection<AssemblyType> AssemblyTypes { get; private set; }

        public Identifier SelectedPart
        {
            get
            {
                return this.selectedPart;
            }
            set
            {
                this.selectedPart = value;
                this.OnPropertyChanged("SelectedPart");
            }
        }

        /// <summary>
        /// True while the selected part's tests run.
        /// </summary>
        public bool IsRunning
        {
            get
            {
                return this.worker.IsBusy;
            }
        }

        /// <summary>
        /// Replaces the tree, releasing the tests of the parts it replaces.
        /// </summary>
        public void LoadAssemblies(IEnumerable<AssemblyType> assemblyTypes)
        {
            IEnumerable<ITest> oldTests = this.AssemblyTypes
                .SelectMany(assemblyType => assemblyType.ProductDevelopments)
                .SelectMany(productDevelopment => productDevelopment.Identifiers)
                .SelectMany(identifier => identifier.Tests);
            foreach (ITest test in oldTests)
            {
                test.RemoveAllSubscriptions();
            }

            this.SelectedPart = null;
            this.AssemblyTypes.Clear();
            foreach (AssemblyType assemblyType in assemblyTypes)
            {
                this.AssemblyTypes.Add(assemblyType);
            }
        }

        /// <summary>
        /// Shows only the parts whose part number or description contains the text, ignoring
        /// case, with the nodes above them; empty text shows all.
        /// </summary>
        public void FilterParts(string filter)
        {
            bool showAll = String.IsNullOrEmpty(filter);
            foreach (AssemblyType assemblyType in this.AssemblyTypes)
            {
                foreach (ProductDevelopment productDevelopment in assemblyType.ProductDevelopments)
                {
                    foreach (Identifier identifier in productDevelopment.Identifiers)
                    {
                        identifier.IsVisible = showAll || Contains(identifier.PartNumber, filter) || Contains(identifier.Description, filter);
                    }

                    productDevelopment.IsVisible = showAll || productDevelopment.Identifiers.Any(identifier => identifier.IsVisible);
                }

                assemblyType.IsVisible = showAll || assemblyType.ProductDevelopments.Any(productDevelopment => productDevelopment.IsVisible);
            }
        }

        /// <summary>
        /// Resets the selected part's tests and runs them one after another in the background;
        /// does nothing while tests run or when no part is selected.
        /// </summary>
        public void RunTests()
        {
            Identifier part = this.SelectedPart;
            if (part == null || this.worker.IsBusy)
            {
                return;
            }

            List<ITest> tests = part.Tests.ToList();
            foreach (ITest test in tests)
            {
                test.Reset();
            }

            this.worker.RunWorkerAsync(tests);
        }

        /// <summary>
        /// Stops after a critical test that did not pass.
        /// </summary>
        private void RunSelectedTests(object sender, DoWorkEventArgs e)
        {
            foreach (ITest test in (List<ITest>)e.Argument)
            {
                test.Run(e);
                if (test.IsCritical && test.TestCode != TestCode.Passed)
                {
                    break;
                }
            }
        }

        private static bool Contains(string text, string value)
        {
            return text != null && text.IndexOf(value, StringComparison.OrdinalIgnoreCase) >= 0;
        }
    }
}
