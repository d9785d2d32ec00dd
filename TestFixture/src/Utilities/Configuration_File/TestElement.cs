using System;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    public class TestElement
    {
        /// <summary>
        /// Maps the XML "name" attribute; parts list their tests by this value, and it selects
        /// the kind of test that is built.
        /// </summary>
        [XmlAttribute("name")]
        public String Name { get; set; }

        [XmlElement("Description")]
        public String Description { get; set; }

        /// <summary>
        /// The name of the communication the test uses.
        /// </summary>
        [XmlElement("Communication")]
        public String Communication { get; set; }
    }
}
