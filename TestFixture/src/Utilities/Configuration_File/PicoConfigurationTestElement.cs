/*
 * Holds the settings for one configuration test entry. These are credentials, both plain and
 * hashed, plus defaults; file and log paths; wired and wireless hosts; a name service URI; a
 * component code; and a pass-phrase dictionary path.
 */
using System;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    [XmlRoot("PicoConfigurationTest")]
    public class PicoConfigurationTestElement : TestElement
    {
        [XmlElement("UserName")]
        public String UserName { get; set; }

        [XmlElement("Password")]
        public String Password { get; set; }

        /// <summary>
        /// Password and PasswordHash are read independently, and this class does not derive one
        /// from the other.
        /// </summary>
        [XmlElement("PasswordHash")]
        public String PasswordHash { get; set; }

        [XmlElement("DefaultUserName")]
        public String DefaultUserName { get; set; }

        [XmlElement("DefaultPassword")]
        public String DefaultPassword { get; set; }

        [XmlElement("ConfigurationFilePath")]
        public string ConfigurationFilePath { get; set; }

        [XmlElement("LogPath")]
        public string LogPath { get; set; }

        [XmlElement("WiredHost")]
        public string WiredHost { get; set; }

        [XmlElement("WirelessHost")]
        public string WirelessHost { get; set; }

        /// <summary>
        /// Stored as a string, so no URI parsing or validation happens when the XML is read.
        /// </summary>
        [XmlElement("NameServiceUri")]
        public string NameServiceUri { get; set; }

        [XmlElement("ComponentCode")]
        public string ComponentCode { get; set; }

        [XmlElement("PassPhraseDictionaryFilePath")]
        public string PassPhraseDictionaryFilePath { get; set; }
    }
}
