/*
 * Defines the root Configuration element that XmlSerializer reads and writes. It groups
 * communication channels, test definitions and parts into three wrapper arrays. Each XmlArrayItem
 * ties a child element name to a concrete subclass, so one collection can hold mixed element
 * types.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    [Serializable]
    [XmlRoot("Configuration")]
    public class Configuration
    {
        private Collection<CommunicationElement> communications;
        /// <summary>
        /// A new CommunicationElement subclass needs its own XmlArrayItem here, or the serializer
        /// throws when it meets that type; the same rule holds for Tests.
        /// </summary>
        [XmlArray("Communications")]
        [XmlArrayItem("SerialCommunication", typeof(SerialCommunicationElement))]
        [XmlArrayItem("EthernetCommunication", typeof(EthernetCommunicationElement))]
        public Collection<CommunicationElement> Communications
        {
            get { return this.communications; }
            set { this.communications = value; }
        }

        private Collection<TestElement> tests;
        [XmlArray("Tests")]
        [XmlArrayItem("SerialTest", typeof(SerialTestElement))]
        [XmlArrayItem("EthernetTest", typeof(EthernetTestElement))]
        [XmlArrayItem("ModuleBootloadTest", typeof(ModuleBootloadTestElement))]
        [XmlArrayItem("PicoConfigurationTest", typeof(PicoConfigurationTestElement))]
        [XmlArrayItem("PicoFirmwareTest", typeof(PicoFirmwareTestElement))]
        public Collection<TestElement> Tests
        {
            get { return this.tests; }
            set { this.tests = value; }
        }

        private Collection<PartElement> parts;
        [XmlArray("Parts")]
        [XmlArrayItem("Part", typeof(PartElement))]
        public Collection<PartElement> Parts
        {
            get { return this.parts; }
            set { this.parts = value; }
        }
    }
}
