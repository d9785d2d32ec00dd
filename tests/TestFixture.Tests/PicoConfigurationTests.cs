/*
 * Runs PicoConfigurationTest end to end. It uses a Pico device process, the name service and the
 * configuration template and dictionary from the TestFixture project. The success case reads the
 * name and pass phrase from the single log line and then finds both in the configuration on the
 * device. The failure case points the name service at a dead port and expects no log at all.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using NativeWifi;
using Privifen.ATF.GetNameService;
using TestFixture.Tests;
using TestFixture.Tests.Communications;
using Xunit;

namespace TestFixture.UnitTests
{
    /// <summary>
    /// PicoConfigurationTest through SSHClient, NameServiceClient and the running stand-ins, with
    /// the shipped configuration template and dictionary.
    /// </summary>
    public class PicoConfigurationTests
    {
        /// <summary>
        /// xUnit constructs the class for each test, so every test gets its own empty log
        /// directory. The absence check in the failure test is meaningful only because of this.
        /// </summary>
        private readonly string logDirectory = TestEnvironment.CreateTemporaryDirectory();

        private static string ShippedFile(string name)
        {
            return Path.Combine(TestEnvironment.RepositoryPath, "TestFixture", name);
        }

        /// <summary>
        /// Builds the test as PartsXmlParser.CreatePicoConfigurationTest does.
        /// </summary>
        private PicoConfigurationTest CreateTest(PicoDevice device, Uri nameServiceUri)
        {
            // Connects with the default account. Both wired and wireless hosts below are loopback,
            // so every connection reaches the same device process.
            SSHClient sshClient = new SSHClient("127.0.0.1", device.Port, PicoDevice.DefaultUserName, PicoDevice.DefaultPassword);
            PicoConfigurationTestArguments arguments = new PicoConfigurationTestArguments()
            {
                ConfigurationFilePath = ShippedFile("PicoConfiguration.cfg"),
                LogDirectoryPath = this.logDirectory,
                ProductionPasswordHash = "$1$salt$hash",
                DefaultCredentials = new UserCredentials() { UserName = PicoDevice.DefaultUserName, Password = PicoDevice.DefaultPassword },
                ProductionCredentials = new UserCredentials() { UserName = PicoDevice.UserName, Password = PicoDevice.Password },
                WiredHost = "127.0.0.1",
                WirelessHost = "127.0.0.1",
                ComponentCode = "PICO",
                PassPhraseDictionaryFilePath = ShippedFile("PassPhraseDictionary.txt"),
                RandomNumberMaximumValue = 99,
                DefaultHostName = "127.0.0.1"
            };

            return new PicoConfigurationTest(sshClient, new WifiClient(), new NameServiceClient(nameServiceUri), arguments, "Configuration", "200-3001-01");
        }

        [Fact]
        public void RadioIsNamedConfiguredLoggedAndLabelled()
        {
            using (PicoDevice device = new PicoDevice("XM.v5.6.2"))
            {
                PicoConfigurationTest test = CreateTest(device, TestEnvironment.NameServiceUri);

                test.Run(new DoWorkEventArgs(null));

                Assert.True(test.State.TestCode == TestCode.Passed, test.State.ResultMessage);
                // Single requires exactly one log line and fails on none or several.
                string line = File.ReadAllLines(Path.Combine(this.logDirectory, "PicoConfiguration.log")).Single();
                string words = String.Join("|", File.ReadAllLines(ShippedFile("PassPhraseDictionary.txt")));
                // The dictionary words joined with "|" form an alternation, and the doubled braces
                // survive String.Format as the regex counts {5} and {1,2}. For example, a line
                // ending " - 200-3001-01 - PX00042 - RedFox7" gives group 1 PX00042 and group 2
                // RedFox7, where Red and Fox come from the dictionary.
                Match match = Regex.Match(line, String.Format(@" - 200-3001-01 - (PX\d{{5}}) - ((?:{0})(?:{0})\d{{1,2}})$", words));
                Assert.True(match.Success, line);

                SSHClient radio = new SSHClient("127.0.0.1", device.Port, PicoDevice.UserName, PicoDevice.Password);
                radio.Connect();
                string configuration = radio.SendCommand("cat /tmp/system.cfg");
                // The trailing "\n" makes each assert match the whole value, so a longer SSID or
                // key would not pass as a prefix.
                Assert.Contains("wireless.1.ssid=" + match.Groups[1].Value + "\n", configuration);
                Assert.Contains("wpasupplicant.profile.1.network.1.psk=" + match.Groups[2].Value + "\n", configuration);
                Assert.Contains("users.1.name=admin\nusers.1.password=$1$salt$hash\n", configuration);
                // No brace may remain, which shows every brace-delimited token from the template
                // was filled in.
                Assert.DoesNotContain("{", configuration);
            }
        }

        [Fact]
        public void UnreachableNameServiceFailsTheTest()
        {
            using (PicoDevice device = new PicoDevice("XM.v5.6.2"))
            {
                // A freshly released port has nothing listening, so the name service call fails
                // before anything is written.
                PicoConfigurationTest test = CreateTest(device, new Uri(String.Format("http://127.0.0.1:{0}/GetNameService", TestEnvironment.FreePort())));

                test.Run(new DoWorkEventArgs(null));

                Assert.Equal(TestCode.Failed, test.State.TestCode);
                Assert.StartsWith("An error has occurred:", test.State.ResultMessage);
                // The log must be absent, so naming has to fail before the log line is written.
                Assert.False(File.Exists(Path.Combine(this.logDirectory, "PicoConfiguration.log")));
            }
        }
    }
}
