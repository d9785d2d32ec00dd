/*
 * XML-bound serial test element naming the sample file that the test sends.
 */
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    [XmlRoot("SerialTest")]
    public class SerialTestElement : TestElement
    {
        [XmlElement("SampleFile")]
        public SampleFile File { get; set; }
    }
}
