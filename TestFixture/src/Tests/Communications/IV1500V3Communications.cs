/*
 * Extends the V15NetLib network interface with address, IP, port and baud settings and a transfer
 * progress event. It redeclares abort, configure, file transfer and ping with new, hiding the
 * inherited members when called through this interface.
 */
using System;
using System.IO;
using V15NetLib;

namespace TestFixture.Tests.Communications {

  public interface IV1500V3Communications: IV15Network{
    event EventHandler<TransferProgressEventArgs> OnTransferProgress;
    Byte HardwareAddress { get; set; }
    string IPAddress { get; set; }
    Int16 SerialPort { get; set; }
    Int16 EthernetPort { get; set; }
    Int32 BaudRate { get; set; }
    new void AbortCommunications();
    new V15NetError ConfigureDirect();
    new V15NetError ConfigureRemote();
    new V15NetError SendFile(Stream stream, string fileName, bool compressed);
    new V15NetError ReceiveFile(string fileName, out Stream stream);
    new V15NetError Ping();
  }
}
