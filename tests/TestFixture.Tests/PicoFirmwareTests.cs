/*
 * Runs PicoFirmwareTest and SSHClient against a Pico device process started per test. CreateTest
 * writes an XM image whose first line is the version the device reports after updating, so each
 * test picks the outcome through the device's starting version and the image's version.
 * ReadVersion logs in separately to check the version actually on the device. WaitFor lets a test
 * watch a run that is blocked on an operator answer in a background task.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using TestFixture.Tests;
using TestFixture.Tests.Communications;
using Xunit;

namespace TestFixture.UnitTests
{
    /// <summary>
    /// PicoFirmwareTest through SSHClient against the Pico stand-in (stubs/pico-device).
    /// </summary>
    public class PicoFirmwareTests
    {
        /// <summary>
        /// Both versions are in the known-versions list that CreateTest passes. A device on any
        /// other version takes the unknown-firmware path.
        /// </summary>
        private const string Target = "XM.v5.6.2";
        private const string Older = "XM.v5.5.10";

        /// <summary>
        /// A fresh directory per test instance holds the image and the unknown-firmware log.
        /// </summary>
        private readonly string directory = TestEnvironment.CreateTemporaryDirectory();

        private string UnknownFirmwareLogPath
        {
            get { return Path.Combine(this.directory, "unknown.log"); }
        }

        /// <summary>
        /// Builds the test as PartsXmlParser.CreatePicoFirmwareTest does, with an XM image that
        /// carries the given version.
        /// </summary>
        private PicoFirmwareTest CreateTest(PicoDevice device, string imageVersion, int timeoutSeconds = 20, string target = Target)
        {
            string xmImage = Path.Combine(this.directory, "XM.bin");
            File.WriteAllText(xmImage, imageVersion + "\nimage\n");
            SSHClient sshClient = new SSHClient("127.0.0.1", device.Port, PicoDevice.UserName, PicoDevice.Password);
            return new PicoFirmwareTest(sshClient, PicoDevice.DefaultUserName, PicoDevice.DefaultPassword, PicoDevice.UserName, PicoDevice.Password,
                new[] { xmImage, Path.Combine(this.directory, "XW.bin") }, target, new[] { Older, Target }, this.UnknownFirmwareLogPath, "Firmware",
                TimeSpan.FromSeconds(timeoutSeconds));
        }

        /// <summary>
        /// Uses the production account and trims the newline that cat leaves after the version.
        /// </summary>
        private static string ReadVersion(PicoDevice device)
        {
            SSHClient sshClient = new SSHClient("127.0.0.1", device.Port, PicoDevice.UserName, PicoDevice.Password);
            sshClient.Connect();
            return sshClient.SendCommand("cat /etc/version").Trim();
        }

        /// <summary>
        /// Polls every 50 ms for up to 30 seconds. The last assert re-checks the condition, so a
        /// timeout fails the test instead of passing silently.
        /// </summary>
        private static void WaitFor(Func<bool> condition)
        {
            DateTime timeoutAt = DateTime.Now.AddSeconds(30);
            while (!condition() && DateTime.Now < timeoutAt)
            {
                Thread.Sleep(50);
            }
            Assert.True(condition());
        }

        [Fact]
        public void RadioOnTheTargetVersionPasses()
        {
            using (PicoDevice device = new PicoDevice(Target))
            {
                PicoFirmwareTest test = CreateTest(device, Target);

                test.Run(new DoWorkEventArgs(null));

                Assert.Equal(TestCode.Passed, test.State.TestCode);
                Assert.Equal("Firmware is already up to date.", test.State.ResultMessage);
            }
        }

        [Fact]
        public void OlderKnownVersionIsUpdatedToTheTarget()
        {
            using (PicoDevice device = new PicoDevice(Older))
            {
                PicoFirmwareTest test = CreateTest(device, Target);

                test.Run(new DoWorkEventArgs(null));

                Assert.Equal(TestCode.Passed, test.State.TestCode);
                Assert.Equal("Firmware was updated successfully.", test.State.ResultMessage);
                Assert.Equal(Target, ReadVersion(device));
            }
        }

        [Fact]
        public void TargetWithoutTheFamilyPrefixIsFoundAfterTheUpdate()
        {
            using (PicoDevice device = new PicoDevice(Older))
            {
                // Passing the bare "v5.6.2" still has to succeed once the device reports
                // XM.v5.6.2. The 5-second timeout keeps a failing run short.
                PicoFirmwareTest test = CreateTest(device, Target, 5, "v5.6.2");

                test.Run(new DoWorkEventArgs(null));

                Assert.Equal("Firmware was updated successfully.", test.State.ResultMessage);
            }
        }

        /// <summary>
        /// A stream whose second read fails once, as an upload that breaks off part way.
        /// </summary>
        private sealed class StreamThatBreaksOnce : MemoryStream
        {
            private bool broken;

            public StreamThatBreaksOnce(byte[] buffer) : base(buffer)
            {
            }

            public override int Read(byte[] buffer, int offset, int count)
            {
                if (!this.broken && this.Position > 0)
                {
                    this.broken = true;
                    throw new IOException("The upload broke off.");
                }
                return base.Read(buffer, offset, count);
            }
        }

        [Fact]
        public void UploadRetriedAfterABreakSendsTheWholeFile()
        {
            using (PicoDevice device = new PicoDevice(Target))
            {
                // 100000 bytes need several reads. The pattern x*7 wraps every 256 bytes, for
                // example x = 37 gives 259, stored as 3.
                byte[] image = Enumerable.Range(0, 100000).Select(x => (byte)(x * 7)).ToArray();
                SSHClient sshClient = new SSHClient("127.0.0.1", device.Port, PicoDevice.UserName, PicoDevice.Password);

                // Running on a task with a 20-second wait turns a retry loop that never ends into
                // a failure instead of a hang.
                Task upload = Task.Run(() => sshClient.UploadFile(new StreamThatBreaksOnce(image), "/tmp/fwupdate.bin"));

                Assert.True(upload.Wait(TimeSpan.FromSeconds(20)));
                // The cast assumes DownloadFile returns a MemoryStream and throws otherwise.
                using (MemoryStream uploaded = (MemoryStream)sshClient.DownloadFile("/tmp/fwupdate.bin"))
                {
                    Assert.Equal(image, uploaded.ToArray());
                }
            }
        }

        [Fact]
        public async Task UnknownVersionIsLoggedAndWaitsForTheOperator()
        {
            using (PicoDevice device = new PicoDevice("XM.v9.9.9"))
            {
                PicoFirmwareTest test = CreateTest(device, Target);

                // Run blocks while it waits for the operator, so it runs on a background task and
                // WaitFor watches the flag.
                Task run = Task.Run(() => test.Run(new DoWorkEventArgs(null)));
                WaitFor(() => test.AwaitingFirmwareVerification);
                Assert.Equal(TestCode.UserPending, test.State.TestCode);
                Assert.Contains("XM.v9.9.9", File.ReadAllText(this.UnknownFirmwareLogPath));
                // Declining must fail the test without touching the device, which is checked by
                // the unchanged version below.
                test.NoCommand.Execute(null);
                await run;
                Assert.Equal(TestCode.Failed, test.State.TestCode);
                Assert.Contains("was not attempted", test.State.ResultMessage);
                Assert.Equal("XM.v9.9.9", ReadVersion(device));

                // The same test object runs a second time. Approving this time lets the update go
                // ahead to the target.
                run = Task.Run(() => test.Run(new DoWorkEventArgs(null)));
                WaitFor(() => test.AwaitingFirmwareVerification);
                test.YesCommand.Execute(null);
                await run;
                Assert.Equal(TestCode.Passed, test.State.TestCode);
                Assert.Equal(Target, ReadVersion(device));
            }
        }

        [Fact]
        public void ImageThatNeverBringsTheTargetTimesOut()
        {
            using (PicoDevice device = new PicoDevice(Older))
            {
                // The image carries Older, so the device never reaches the target and the 3-second
                // timeout ends the run.
                PicoFirmwareTest test = CreateTest(device, Older, 3);

                test.Run(new DoWorkEventArgs(null));

                Assert.Equal(TestCode.Failed, test.State.TestCode);
                Assert.Equal("Firmware could not be updated. Timeout. Please contact Engineering.", test.State.ResultMessage);
            }
        }

        [Fact]
        public void ConstructorRefusesMissingSettings()
        {
            SSHClient sshClient = new SSHClient("127.0.0.1", 22, "user", "password");
            Func<string[], string[], PicoFirmwareTest> create = (paths, knownVersions) => new PicoFirmwareTest(
                sshClient, "user", "password", "admin", "secret", paths, Target, knownVersions, "unknown.log", "Firmware");

            // A null path list, a single path and an empty known-versions list each throw
            // ArgumentNullException, as does a null SSH client.
            Assert.Throws<ArgumentNullException>(() => create(null, new[] { Target }));
            Assert.Throws<ArgumentNullException>(() => create(new[] { "XM.bin" }, new[] { Target }));
            Assert.Throws<ArgumentNullException>(() => create(new[] { "XM.bin", "XW.bin" }, new string[0]));
            Assert.Throws<ArgumentNullException>(() => new PicoFirmwareTest(null, "user", "password", "admin", "secret",
                new[] { "XM.bin", "XW.bin" }, Target, new[] { Target }, "unknown.log", "Firmware"));
            // Valid settings leave a new test in Setup until it runs.
            Assert.Equal(TestCode.Setup, create(new[] { "XM.bin", "XW.bin" }, new[] { Target }).State.TestCode);
        }
    }
}
