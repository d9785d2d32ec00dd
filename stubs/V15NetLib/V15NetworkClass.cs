// Stand-in for V15NetworkClass, the COM coclass of the sign controller's network component (a
// Windows COM server that cannot run here), with the controller behind it, kept in memory. Only
// the members that the Test Fixture calls work: ConfigureDirect, ConfigureRemote, Connect,
// Disconnect, Ping and GenericCommand, which understands the file transfer packets (send-file
// header 1, send-file block 5, receive-file request 2, receive-file block 6). Every other member
// throws NotSupportedException.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace V15NetLib
{
  /// <summary>
  /// The network component and one controller in memory, holding the files sent to it by name.
  /// </summary>
  public class V15NetworkClass : IV15Network
  {
    private const int FileNameOffset = 3;
    private const int FileNameLength = 110;
    private const int BlockDataOffset = 8;
    private const int BlockSize = 246;

    private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();
    private bool configured;
    private bool connected;
    private string sendFileName;
    private byte[] sendFileData;
    private byte[] receiveFileData;

    public V15NetError ConfigureDirect(short nPort, int lBaud)
    {
      this.configured = nPort > 0 && lBaud > 0;
      return this.configured ? V15NetError.V15NET_OK : V15NetError.ERR_COMMAND_NOT_CONFIGURED;
    }

    public V15NetError ConfigureRemote(string bstrAddress, short nPort)
    {
      IPAddress address;
      this.configured = IPAddress.TryParse(bstrAddress, out address) || Resolves(bstrAddress);
      return this.configured ? V15NetError.V15NET_OK : V15NetError.ERR_SOCKET_CANNOT_RESOLVE_HOST;
    }

    public V15NetError Connect()
    {
      if (!this.configured)
      {
        return V15NetError.ERR_COMMAND_NOT_CONFIGURED;
      }

      this.connected = true;
      return V15NetError.V15NET_OK;
    }

    public V15NetError Disconnect()
    {
      this.connected = false;
      return V15NetError.V15NET_OK;
    }

    public V15NetError Ping(byte byDisplayAddress, out int plMilliSeconds)
    {
      plMilliSeconds = 0;
      return this.connected ? V15NetError.V15NET_OK : V15NetError.ERR_COMMAND_NO_CONNECTION;
    }

    /// <summary>
    /// Answers a file transfer packet with a response of nResponseSize bytes (at least 8) that
    /// echoes the protocol and command bytes.
    /// </summary>
    public V15NetError GenericCommand(byte byDisplayAddress, object varCommand, short nCommandSize, out object pvarResponse, short nResponseSize)
    {
      pvarResponse = null;
      if (!this.connected)
      {
        return V15NetError.ERR_COMMAND_NO_CONNECTION;
      }

      byte[] command = (byte[])varCommand;
      byte[] response = new byte[Math.Max((int)nResponseSize, BlockDataOffset + BlockSize)];
      response[0] = command[0];
      response[1] = command[1];
      int blockStart = (BitConverter.ToUInt16(command, 3) - 1) * BlockSize;

      switch (command[1])
      {
        case 1:
          this.sendFileName = ReadFileName(command);
          this.sendFileData = new byte[BitConverter.ToUInt32(command, 121)];
          this.files[this.sendFileName] = this.sendFileData;
          break;
        case 5:
          Array.Copy(command, 9, this.sendFileData, blockStart, Math.Min(BlockSize, this.sendFileData.Length - blockStart));
          break;
        case 2:
          byte[] data;
          this.receiveFileData = this.files.TryGetValue(ReadFileName(command), out data) ? data : new byte[0];
          BitConverter.GetBytes((ushort)((this.receiveFileData.Length + BlockSize - 1) / BlockSize)).CopyTo(response, 116);
          BitConverter.GetBytes((ushort)BlockSize).CopyTo(response, 118);
          BitConverter.GetBytes(this.receiveFileData.Length).CopyTo(response, 120);
          break;
        case 6:
          Array.Copy(this.receiveFileData, blockStart, response, BlockDataOffset, Math.Min(BlockSize, this.receiveFileData.Length - blockStart));
          break;
        default:
          return V15NetError.ERR_SIGN_UNSUPPORTED_COMMAND;
      }

      pvarResponse = response;
      return V15NetError.V15NET_OK;
    }

    private static bool Resolves(string hostName)
    {
      try
      {
        return Dns.GetHostAddresses(hostName).Length > 0;
      }
      catch (SocketException)
      {
        return false;
      }
    }

    /// <summary>
    /// The name is NUL-terminated within its 110 bytes.
    /// </summary>
    private static string ReadFileName(byte[] command)
    {
      string name = Encoding.ASCII.GetString(command, FileNameOffset, FileNameLength);
      return name.Substring(0, (name + '\0').IndexOf('\0'));
    }

    public V15NetError MdcTestPattern(byte byDisplayAddress, MdcDisplayTestPattern eTestPattern)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcRunMessage(byte byDisplayAddress, string bstrMessage, byte byNumRunTimes, bool bRunImmediatley)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetConfiguration(byte byDisplayAddress, string bstrDisplayName, short nParam1, short nParam2, short nParam3, DisplayColor eColor, Com2Protocol eCom2Protocol, short nCom2Param)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcStopMessage(byte byDisplayAddress, string bstrMessage)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcRemoveMessage(byte byDisplayAddress, string bstrMessage)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcStopSchedule(byte byDisplayAddress)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcBlankDisplay(byte byDisplayAddress)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcResetDisplay(byte byDisplayAddress, bool bWarmBoot, bool bClearMemory)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetSerialNumber(byte byDisplayAddress, int lSerialNumber)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcEraseFirmware(byte byDisplayAddress)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcRunSchedule(byte byDisplayAddress, RunScheduleMode eOption)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetDimming(byte byDisplayAddress, DimmingType eDimmingType, short nDimmingLevel)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetTime(byte byDisplayAddress, DateTime dateTime)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetDefaultMessage(byte byDisplayAddress, DefaultMessageMode eDefaultMessageMode, string bstrMessage)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcChangePassword(byte byDisplayAddress, string bstrOldPassword, string bstrNewPassword)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcRemoveGraphic(byte byDisplayAddress, string bstrGraphicName)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetSoftwareAddress(byte byDisplayAddress, byte bySoftwareAddress)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetTemperatureOffset(byte byDisplayAddress, short nOffset)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetDataViewOffset(byte byDisplayAddress, short x, short y)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetLineFrequencyMode(byte byDisplayAddress, LineFrequencyMode eLineFrequencyMode)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSendMessage(byte byDisplayAddress, string bstrMessageName, DateTime dateTime, object varBuffer)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcGetStatus(byte byDisplayAddress, out IMdcStatus pIMDCStatus)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcGetMessageList(byte byDisplayAddress, out MdcMessageList ppIMDCMessageList)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcGetGraphicList(byte byDisplayAddress, out MdcGraphicList ppIMDCGraphicList)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSendRTD(byte byDisplayAddress, short nOffset, short nLength, string bstrData)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcAddToSchedule(byte byDisplayAddress, bool bEraseMessageWhenFinished, ScheduleEventType eEvent, DateTime dateOn, DateTime dateOff, byte byDays, string bstrMessageName, DimmingType eDimmingType, byte byLevel)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcGetMessage(byte byDisplayAddress, string bstrMessageName, out object pvarBuffer)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSendSchedule(byte byDisplayAddress, SendScheduleMode eMode, string bstrScheduleName, object varBuffer)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSendGraphic(byte byDisplayAddress, string bstrGraphicName, DateTime dateTime, object varBuffer, short nHeight, short nWidth, DisplayColor eColor)
    {
      throw new NotSupportedException();
    }

    public V15NetError EnableBroadcastAddress(byte byDisplayAddress, byte byBroadcastAddress)
    {
      throw new NotSupportedException();
    }

    public V15NetError DisableBroadcastAddress(byte byDisplayAddress, byte byBroadcastAddress)
    {
      throw new NotSupportedException();
    }

    public V15NetError GetBroadcastStatus(byte byDisplayAddress, out bool pbReceivedWithoutError)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2GetEnabledBroadcastAddresses(byte byDisplayAddress, out short pnAddresses)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcSetCounter(byte byDisplayAddress, CounterTimerID eTimer, byte byOption, CounterCountType eCountType, CounterEventType eEventType, short nRTDOffset, RTDJustification eJustification, string bstrMessageName, int lStartValue, int lEndValue, byte byCountValue, short nCountInterval)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcStartCounter(byte byDisplayAddress, byte byTimerID, bool bReset)
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcStopCounter(byte byDisplayAddress, byte byTimerID)
    {
      throw new NotSupportedException();
    }

    public V15NetError ReadChar(out byte byChar)
    {
      throw new NotSupportedException();
    }

    public V15NetError WritePort(object varBuffer)
    {
      throw new NotSupportedException();
    }

    public V15NetError FlushReceiveBuffer()
    {
      throw new NotSupportedException();
    }

    public void Abort()
    {
      throw new NotSupportedException();
    }

    public V15NetError M2SetBaudRate(byte byDisplayAddress, int lBaudRate)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2BlankDisplay(byte byDisplayAddress)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2RenameFile(byte byDisplayAddress, string bstrOldFileName, string bstrNewFileName)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2DeleteFile(byte byDisplayAddress, string bstrFileName)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2MovePlaylistEntry(byte byDisplayAddress, string bstrMessageName, byte byDestinationIndex, int lID)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2RunSchedule(byte byDisplayAddress, string bstrScheduleName)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2StopSchedule(byte byDisplayAddress, bool bAutoDelete)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2SetDimming(byte byDisplayAddress, DimmingType eDimmingType, short nDimmingLevel)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2SetTime(byte byDisplayAddress, DateTime dateTime)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2RemoveMessageFromPlaylist(byte byDisplayAddress, string bstrMessageName, int lID, bool bAutoDelete)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2ResetDisplay(byte byDisplayAddress, bool bWarmBoot, byte byClearMemory)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2SetDisplayMode(byte byDisplayAddress, DisplayMode eDisplayMode, M2DisplayTestPattern ePattern)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2GetFile(byte byDisplayAddress, string bstrFileName, out object pvarBuffer, bool bUseCompression)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2SendFile(byte byDisplayAddress, string bstrFileName, DateTime dateTime, object varBuffer, bool bUseCompression)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2SendRTD(byte byDisplayAddress, short nOffset, short nLength, bool bUpdateDisplay, string bstrData)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2InsertMessageToPlaylist(byte byDisplayAddress, InsertMessageMode eMode, string bstrMessageName, byte byNumberRunTimes, int lDuration, MessagePriority eMessagePriority, byte byIndex, ActivationPriority eActivationPriority, byte byOwner, byte byRotateFrequency, out int plID)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2GetStatus(byte byDisplayAddress, out IM2Status ppIM2Status)
    {
      throw new NotSupportedException();
    }

    public void EnableDiagnostics(bool bLogErrorsOnly, string bstrDirectoryPath)
    {
      throw new NotSupportedException();
    }

    public void DisableDiagnostics()
    {
      throw new NotSupportedException();
    }

    public V15NetError MdcGetGraphic(byte byDisplayAddress, string bstrGraphicName, short nHeight, short nWidth, out object pvarBuffer)
    {
      throw new NotSupportedException();
    }

    public V15NetError ConfigureModem(string bstrPhoneNumber, int lPermanentLineID)
    {
      throw new NotSupportedException();
    }

    public V15NetError GetModemList(out ModemList ppIModemList)
    {
      throw new NotSupportedException();
    }

    public V15NetError GetProtocol(byte byDisplayAddress, out V15NetProtocol peProtocol)
    {
      throw new NotSupportedException();
    }

    public V15NetError M2SelectFrame(byte byDisplayAddress, short nFrameNumber, bool bClearPlaylist, string bstrMessageName)
    {
      throw new NotSupportedException();
    }

    public short nMaxRetries
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public short nActualRetries
    {
      get { throw new NotSupportedException(); }
    }

    public int lTimeOut
    {
      get { throw new NotSupportedException(); }
      set { throw new NotSupportedException(); }
    }

    public bool bConnected
    {
      get { throw new NotSupportedException(); }
    }
  }
}
