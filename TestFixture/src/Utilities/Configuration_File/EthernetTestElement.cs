/*
 * An Ethernet test entry whose only own setting is a sample file, read from SampleFile.
 */
using System.Windows;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    [XmlRoot("EthernetTest")]
    public class EthernetTestElement : TestElement
    {
        [XmlElement("SampleFile")]
        public SampleFile File { get; set; }
    }
}
