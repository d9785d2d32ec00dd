/*
 * Checks that the Configuration.xml shipped with the fixture deserializes through XmlSerializer
 * into the typed element classes, with the values the sample holds. The Communications and Tests
 * lists hold subclasses, so each check first filters by type with OfType. First takes the first
 * communication of a kind, while Single requires exactly one test of that kind and fails on none
 * or several.
 */
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using TestFixture.Utilities.Configuration_File;
using Xunit;

namespace TestFixture.UnitTests
{
    public class ConfigurationTests
    {
        [Fact]
        public void ShippedSampleDeserializesIntoTheElementClasses()
        {
            Configuration configuration;
            // The sample is read from the repository under TestFixture, so changing its values
            // means changing the assertions below.
            using (Stream stream = File.OpenRead(Path.Combine(TestEnvironment.RepositoryPath, "TestFixture", "Configuration.xml")))
            {
                configuration = (Configuration)new XmlSerializer(typeof(Configuration)).Deserialize(stream);
            }

            SerialCommunicationElement serial = configuration.Communications.OfType<SerialCommunicationElement>().First();
            Assert.Equal("ControllerSerial", serial.Name);
            Assert.Equal(1, serial.Port);
            Assert.Equal(19200, serial.BaudRate);
            EthernetCommunicationElement ethernet = configuration.Communications.OfType<EthernetCommunicationElement>().First();
            Assert.Equal("127.0.0.1", ethernet.IPAddress);
            Assert.Equal(5000, ethernet.Port);

            SerialTestElement serialTest = configuration.Tests.OfType<SerialTestElement>().Single();
            Assert.Equal("ControllerSerial", serialTest.Communication);
            Assert.Equal("SampleFile.txt", serialTest.File.Source);
            Assert.Equal("SAMPLE.TXT", serialTest.File.Destination);
            Assert.Equal("SampleFile.txt", configuration.Tests.OfType<EthernetTestElement>().Single().File.Source);

            PicoFirmwareTestElement firmwareTest = configuration.Tests.OfType<PicoFirmwareTestElement>().Single();
            Assert.Equal("PicoFirmwareTest", firmwareTest.Name);
            // Only the number of firmware file paths is checked here, not the paths themselves.
            Assert.Equal(2, firmwareTest.FirmwareFilePath.Length);
            Assert.Equal(new[] { "XM.v5.5.10", "XM.v5.6.2" }, firmwareTest.KnownFirmwareVersions);
            Assert.Equal("XM.v5.6.2", firmwareTest.TargetFirmwareVersion);
            Assert.Equal(180, firmwareTest.TimeoutInSeconds);

            PicoConfigurationTestElement configurationTest = configuration.Tests.OfType<PicoConfigurationTestElement>().Single();
            Assert.Equal("http://127.0.0.1:8731/GetNameService", configurationTest.NameServiceUri);
            Assert.Equal("PICO", configurationTest.ComponentCode);
            Assert.Equal(6, configuration.Tests.OfType<ModuleBootloadTestElement>().Single().DocumentCapacity);

            Assert.Equal(3, configuration.Parts.Count);
            // Parts[1] is the second part, and it must list these two tests in this order.
            Assert.Equal(new[] { "PicoFirmwareTest", "PicoConfigurationTest" }, configuration.Parts[1].Tests);
            // Every test name that any part lists must match the name attribute of some test
            // element, so a renamed test or a misspelt part entry fails here.
            Assert.All(configuration.Parts.SelectMany(x => x.Tests), x => Assert.Contains(configuration.Tests, y => y.Name == x));
        }
    }
}
