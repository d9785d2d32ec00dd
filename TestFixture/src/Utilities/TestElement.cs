/*
 * Plain holder pairing a test's name, description and type string with a Communication object.
 */
namespace TestFixture.Utilities
{
    public class TestElement
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public string TestType { get; set; }
        public Communication CommunicationType { get; set; }
    }
}
