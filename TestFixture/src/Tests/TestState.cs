/*
 * Holds a test's display state (name, description, metadata, progress, result code and message)
 * and raises a property-change notification from every setter, so a bound view follows whatever
 * the tests write. Update changes the code, progress and message together.
 */
using TestFixture.Utilities;

namespace TestFixture.Tests
{
    /// <summary>
    /// Setters do not compare with the old value, so assigning the same value still raises a
    /// notification.
    /// </summary>
    public class TestState : NotifyUpdate, ITestState
    {
        private string name;
        private string description;
        private string metaData;
        private int progressValue;
        private TestCode testCode;
        private string resultMessage;
        

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
                OnPropertyChanged("Name");
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
                OnPropertyChanged("Description");
            }
        }

        public string Metadata
        {
            get
            {
                return metaData;
            }
            set
            {
                metaData = value;
                OnPropertyChanged("Metadata");
            }
        }

        public int ProgressValue
        {
            get
            {
                return progressValue;
            }
            set
            {
                progressValue = value;
                OnPropertyChanged("ProgressValue");
            }
        }

        public TestCode TestCode
        {
            get
            {
                return testCode;
            }
            set
            {
                testCode = value;
                OnPropertyChanged("TestCode");
            }
        }

        public string ResultMessage
        {
            get
            {
                return resultMessage;
            }
            set
            {
                resultMessage = value;
                OnPropertyChanged("ResultMessage");
            }
        }

        /// <summary>
        /// Leaves every field at its default; callers fill the properties, as the tests do with
        /// object initializers.
        /// </summary>
        public TestState()
        {

        }

        /// <summary>
        /// Assigns in the order code, progress, message, so listeners get three separate
        /// notifications and can see the new code with the old message in between.
        /// </summary>
        public void Update(TestCode code, int progress, string message)
        {
            this.TestCode = code;
            this.ProgressValue = progress;
            this.ResultMessage = message;
        }
    }

    
}
