using System.IO;

namespace TestFixture.Tests.Communications {
  /// <summary>
  /// Connection details are read-only here and change only through UpdateConnectionInformation.
  /// </summary>
  public interface ISshClient {
    /// <summary>
    /// Hostname (or IP address) of the ssh server
    /// </summary>
    string HostName { get; }

    /// <summary>
    /// Port number of the ssh server
    /// </summary>
    int Port { get; }

    /// <summary>
    /// User name for ssh server
    /// </summary>
    string UserName { get; }

    /// <summary>
    /// Password for ssh server
    /// </summary>
    string Password { get; }

    /// <summary>
    /// Indicates whether the client is connected
    /// </summary>
    bool IsConnected { get; }

    /// <summary>
    /// Connect to ssh server
    /// </summary>
    void Connect();

    /// <summary>
    /// Update connection information.
    /// </summary>
    /// <param name="hostName">Hostname (or IP address) of the ssh server</param>
    /// <param name="port">Port number of the ssh server</param>
    /// <param name="userName">User name for ssh server</param>
    /// <param name="password">Password for ssh server</param>
    void UpdateConnectionInformation(string hostName, int port, string userName, string password);

    /// <summary>
    /// Runs a command on the server and returns its output as a string.
    /// </summary>
    string SendCommand(string command);

    /// <summary>
    /// Uploads the contents of the stream to the given remote path.
    /// </summary>
    void UploadFile(Stream file, string path);

    /// <summary>
    /// Returns a stream holding the contents of the remote file at the given path.
    /// </summary>
    Stream DownloadFile(string path);
  }
}
