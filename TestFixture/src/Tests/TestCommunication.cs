/*
 * Tests a controller link, serial or Ethernet, with a round trip. Run connects and pings, sends a
 * local source file under a destination name, reads that file back and compares it byte by byte
 * with the source. Each step reports through the Update overloads into the shared TestState.
 * Transfer progress events from the communications object drive the progress value through
 * actualStep. Failures in these steps become a Failed state with a message.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using TestFixture.Tests.Communications;

namespace TestFixture.Tests
{
    public class TestCommunication : BaseTest
    {
        private DoWorkEventArgs workArguments;
        private IV1500V3Communications communications;
        private CommunicationType communicationType;
        private string sourceFileName;
        private string destinationFileName;
        private const string pendingResult = "This test is currently pending.";
        /// <summary>
        /// Highest transfer step seen so far in this run. Int32.MinValue makes the first event
        /// always count as new, and Run restores it at the end.
        /// </summary>
        private int actualStep = Int32.MinValue;
        /// <summary>
        /// Name returns this fixed value whatever the communication type.
        /// </summary>
        public static string TestName
        {
            get
            {
                return "TestDirect232";
            }
        }

        public override string Name
        {
            get
            {
                return TestName;
            }
        }

        public override ITestState State
        {
            get;
            set;
        }

        /// <summary>
        /// The source file's existence is checked here only when handleSourceFileErrors is true.
        /// Otherwise a missing file shows up during Run as a failed state.
        /// </summary>
        public TestCommunication(IV1500V3Communications communications, CommunicationType communicationType, string description,
                                    string sourceFileName, string destinationFileName, bool handleSourceFileErrors)
        {
            if (communications == null)
            {
                throw new ArgumentNullException("communications");
            }

			if (handleSourceFileErrors && !File.Exists(sourceFileName))
			{
				throw new FileNotFoundException();
			}

            this.communications = communications;
            this.communicationType = communicationType;
            this.sourceFileName = sourceFileName;
            this.destinationFileName = destinationFileName;

            string metaData = CreateMetaData();
            State = new TestState()
            {
                Name = Name,
                ProgressValue = 0,
                TestCode = TestCode.Pending,
                Description = description,
                ResultMessage = pendingResult,
                Metadata = metaData
            };            
        }

        /// <summary>
        /// Returns to Pending with zero progress and the pending message, matching the state the
        /// constructor builds.
        /// </summary>
        public override void Reset()
        {
            Update(TestCode.Pending, 0, pendingResult);
        }

		public override void Run(DoWorkEventArgs args)
		{
			workArguments = args;
			Update(TestCode.Running, 0, "Connecting...");

			// Subscribed only for this run and removed in finally, so repeated runs do not stack
			// handlers on the same communications object.
			communications.OnTransferProgress += communications_OnTransferProgress;
			try
			{
				Connect();
				SendFile();
				Stream receivedFileStream = ReceiveFile();
				if (Compare(receivedFileStream))
				{
					Update(TestCode.Passed, 100, "Successfully verified communication.");
				}
				else
				{
					Update(TestCode.Failed, 100, "Data received does not match data sent.");
				}
			}
			catch (NetworkException ex)
			{
				Update(TestCode.Failed, 100, ex.Message);
			}
			catch (Exception ex)
			{
				Update(TestCode.Failed, 100, String.Format("An error has occurred: {0}{1}", Environment.NewLine, ex.Message));
			}
			finally
			{
				if (communications != null)
				{
					communications.OnTransferProgress -= communications_OnTransferProgress;
				}
			}
			// Runs after the try block whatever the outcome. Then actualStep is cleared so the
			// next run's progress starts fresh.
			communications.Disconnect();
			actualStep = Int32.MinValue;
		}

        /// <summary>
        /// Describes the serial port and baud rate, or the IP address and port; any other type
        /// leaves the metadata empty.
        /// </summary>
        private string CreateMetaData()
        {
            string metaData = String.Empty;
            if (communicationType == CommunicationType.Serial)
            {
                metaData = String.Format("This test will test port {0} at {1} baud rate.", communications.SerialPort, communications.BaudRate);
            }
            else if (communicationType == CommunicationType.Ethernet)
            {
                metaData = String.Format("This test will test IP address {0} on port {1}.", communications.IPAddress, communications.EthernetPort);
            }
            return metaData;
        }

        /// <summary>
        /// Changes only the message and keeps the current code and progress; the int overload
        /// likewise changes only the progress.
        /// </summary>
        private void Update(string message)
        {
            this.ResultMessage = message;

            State.Update(this.TestCode, ProgressValue, ResultMessage);
        }

        private void Update(int progress)
        {
            this.ProgressValue = progress;

            State.Update(this.TestCode, ProgressValue, ResultMessage);
        }

        private void Update(TestCode testCode, int progress, string message)
        {
            this.TestCode = testCode;
            this.ProgressValue = progress;
            this.ResultMessage = message;

            State.Update(this.TestCode, ProgressValue, ResultMessage);
        }

		/// <summary>
		/// Each step runs only when the previous one returned Success, so the NetworkException
		/// carries the first error. A type other than Serial or Ethernet skips configuration and
		/// goes straight to Connect.
		/// </summary>
		private void Connect()
		{
			V15NetLib.V15NetError communicationsError = V15NetLib.V15NetError.Success;

			//configure communications
			if (communicationType == CommunicationType.Serial)
			{
				communicationsError = communications.ConfigureDirect();
			}
			else if (communicationType == CommunicationType.Ethernet)
			{
				communicationsError = communications.ConfigureRemote();
			}

			//connect to controller
			if (communicationsError == V15NetLib.V15NetError.Success)
			{
				communicationsError = communications.Connect();
			}

			//verify controller connection
			if (communicationsError == V15NetLib.V15NetError.Success)
			{
				communicationsError = communications.Ping();
			}

			if (communicationsError != V15NetLib.V15NetError.Success)
			{
				throw new NetworkException("Unable to connect to controller." + Environment.NewLine + communicationsError.ToString());
			}
		}

        /// <summary>
        /// The file stream is disposed in finally whether the send succeeds or throws.
        /// </summary>
        private void SendFile()
        {
            //read source file
            FileStream sendStream = null;
            try
            {
                Update("Reading source file...");
                sendStream = new FileStream(sourceFileName, FileMode.Open, FileAccess.Read);

                //send file
                Update("Sending file...");
                V15NetLib.V15NetError communicationsError = communications.SendFile(sendStream, destinationFileName, false);
                if (communicationsError != V15NetLib.V15NetError.Success)
                {
                    throw new NetworkException(String.Format("Unable to send file.{0}{1}", Environment.NewLine, communicationsError.ToString()));
                }
            }
            finally
            {
                if (sendStream != null)
                {
                    sendStream.Dispose();
                }
            }
        }

		/// <summary>
		/// On success the caller owns the returned stream, and Compare disposes it. On any failure,
		/// a stream already handed back is disposed before the exception is rethrown.
		/// </summary>
		private Stream ReceiveFile()
		{
			Stream receiveStream = null;
			try
			{
				Update("Receiving file...");

				//receive file
				V15NetLib.V15NetError communicationsError = communications.ReceiveFile(destinationFileName, out receiveStream);
				if (communicationsError != V15NetLib.V15NetError.Success)
				{
					throw new NetworkException(String.Format("Unable to receive file.{0}{1}", Environment.NewLine, communicationsError.ToString()));
				}
			}
			catch (Exception)
			{
				//just to be safe, don't want to open a system for an exception handler
				if (receiveStream != null)
				{
					receiveStream.Dispose();
				}
				throw;
			}
			return receiveStream;
		}

		/// <summary>
		/// Reopens the source file for comparison and disposes both it and the received stream in
		/// every case.
		/// </summary>
		private bool Compare(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}

			//compare file contents
			Update("Comparing files...");
			FileStream sendStream = null;
			try
			{
				sendStream = new FileStream(sourceFileName, FileMode.Open, FileAccess.Read);
				return CompareStreams(stream, sendStream);
			}
			finally
			{
				if (stream != null)
				{
					stream.Dispose();
				}
				if (sendStream != null)
				{
					sendStream.Dispose();
				}
			}
		}

        /// <summary>
        /// Reading Length requires seekable streams. Streams of equal length are read in 2048-byte
        /// chunks and match when both reads return 0 together. Different read counts at the same
        /// point count as a mismatch, so both streams must fill each chunk alike.
        /// </summary>
        private static bool CompareStreams(Stream input1, Stream input2)
        {
            if (input1 == null || input2 == null)
            {
                return false;
            }

            if (input1.Length != input2.Length)
            {
                return false;
            }

            byte[] buffer1 = new byte[2048];
            byte[] buffer2 = new byte[2048];

            int bytesRead1;
            int bytesRead2;

            do
            {
                bytesRead1 = input1.Read(buffer1, 0, 2048);
                bytesRead2 = input2.Read(buffer2, 0, 2048);

                if (bytesRead1 != bytesRead2)
                {
                    return false;
                }

                if (bytesRead1 == 0)
                {
                    return true;
                }
            }
            while (buffer1.Take(bytesRead1).SequenceEqual(buffer2.Take(bytesRead2)));

            return false;
        }

        void communications_OnTransferProgress(object sender, TransferProgressEventArgs e)
        {
            // Example with NumberOfSteps 100: overallSteps is 25 + 200 = 225. Send events 1..100
            // raise actualStep to 100. A later receive step of 50 is not greater, so it becomes
            // 150, giving Convert.ToInt32(66.67) = 67. Receive step 100 becomes 200, giving 89;
            // Run's final Update sets 100.
            int overallSteps = (e.NumberOfSteps / 4) +(e.NumberOfSteps * 2);
            int step = e.Step;

            if (step > actualStep)
            {
                actualStep = step;
            }
            else
            {
                step += actualStep;
            }

            int progressValue = Convert.ToInt32((((double)step / overallSteps) * 100));

            Update(progressValue);
        }
    }
}
