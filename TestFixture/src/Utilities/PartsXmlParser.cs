/*
 * Turns a deserialized Configuration document into a tree of assembly types, product developments
 * and identifiers, where each identifier carries the runnable tests that its part lists. Load
 * walks every part, reusing or creating tree nodes by value, then resolves each test name against
 * the configuration's test list and dispatches by name to one of four factory methods. Each
 * factory finds the test's named communication entry, turns it into a runtime connection through
 * CreateCommunication, casts the element and connection to the concrete types it expects, and
 * builds the test. Failures of the Pico configuration test are caught per part and shown in a
 * message box; other exceptions propagate out of Load.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;
using TestFixture.Model;
using TestFixture.Tests;
using TestFixture.Utilities.Configuration_File;
using TestFixture.Utilities.Repository;
using TestFixture.Tests.Communications;
using System.Windows;
using Privifen.ATF.GetNameService;
using NativeWifi;

namespace TestFixture.Utilities
{
    /// <summary>
    /// Holds no state: every member is static, and the tree being built lives only in locals of
    /// Load.
    /// </summary>
    public sealed class PartsXmlParser
    {
        /// <summary>
        /// Loads the Configuration.xml file.
        /// </summary>
        public static IEnumerable<AssemblyType> Load(Stream stream, bool handleErrorsOnSourceFiles)
        {
            // A null stream fails at once; handleErrorsOnSourceFiles is only passed on to
            // CreateTest for the generic communication tests.
            if (stream == null)
            {
                throw new ArgumentNullException("stream");
            }

            // Assembly types are collected in the order their first part appears.
            var result = new List<AssemblyType>();
            // Rewinding lets a caller pass a stream that was already read; a non-seekable stream
            // is read from its current position.
            if (stream.CanSeek)
            {
                stream.Seek(0, SeekOrigin.Begin);
            }

            XmlSerializer serializer = new XmlSerializer(typeof(Configuration));
            // Malformed XML makes XmlSerializer.Deserialize throw InvalidOperationException, which
            // is not caught here.
            object obj = serializer.Deserialize(stream);
            if (obj != null)
            {
                Configuration configuration = obj as Configuration;
                foreach (var part in configuration.Parts)
                {
                    // Cleared only when the Pico configuration test fails. That keeps the whole
                    // identifier out of the tree, while its assembly type and product development
                    // nodes, already added, remain.
                    bool addPartNumbertoProductLine = true;
                    // Nodes are matched by value, so parts 100-1-A and 100-2-B share one assembly
                    // type node 100 holding two product developments.
                    var assemblyType = result.FirstOrDefault(j => j.Value == part.AssemblyType);
                    if (assemblyType == null)
                    {
                        assemblyType = new AssemblyType(part.AssemblyType);
                        result.Add(assemblyType);
                    }

                    var productDevelopment = assemblyType.ProductDevelopments.FirstOrDefault(j => j.Value == part.ProductDevelopment);
                    if (productDevelopment == null)
                    {
                        productDevelopment = new ProductDevelopment(assemblyType, part.ProductDevelopment);
                        assemblyType.ProductDevelopments.Add(productDevelopment);
                    }

                    // Only the first part with a given identifier under a product development is
                    // processed, and a later duplicate is skipped with all its tests. An
                    // identifier dropped after a failed Pico configuration test was never added,
                    // so a later duplicate is built again.
                    var identifier = productDevelopment.Identifiers.FirstOrDefault(j => j.Value == part.Identifier);
                    if (identifier == null)
                    {
                        identifier = new Identifier(productDevelopment, part.Identifier);
                        identifier.Description = part.Description;

                        // Tests by name
                        foreach (string testName in part.Tests)
                        {
                            // Find test related to name.
                            var testElement = configuration.Tests.FirstOrDefault(j => j.Name == testName);
                            // A test name with no entry in configuration.Tests is skipped
                            // silently; when names repeat, the first entry wins.
                            if (testElement != null)
                            {
                                // Create Test
                                ITest test = null;
                                // Dispatch is by the test element's name, not its class; each
                                // named factory casts the element to the class it needs.
                                if (testElement.Name == "ModuleBootloadTest")
                                {
                                    test = CreateModuleBootloadTest(configuration, testElement);
                                }
                                else if (testElement.Name == "PicoConfigurationTest")
                                {
                                    try
                                    {
                                        // Assembly type 100, product development 2 and identifier
                                        // A give part number 100-2-A.
                                        string partNumber = string.Format("{0}-{1}-{2}", part.AssemblyType, part.ProductDevelopment, part.Identifier);
                                        test = CreatePicoConfigurationTest(configuration, testElement, partNumber);
                                    }
                                    catch (Exception ex)
                                    {
                                        // The box is shown whatever the caller's error settings.
                                        // The part's remaining tests are still built, then
                                        // discarded with the identifier.
                                        MessageBox.Show(ex.Message);
                                        addPartNumbertoProductLine = false;
                                    }
                                }
                                else if (testElement.Name == "PicoFirmwareTest")
                                {
                                    test = CreatePicoFirmwareTest(configuration, testElement);
                                }
                                else
                                {
                                    // Any other name goes to the generic serial or Ethernet
                                    // communication test factory.
                                    test = CreateTest(configuration, testElement, handleErrorsOnSourceFiles);
                                }

                                // A factory returns null when the communication entry is missing
                                // or of an unexpected kind; that test is left out, but the
                                // identifier is still added.
                                if (test != null)
                                {
                                    // Tests keep the order of the part's test-name list.
                                    identifier.Tests.Add(test);
                                }
                            }// IF Test
                        }// FOREACH Test

                        // Add identifier to product development.
                        if (addPartNumbertoProductLine)
                        {
                            productDevelopment.Identifiers.Add(identifier);
                        }
                    }// IF Identifier
                }// FOREACH part Element
            }// IF Object not null
            else
            {
                // Reached when Deserialize returns null.
                throw new ArgumentException("Unable to load configuration file!");
            }

            return result;
        }

        /// <summary>
        /// Maps the first communication entry with the given name to a runtime connection, copying
        /// its name and its port and baud rate or address. Serial is checked first. Returns null
        /// when no entry has the name or when the entry is neither serial nor Ethernet.
        /// </summary>
        private static Communication CreateCommunication(Configuration configuration, string name)
        {
            var communication = configuration.Communications.FirstOrDefault(j => j.Name == name);
            if (communication == null)
            {
                return null;
            }

            var serialCommunicationElement = communication as SerialCommunicationElement;
            var ethernetCommunicationElement = communication as EthernetCommunicationElement;
            //// Serial
            if (serialCommunicationElement != null)
            {
                return new SerialCommunication()
                {
                    Port = serialCommunicationElement.Port,
                    BaudRate = serialCommunicationElement.BaudRate,
                    Name = serialCommunicationElement.Name
                };
            }// if the description is for a serial device

            //// Ethernet
            if (ethernetCommunicationElement != null)
            {
                return new EthernetCommunication()
                {
                    Port = ethernetCommunicationElement.Port,
                    IPAddress = ethernetCommunicationElement.IPAddress,
                    Name = ethernetCommunicationElement.Name
                };
            }// if the description is for an ethernet device.

            return null;
        }

        /// <summary>
        /// Builds a firmware test whose SSH client logs in with the production credentials
        /// (UserName, Password); the default credentials go separately to the test. It needs a
        /// PicoFirmwareTestElement and an Ethernet connection, or a cast throws
        /// InvalidCastException, which Load does not catch.
        /// </summary>
        private static ITest CreatePicoFirmwareTest(Configuration configuration, Configuration_File.TestElement testElement)
        {
            if (testElement == null)
            {
                return null;
            }

            var element = configuration.Communications.FirstOrDefault(j => j.Name == testElement.Communication);
            if (element == null)
            {
                return null;
            }

            Communication communication = PartsXmlParser.CreateCommunication(configuration, element.Name);
            if (communication == null)
            {
                return null;
            }

            PicoFirmwareTestElement picoTestElement = (PicoFirmwareTestElement)testElement;

            //ethernet connection
            EthernetCommunication ethernetInfo = (EthernetCommunication)communication;

            //SFTP connection
            SSHClient sftpClient = new SSHClient(ethernetInfo.IPAddress, ethernetInfo.Port, picoTestElement.UserName, picoTestElement.Password);

            int timeoutSeconds = picoTestElement.TimeoutInSeconds;
            // A timeout of 0 becomes 180 seconds, so 0 gives 00:03:00 while 45 stays 00:00:45.
            if (timeoutSeconds == 0)
            {
                // Give a default timeout of 3 minutes.
                timeoutSeconds = 3 * 60;
            }
            TimeSpan timeout = TimeSpan.FromSeconds(timeoutSeconds);

            PicoFirmwareTest test = new PicoFirmwareTest(sftpClient, picoTestElement.DefaultUserName, picoTestElement.DefaultPassword,
                picoTestElement.UserName, picoTestElement.Password,
                picoTestElement.FirmwareFilePath, picoTestElement.TargetFirmwareVersion, picoTestElement.KnownFirmwareVersions, picoTestElement.UnknownFirmwareLogPath,
                testElement.Description, timeout);

            return test;
        }

        /// <summary>
        /// Builds the configuration test from an SSH client that logs in with the default
        /// credentials, arguments copied from the element, a name-service client and a Wi-Fi
        /// client. Exceptions here, such as a failed cast of the element or connection, or a
        /// NameServiceUri that Uri rejects, are caught in Load and drop the whole part.
        /// </summary>
        private static ITest CreatePicoConfigurationTest(Configuration configuration, Configuration_File.TestElement testElement, string partNumber)
        {
            if (testElement == null)
            {
                return null;
            }

            var element = configuration.Communications.FirstOrDefault(j => j.Name == testElement.Communication);
            if (element == null)
            {
                return null;
            }

            Communication communication = PartsXmlParser.CreateCommunication(configuration, element.Name);
            if (communication == null)
            {
                return null;
            }

            PicoConfigurationTestElement picoTestElement = (PicoConfigurationTestElement)testElement;

            //ethernet connection
            EthernetCommunication ethernetInfo = (EthernetCommunication)communication;

            //SFTP connection
            SSHClient sftpClient = new SSHClient(ethernetInfo.IPAddress, ethernetInfo.Port, picoTestElement.DefaultUserName, picoTestElement.DefaultPassword);

            // After the element's values are copied, the default host name is set to the
            // connection's IP address.
            PicoConfigurationTestArguments arguments = PartsXmlParser.CreateTestArguments(picoTestElement);
            //Default host
            arguments.DefaultHostName = ethernetInfo.IPAddress;

            //Parts List
            NameServiceClient client = new NameServiceClient(new Uri(picoTestElement.NameServiceUri));

            //Wi-Fi
            WifiClient wifiClient = new WifiClient();

            // partNumber is the AssemblyType-ProductDevelopment-Identifier string built in Load.
            PicoConfigurationTest test = new PicoConfigurationTest(sftpClient, wifiClient, client, arguments, testElement.Description, partNumber);
            return test;
        }

        /// <summary>
        /// Copies the paths, hosts, component code, password hash and both credential pairs into a
        /// new argument object; RandomNumberMaximumValue is fixed at 99 rather than read from
        /// configuration.
        /// </summary>
        private static PicoConfigurationTestArguments CreateTestArguments(PicoConfigurationTestElement information)
        {
            PicoConfigurationTestArguments arguments = new PicoConfigurationTestArguments()
            {
                ConfigurationFilePath = information.ConfigurationFilePath,
                LogDirectoryPath = information.LogPath,
                ProductionPasswordHash = information.PasswordHash,
                DefaultCredentials = new UserCredentials()
                {
                    UserName = information.DefaultUserName,
                    Password = information.DefaultPassword
                },
                ProductionCredentials = new UserCredentials()
                {
                    UserName = information.UserName,
                    Password = information.Password
                },
                WiredHost = information.WiredHost,
                WirelessHost = information.WirelessHost,
                ComponentCode = information.ComponentCode,
                PassPhraseDictionaryFilePath = information.PassPhraseDictionaryFilePath,
                RandomNumberMaximumValue = 99
            };

            return arguments;
        }

        /// <summary>
        /// Builds a bootload test over a serial link and a document repository described by the
        /// element. It needs a ModuleBootloadTestElement and a serial connection; a failed cast, or
        /// an empty RepositoryPath rejected by Repository, throws out of Load uncaught.
        /// </summary>
        private static ITest CreateModuleBootloadTest(Configuration configuration, Configuration_File.TestElement testElement)
        {
            if (testElement == null)
            {
                return null;
            }

            var element = configuration.Communications.FirstOrDefault(j => j.Name == testElement.Communication);
            if (element == null)
            {
                return null;
            }

            Communication communication = PartsXmlParser.CreateCommunication(configuration, element.Name);
            if (communication == null)
            {
                return null;
            }

            ModuleBootloadTestElement moduleTestElement = (ModuleBootloadTestElement)testElement;

            //Serial connection
            SerialCommunication serialInfo = (SerialCommunication)communication;
            var serialCommunications = new SerialCommunications(serialInfo.Port, serialInfo.BaudRate);

            //repository
            var repository = new Repository.Repository(moduleTestElement.DocumentCapacity, moduleTestElement.DocumentPlaceholders, moduleTestElement.RepositoryPath);

            return new ModuleBootloadTest(serialCommunications, repository, moduleTestElement.Description, true);
        }

        /// <summary>
        /// Generic factory for communication tests: the element's class, SerialTestElement or
        /// EthernetTestElement, picks the link and its settings. The source file is resolved under
        /// a fixed Test Fixture folder in common application data.
        /// </summary>
        private static ITest CreateTest(Configuration configuration, Configuration_File.TestElement testElement, bool handleSourceFileErrors)
        {
            if (testElement == null)
            {
                return null;
            }

            var element = configuration.Communications.FirstOrDefault(j => j.Name == testElement.Communication);
            if (element == null)
            {
                return null;
            }

            Communication communication = PartsXmlParser.CreateCommunication(configuration, element.Name);
            if (communication == null)
            {
                return null;
            }

            //Serial connection
            V1500V3Communications v1500V3Info = new V1500V3Communications();
            // The hardware address is fixed at 1 for every test built here.
            v1500V3Info.HardwareAddress = 1;

            SerialTestElement serialTestElement = testElement as SerialTestElement;
            var ethernetTestElement = testElement as EthernetTestElement;
            // A source of sample.bin resolves to sample.bin inside the Test Fixture folder under
            // this directory.
            string directoryPath = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);

            try
            {
                if (serialTestElement != null)
                {
                    SerialCommunication serialInfo = communication as SerialCommunication;
                    v1500V3Info.BaudRate = serialInfo.BaudRate;
                    v1500V3Info.SerialPort = serialInfo.Port;
                    directoryPath = System.IO.Path.Combine(directoryPath, @"Privifen\Test Fixture\" + serialTestElement.File.Source);

                    return new TestCommunication(v1500V3Info, Tests.CommunicationType.Serial, testElement.Description, directoryPath, serialTestElement.File.Destination, handleSourceFileErrors);
                }
                //Ethernet connection
                else if (ethernetTestElement != null)
                {
                    EthernetCommunication ethernetInfo = communication as EthernetCommunication;
                    v1500V3Info.IPAddress = ethernetInfo.IPAddress;
                    v1500V3Info.EthernetPort = ethernetInfo.Port;
                    directoryPath = System.IO.Path.Combine(directoryPath, @"Privifen\Test Fixture\" + ethernetTestElement.File.Source);

                    return new TestCommunication(v1500V3Info, Tests.CommunicationType.Ethernet, testElement.Description, directoryPath, ethernetTestElement.File.Destination, handleSourceFileErrors);
                }
            }
            catch (FileNotFoundException)
            {
                // A missing source file is rethrown as ArgumentException naming the file and the
                // test, without the original exception attached.
                if (serialTestElement != null)
                {
                    throw new ArgumentException(string.Format("Unable to locate file: {0} for test {1}.", serialTestElement.File.Source, serialTestElement.Name));
                }
                else if (ethernetTestElement != null)
                {
                    throw new ArgumentException(string.Format("Unable to locate file: {0} for test {1}.", ethernetTestElement.File.Source, ethernetTestElement.Name));
                }
                else
                {
                    throw;
                }
            }
            catch (Exception)
            {
                // Any other exception propagates unchanged.
                throw;
            }

            // Reached only when the element is neither a serial nor an Ethernet test element.
            return null;
        }
    }
}
