/*
 * A bootload test entry with a repository path and two integer counts. When an element is absent,
 * the path stays null and the counts stay at zero.
 */
using System;
using System.Xml.Serialization;

namespace TestFixture.Utilities.Configuration_File
{
    [XmlRoot("ModuleBootloadTest")]
    public class ModuleBootloadTestElement : TestElement
    {
        [XmlElement("RepositoryPath")]
        public String RepositoryPath { get; set; }

        [XmlElement("DocumentCapacity")]
        public Int32 DocumentCapacity { get; set; }

        [XmlElement("DocumentPlaceholders")]
        public Int32 DocumentPlaceholders { get; set; }
    }
}
