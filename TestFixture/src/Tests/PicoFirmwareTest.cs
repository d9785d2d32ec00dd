/*
 * Checks the firmware on a device over SSH and updates it if needed. Run connects, reads
 * /etc/version, and asks the operator through YesCommand or NoCommand before handling an
 * unrecognised version. It then uploads one of two firmware images, runs the update tool and
 * reconnects until the target version appears or the timeout passes. Progress and results go to
 * the shared TestState through Update. AwaitingFirmwareVerification signals a bound view that a
 * yes/no answer is expected, and Wait and HandleResponse coordinate through the halted and
 * userResponse fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using TestFixture.Tests.Communications;

namespace TestFixture.Tests
{
    public class PicoFirmwareTest : BaseTest
    {        
        private ISshClient sshClient; 
        private string[] firmwareFilePath;
        private string targetFirmwareVersion;
        private string defaultUserName;
        private string defaultPassword;
        private string newUserName;
        private string newPassword;
        private string[] knownVersions;
        private string unknownFirmwareLogPath;
        /// <summary>
        /// The operator's last answer, set by HandleResponse and read by Run once Wait returns.
        /// </summary>
        private bool userResponse;
        /// <summary>
        /// True while Run waits for the operator; HandleResponse clears it to release Wait.
        /// </summary>
        private bool halted;
        private System.Windows.Input.ICommand yesCommand;
        private System.Windows.Input.ICommand noCommand;
        private bool awaitingVerification;

        /// <summary>
        /// How long Run keeps retrying the connection after sending the update command. The
        /// constructor replaces it only when a timeout is passed.
        /// </summary>
        private TimeSpan timeout = TimeSpan.FromMinutes(2);

        public override string Name
        {
            get
            {
                return "PicoFirmwareTest";
            }
        }

        public override ITestState State
        {
            get;
            set;
        }

        public override bool IsCritical
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Created on first access and cached, so a bound view gets the same command every time.
        /// Executing it answers yes and releases Wait.
        /// </summary>
        public System.Windows.Input.ICommand YesCommand 
        {
            get 
            {
                if (yesCommand == null)
                {
                    yesCommand = new Utilities.RelayCommand(param => this.HandleResponse(true));
                }
                return yesCommand;
            }        
        }

        public System.Windows.Input.ICommand NoCommand
        {
            get
            {
                if (noCommand == null)
                {
                    noCommand = new Utilities.RelayCommand(param => this.HandleResponse(false));
                }
                return noCommand;
            }
        }

        /// <summary>
        /// Raises a change notification on every set, even when the value is unchanged. Update sets
        /// it on each call, so any later Update clears the prompt.
        /// </summary>
        public bool AwaitingFirmwareVerification
        {
            get
            {
                return awaitingVerification;
            }
            set
            {
                awaitingVerification = value;
                OnPropertyChanged("AwaitingFirmwareVerification");
            }
        }

        /// <summary>
        /// Every string argument must be non-empty and knownFirmwareVersions must have entries, or
        /// ArgumentNullException names the argument. firmwareFilePath needs at least two entries:
        /// UploadFirmware uses index 0 for versions containing "XM" and index 1 otherwise.
        /// description goes only into the initial state.
        /// </summary>
        public PicoFirmwareTest(ISshClient sshClient, string defaultUserName, string defaultPassword, string newUserName, string newPassword, string[] firmwareFilePath, string targetFirmwareVersion,
            string[] knownFirmwareVersions, string unknownFirmwareLogPath, string description, TimeSpan? timeout = null)
        {
            if (String.IsNullOrEmpty(defaultUserName))
            {
                throw new ArgumentNullException("defaultUserName");
            }
            this.defaultUserName = defaultUserName;

            if (String.IsNullOrEmpty(defaultPassword))
            {
                throw new ArgumentNullException("defaultPassword");
            }
            this.defaultPassword = defaultPassword;

            if (String.IsNullOrEmpty(newPassword))
            {
                throw new ArgumentNullException("newPassword");
            }
            this.newPassword = newPassword;

            if (String.IsNullOrEmpty(newUserName))
            {
                throw new ArgumentNullException("newUserName");
            }
            this.newUserName = newUserName;

            if (sshClient == null)
            {
                throw new ArgumentNullException("sshClient");
            }
            this.sshClient = sshClient;

            if (firmwareFilePath == null || firmwareFilePath.Count() < 2)
            {
                throw new ArgumentNullException("firmwareFilePath");
            }
            this.firmwareFilePath = firmwareFilePath;

            if (String.IsNullOrEmpty(targetFirmwareVersion))
            {
                throw new ArgumentNullException("targetFirmwareVersion");
            }
            this.targetFirmwareVersion = targetFirmwareVersion;

            if (knownFirmwareVersions == null || knownFirmwareVersions.Length == 0)
            {
                throw new ArgumentNullException("knownFirmwareVersions");
            }
            knownVersions = knownFirmwareVersions;

            if (String.IsNullOrEmpty(unknownFirmwareLogPath))
            {
                throw new ArgumentNullException("unknownFirmwareLogPath");
            }
            this.unknownFirmwareLogPath = unknownFirmwareLogPath;

            if (String.IsNullOrEmpty(description))
            {
                throw new ArgumentNullException("description");
            }

            if (timeout != null)
            {
                this.timeout = timeout.Value;
            }

            string metaData = "This test will verify the firmware on the PicoStation.";

            State = new TestState
            {
                Name = Name,
                ProgressValue = 0,
                TestCode = TestCode.Setup,
                Description = description,
                ResultMessage = String.Empty,
                Metadata = metaData
            };
        }

        /// <summary>
        /// Does nothing, so the state from a previous Run stays until the next Run updates it.
        /// </summary>
        public override void Reset()
        {

        }

        /// <summary>
        /// Credential sets are tried in order, default first. A pass, a declined prompt or an
        /// exception ends the run; the new credentials are used only when an update with the
        /// default ones times out. Any exception, including a failed first Connect, reaches the
        /// catch outside the loop and fails the test.
        /// </summary>
        public override void Run(DoWorkEventArgs args)
        {
            List<Tuple<string, string>> credentialSets = new List<Tuple<string, string>>
            {
                new Tuple<string, string>(defaultUserName, defaultPassword),
                new Tuple<string, string>(newUserName, newPassword)
            };

            try
            {
                foreach (Tuple<string, string> credentials in credentialSets)
                {
                    Update(TestCode.Running, 10, "Connecting...");

                    SetCredentials(credentials.Item1, credentials.Item2);
                    sshClient.Connect();

                    Update(TestCode.Running, 25, "Retrieving firmware version...");
                    string currentFirmwareVersion = GetFirmwareVersion();
                    if (!FirmwareVersionIsKnown(currentFirmwareVersion))
                    {
                        WriteLog(currentFirmwareVersion);
                        string message = String.Format("New unknown version: {0} has been detected. Do you want to attempt to update or backdate firmware?", currentFirmwareVersion);
                        Update(testCode: TestCode.UserPending, progress: 0, message: message, awaitingFirmware: true);
                        // Blocks this thread until a command answers, so Run must not run on the
                        // thread that executes YesCommand or NoCommand.
                        Wait();
                        if (!userResponse)
                        {
                            Update(TestCode.Failed, 100, string.Format("Firmware update to version {0} was not attempted. Please contact Engineering.", currentFirmwareVersion));
                            return;
                        }
                    }

                    // A substring match counts as up to date, here and after an update, where case
                    // is ignored.
                    if (!currentFirmwareVersion.Contains(targetFirmwareVersion))
                    {
                        Update(TestCode.Running, 55, "Uploading firmware...");
                        UploadFirmware();
                        SendFirmwareUpdateCommand();

                        Update(TestCode.Running, 80, "Reconnecting...");
                        // The deadline is measured from now, and the loop retries TryConnect back
                        // to back with no delay until it passes. Failed connects are swallowed,
                        // but an exception while reading the version after a connect goes to the
                        // outer catch.
                        DateTime timeoutAt = DateTime.Now.Add(timeout);

                        do {                            
                            if (TryConnect())
                            {
                                currentFirmwareVersion = GetFirmwareVersion();
                                if (currentFirmwareVersion.IndexOf(targetFirmwareVersion, StringComparison.OrdinalIgnoreCase) >= 0)
                                {
                                    Update(TestCode.Passed, 100, "Firmware was updated successfully.");
                                    return;
                                }
                            }
                        } while (DateTime.Now < timeoutAt);

                        // There is no return here: the foreach moves on to the next credential
                        // set. After the last set, Run ends with this failed state unless a later
                        // pass replaced it.
                        Update(TestCode.Failed, 100, "Firmware could not be updated. Timeout. Please contact Engineering.");

                    }
                    else
                    {
                        Update(TestCode.Passed, 100, "Firmware is already up to date.");
                        return;
                    }
                }
                
            }
            catch (Exception ex)
            {
                Update(TestCode.Failed, 100, String.Format("An error has occurred: {0}{1}", Environment.NewLine, ex.Message));
                return;
            }
        }

        private bool TryConnect()
        {
            try
            {
                sshClient.Connect();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Reads the version again over the current connection to choose the image; the "XM" match
        /// is case-sensitive. The local file stream is closed once the upload returns.
        /// </summary>
        private void UploadFirmware()
        {
            string destinationFileName = "/tmp/fwupdate.bin";

            string determinedFileName = String.Empty;
            if (GetFirmwareVersion().Contains("XM"))
            {
                determinedFileName = firmwareFilePath[0];
            }
            else
            {
                determinedFileName = firmwareFilePath[1];
            }

            using (Stream stream = new FileStream(determinedFileName, FileMode.Open, FileAccess.Read))
            {
                sshClient.UploadFile(stream, destinationFileName);
            }
        }

        private void SendFirmwareUpdateCommand()
        {
            string command = "/sbin/fwupdate -m";
            sshClient.SendCommand(command);
        }

        /// <summary>
        /// Trims surrounding whitespace, such as a trailing newline, from the command output before
        /// any comparison uses it.
        /// </summary>
        private string GetFirmwareVersion()
        {
            return sshClient.SendCommand("cat /etc/version").Trim();
        }

        /// <summary>
        /// Uses exact, case-insensitive equality, unlike the substring test for the target version.
        /// Where never returns null, so the result depends only on whether one or more entries
        /// match.
        /// </summary>
        private bool FirmwareVersionIsKnown(string version)
        {
            var query = knownVersions
                .Where(x => x.Equals(version, StringComparison.OrdinalIgnoreCase));

            return query != null && query.Count() > 0;
        }

        /// <summary>
        /// Keeps the client's current host and port and swaps only the user name and password. It
        /// has to run before Connect for the new credentials to take effect.
        /// </summary>
        private void SetCredentials(string userName, string password)
        {
            sshClient.UpdateConnectionInformation(sshClient.HostName, sshClient.Port, userName, password);
        }

        /// <summary>
        /// Writes the values to this test's own properties first, then pushes them to State in one
        /// Update call.
        /// </summary>
        private void Update(TestCode testCode, int progress, string message, bool awaitingFirmware = false)
        {
            AwaitingFirmwareVerification = awaitingFirmware;
            this.TestCode = testCode;
            ProgressValue = progress;
            ResultMessage = message;
            State.Update(this.TestCode, ProgressValue, ResultMessage);
        }

        /// <summary>
        /// Sets halted and polls every 50 ms until HandleResponse clears it. There is no timeout,
        /// so the wait lasts until an operator answers.
        /// </summary>
        private void Wait()
        {
            halted = true;
            while (halted)
            {
                System.Threading.Thread.Sleep(50);
            }
        }

        private void HandleResponse(bool response)
        {
            userResponse = response;
            halted = false;
            AwaitingFirmwareVerification = false;
        }

        /// <summary>
        /// Appends one line with the local time and the unrecognised version; AppendAllText creates
        /// the file when it does not exist.
        /// </summary>
        private void WriteLog(string version)
        {
            string line = DateTime.Now.ToString() + " - " + version + Environment.NewLine;
            System.IO.File.AppendAllText(unknownFirmwareLogPath, line);
        }
    }
}
