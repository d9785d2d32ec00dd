using TestFixture.Tests.Communications;

namespace TestFixture.Tests
{
    /// <summary>
    /// Settings of a Pico configuration test, taken from its configuration element.
    /// </summary>
    public class PicoConfigurationTestArguments
    {
        /// <summary>
        /// The configuration file with the {Name}, {PassPhrase}, {UserName}, {PasswordHash},
        /// {WiredHost} and {WirelessHost} placeholders.
        /// </summary>
        public string ConfigurationFilePath { get; set; }

        public string LogDirectoryPath { get; set; }

        public string ProductionPasswordHash { get; set; }

        public UserCredentials DefaultCredentials { get; set; }

        public UserCredentials ProductionCredentials { get; set; }

        /// <summary>
        /// The radio's address before it is configured.
        /// </summary>
        public string DefaultHostName { get; set; }

        public string WiredHost { get; set; }

        public string WirelessHost { get; set; }

        /// <summary>
        /// The component code the name service gives the radio's name for.
        /// </summary>
        public string ComponentCode { get; set; }

        /// <summary>
        /// A word a line; the pass phrase is two of them and a number.
        /// </summary>
        public string PassPhraseDictionaryFilePath { get; set; }

        public int RandomNumberMaximumValue { get; set; }
    }
}
