/*
 * Adds file transfer, ping and link setup to the V15NetworkClass base for one controller, selected
 * by HardwareAddress. A send buffers the whole stream, sends a header packet with name, time, size
 * and block count, then sends numbered blocks of MAX_FILEDATA bytes. A receive sends a request
 * packet, reads the block count and size from the reply, then fetches numbered blocks into one
 * array. Each packet is a NetworkDefines struct marshalled to bytes and passed to the base
 * GenericCommand. The volatile cancel flag is cleared when a transfer starts, checked between
 * blocks, and turns the result into V15NetError.Cancel.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;

using V15NetLib;

namespace TestFixture.Tests.Communications
{
  public class V1500V3Communications : V15NetworkClass, IV1500V3Communications
  {
    public byte HardwareAddress { get; set; }

    public string IPAddress { get; set; }

    public short SerialPort { get; set; }

    public short EthernetPort { get; set; }

    public int BaudRate { get; set; }

    public event EventHandler<TransferProgressEventArgs> OnTransferProgress;

    /// <summary>
    /// Only sets a flag; transfers check it between blocks, so the block in flight still completes.
    /// Each transfer clears the flag when it starts.
    /// </summary>
    public void AbortCommunications()
    {
      this.cancel = true;
    }

    /// <summary>
    /// Calls the base overload with the SerialPort and BaudRate properties, so those must be set
    /// first.
    /// </summary>
    public V15NetError ConfigureDirect()
    {
      return this.ConfigureDirect(SerialPort, BaudRate);
    }

    /// <summary>
    /// Same pattern for the network link, using the IPAddress and EthernetPort properties.
    /// </summary>
    public V15NetError ConfigureRemote()
    {
      return this.ConfigureRemote(IPAddress, EthernetPort);
    }

    /// <summary>
    /// The value returned through the out parameter is discarded; only the status is returned.
    /// </summary>
    public V15NetError Ping()
    {
      int br = -1;
      return this.Ping(HardwareAddress, out br);
    }

    public V15NetError SendFile(Stream stream, string fileName, bool compressed)
    {
      if (stream == null)
      {
        throw new ArgumentNullException("stream");
      }

      this.cancel = false;

      // The stream is read from its current position to its end. The byte count of that copy is
      // the file size sent in the header.
      MemoryStream memoryStream = new MemoryStream();
      CopyStream(stream, memoryStream);

      byte[] arr = memoryStream.ToArray();

      ushort noObj;
      V15NetError e = InitializeSendFile((uint)arr.Length, fileName, DateTime.Now, out noObj);
      // Blocks are only sent if the header succeeded and no abort has arrived. An abort at any
      // point makes the result Cancel, whatever the error code was.
      if (!this.cancel && e == V15NetError.Success)
      {
        e = this.StreamFileToSign(arr, noObj);
      }

      if (this.cancel)
      {
        return V15NetError.Cancel;
      }

      return e;
    }

    public V15NetError ReceiveFile(string fileName, out Stream stream)
    {
      stream = null;
      this.cancel = false;

      object messageByteObject = null;

      ushort noObj;
      int fileSize;
      V15NetError e = this.InitializeReceiveFile(fileName, out noObj, out fileSize);

      // A zero size reported by the controller skips the block loop and is reported as
      // FileNotFound below, unless the header already failed.
      if (fileSize > 0 && !this.cancel && e == V15NetError.Success)
      {
        e = this.StreamFileFromSign(noObj, fileSize, out messageByteObject);
      }

      if (fileSize == 0 && e == V15NetError.Success)
      {
        e = V15NetError.FileNotFound;
      }

      if (this.cancel)
      {
        e = V15NetError.Cancel;
      }

      // The stream is set whenever block fetching ran without throwing. A partly filled buffer can
      // therefore come back together with an error or Cancel result.
      if (messageByteObject != null)
      {
        stream = new MemoryStream(messageByteObject as byte[]);
      }

      return e;
    }

    /// <summary>
    /// Copies in 16 KB chunks until Read returns zero; neither stream is rewound or closed.
    /// </summary>
    private static void CopyStream(Stream input, Stream output)
    {
      byte[] buffer = new byte[16 * 1024];
      int len;
      while ((len = input.Read(buffer, 0, buffer.Length)) > 0)
      {
        output.Write(buffer, 0, len);
      }
    }

    /// <summary>
    /// Ceiling division. With a block size of 1000, 2500 bytes gives 2 whole blocks plus a
    /// remainder, so 3 blocks; 3000 bytes gives exactly 3; 0 bytes gives 0. The result is cast to
    /// ushort, so counts above 65535 wrap.
    /// </summary>
    private ushort NumberOfBlocks(long fileSize)
    {
      if (fileSize % NetworkDefines.MAX_FILEDATA != 0)
      {
        return (ushort)((fileSize / NetworkDefines.MAX_FILEDATA) + 1);
      }
      else
      {
        return (ushort)(fileSize / NetworkDefines.MAX_FILEDATA);
      }
    }

    private V15NetError InitializeSendFile(uint fileSize, string fileName, DateTime date, out ushort numberOfBlocks)
    {
      numberOfBlocks = this.NumberOfBlocks(fileSize);

      NetworkDefines.M2_COMMAND_SEND_FILE packet = default(NetworkDefines.M2_COMMAND_SEND_FILE);
      this.GenerateSendFilePacket(ref packet, fileName, date, numberOfBlocks, fileSize);

      // Copies the struct through unmanaged memory to get its marshalled byte layout. The same
      // steps recur in each packet builder below.
      int size = Marshal.SizeOf(typeof(NetworkDefines.M2_COMMAND_SEND_FILE));
      byte[] arr = new byte[size];

      var ptr = Marshal.AllocHGlobal(size);
      Marshal.StructureToPtr(packet, ptr, true);
      Marshal.Copy(ptr, arr, 0, size);
      Marshal.FreeHGlobal(ptr);

      object eb;
      return this.GenericCommand(this.HardwareAddress, arr, (short)size, out eb, 8);
    }

    private V15NetError InitializeReceiveFile(string fileName, out ushort blocks, out int fileSize)
    {
      NetworkDefines.M2_COMMAND_RECIEVE_FILE packet = default(NetworkDefines.M2_COMMAND_RECIEVE_FILE);
      this.GenerateReceiveFilePacket(ref packet, fileName);

      int size = Marshal.SizeOf(typeof(NetworkDefines.M2_COMMAND_RECIEVE_FILE));
      byte[] arr = new byte[size];

      var ptr = Marshal.AllocHGlobal(size);
      Marshal.StructureToPtr(packet, ptr, true);
      Marshal.Copy(ptr, arr, 0, size);
      Marshal.FreeHGlobal(ptr);

      object eb;
      V15NetError e = this.GenericCommand(this.HardwareAddress, arr, (short)size, out eb, 153);
      blocks = 0;
      fileSize = 0;
      if (e == 0)
      {
        // The reply is parsed only when GenericCommand returns the zero value. This call also
        // stores the reported block size in signsBlocksSize.
        e = this.ProcessReceiveFileResponsePacket(eb, out blocks, out this.signsBlocksSize, out fileSize);
      }

      return e;
    }

    /// <summary>
    /// Reads the block count at offset 116, the block size at 118 and the file size at 120, in the
    /// machine's byte order, and returns byte 124 as the status. A null or empty reply gives
    /// FileNotFound. A reply too short for those reads is rethrown as NetworkException.
    /// </summary>
    private V15NetError ProcessReceiveFileResponsePacket(object packet, out ushort blocks, out ushort blockSize, out int fileSize)
    {
      byte[] bytes = packet as byte[];
      blocks = 0;
      blockSize = 0;
      fileSize = 0;

      if (bytes == null || bytes.Length == 0)
      {
        return V15NetError.FileNotFound;
      }

      try
      {
        blocks = BitConverter.ToUInt16(bytes, 116);
        blockSize = BitConverter.ToUInt16(bytes, 118);
        fileSize = BitConverter.ToInt32(bytes, 120);
      }
      catch (ArgumentNullException ex)
      {
        throw new NetworkException(ex.Message);
      }
      catch (ArgumentOutOfRangeException ex)
      {
        throw new NetworkException(ex.Message);
      }

      return (V15NetError)bytes[124];
    }

    /// <summary>
    /// Reuses one block struct, setting its number from 1 upward and refilling fileData with the
    /// next chunk of the buffer. The loop ends after numBlocks blocks, at the first non-success
    /// result, or on an abort. Progress is raised after every send attempt, including a failed one.
    /// </summary>
    private V15NetError StreamFileToSign(byte[] buffer, int numBlocks)
    {
      object obj;
      NetworkDefines.M2_COMMAND_SEND_FILEBLOCK fileBlock = default(NetworkDefines.M2_COMMAND_SEND_FILEBLOCK);
      this.AddSendFileBlockCommand(ref fileBlock);

      V15NetError e = V15NetError.Success;

      try
      {
        using (MemoryStream bufferStream = new MemoryStream(buffer))
        {
          for (ushort i = 1; i <= numBlocks && e == V15NetError.Success && !this.cancel; ++i)
          {
            fileBlock.blockNumber = i;
            bufferStream.Read(fileBlock.fileData, 0, NetworkDefines.MAX_FILEDATA);
            e = this.SendFileBlock(fileBlock, out obj);

            if (this.OnTransferProgress != null)
            {
              this.OnTransferProgress(this, new TransferProgressEventArgs { Step = i, NumberOfSteps = numBlocks });
            }
          }
        }
      }
      catch (ArgumentOutOfRangeException ex)
      {
        throw new NetworkException(ex.Message);
      }
      catch (ArgumentException ex)
      {
        throw new NetworkException(ex.Message);
      }

      if (this.cancel)
      {
        e = V15NetError.Cancel;
      }

      return e;
    }

    /// <summary>
    /// Each reply's payload starts at RECIEVED_FILEBLOCK_RESPONSE_DATA_OFFSET and is copied into
    /// data. Full blocks copy MAX_FILEDATA bytes and advance offset; the last block copies only
    /// what is left. With a block size of 1000 and a 2500 byte file, blocks 1 and 2 fill bytes 0 to
    /// 1999 and block 3 copies 500. A failed block leaves offset unchanged and ends the loop.
    /// </summary>
    private V15NetError StreamFileFromSign(ushort numBlocks, int fileSize, out object buffer)
    {
      V15NetError e = V15NetError.Success;
      buffer = null;

      byte[] data = new byte[fileSize];
      NetworkDefines.M2_COMMAND_RECIEVE_FILEBLOCK fileBlock = default(NetworkDefines.M2_COMMAND_RECIEVE_FILEBLOCK);
      this.AddReceiveFileBlockCommand(ref fileBlock);

      int offset = 0;

      try
      {
        for (ushort i = 1; i <= numBlocks && e == V15NetError.Success && !this.cancel; ++i)
        {
          fileBlock.blockNumber = i;

          object obj;
          e = this.ReceiveFileBlock(ref fileBlock, out obj);
          if (e == V15NetError.Success)
          {
            var received = obj as byte[];
            if (i == numBlocks)
            {
              int remainder = fileSize - offset;
              for (int k = 0; k < remainder; k++)
              {
                data[k + offset] = received[k + NetworkDefines.RECIEVED_FILEBLOCK_RESPONSE_DATA_OFFSET];
              }
            }
            else
            {
              for (int k = 0; k < NetworkDefines.MAX_FILEDATA; k++)
              {
                data[k + offset] = received[k + NetworkDefines.RECIEVED_FILEBLOCK_RESPONSE_DATA_OFFSET];
              }

              offset += NetworkDefines.MAX_FILEDATA;
            }
          }

          if (this.OnTransferProgress != null)
          {
            this.OnTransferProgress(this, new TransferProgressEventArgs { Step = i, NumberOfSteps = numBlocks });
          }
        }
      }
      catch (System.UnauthorizedAccessException ex)
      {
        throw new NetworkException(ex.Message);
      }
      catch (ArgumentOutOfRangeException ex)
      {
        throw new NetworkException(ex.Message);
      }
      catch (ArgumentException ex)
      {
        throw new NetworkException(ex.Message);
      }
      catch (IOException ex)
      {
        throw new NetworkException(ex.Message);
      }

      // data is handed back even after an error or abort, with any unfetched part left as zeros.
      buffer = data;
      if (this.cancel)
      {
        e = V15NetError.Cancel;
      }

      return e;
    }

    /// <summary>
    /// Always yields exactly MAX_FILE_NAME characters. Longer names are cut, shorter ones are
    /// padded with '\0', and names of exactly that length are copied as they are.
    /// </summary>
    private void ConvertStringToCharArray(out char[] name, string fileName)
    {
      int numCharacters = fileName.Length;

      if (numCharacters > NetworkDefines.MAX_FILE_NAME)
      {
        name = fileName.ToCharArray(0, NetworkDefines.MAX_FILE_NAME);
      }
      else if (numCharacters < NetworkDefines.MAX_FILE_NAME)
      {
        name = new char[NetworkDefines.MAX_FILE_NAME];
        fileName.CopyTo(0, name, 0, numCharacters);
      }
      else
      {
        name = fileName.ToCharArray();
      }
    }

    /// <summary>
    /// Rebuilding from the date's components drops fractions of a second. DateTime subtraction
    /// ignores Kind, so a local time is measured from 1 January 1970 on the same clock with no UTC
    /// conversion. For example, 2 January 1970 00:00:30.250 gives 86430.
    /// </summary>
    private double ConvertDateToSeconds(DateTime date)
    {
      TimeSpan span;
      try
      {
        var a = new DateTime(date.Year, date.Month, date.Day, date.Hour, date.Minute, date.Second);
        var b = new DateTime(1970, 1, 1, 0, 0, 0);
        span = a - b;
      }
      catch (ArgumentException ex)
      {
        throw new NetworkException(ex.Message);
      }

      return span.TotalSeconds;
    }

    /// <summary>
    /// The header's blockSize is MAX_FILEDATA, the same chunk size that NumberOfBlocks and
    /// StreamFileToSign use. The seconds value is truncated to uint.
    /// </summary>
    private void GenerateSendFilePacket(ref NetworkDefines.M2_COMMAND_SEND_FILE sendFilePacketStruct, string fileName, DateTime date, ushort blocks, uint fileSize)
    {
      double seconds = this.ConvertDateToSeconds(date);

      sendFilePacketStruct.protocol = 128;
      sendFilePacketStruct.command = 1;
      sendFilePacketStruct.option = 0;
      this.ConvertStringToCharArray(out sendFilePacketStruct.fileName, fileName);
      sendFilePacketStruct.seconds = (uint)seconds;
      sendFilePacketStruct.blocks = blocks;
      sendFilePacketStruct.blockSize = NetworkDefines.MAX_FILEDATA;
      sendFilePacketStruct.fileSize = fileSize;
      sendFilePacketStruct.reserved = new byte[NetworkDefines.RESERVED_SEND_FILE];
    }

    /// <summary>
    /// fileData is allocated once here at MAX_FILEDATA bytes and refilled for every block by
    /// StreamFileToSign.
    /// </summary>
    private void AddSendFileBlockCommand(ref NetworkDefines.M2_COMMAND_SEND_FILEBLOCK fileBlockStruct)
    {
      fileBlockStruct.protocol = 128;
      fileBlockStruct.command = 5;
      fileBlockStruct.option = 0;
      fileBlockStruct.reserved = new byte[NetworkDefines.RESERVED_SEND_FILEBLOCK];
      fileBlockStruct.fileData = new byte[NetworkDefines.MAX_FILEDATA];
    }

    /// <summary>
    /// Only the fixed fields are set here; blockNumber is filled in for each request by
    /// StreamFileFromSign.
    /// </summary>
    private void AddReceiveFileBlockCommand(ref NetworkDefines.M2_COMMAND_RECIEVE_FILEBLOCK fileBlockStruct)
    {
      fileBlockStruct.protocol = 128;
      fileBlockStruct.command = 6;
      fileBlockStruct.option = 0;
      fileBlockStruct.reserved = new byte[NetworkDefines.RESERVED_RECIEVE_FILEBLOCK];
    }

    [System.Security.Permissions.EnvironmentPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted = true)]
    private V15NetError SendFileBlock(NetworkDefines.M2_COMMAND_SEND_FILEBLOCK fileBlockStruct, out object responsePacket)
    {
      int size = Marshal.SizeOf(typeof(NetworkDefines.M2_COMMAND_SEND_FILEBLOCK));
      byte[] arr = new byte[size];

      var ptr = Marshal.AllocHGlobal(size);
      Marshal.StructureToPtr(fileBlockStruct, ptr, true);
      Marshal.Copy(ptr, arr, 0, size);
      Marshal.FreeHGlobal(ptr);

      return this.GenericCommand(this.HardwareAddress, arr, (short)size, out responsePacket, 8);

    }

    [System.Security.Permissions.EnvironmentPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Unrestricted = true)]
    private V15NetError ReceiveFileBlock(ref NetworkDefines.M2_COMMAND_RECIEVE_FILEBLOCK fileBlockStruct, out object responsePacket)
    {
      int size = Marshal.SizeOf(typeof(NetworkDefines.M2_COMMAND_RECIEVE_FILEBLOCK));
      byte[] arr = new byte[size];

      var ptr = Marshal.AllocHGlobal(size);
      Marshal.StructureToPtr(fileBlockStruct, ptr, true);
      Marshal.Copy(ptr, arr, 0, size);
      Marshal.FreeHGlobal(ptr);

      // The last GenericCommand argument for this request is the marshalled size of the reply
      // struct.
      short expectedResponseCommand = (short)Marshal.SizeOf(typeof(NetworkDefines.M2_COMMAND_RECIEVE_FILEBLOCK_RESPONSE));

      return this.GenericCommand(this.HardwareAddress, arr, (short)size, out responsePacket, expectedResponseCommand);
    }

    private void GenerateReceiveFilePacket(ref NetworkDefines.M2_COMMAND_RECIEVE_FILE recievePacketStruct, string fileName)
    {
      recievePacketStruct.protocol = 128;
      recievePacketStruct.command = 2;
      recievePacketStruct.option = 0;
      this.ConvertStringToCharArray(out recievePacketStruct.fileName, fileName);
      recievePacketStruct.reserved = new byte[NetworkDefines.RESERVED_RECIEVE_FILE];
    }

    /// <summary>
    /// Volatile, so a write from AbortCommunications on another thread is seen at the transfer
    /// loops' next check.
    /// </summary>
    private volatile bool cancel;
    /// <summary>
    /// Receives the block size reported by the controller during InitializeReceiveFile.
    /// </summary>
    private ushort signsBlocksSize;
  }
}
