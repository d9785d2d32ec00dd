/*
 * Checks how result arguments map each TestCode to display text and a colour, and that TestState
 * names the changed property when Metadata is set.
 */
using System.Collections.Generic;
using System.Drawing;
using TestFixture.Tests;
using Xunit;

namespace TestFixture.UnitTests
{
    public class TestResultTests
    {
        [Fact]
        public void EachTestCodeHasItsTextAndColour()
        {
            // Pending shows "NOT TESTED" instead of the enum name.
            Assert.Equal("NOT TESTED", new SubTestResultArguments(TestCode.Pending).TestCodeString);
            Assert.Equal(Color.Black, new SubTestResultArguments(TestCode.Pending).TextColor);
            Assert.Equal("PASSED", new SubTestResultArguments("Link", TestCode.Passed).TestCodeString);
            Assert.Equal(Color.Green, new SubTestResultArguments("Link", TestCode.Passed).TextColor);
            Assert.Equal("FAILED", new TestResultArguments("Link", TestCode.Failed, "cause").TestCodeString);
            Assert.Equal(Color.Red, new TestResultArguments("Link", TestCode.Failed, "cause").TextColor);
            Assert.Equal("RUNTIME ERROR", new SubTestResultArguments(TestCode.RuntimeError).TestCodeString);
            Assert.Equal(Color.YellowGreen, new SubTestResultArguments(TestCode.RuntimeError).TextColor);
            Assert.Equal("Aborted", new SubTestResultArguments(TestCode.Aborted).TestCodeString);
            Assert.Equal(Color.DarkOrange, new SubTestResultArguments(TestCode.Aborted).TextColor);
            Assert.Equal("Running...", new SubTestResultArguments(TestCode.Running).TestCodeString);
            // UserPending carries no text at all.
            Assert.Null(new SubTestResultArguments(TestCode.UserPending).TestCodeString);
        }

        [Fact]
        public void MetadataChangeNamesTheBoundProperty()
        {
            TestState state = new TestState();
            List<string> names = new List<string>();
            state.PropertyChanged += (sender, e) => names.Add(e.PropertyName);

            state.Metadata = "This test will test port 1 at 19200 baud rate.";

            // Setting Metadata must raise exactly one notification, named "Metadata".
            Assert.Equal(new[] { "Metadata" }, names);
        }
    }
}
