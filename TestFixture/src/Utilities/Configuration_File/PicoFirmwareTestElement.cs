using System;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    [XmlRoot("PicoFirmwareTest")]
    public class PicoFirmwareTestElement : TestElement
    {
        [XmlElement("UserName")]
        public String UserName { get; set; }

        [XmlElement("Password")]
        public String Password { get; set; }

        [XmlElement("DefaultUserName")]
        public String DefaultUserName { get; set; }

        [XmlElement("DefaultPassword")]
        public String DefaultPassword { get; set; }

        /// <summary>
        /// Two images: the first for radios whose version contains "XM", the second for the rest.
        /// </summary>
        [XmlArray("FirmwareFilePath")]
        [XmlArrayItem("Path", typeof(String))]
        public String[] FirmwareFilePath { get; set; }

        [XmlElement("TargetFirmwareVersion")]
        public String TargetFirmwareVersion { get; set; }

        [XmlArray("KnownFirmwareVersions")]
        [XmlArrayItem("Version", typeof(String))]
        public String[] KnownFirmwareVersions { get; set; }

        [XmlElement("UnknownFirmwareLogPath")]
        public String UnknownFirmwareLogPath { get; set; }

        /// <summary>
        /// Zero, or a missing element, means the default.
        /// </summary>
        [XmlElement("TimeoutInSeconds")]
        public Int32 TimeoutInSeconds { get; set; }
    }
}
