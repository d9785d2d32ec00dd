/*
 * XML-bound serial settings of a SerialCommunication element: a 16-bit port number and a baud
 * rate.
 */
using System;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    [XmlRoot("SerialCommunication")]
    public class SerialCommunicationElement : CommunicationElement
    {
        [XmlElement("Port")]
        public Int16 Port { get; set; }

        [XmlElement("BaudRate")]
        public Int32 BaudRate { get; set; }
    }
}
