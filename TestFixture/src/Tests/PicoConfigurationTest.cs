/*
 * Configures one radio in a fixed sequence on the test worker: it connects over SSH with the
 * default credentials at the default host, takes the next name from the name service, builds a
 * pass phrase and a configuration from a template file, uploads it and then sends the save and
 * reboot commands. After the restart it reconnects over the wired host, reads the configuration
 * back and compares it exactly. It then joins the Wi-Fi network named after the radio and connects
 * over SSH to the wireless host. Only after both checks pass is a line appended to the log and a
 * label printed; any exception reports failure through the state.
 */
using System;
using System.ComponentModel;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using NativeWifi;
using Privifen.ATF.GetNameService;
using TestFixture.Label_Printing;
using TestFixture.Tests.Communications;

namespace TestFixture.Tests
{
    /// <summary>
    /// Production-line step that names a radio from the name service, gives it a Wi-Fi pass
    /// phrase and its configuration over SSH, checks it over the wire and over Wi-Fi, logs it and
    /// prints its label.
    /// </summary>
    public class PicoConfigurationTest : BaseTest
    {
        private const string RemoteConfigurationPath = "/tmp/system.cfg";
        private const string LogFileName = "PicoConfiguration.log";
        /// <summary>
        /// One generator for every instance, used for both the dictionary words and the trailing
        /// number.
        /// </summary>
        private static readonly Random random = new Random();

        /// <summary>
        /// How long the radio may take to come back after its restart.
        /// </summary>
        private static readonly TimeSpan RestartTimeout = TimeSpan.FromMinutes(2);

        private ISshClient sshClient;
        private WifiClient wifiClient;
        private INameServiceClient nameServiceClient;
        private PicoConfigurationTestArguments arguments;
        /// <summary>
        /// Written into the log line and onto the label; unlike description, it is not checked.
        /// </summary>
        private string partNumber;

        public override string Name
        {
            get
            {
                return "PicoConfigurationTest";
            }
        }

        public override ITestState State
        {
            get;
            set;
        }

        /// <summary>
        /// Every client and the arguments must be non-null and description non-empty, or the
        /// constructor throws; description is kept only in State.
        /// </summary>
        public PicoConfigurationTest(ISshClient sshClient, WifiClient wifiClient, INameServiceClient nameServiceClient, PicoConfigurationTestArguments arguments,
            string description, string partNumber)
        {
            if (sshClient == null)
            {
                throw new ArgumentNullException("sshClient");
            }
            this.sshClient = sshClient;

            if (wifiClient == null)
            {
                throw new ArgumentNullException("wifiClient");
            }
            this.wifiClient = wifiClient;

            if (nameServiceClient == null)
            {
                throw new ArgumentNullException("nameServiceClient");
            }
            this.nameServiceClient = nameServiceClient;

            if (arguments == null)
            {
                throw new ArgumentNullException("arguments");
            }
            this.arguments = arguments;

            if (String.IsNullOrEmpty(description))
            {
                throw new ArgumentNullException("description");
            }

            this.partNumber = partNumber;

            State = new TestState
            {
                Name = Name,
                ProgressValue = 0,
                TestCode = TestCode.Setup,
                Description = description,
                ResultMessage = String.Empty,
                Metadata = "This test will configure the PicoStation."
            };
        }

        public override void Reset()
        {
            // Reset and every step report through BaseTest.UpdateState directly, since this test
            // has no prompt of its own.
            UpdateState(TestCode.Pending, 0, String.Empty);
        }

        /// <summary>
        /// Releases the connection to the name service with the subscriptions.
        /// </summary>
        public override void RemoveAllSubscriptions()
        {
            base.RemoveAllSubscriptions();
            // PartProxy calls this when it replaces the part tree, so the name service channel is
            // closed or aborted at that point and is not reopened.
            nameServiceClient.Dispose();
        }

        public override void Run(DoWorkEventArgs args)
        {
            try
            {
                UpdateState(TestCode.Running, 10, "Connecting...");
                // The unconfigured radio is reached at DefaultHostName with the default
                // credentials.
                Connect(arguments.DefaultHostName, arguments.DefaultCredentials);

                UpdateState(TestCode.Running, 20, "Retrieving name...");
                // The name is also the Wi-Fi network joined below and the name printed on the
                // label.
                string name = nameServiceClient.GetNextName(arguments.ComponentCode);
                string passPhrase = CreatePassPhrase();

                UpdateState(TestCode.Running, 30, "Uploading configuration...");
                string configuration = CreateConfiguration(name, passPhrase);
                // The configuration is sent as UTF-8 bytes to a fixed path before the two commands
                // run, in this order.
                sshClient.UploadFile(new MemoryStream(Encoding.UTF8.GetBytes(configuration)), RemoteConfigurationPath);
                sshClient.SendCommand("cfgmtd -w -p /etc/");
                sshClient.SendCommand("reboot");

                UpdateState(TestCode.Running, 50, "Reconnecting...");
                // Uses the wired host and production credentials, the same arguments the template
                // was filled with.
                ConnectAfterRestart();
                // Exact ordinal string comparison, so any difference, even in line endings or a
                // trailing newline, fails the test.
                if (sshClient.SendCommand("cat " + RemoteConfigurationPath) != configuration)
                {
                    UpdateState(TestCode.Failed, 100, "The configuration on the radio does not match the configuration sent.");
                    return;
                }

                UpdateState(TestCode.Running, 70, "Connecting over Wi-Fi...");
                if (!wifiClient.Connect(name, passPhrase))
                {
                    UpdateState(TestCode.Failed, 100, String.Format("Unable to join the Wi-Fi network {0}.", name));
                    return;
                }
                // Wi-Fi is disconnected whether or not the SSH connect succeeds; a failed connect
                // still reaches the outer catch.
                try
                {
                    Connect(arguments.WirelessHost, arguments.ProductionCredentials);
                }
                finally
                {
                    wifiClient.Disconnect();
                }

                UpdateState(TestCode.Running, 90, "Printing label...");
                // The log is written before printing, so a printer failure still leaves the name
                // and pass phrase logged, though the test ends failed.
                WriteLog(name, passPhrase);
                PrintLabel(name, passPhrase);

                UpdateState(TestCode.Passed, 100, String.Format("Radio {0} was configured successfully.", name));
            }
            catch (Exception ex)
            {
                UpdateState(TestCode.Failed, 100, String.Format("An error has occurred: {0}{1}", Environment.NewLine, ex.Message));
            }
        }

        private void Connect(string hostName, UserCredentials credentials)
        {
            sshClient.UpdateConnectionInformation(hostName, sshClient.Port, credentials.UserName, credentials.Password);
            sshClient.Connect();
        }

        /// <summary>
        /// The radio refuses connections while it restarts, so the wired connection is retried
        /// each second until the restart timeout.
        /// </summary>
        private void ConnectAfterRestart()
        {
            // Local clock; with the two-minute timeout and one-second sleeps this makes at most
            // about 120 attempts, fewer when each Connect itself takes time.
            DateTime timeoutAt = DateTime.Now.Add(RestartTimeout);
            while (true)
            {
                try
                {
                    Connect(arguments.WiredHost, arguments.ProductionCredentials);
                    return;
                }
                catch (Exception)
                {
                    if (DateTime.Now >= timeoutAt)
                    {
                        // Rethrows the last connection error unchanged once the deadline has
                        // passed; Run reports it as a failure.
                        throw;
                    }
                    Thread.Sleep(1000);
                }
            }
        }

        /// <summary>
        /// Two words drawn at random from the dictionary, then a number from 0 to the maximum.
        /// </summary>
        private string CreatePassPhrase()
        {
            // Lines are trimmed and blank ones dropped; with an empty dictionary random.Next
            // returns 0 and the index throws, which fails the test.
            string[] words = File.ReadAllLines(arguments.PassPhraseDictionaryFilePath)
                .Select(x => x.Trim())
                .Where(x => x.Length > 0)
                .ToArray();

            // Random.Next's upper bound is exclusive, hence the + 1: with the words red and fox
            // and a maximum of 99, a result could be redfox42, and 99 itself can appear. The same
            // word may be drawn twice.
            return words[random.Next(words.Length)] + words[random.Next(words.Length)] + random.Next(arguments.RandomNumberMaximumValue + 1);
        }

        private string CreateConfiguration(string name, string passPhrase)
        {
            // Each placeholder is replaced wherever it occurs; a placeholder absent from the file
            // is simply skipped.
            return File.ReadAllText(arguments.ConfigurationFilePath)
                .Replace("{Name}", name)
                .Replace("{PassPhrase}", passPhrase)
                .Replace("{UserName}", arguments.ProductionCredentials.UserName)
                .Replace("{PasswordHash}", arguments.ProductionPasswordHash)
                .Replace("{WiredHost}", arguments.WiredHost)
                .Replace("{WirelessHost}", arguments.WirelessHost);
        }

        private void WriteLog(string name, string passPhrase)
        {
            // One line for each radio: local time, part number, name and pass phrase, separated by
            // " - "; AppendAllText creates the file if it does not exist.
            string line = DateTime.Now.ToString() + " - " + partNumber + " - " + name + " - " + passPhrase + Environment.NewLine;
            File.AppendAllText(Path.Combine(arguments.LogDirectoryPath, LogFileName), line);
        }

        private void PrintLabel(string name, string passPhrase)
        {
            PicoLabelPrintDocument label = new PicoLabelPrintDocument(name, passPhrase, partNumber, name);
            // The print document is disposed once Print returns.
            using (PrintDocument document = label.GetLabelPrintDocument(LabelOptions.Text | LabelOptions.QR))
            {
                document.Print();
            }
        }
    }
}
