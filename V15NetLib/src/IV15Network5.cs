/*
 * Declares the managed view of a COM interface for configuring a connection and then sending
 * commands, files and queries to displays picked by a one-byte address. Each member maps to one
 * native method and can be called through the vtable in declaration order or by DispId through
 * IDispatch. Most methods return a V15NetError status as the managed return value, while a failing
 * COM HRESULT surfaces as an exception instead. Strings travel as BSTRs, object buffers as
 * VARIANTs, DateTime values as OLE Automation dates, and query results come back as COM interface
 * pointers wrapped by the runtime.
 */
namespace V15NetLib
{
    using System;
    using System.Runtime.InteropServices;
    
    /// <summary>
    /// The Guid is the interface ID that the runtime passes to QueryInterface when a COM object is
    /// cast to this interface, so it must match the native interface exactly or the cast throws
    /// InvalidCastException. TypeLibType 4288 is the sum of the TypeLibTypeFlags values
    /// FDispatchable, FNonExtensible and FDual, which describe a dual interface callable through
    /// both the vtable and IDispatch.
    /// </summary>
    [Guid("D78B1FA6-C87F-4EAA-B2F5-17ADACD6F766")]
    [TypeLibType(4288)]
    [ComImport()]
    public interface IV15Network5
    {
        /// <summary>
        /// Without PreserveSig, the native signature is an HRESULT with a trailing out-retval
        /// V15NetError, so a failing HRESULT throws COMException rather than returning a status.
        /// The port is a 16-bit short, limited to -32768 through 32767.
        /// </summary>
        [DispId(1)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError ConfigureDirect([In] short nPort, [In] int lBaud);
        /// <summary>
        /// The marshaler copies bstrAddress into a new BSTR for the duration of the call and frees
        /// it afterwards, and a null string passes a null BSTR.
        /// </summary>
        [DispId(2)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError ConfigureRemote([In, MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In] short nPort, [In] int lConnectTimeoutMs);
        /// <summary>
        /// Vtable slots follow declaration order after the three IUnknown and four IDispatch slots.
        /// So ConfigureDirect is slot 7, ConfigureRemote is slot 8 and Connect is slot 9 (counting
        /// from zero). Inserting or reordering members here would make every later call land on the
        /// wrong native method.
        /// </summary>
        [DispId(3)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError Connect();
        [DispId(4)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError Disconnect();
        /// <summary>
        /// The display address is a byte, so it ranges from 0 to 255. The enum is passed by value
        /// as its integral value.
        /// </summary>
        [DispId(5)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcTestPattern([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.MdcDisplayTestPattern")] MdcDisplayTestPattern eTestPattern);
        /// <summary>
        /// Managed bool parameters on a COM interface marshal as VARIANT_BOOL by default, so true
        /// reaches the native side as -1 and false as 0.
        /// </summary>
        [DispId(6)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcRunMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] byte byNumRunTimes, [In] bool bRunImmediatley);
        /// <summary>
        /// nCom2Param has no [In] attribute, but a by-value short is marshaled in only anyway, so
        /// it behaves like the other parameters.
        /// </summary>
        [DispId(7)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetConfiguration([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrDisplayName, [In] short nParam1, [In] short nParam2, [In] short nParam3, [In, ComAliasName("V15NetLib.DisplayColor")] DisplayColor eColor, [In, ComAliasName("V15NetLib.Com2Protocol")] Com2Protocol eCom2Protocol, short nCom2Param);
        [DispId(8)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcStopMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);
        [DispId(9)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcRemoveMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);
        [DispId(10)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcStopSchedule([In] byte byDisplayAddress);
        [DispId(11)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcBlankDisplay([In] byte byDisplayAddress);
        [DispId(12)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcResetDisplay([In] byte byDisplayAddress, [In] bool bWarmBoot, [In] bool bClearMemory);
        [DispId(13)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetSerialNumber([In] byte byDisplayAddress, [In] int lSerialNumber);
        [DispId(14)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcEraseFirmware([In] byte byDisplayAddress);
        [DispId(15)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcRunSchedule([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.RunScheduleMode")] RunScheduleMode eOption);
        [DispId(16)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetDimming([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.DimmingType")] DimmingType eDimmingType, [In] short nDimmingLevel);
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, the double produced by ToOADate. Its whole
        /// part counts days and its fraction is the time of day, so a time of 06:00 adds 0.25.
        /// </summary>
        [DispId(17)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetTime([In] byte byDisplayAddress, [In] DateTime dateTime);
        [DispId(18)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetDefaultMessage([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.DefaultMessageMode")] DefaultMessageMode eDefaultMessageMode, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);
        [DispId(19)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcChangePassword([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldPassword, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewPassword);
        [DispId(20)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcRemoveGraphic([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrGraphicName);
        [DispId(21)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetSoftwareAddress([In] byte byDisplayAddress, [In] byte bySoftwareAddress);
        [DispId(22)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetTemperatureOffset([In] byte byDisplayAddress, [In] short nOffset);
        [DispId(23)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetDataViewOffset([In] byte byDisplayAddress, [In] short x, [In] short y);
        [DispId(24)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetLineFrequencyMode([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.LineFrequencyMode")] LineFrequencyMode eLineFrequencyMode);
        /// <summary>
        /// A parameter of type object with UnmanagedType.Struct becomes a VARIANT. A byte[] becomes
        /// a SAFEARRAY of VT_UI1, and null becomes VT_EMPTY.
        /// </summary>
        [DispId(25)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSendMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] DateTime dateTime, [In, MarshalAs(UnmanagedType.Struct)] object varBuffer);
        /// <summary>
        /// The returned interface pointer is wrapped in a runtime-callable wrapper. Calling
        /// Marshal.ReleaseComObject on it releases the native object without waiting for garbage
        /// collection.
        /// </summary>
        [DispId(26)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcGetStatus([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out MdcStatus pIMDCStatus);
        [DispId(27)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcGetMessageList([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out MdcMessageList ppIMDCMessageList);
        [DispId(28)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcGetGraphicList([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out MdcGraphicList ppIMDCGraphicList);
        [DispId(29)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSendRTD([In] byte byDisplayAddress, [In] short nOffset, [In] short nLength, [In, MarshalAs(UnmanagedType.BStr)] string bstrData);
        /// <summary>
        /// This method has nine positional arguments that must match the native order exactly. Both
        /// dateOn and dateOff are converted to DATE values independently.
        /// </summary>
        [DispId(30)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcAddToSchedule([In] byte byDisplayAddress, [In] bool bEraseMessageWhenFinished, [In, ComAliasName("V15NetLib.ScheduleEventType")] ScheduleEventType eEvent, [In] DateTime dateOn, [In] DateTime dateOff, [In] byte byDays, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In, ComAliasName("V15NetLib.DimmingType")] DimmingType eDimmingType, [In] byte byLevel);
        /// <summary>
        /// The out VARIANT is converted to a managed object, so a SAFEARRAY of VT_UI1 arrives as
        /// byte[] and must be cast by the caller.
        /// </summary>
        [DispId(31)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcGetMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [MarshalAs(UnmanagedType.Struct)] out object pvarBuffer);
        [DispId(32)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSendSchedule([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.SendScheduleMode")] SendScheduleMode eMode, [In, MarshalAs(UnmanagedType.BStr)] string bstrScheduleName, [In, MarshalAs(UnmanagedType.Struct)] object varBuffer);
        [DispId(33)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSendGraphic([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrGraphicName, [In] DateTime dateTime, [In, MarshalAs(UnmanagedType.Struct)] object varBuffer, [In] short nHeight, [In] short nWidth, [In, ComAliasName("V15NetLib.DisplayColor")] DisplayColor eColor);
        [DispId(34)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError EnableBroadcastAddress([In] byte byDisplayAddress, [In] byte byBroadcastAddress);
        [DispId(35)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError DisableBroadcastAddress([In] byte byDisplayAddress, [In] byte byBroadcastAddress);
        [DispId(36)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError GetBroadcastStatus([In] byte byDisplayAddress, out bool pbReceivedWithoutError);
        [DispId(37)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2GetEnabledBroadcastAddresses([In] byte byDisplayAddress, out short pnAddresses);
        /// <summary>
        /// All twelve arguments are passed by value. lStartValue and lEndValue are 32-bit ints,
        /// byCountValue is limited to 0 through 255, and nCountInterval is limited to the short
        /// range.
        /// </summary>
        [DispId(38)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetCounter([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.CounterTimerID")] CounterTimerID eTimer, [In] byte byOption, [In, ComAliasName("V15NetLib.CounterCountType")] CounterCountType eCountType, [In, ComAliasName("V15NetLib.CounterEventType")] CounterEventType eEventType, [In] short nRTDOffset, [In, ComAliasName("V15NetLib.RTDJustification")] RTDJustification eJustification, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] int lStartValue, [In] int lEndValue, [In] byte byCountValue, [In] short nCountInterval);
        /// <summary>
        /// The timer here is a raw byte, while MdcSetCounter takes a CounterTimerID enum, so a
        /// caller holding the enum must cast it to byte.
        /// </summary>
        [DispId(39)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcStartCounter([In] byte byDisplayAddress, [In] byte byTimerID, [In] bool bReset);
        [DispId(40)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcStopCounter([In] byte byDisplayAddress, [In] byte byTimerID);
        /// <summary>
        /// varCommand goes out as a VARIANT and pvarResponse comes back as one. The two sizes are
        /// shorts, so neither can express more than 32767.
        /// </summary>
        [DispId(41)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError GenericCommand([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.Struct)] object varCommand, [In] short nCommandSize, [MarshalAs(UnmanagedType.Struct)] out object pvarResponse, [In] short nResponseSize);
        /// <summary>
        /// ReadChar returns one byte through the out parameter, with the status as the return
        /// value.
        /// </summary>
        [DispId(42)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError ReadChar(out byte byChar);
        [DispId(43)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError WritePort([In, MarshalAs(UnmanagedType.Struct)] object varBuffer);
        [DispId(44)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError FlushReceiveBuffer();
        /// <summary>
        /// Abort returns void with no retval, so its only failure signal is an exception raised
        /// from a failing HRESULT.
        /// </summary>
        [DispId(45)]
        void Abort();
        [DispId(46)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SetBaudRate([In] byte byDisplayAddress, [In] int lBaudRate);
        /// <summary>
        /// The round-trip figure comes back as a 32-bit int through plMilliSeconds.
        /// </summary>
        [DispId(47)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError Ping([In] byte byDisplayAddress, out int plMilliSeconds);
        [DispId(48)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2BlankDisplay([In] byte byDisplayAddress);
        [DispId(49)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2RenameFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldFileName, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewFileName);
        [DispId(50)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2DeleteFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        [DispId(51)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2MovePlaylistEntry([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] byte byDestinationIndex, [In] int lID);
        [DispId(52)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2RunSchedule([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrScheduleName);
        [DispId(53)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2StopSchedule([In] byte byDisplayAddress, [In] bool bAutoDelete);
        [DispId(54)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SetDimming([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.DimmingType")] DimmingType eDimmingType, [In] short nDimmingLevel);
        [DispId(55)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SetTime([In] byte byDisplayAddress, [In] DateTime dateTime);
        [DispId(56)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2RemoveMessageFromPlaylist([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] int lID, [In] bool bAutoDelete);
        /// <summary>
        /// Unlike MdcResetDisplay, memory clearing here is a byte rather than a VARIANT_BOOL, so
        /// the caller passes a number from 0 to 255 instead of true or false.
        /// </summary>
        [DispId(57)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2ResetDisplay([In] byte byDisplayAddress, [In] bool bWarmBoot, [In] byte byClearMemory);
        [DispId(58)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SetDisplayMode([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.DisplayMode")] DisplayMode eDisplayMode, [In, ComAliasName("V15NetLib.M2DisplayTestPattern")] M2DisplayTestPattern ePattern);
        [DispId(59)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2GetFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.Struct)] out object pvarBuffer, [In] bool bUseCompression);
        /// <summary>
        /// varBuffer marshals as a VARIANT in the same way as in MdcSendMessage. bUseCompression
        /// goes out as VARIANT_BOOL.
        /// </summary>
        [DispId(60)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SendFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] DateTime dateTime, [In, MarshalAs(UnmanagedType.Struct)] object varBuffer, [In] bool bUseCompression);
        [DispId(61)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SendRTD([In] byte byDisplayAddress, [In] short nOffset, [In] short nLength, [In] bool bUpdateDisplay, [In, MarshalAs(UnmanagedType.BStr)] string bstrData);
        /// <summary>
        /// This method takes eleven arguments. The last one, plID, is an int output of the same
        /// type as the lID inputs taken by M2MovePlaylistEntry and M2RemoveMessageFromPlaylist.
        /// </summary>
        [DispId(62)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2InsertMessageToPlaylist([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.InsertMessageMode")] InsertMessageMode eMode, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] byte byNumberRunTimes, [In] int lDuration, [In, ComAliasName("V15NetLib.MessagePriority")] MessagePriority eMessagePriority, [In] byte byIndex, [In, ComAliasName("V15NetLib.ActivationPriority")] ActivationPriority eActivationPriority, [In] byte byOwner, [In] byte byRotateFrequency, out int plID);
        [DispId(63)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2GetStatus([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out M2Status ppIM2Status);
        /// <summary>
        /// EnableDiagnostics returns void, so as with Abort, any failure surfaces only as an
        /// exception. bstrDirectoryPath is marshaled as a BSTR.
        /// </summary>
        [DispId(64)]
        void EnableDiagnostics([In] bool bLogErrorsOnly, [In, MarshalAs(UnmanagedType.BStr)] string bstrDirectoryPath);
        [DispId(65)]
        void DisableDiagnostics();
        [DispId(66)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcGetGraphic([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrGraphicName, [In] short nHeight, [In] short nWidth, [MarshalAs(UnmanagedType.Struct)] out object pvarBuffer);
        [DispId(67)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError ConfigureModem([In, MarshalAs(UnmanagedType.BStr)] string bstrPhoneNumber, [In] int lPermanentLineID);
        /// <summary>
        /// DispIds jump here from 67 to 72. The gap does not shift vtable slots, which follow
        /// declaration order alone, but late-bound IDispatch callers rely on the exact numbers.
        /// </summary>
        [DispId(72)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError GetModemList([MarshalAs(UnmanagedType.Interface)] out ModemList ppIModemList);
        [DispId(73)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError GetProtocol([In] byte byDisplayAddress, [ComAliasName("V15NetLib.V15NetProtocol")] out V15NetProtocol peProtocol);
        [DispId(75)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SelectFrame([In] byte byDisplayAddress, [In] short nFrameNumber, [In] bool bClearPlaylist, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName);
        /// <summary>
        /// The out BSTR is converted to a managed string, and the marshaler frees the native BSTR.
        /// plID and pnFrameNumber are plain 32-bit and 16-bit outputs.
        /// </summary>
        [DispId(76)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2GetRunningMessageName([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.BStr)] out string pbstrMessageName, out int plID, out short pnFrameNumber);
        /// <summary>
        /// bSendAsHash travels as a VARIANT_BOOL. M2AuthenticateWithHash takes its hash as a
        /// VARIANT instead of a BSTR.
        /// </summary>
        [DispId(77)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2AuthenticateWithPassword([In] byte byDisplayAddress, [In] short nAccessTimeoutSeconds, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In] bool bSendAsHash);
        [DispId(78)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2AuthenticateWithHash([In] byte byDisplayAddress, [In] short nAccessTimeoutSeconds, [In, MarshalAs(UnmanagedType.Struct)] object varHash);
        [DispId(79)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2CloseAuthentication([In] byte byDisplayAddress);
        /// <summary>
        /// wAddress is an unsigned 16-bit value, so it ranges from 0 to 65535 with no sign
        /// handling.
        /// </summary>
        [DispId(81)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2DeviceBootload([In] byte byDisplayAddress, [In] byte byOption, [In] ushort wAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// Discover has no V15NetError status: its retval is the ServiceDescriptionList interface
        /// itself. A failure therefore appears only as an exception, and a success returns the
        /// wrapped interface directly.
        /// </summary>
        [DispId(82)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ServiceDescriptionList Discover([In] short nPort, [In] int nAcceptTimeout, [In, MarshalAs(UnmanagedType.BStr)] string bstrScopes);
    }
}
