/*
 * Describes one part with four text fields and a list of test names, each written as a Test
 * element inside Tests.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    [XmlRoot("Part")]
    public class PartElement
    {
        [XmlElement("AssemblyType")]
        public String AssemblyType { get; set; }

        [XmlElement("ProductDevelopment")]
        public String ProductDevelopment { get; set; }

        [XmlElement("Identifier")]
        public String Identifier { get; set; }

        [XmlElement("Description")]
        public String Description { get; set; }

        /// <summary>
        /// Entries are plain strings, so nothing here checks that a name matches a test in
        /// Configuration.Tests.
        /// </summary>
        [XmlArray("Tests")]
        [XmlArrayItem("Test", typeof(String))]
        public Collection<String> Tests { get; set; }
    }
}
