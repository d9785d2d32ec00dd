using System.ComponentModel;
using TestFixture.Utilities;

namespace TestFixture.Tests
{
    /// <summary>
    /// Base of the hardware tests: the test sets TestCode, ProgressValue and ResultMessage as it
    /// runs and passes them on to its State.
    /// </summary>
    public abstract class BaseTest : NotifyUpdate, ITest
    {
        public abstract string Name { get; }

        public abstract ITestState State { get; set; }

        public TestCode TestCode { get; set; }

        public Protocol Protocol { get; set; }

        public int ProgressValue { get; set; }

        public string ResultMessage { get; set; }

        /// <summary>
        /// A critical test that does not pass stops the tests after it.
        /// </summary>
        public virtual bool IsCritical
        {
            get
            {
                return false;
            }
        }

        public abstract void Run(DoWorkEventArgs args);

        public abstract void Reset();

        /// <summary>
        /// Sets the code, progress and message, and passes them on to the State.
        /// </summary>
        protected void UpdateState(TestCode testCode, int progress, string message)
        {
            this.TestCode = testCode;
            this.ProgressValue = progress;
            this.ResultMessage = message;
            this.State.Update(this.TestCode, this.ProgressValue, this.ResultMessage);
        }

        /// <summary>
        /// Drops the test's event subscribers.
        /// </summary>
        public virtual void RemoveAllSubscriptions()
        {
            this.RemovePropertyChangedSubscriptions();
        }
    }
}
