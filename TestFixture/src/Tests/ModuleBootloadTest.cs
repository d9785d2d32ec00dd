/*
 * Runs on the test worker thread and blocks there until the operator enters a display assembly
 * number and invokes ContinueCommand from the UI, which clears the shared halted flag. It then
 * opens the repository's document for that number and rejects a document made for another display.
 * It loads every image the document lists, relative to the document's folder, and for each module
 * of each display cuts that module's piece from every image and writes the generated table to the
 * serial port. Each step reports through Update, which also drives the prompt's visibility; any
 * exception ends as a failed result, and loaded images are disposed however Run ends.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using TestFixture.Tests.Communications;
using TestFixture.Tests.Module_Bootload_Test;
using TestFixture.Utilities.Repository;

namespace TestFixture.Tests
{
    /// <summary>
    /// Production-line step that asks for a display assembly number, reads that display's
    /// document from the repository and writes each cash-credit module's table, cut from the
    /// document's images, to the serial port in chain order.
    /// </summary>
    public class ModuleBootloadTest : BaseTest
    {
        private ISerialPort serialPort;
        private IRepository repository;
        private bool isCritical;
        /// <summary>
        /// Set on the worker thread by Wait and cleared from the UI by HandleResponse; Wait polls
        /// it every 50 ms.
        /// </summary>
        private bool halted;
        private bool awaitingDocumentNumber;
        private string documentNumber;
        /// <summary>
        /// Created on the first read of ContinueCommand and reused, so every binding gets the same
        /// instance.
        /// </summary>
        private System.Windows.Input.ICommand continueCommand;

        public override string Name
        {
            get
            {
                return "ModuleBootloadTest";
            }
        }

        public override ITestState State
        {
            get;
            set;
        }

        /// <summary>
        /// Fixed at construction; when it is true and this test does not pass, PartProxy runs none
        /// of the tests after it.
        /// </summary>
        public override bool IsCritical
        {
            get
            {
                return isCritical;
            }
        }

        /// <summary>
        /// The display assembly number the operator enters.
        /// </summary>
        public string DocumentNumber
        {
            get
            {
                return documentNumber;
            }
            set
            {
                documentNumber = value;
                OnPropertyChanged("DocumentNumber");
            }
        }

        /// <summary>
        /// Goes on with the number entered.
        /// </summary>
        public System.Windows.Input.ICommand ContinueCommand
        {
            get
            {
                if (continueCommand == null)
                {
                    continueCommand = new Utilities.RelayCommand(param => this.HandleResponse());
                }
                return continueCommand;
            }
        }

        public bool AwaitingDocumentNumber
        {
            get
            {
                return awaitingDocumentNumber;
            }
            set
            {
                awaitingDocumentNumber = value;
                OnPropertyChanged("AwaitingDocumentNumber");
            }
        }

        /// <summary>
        /// A null serialPort or repository, or a null or empty description, throws; the description
        /// is kept only in State, and the port and baud rate go into its metadata text.
        /// </summary>
        public ModuleBootloadTest(ISerialPort serialPort, IRepository repository, string description, bool isCritical)
        {
            if (serialPort == null)
            {
                throw new ArgumentNullException("serialPort");
            }
            this.serialPort = serialPort;

            if (repository == null)
            {
                throw new ArgumentNullException("repository");
            }
            this.repository = repository;

            if (String.IsNullOrEmpty(description))
            {
                throw new ArgumentNullException("description");
            }
            this.isCritical = isCritical;

            State = new TestState
            {
                Name = Name,
                ProgressValue = 0,
                TestCode = TestCode.Setup,
                Description = description,
                ResultMessage = String.Empty,
                Metadata = String.Format("This test will bootload the modules on serial port {0} at {1} baud rate.", serialPort.Port, serialPort.BaudRate)
            };
        }

        /// <summary>
        /// Clears the progress and message and hides the prompt, since Update is called without
        /// awaitingNumber.
        /// </summary>
        public override void Reset()
        {
            Update(TestCode.Pending, 0, String.Empty);
        }

        public override void Run(DoWorkEventArgs args)
        {
            List<Bitmap> images = new List<Bitmap>();
            try
            {
                // The only Update call that shows the prompt; Wait then holds the worker until
                // HandleResponse runs.
                Update(TestCode.UserPending, 0, "Enter the display assembly number.", true);
                Wait();

                Update(TestCode.Running, 0, "Reading display document...");
                string documentPath = repository.GetDocumentPath(DocumentNumber);
                CashCreditConfigurationFile document;
                // Opened read-only and closed as soon as the document is parsed, before any image
                // is loaded.
                using (Stream stream = new FileStream(documentPath, FileMode.Open, FileAccess.Read))
                {
                    document = new CashCreditConfigurationFile(stream);
                }

                // A document for a different display fails the test; the images list is still
                // empty here, so the finally block has nothing to dispose.
                if (document.GetDisplayAssemblyNumber() != DocumentNumber)
                {
                    Update(TestCode.Failed, 100, String.Format("The document is for display assembly {0}, not {1}.", document.GetDisplayAssemblyNumber(), DocumentNumber));
                    return;
                }

                foreach (string imagePath in document.GetImagePaths())
                {
                    // Image paths in the document are relative to the document's own folder.
                    images.Add(new Bitmap(Path.Combine(Path.GetDirectoryName(documentPath), imagePath)));
                }

                CashCreditImageCreator imageCreator = new CashCreditImageCreator(document.GetModuleSize(), document.GetDisplaySize());
                string[] displayNumbers = document.GetDisplayNumbers();
                // The total across all displays, used for progress; with zero modules the loop
                // body never runs, so the division below never sees zero.
                int moduleCount = displayNumbers.Sum(x => document.GetModules(x).Length);
                int modulesWritten = 0;
                foreach (string displayNumber in displayNumbers)
                {
                    string displayDescription = document.GetDisplayDescription(displayNumber);
                    string[] modules = document.GetModules(displayNumber);
                    for (int index = 0; index < modules.Length; index++)
                    {
                        // Progress is taken before the write, by integer division: with 6 modules
                        // and 3 written it is 100 * 3 / 6 = 50, and with 3 modules and 1 written
                        // it is 33.
                        Update(TestCode.Running, 100 * modulesWritten / moduleCount, String.Format("Bootloading module {0} of {1}...", modules[index], displayDescription));

                        List<Bitmap> moduleImages = new List<Bitmap>();
                        foreach (Bitmap image in images)
                        {
                            Point topLeft;
                            // index is the module's position within its display, so the first
                            // module of every display gets the slice for position 0 of each image.
                            moduleImages.Add(imageCreator.CreateImage(image, index, out topLeft));
                        }
                        // One table per module, built from that module's slices in the same order
                        // as the document's images.
                        serialPort.Write(new CashCreditTableGenerator(moduleImages).GenerateTable());
                        modulesWritten++;
                    }
                }

                Update(TestCode.Passed, 100, String.Format("All {0} modules were bootloaded.", moduleCount));
            }
            catch (Exception ex)
            {
                // A missing document, an unreadable image and a port failure all end here; only
                // the exception's message reaches the operator.
                Update(TestCode.Failed, 100, String.Format("An error has occurred: {0}{1}", Environment.NewLine, ex.Message));
            }
            finally
            {
                // Runs on every exit, including the early return on a mismatched document.
                images.ForEach(x => x.Dispose());
            }
        }

        /// <summary>
        /// Raising AwaitingDocumentNumber first lets the UI show or hide the prompt before the
        /// message changes.
        /// </summary>
        private void Update(TestCode testCode, int progress, string message, bool awaitingNumber = false)
        {
            // Every call without awaitingNumber hides the prompt, so the prompt stays up only
            // during the wait.
            AwaitingDocumentNumber = awaitingNumber;
            UpdateState(testCode, progress, message);
        }

        /// <summary>
        /// Waits on the worker thread until the operator goes on through ContinueCommand.
        /// </summary>
        private void Wait()
        {
            // The loop has no timeout, so the worker stays here until HandleResponse clears the
            // flag.
            halted = true;
            while (halted)
            {
                System.Threading.Thread.Sleep(50);
            }
        }

        private void HandleResponse()
        {
            // Hides the prompt before releasing the worker; DocumentNumber is used as the operator
            // left it, since nothing checks it here.
            AwaitingDocumentNumber = false;
            halted = false;
        }
    }
}
