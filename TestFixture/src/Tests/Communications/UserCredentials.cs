/*
 * Holds a user name and password pair as plain settable strings, with no validation.
 */
namespace TestFixture.Tests.Communications
{
    public class UserCredentials
    {
        public string UserName
        {
            get;
            set;
        }

        public string Password
        {
            get;
            set;
        }
    }
}
