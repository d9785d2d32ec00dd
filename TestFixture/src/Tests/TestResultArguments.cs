namespace TestFixture.Tests
{
    /// <summary>
    /// Adds a free-text description and an optional Tag to a sub-test result.
    /// </summary>
    public class TestResultArguments : SubTestResultArguments
    {
        private string description;

        /// <summary>
        /// Gets or sets any object that is to be part of the Test Results.
        /// </summary>
        public object Tag { get; set; }

        /// <summary>
        /// This constructs <see cref="TestResultArguments"/> class
        /// based on provided information.
        /// </summary>
        /// <param name="testName">Name of the test.</param>
        /// <param name="code">Test code that test returned for the result.</param>
        /// <param name="cause">Message describing the test result.</param>
        public TestResultArguments(string testName, TestCode code, string cause)
            : base(testName, code)
        {
            this.description = cause;
        }

        public string Description
        {
            get
            {
                return description;
            }
        }
    }
}
