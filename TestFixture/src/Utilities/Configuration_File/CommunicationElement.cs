/*
 * XML base for connection entries; tests refer to one by its name attribute.
 */
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    public class CommunicationElement
    {
        [XmlAttribute("name")]
        public string Name { get; set; }
    }
}
