using System.Drawing;

namespace TestFixture.Tests
{
    /// <summary>
    /// Maps a TestCode to display text and colour; codes not listed, such as Setup or UserPending,
    /// leave both at their defaults.
    /// </summary>
    public class SubTestResultArguments
    {
        private string testName;
        private TestCode testCode;
        private string testCodeString;
        private Color textColor;

        /// <summary>
        /// This constructs <see cref="SubTestResultArguments"/> class
        /// based on provided information.
        /// </summary>
        /// <param name="testName">Name of the test.</param>
        /// <param name="code">Test code that test returned for the result.</param>
        public SubTestResultArguments(string testName, TestCode code)
        {
            this.testName = testName;
            this.testCode = code;
            this.InitializeTestCodeString();
        }

        /// <summary>
        /// This constructs <see cref="SubTestResultArguments"/> class
        /// based on provided information.
        /// </summary>
        /// <param name="code">Test code that test returned for the result.</param>
        public SubTestResultArguments(TestCode code)
        {
            this.testCode = code;
            this.InitializeTestCodeString();
        }

        /// <summary>
        /// Only runs from the constructors, so the text and colour stay fixed for the object's
        /// life.
        /// </summary>
        protected void InitializeTestCodeString()
        {
            //Set the test code string based on code listed.            
            if (this.testCode == TestCode.Pending)
            {
                this.textColor = Color.Black;
                this.testCodeString = "NOT TESTED";
            }
            else if (testCode == TestCode.Passed)
            {
                this.textColor = Color.Green;
                this.testCodeString = "PASSED";
            }
            else if (testCode == TestCode.Failed)
            {
                this.textColor = Color.Red;
                this.testCodeString = "FAILED";
            }
            else if (testCode == TestCode.RuntimeError)
            {
                this.textColor = Color.YellowGreen;
                this.testCodeString = "RUNTIME ERROR";
            }
            else if (testCode == TestCode.Aborted)
            {
                this.textColor = Color.DarkOrange;
                this.testCodeString = "Aborted";
            }
            else if (testCode == TestCode.Running)
            {
                this.textColor = Color.Black;
                this.testCodeString = "Running...";
            }
        }
        public string TestName
        {
            get
            {
                return testName;
            }
        }

        public TestCode TestCode
        {
            get
            {
                return testCode;
            }
        }

        public string TestCodeString
        {
            get
            {
                return testCodeString;
            }
        }

        public Color TextColor
        {
            get
            {
                return textColor;
            }
        }
    }
}
