/*
 * Describes an Ethernet channel under Communications by its IP address text and port number.
 */
using System;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    [XmlRoot("EthernetCommunication")]
    public class EthernetCommunicationElement : CommunicationElement
    {
        [XmlElement("IPAddress")]
        public String IPAddress { get; set; }

        /// <summary>
        /// Int16 caps the port at 32767, so a larger value in the XML fails to deserialize.
        /// </summary>
        [XmlElement("Port")]
        public Int16 Port { get; set; }
    }
}
