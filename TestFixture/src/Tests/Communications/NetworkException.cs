/*
 * Carries a caller-supplied message: Message returns the constructor's string, or an empty string
 * from the parameterless constructor, instead of the base Exception text.
 */
using System;

namespace TestFixture.Tests.Communications
{
    [Serializable()]
    internal class NetworkException : Exception
    {
        string message;
        public NetworkException()
        {
            this.message = "";
        }
        public NetworkException(string message)
        {
            this.message = message;
        }
        public override string Message
        {
            get
            {
                return message;
            }
        }
    }
}
