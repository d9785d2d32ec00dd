/*
 * Base runtime connection settings, holding the name copied from its configuration entry.
 */
namespace TestFixture.Utilities
{
    public class Communication
    {
        public string Name { get; set; }
    }
}
