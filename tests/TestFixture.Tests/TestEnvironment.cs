/*
 * Gives the tests their shared surroundings. It locates the repository root, provides the name
 * service address, hands out free loopback ports and temporary directories, and starts a Pico
 * device process per PicoDevice instance. The assembly attribute makes every test in the assembly
 * run one at a time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TestFixture.UnitTests
{
    /// <summary>
    /// Where the repository, the name service stand-in and a free port are.
    /// </summary>
    internal static class TestEnvironment
    {
        /// <summary>
        /// Walks up from the base directory until a folder holding TestFixture.sln is found.
        /// TrimEnd is needed because the base directory ends in a separator, and
        /// Path.GetDirectoryName("/a/b/") returns "/a/b" instead of "/a".
        /// </summary>
        public static string RepositoryPath
        {
            get
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(path, "TestFixture.sln")))
                {
                    path = Path.GetDirectoryName(path.TrimEnd(Path.DirectorySeparatorChar));
                }
                return path;
            }
        }

        /// <summary>
        /// The running name service stand-in, started by tests/run.sh.
        /// </summary>
        public static Uri NameServiceUri
        {
            get
            {
                // The environment variable overrides the default loopback address.
                return new Uri(Environment.GetEnvironmentVariable("NAME_SERVICE_URI") ?? "http://127.0.0.1:8731/GetNameService");
            }
        }

        /// <summary>
        /// Port 0 lets the system choose a free port. The listener is stopped before returning, so
        /// callers get a port they can bind or one where nothing is listening.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public static string CreateTemporaryDirectory()
        {
            // The "N" format gives 32 hex digits with no dashes, which makes a unique folder name.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(path);
            return path;
        }
    }

    /// <summary>
    /// A Pico radio stand-in (stubs/pico-device) on a free port, stopped on Dispose.
    /// </summary>
    internal sealed class PicoDevice : IDisposable
    {
        /// <summary>
        /// The device process is started with both accounts, so either pair can log in.
        /// </summary>
        public const string DefaultUserName = "ubnt";
        public const string DefaultPassword = "ubnt";
        public const string UserName = "admin";
        public const string Password = "production";

        private readonly Process process;

        /// <summary>
        /// Starts stubs/pico-device/pico-device.js on a free port with the given version, both
        /// accounts and a one-second restart. The blocking ReadLine holds the constructor until the
        /// process prints its first line. A null line means the process closed its output, and a
        /// line without "listening" means it did not come up; both throw with whatever it wrote to
        /// stderr.
        /// </summary>
        public PicoDevice(string version)
        {
            this.Port = TestEnvironment.FreePort();
            ProcessStartInfo startInfo = new ProcessStartInfo("node")
            {
                Arguments = String.Format("pico-device.js --port {0} --version {1} --user {2}:{3} --user {4}:{5} --restart-seconds 1",
                    this.Port, version, DefaultUserName, DefaultPassword, UserName, Password),
                WorkingDirectory = Path.Combine(TestEnvironment.RepositoryPath, "stubs", "pico-device"),
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            this.process = Process.Start(startInfo);
            string line = this.process.StandardOutput.ReadLine();
            if (line == null || !line.Contains("listening"))
            {
                throw new InvalidOperationException("The Pico stand-in did not start: " + this.process.StandardError.ReadToEnd());
            }
        }

        public int Port { get; private set; }

        /// <summary>
        /// Kills the process and waits for it to exit, so the device is gone before the next test
        /// starts.
        /// </summary>
        public void Dispose()
        {
            this.process.Kill();
            this.process.WaitForExit();
            this.process.Dispose();
        }
    }
}
