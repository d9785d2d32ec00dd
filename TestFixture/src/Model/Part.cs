using TestFixture.Utilities;

namespace TestFixture.Model
{
    /// <summary>
    /// A node of the part tree: its value and whether the filter shows it.
    /// </summary>
    public abstract class Part : NotifyUpdate
    {
        private bool isVisible = true;

        protected Part(string value)
        {
            this.Value = value;
        }

        public string Value { get; private set; }

        public bool IsVisible
        {
            get
            {
                return this.isVisible;
            }
            set
            {
                this.isVisible = value;
                this.OnPropertyChanged("IsVisible");
            }
        }
    }
}
