/*
 * Wraps SSH.NET to run remote commands through an SshClient and to move files through a separate
 * ScpClient. Both clients are built from the same stored host, port and credentials. The SCP
 * client is created in the constructor and connects and disconnects around every transfer attempt.
 * The command client is only created by Connect, so Connect must run before SendCommand.
 * UpdateConnectionInformation rebuilds both clients from new values and leaves the command client
 * unconnected, and errors raised by the current command client are forwarded through
 * ErrorOccurred.
 */
using System;
using System.IO;

using Renci.SshNet;

namespace TestFixture.Tests.Communications
{
  public class SSHClient : ISshClient
  {
    private ScpClient scpClient;
    private SshClient client;
    /// <summary>
    /// Applied to the SCP client as both its connection timeout and its per-operation timeout; the
    /// command client is not given this value.
    /// </summary>
    private TimeSpan timeout = TimeSpan.FromSeconds(10.0d);
    /// <summary>
    /// Overall time budget for the upload and download retry loops, separate from the per-attempt
    /// SCP timeout above.
    /// </summary>
    private readonly TimeSpan TransmitTimeout = TimeSpan.FromSeconds(30);

    private int port;
    private string hostName = String.Empty;
    private string userName = String.Empty;
    private string password = String.Empty;

    public string HostName
    {
      get { return this.hostName; }
    }

    public int Port
    {
      get { return this.port; }
    }

    public string UserName
    {
      get { return this.userName; }
    }

    public string Password
    {
      get { return this.password; }
    }

    public bool IsConnected
    {
      get { return this.client != null && this.client.IsConnected;}
    }

    /// <summary>
    /// Rejects a null or empty host, user name or password, and a port of zero or less. No
    /// connection is opened here.
    /// </summary>
    public SSHClient(string hostName, int port, string userName, string password)
    {
      if (string.IsNullOrEmpty(hostName))
      {
        throw new ArgumentNullException("hostName");
      }

      if (port <= 0)
      {
        throw new ArgumentOutOfRangeException("port");
      }

      if (string.IsNullOrEmpty(userName))
      {
        throw new ArgumentNullException("userName");
      }

      if (string.IsNullOrEmpty(password))
      {
        throw new ArgumentNullException("password");
      }

      this.port = port;
      this.hostName = hostName;
      this.userName = userName;
      this.password = password;

      this.CreateScpClient();
    }

    public event EventHandler<Renci.SshNet.Common.ExceptionEventArgs> ErrorOccurred;

    /// <summary>
    /// Replaces any previous command client, then tries to connect up to three times with no pause
    /// between tries. Only the third failure is reported, as an ArgumentException carrying that
    /// attempt's message.
    /// </summary>
    public void Connect()
    {
      this.CreateClient();

      const int maxTries = 3;
      for (int i = 0; i < maxTries; ++i)
      {
        try
        {
          this.client.Connect();
          break;
        }
        catch (Exception ex)
        {
          if (i + 1 >= maxTries)
          {
            throw new ArgumentException("Connection failed. Error: " + ex.Message);
          }
        }
      }
    }

    /// <summary>
    /// Runs the command synchronously and returns its output text. The command object is disposed
    /// whether RunCommand returns or throws.
    /// </summary>
    public string SendCommand(string command)
    {
      SshCommand cmd = null;
      try
      {
        cmd = this.client.RunCommand(command);

        return cmd.Result;
      }
      finally
      {
        if (cmd != null)
        {
          cmd.Dispose();
        }
      }
    }

    /// <summary>
    /// Stores the new values without the checks the constructor applies, then rebuilds both
    /// clients. Connect must be called again before sending commands.
    /// </summary>
    public void UpdateConnectionInformation(string hostName, int port, string userName, string password)
    {
      this.hostName = hostName;
      this.userName = userName;
      this.password = password;
      this.port = port;

      this.CreateClient();
      this.CreateScpClient();
    }

    /// <summary>
    /// The stream must be seekable, because each attempt rewinds it. It is closed when the method
    /// ends, whether or not the upload succeeded, so the caller cannot reuse it. When the budget
    /// runs out, the exception carries the last attempt's message.
    /// </summary>
    public void UploadFile(Stream file, string path)
    {
      try
      {
        DateTime finishTime = DateTime.Now.Add(TransmitTimeout);
        string exceptionMessage = String.Empty;

        // Retries until the 30 second budget runs out, with no pause between attempts; each
        // attempt sends the stream from its start.
        while (finishTime > DateTime.Now)
        {
          try
          {
            file.Position = 0;
            this.scpClient.Connect();
            this.scpClient.Upload(file, path);
            return;
          }
          catch (Exception ex)
          {
            exceptionMessage = ex.Message;
          }
          finally
          {
            if (this.scpClient.IsConnected)
            {
              this.scpClient.Disconnect();
            }
          }
        }

        throw new ArgumentException(String.Format("Unable to upload file. {0}", exceptionMessage));
      }
      finally
      {
        if (file != null)
        {
          file.Close();
        }
      }
    }

    /// <summary>
    /// Retries the same way as UploadFile within the 30 second budget. On success it returns a new
    /// MemoryStream rewound to its start, which the caller then owns.
    /// </summary>
    public Stream DownloadFile(string path)
    {
      DateTime finishTime = DateTime.Now.Add(TransmitTimeout);
      string exceptionMessage = String.Empty;

      while (finishTime > DateTime.Now)
      {
        try
        {
          this.scpClient.Connect();
          MemoryStream file = new MemoryStream();
          this.scpClient.Download(path, file);
          file.Seek(0, SeekOrigin.Begin);
          return file;
        }
        catch (Exception ex)
        {
          exceptionMessage = ex.Message;
        }
        finally
        {
          if (this.scpClient.IsConnected)
          {
            this.scpClient.Disconnect();
          }
        }
      }

      throw new ArgumentException(String.Format("Unable to download file. {0}", exceptionMessage));
    }

    /// <summary>
    /// A connected SCP client is disconnected before it is replaced, and the new one gets the 10
    /// second timeouts.
    /// </summary>
    private void CreateScpClient()
    {
      if (this.scpClient != null && this.scpClient.IsConnected)
      {
        this.scpClient.Disconnect();
      }

      this.scpClient = new ScpClient(this.hostName, this.port, this.userName, this.password);
      this.scpClient.ConnectionInfo.Timeout = this.timeout;
      this.scpClient.OperationTimeout = this.timeout;
    }

    private void CreateClient()
    {
      if (this.client != null)
      {
        // Unhooks and closes the old client so its errors are no longer forwarded and its session
        // does not stay open once it is replaced.
        this.client.ErrorOccurred -= OnErrorOccurred;
        this.client.Dispose();
      }

      this.client = new SshClient(this.hostName, this.port, this.UserName, this.password);
      this.client.ErrorOccurred += OnErrorOccurred;
    }

    /// <summary>
    /// Passes the event on with the inner SshClient as the sender, not this wrapper.
    /// </summary>
    private void OnErrorOccurred(object sender, Renci.SshNet.Common.ExceptionEventArgs e)
    {
      if (this.ErrorOccurred != null)
      {
        this.ErrorOccurred(sender, e);
      }
    }
  }
}
