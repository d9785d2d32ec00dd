using System;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    /// <summary>
    /// The file a communication test sends and the name it is stored under on the controller.
    /// </summary>
    public class SampleFile
    {
        [XmlElement("Source")]
        public String Source { get; set; }

        [XmlElement("Destination")]
        public String Destination { get; set; }
    }
}
