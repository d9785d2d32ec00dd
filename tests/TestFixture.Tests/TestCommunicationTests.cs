/*
 * Exercises TestCommunication, which sends a source file over a V1500V3Communications link and
 * verifies it. CreateTest and CreateSourceFile are internal and static, so PartProxyTests builds
 * its tests with them too. The tests cover a multi-block transfer with progress reporting, an
 * unresolvable host, a run repeated after an abort on the same link, and a missing source file
 * with and without early checking.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using TestFixture.Tests;
using TestFixture.Tests.Communications;
using Xunit;

namespace TestFixture.UnitTests
{
    public class TestCommunicationTests
    {
        /// <summary>
        /// Sets the link up as PartsXmlParser.CreateTest does: hardware address 1, then the serial
        /// port and baud rate, or the IP address and port.
        /// </summary>
        internal static TestCommunication CreateTest(CommunicationType communicationType, string address, string sourceFile, bool handleSourceFileErrors = true)
        {
            // Serial links take the baud rate and port number and ignore the address. Ethernet
            // links always use port 5000.
            V1500V3Communications communications = new V1500V3Communications();
            communications.HardwareAddress = 1;
            if (communicationType == CommunicationType.Serial)
            {
                communications.BaudRate = 19200;
                communications.SerialPort = 1;
            }
            else
            {
                communications.IPAddress = address;
                communications.EthernetPort = 5000;
            }

            // With handleSourceFileErrors true the constructor throws FileNotFoundException for a
            // missing file. With false the problem shows up as a failed run instead.
            return new TestCommunication(communications, communicationType, "Controller link", sourceFile, "SAMPLE.TXT", handleSourceFileErrors);
        }

        /// <summary>
        /// Each file gets its own new directory, so repeated calls never collide. The bytes follow
        /// x*7 truncated to a byte, for example 0, 7, …, 252, then 3 at x = 37.
        /// </summary>
        internal static string CreateSourceFile(int length)
        {
            string path = Path.Combine(TestEnvironment.CreateTemporaryDirectory(), "Sample.bin");
            File.WriteAllBytes(path, Enumerable.Range(0, length).Select(x => (byte)(x * 7)).ToArray());
            return path;
        }

        [Theory]
        [InlineData(CommunicationType.Serial)]
        [InlineData(CommunicationType.Ethernet)]
        public void FileOfSeveralBlocksIsSentAndReadBack(CommunicationType communicationType)
        {
            TestCommunication test = CreateTest(communicationType, "127.0.0.1", CreateSourceFile(1000));
            // Only ProgressValue changes are collected, in the order the state raised them.
            List<int> progress = new List<int>();
            ((INotifyPropertyChanged)test.State).PropertyChanged += (sender, e) =>
            {
                if (e.PropertyName == "ProgressValue")
                {
                    progress.Add(test.State.ProgressValue);
                }
            };

            test.Run(new DoWorkEventArgs(null));

            Assert.Equal(TestCode.Passed, test.State.TestCode);
            Assert.Equal("Successfully verified communication.", test.State.ResultMessage);
            // At least one value strictly between 0 and 100 proves progress was reported during
            // the transfer, not only at the end.
            Assert.Contains(progress, x => x > 0 && x < 100);
            Assert.Equal(100, progress.Last());
        }

        [Fact]
        public void AddressThatDoesNotResolveFailsToConnect()
        {
            // The .invalid top-level domain is reserved and never resolves, so the connection
            // fails at name lookup.
            TestCommunication test = CreateTest(CommunicationType.Ethernet, "no-such-controller.invalid", CreateSourceFile(10));

            test.Run(new DoWorkEventArgs(null));

            Assert.Equal(TestCode.Failed, test.State.TestCode);
            Assert.StartsWith("Unable to connect to controller.", test.State.ResultMessage);
            Assert.Contains("ERR_SOCKET_CANNOT_RESOLVE_HOST", test.State.ResultMessage);
        }

        [Fact]
        public void TransferAbortedOnceRunsAgainOnTheSameLink()
        {
            // The link is built here instead of through CreateTest so the test keeps a handle for
            // aborting and detaching.
            V1500V3Communications communications = new V1500V3Communications { HardwareAddress = 1, BaudRate = 19200, SerialPort = 1 };
            TestCommunication test = new TestCommunication(communications, CommunicationType.Serial, "Controller link", CreateSourceFile(1000), "SAMPLE.TXT", true);
            // The abort fires on the first progress event, so the first run is cut off
            // mid-transfer.
            EventHandler<TransferProgressEventArgs> abort = (sender, e) => communications.AbortCommunications();

            communications.OnTransferProgress += abort;
            test.Run(new DoWorkEventArgs(null));
            Assert.Equal(TestCode.Failed, test.State.TestCode);

            communications.OnTransferProgress -= abort;
            // With the handler removed, the same link object must carry a full transfer again.
            test.Run(new DoWorkEventArgs(null));
            Assert.Equal(TestCode.Passed, test.State.TestCode);
        }

        [Fact]
        public void MissingSourceFileIsReportedOnlyWhenAsked()
        {
            string missingFile = Path.Combine(TestEnvironment.CreateTemporaryDirectory(), "Missing.bin");

            Assert.Throws<FileNotFoundException>(() => CreateTest(CommunicationType.Serial, null, missingFile));

            TestCommunication test = CreateTest(CommunicationType.Serial, null, missingFile, false);
            test.Run(new DoWorkEventArgs(null));
            Assert.Equal(TestCode.Failed, test.State.TestCode);
        }
    }
}
