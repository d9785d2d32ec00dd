/*
 * Top-level view model that loads the parts configuration from a file and hands it to
 * PartProxy.Instance, then filters parts by text and runs tests through the same instance. Its
 * settings get defaults in the constructor and can be changed before ImportParts reads them.
 */
using System;
using System.IO;
using System.Windows.Input;
using TestFixture.Model;
using TestFixture.Utilities;

namespace TestFixture.ViewModel
{
    public class MainViewModel : PartViewModelBase
    {
        #region Filter -----------------------------------------
        private string filter;
        public string Filter
        {
            get { return filter; }
            // Setting the same value does nothing; a new value is applied through FilterParts
            // before PropertyChanged is raised.
            set
            {
                if (value != filter)
                {
                    filter = value;
                    this.FilterParts();
                    this.OnPropertyChanged("Filter");
                }
            }
        }
        #endregion
        #region RunTestsCommand --------------------------------
        private ICommand runTestsCommand;
        public ICommand RunTestsCommand
        {
            get 
            {
                // Created once on first access; it ignores its parameter and, having no predicate,
                // is always enabled.
                if(runTestsCommand == null)
                {
                    runTestsCommand = new RelayCommand(param => 
                    {
                        this.RunTests();
                    });
                }
                return runTestsCommand; 
            }
        }
        #endregion

        public string ConfigurationFilePath { get; set; }
        public bool ShowMessageBoxOnError { get; set; }
        /// <summary>
        /// Passed through PartsXmlParser.Load to the generic communication tests.
        /// </summary>
        public bool DoErrorHandlingOnSampleFiles { get; set; }

        /// <summary>
        /// Defaults: Configuration.xml in the Test Fixture folder under common application data,
        /// errors shown in a message box, and source-file error handling on.
        /// </summary>
        public MainViewModel()
            : base()
        {
            string applicationDataPath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            applicationDataPath = System.IO.Path.Combine(applicationDataPath, @"Privifen\Test Fixture\Configuration.xml");
            this.ConfigurationFilePath = applicationDataPath;
            this.ShowMessageBoxOnError = true;
            this.DoErrorHandlingOnSampleFiles = true;
        }

        /// <summary>
        /// Opens the configuration file read-only, parses it and hands the assembly types to
        /// PartProxy.Instance; the stream is closed even when parsing fails.
        /// </summary>
        public void ImportParts()
        {
            try
            {
                using (FileStream stream = new FileStream(this.ConfigurationFilePath, FileMode.Open, FileAccess.Read))
                {
                    var assemblyTypes = PartsXmlParser.Load(stream, this.DoErrorHandlingOnSampleFiles);
                    PartProxy.Instance.LoadAssemblies(assemblyTypes);
                }
            }
            catch (Exception ex)
            {
                // With message boxes on, the exception is shown and swallowed: "Unable to load
                // Configuration.xml.", a new line, the message, a blank line, then the contact
                // line. With them off, it is rethrown unchanged.
                if (this.ShowMessageBoxOnError)
                {
                    string message = string.Format("Unable to load Configuration.xml.{1}{0}{1}{1}Please contact Engineering to resolve the problem.", ex.Message, Environment.NewLine);
                    System.Windows.MessageBox.Show(message, "Configuration");
                }
                else
                {
                    throw;
                }
            }
        }

        public void FilterParts()
        {
            PartProxy.Instance.FilterParts(this.Filter);
        }

        public void RunTests()
        {
            PartProxy.Instance.RunTests();
        }
    }
}
