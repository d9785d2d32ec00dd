/*
 * Declares the managed view of a dual COM interface whose members configure a link by direct port,
 * remote address or modem, connect and disconnect it, and send commands to displays chosen by a
 * byte display address. No member has a managed body. The runtime forwards each call through the
 * COM object's vtable, turns a failing HRESULT into an exception, and hands back the interface's
 * own V15NetError code as the [out, retval] value. Strings cross as BSTRs, object buffers as
 * VARIANTs and DateTime values as OLE Automation DATEs. Settings such as nMaxRetries, lTimeOut and
 * bConnected are held by the COM object.
 */
namespace V15NetLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The Guid is the interface ID used when a COM object is cast to this type, so changing it
    /// makes those casts fail. ComImport with no InterfaceType attribute defaults to a dual layout,
    /// so the vtable starts with the three IUnknown and four IDispatch methods. The members below
    /// then follow in declaration order. Reordering, inserting or removing a member shifts every
    /// later slot and sends calls to the wrong native method.
    /// </summary>
    [Guid("EC11F044-F3C0-47DA-86B1-A7A5F233B73B")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDual)]
    [ComImport]
    public interface IV15Network2
    {
        /// <summary>
        /// As the first member, this sits in vtable slot 7 (0-based, after the seven inherited
        /// slots). PreserveSig is not set, so the native shape is HRESULT ConfigureDirect(short,
        /// long, V15NetError*). A failing HRESULT throws a COMException, and the V15NetError is
        /// only the retval.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        V15NetError ConfigureDirect([In] short nPort, [In] int lBaud);
        /// <summary>
        /// The managed string is copied into a BSTR for the call and freed afterwards, and a null
        /// string goes across as a null BSTR. nPort is a signed 16-bit value, so its range stops at
        /// 32767.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        V15NetError ConfigureRemote([In, MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In] short nPort, [In] int lConnectTimeoutMs);
        /// <summary>
        /// Takes no arguments, so whatever link it opens can only come from state the COM object
        /// already holds, such as values given to a Configure method.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError Connect();
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError Disconnect();
        /// <summary>
        /// The enum crosses as its underlying integer. ComAliasName only records the type library
        /// name and does not change marshaling.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcTestPattern([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.MdcDisplayTestPattern")] MdcDisplayTestPattern eTestPattern);
        /// <summary>
        /// A bool passed to a COM interface method is marshaled as VARIANT_BOOL, where true is -1
        /// and false is 0. byNumRunTimes is limited to 0 through 255 by its type.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcRunMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] byte byNumRunTimes, [In] bool bRunImmediatley);
        /// <summary>
        /// nCom2Param has no [In] attribute, but a by-value parameter is in-only anyway, so it
        /// marshals the same as the others. The eight arguments must stay in this order to match
        /// the native signature.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcSetConfiguration([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrDisplayName, [In] short nParam1, [In] short nParam2, [In] short nParam3, [ComAliasName("V15NetLib.DisplayColor"), In] DisplayColor eColor, [In, ComAliasName("V15NetLib.Com2Protocol")] Com2Protocol eCom2Protocol, short nCom2Param);
        /// <summary>
        /// The message is named by a BSTR, as in MdcRemoveMessage below.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcStopMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcRemoveMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcStopSchedule([In] byte byDisplayAddress);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcBlankDisplay([In] byte byDisplayAddress);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcResetDisplay([In] byte byDisplayAddress, [In] bool bWarmBoot, [In] bool bClearMemory);
        /// <summary>
        /// lSerialNumber is a signed 32-bit value, so 2147483647 is the largest positive serial it
        /// can carry.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcSetSerialNumber([In] byte byDisplayAddress, [In] int lSerialNumber);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcEraseFirmware([In] byte byDisplayAddress);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(15)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcRunSchedule([In] byte byDisplayAddress, [ComAliasName("V15NetLib.RunScheduleMode"), In] RunScheduleMode eOption);
        /// <summary>
        /// Dispatch IDs rise by one per member in declaration order, written in a mix of hex and
        /// decimal. For example, 0x10 is 16 and follows 15, and DispId 20 is followed by 0x15,
        /// which is 21.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcSetDimming([In] byte byDisplayAddress, [ComAliasName("V15NetLib.DimmingType"), In] DimmingType eDimmingType, [In] short nDimmingLevel);
        /// <summary>
        /// DateTime is marshaled as an OLE Automation DATE, a double count of days with the time of
        /// day as its fraction. It has no time zone, so the Kind of the value is not passed on.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcSetTime([In] byte byDisplayAddress, [In] DateTime dateTime);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcSetDefaultMessage([In] byte byDisplayAddress, [ComAliasName("V15NetLib.DefaultMessageMode"), In] DefaultMessageMode eDefaultMessageMode, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcChangePassword([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldPassword, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewPassword);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        V15NetError MdcRemoveGraphic([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrGraphicName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x15)]
        V15NetError MdcSetSoftwareAddress([In] byte byDisplayAddress, [In] byte bySoftwareAddress);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x16)]
        V15NetError MdcSetTemperatureOffset([In] byte byDisplayAddress, [In] short nOffset);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x17)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcSetDataViewOffset([In] byte byDisplayAddress, [In] short x, [In] short y);
        [DispId(0x18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSetLineFrequencyMode([In] byte byDisplayAddress, [ComAliasName("V15NetLib.LineFrequencyMode"), In] LineFrequencyMode eLineFrequencyMode);
        /// <summary>
        /// varBuffer is marshaled as a VARIANT. A byte[] becomes a SAFEARRAY of unsigned bytes
        /// inside it, and null becomes VT_EMPTY.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcSendMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] DateTime dateTime, [MarshalAs(UnmanagedType.Struct), In] object varBuffer);
        /// <summary>
        /// The out interface arrives as a runtime callable wrapper. Its COM reference is dropped
        /// when the wrapper is collected or released with Marshal.ReleaseComObject. `out` alone
        /// marks the direction, so the missing [Out] makes no difference.
        /// </summary>
        [DispId(0x1a)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcGetStatus([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out MdcStatus pIMDCStatus);
        /// <summary>
        /// The list comes back as a runtime callable wrapper, with the same ownership as the status
        /// object from MdcGetStatus.
        /// </summary>
        [DispId(0x1b)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcGetMessageList([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface), Out] out MdcMessageList ppIMDCMessageList);
        [DispId(0x1c)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcGetGraphicList([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface), Out] out MdcGraphicList ppIMDCGraphicList);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x1d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcSendRTD([In] byte byDisplayAddress, [In] short nOffset, [In] short nLength, [In, MarshalAs(UnmanagedType.BStr)] string bstrData);
        /// <summary>
        /// Nine arguments, mixing VARIANT_BOOL, enum, DATE, byte and BSTR types. Their order and
        /// widths must match the native method exactly, because a vtable call has no names to match
        /// by.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        V15NetError MdcAddToSchedule([In] byte byDisplayAddress, [In] bool bEraseMessageWhenFinished, [ComAliasName("V15NetLib.ScheduleEventType"), In] ScheduleEventType eEvent, [In] DateTime dateOn, [In] DateTime dateOff, [In] byte byDays, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [ComAliasName("V15NetLib.DimmingType"), In] DimmingType eDimmingType, [In] byte byLevel);
        /// <summary>
        /// The VARIANT written by the COM object is converted back to a managed object. A SAFEARRAY
        /// arrives as a managed array whose element type depends on what the object put in, so
        /// check the type before casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x1f)]
        V15NetError MdcGetMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [Out, MarshalAs(UnmanagedType.Struct)] out object pvarBuffer);
        /// <summary>
        /// Sends a VARIANT buffer under a BSTR name, with the same buffer marshaling as
        /// MdcSendMessage.
        /// </summary>
        [DispId(0x20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcSendSchedule([In] byte byDisplayAddress, [ComAliasName("V15NetLib.SendScheduleMode"), In] SendScheduleMode eMode, [In, MarshalAs(UnmanagedType.BStr)] string bstrScheduleName, [MarshalAs(UnmanagedType.Struct), In] object varBuffer);
        /// <summary>
        /// nHeight and nWidth come after the buffer here, while MdcGetGraphic takes them before its
        /// out buffer. Matching calls need the arguments in each method's own order.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x21)]
        V15NetError MdcSendGraphic([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrGraphicName, [In] DateTime dateTime, [In, MarshalAs(UnmanagedType.Struct)] object varBuffer, [In] short nHeight, [In] short nWidth, [In, ComAliasName("V15NetLib.DisplayColor")] DisplayColor eColor);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x22)]
        V15NetError EnableBroadcastAddress([In] byte byDisplayAddress, [In] byte byBroadcastAddress);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x23)]
        V15NetError DisableBroadcastAddress([In] byte byDisplayAddress, [In] byte byBroadcastAddress);
        /// <summary>
        /// The out bool is read back from a VARIANT_BOOL, so any nonzero value the COM object
        /// writes becomes true.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x24)]
        V15NetError GetBroadcastStatus([In] byte byDisplayAddress, out bool pbReceivedWithoutError);
        /// <summary>
        /// The result is a single signed 16-bit value written through pnAddresses.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x25)]
        V15NetError M2GetEnabledBroadcastAddresses([In] byte byDisplayAddress, out short pnAddresses);
        /// <summary>
        /// Twelve arguments cross in this exact order. The counter is chosen by the CounterTimerID
        /// enum, and lStartValue and lEndValue are signed 32-bit.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x26)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcSetCounter([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.CounterTimerID")] CounterTimerID eTimer, [In] byte byOption, [ComAliasName("V15NetLib.CounterCountType"), In] CounterCountType eCountType, [In, ComAliasName("V15NetLib.CounterEventType")] CounterEventType eEventType, [In] short nRTDOffset, [ComAliasName("V15NetLib.RTDJustification"), In] RTDJustification eJustification, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] int lStartValue, [In] int lEndValue, [In] byte byCountValue, [In] short nCountInterval);
        /// <summary>
        /// The timer is chosen by a plain byte here, while MdcSetCounter takes a CounterTimerID. A
        /// CounterTimerID value has to be cast to byte to be passed in.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x27)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcStartCounter([In] byte byDisplayAddress, [In] byte byTimerID, [In] bool bReset);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError MdcStopCounter([In] byte byDisplayAddress, [In] byte byTimerID);
        /// <summary>
        /// Both command and response travel as VARIANTs. nCommandSize and nResponseSize are signed
        /// 16-bit, which caps each stated size at 32767.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x29)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError GenericCommand([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Struct), In] object varCommand, [In] short nCommandSize, [MarshalAs(UnmanagedType.Struct), Out] out object pvarResponse, [In] short nResponseSize);
        /// <summary>
        /// Writes one byte through the out parameter and reports its outcome in the returned code.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x2a)]
        V15NetError ReadChar(out byte byChar);
        /// <summary>
        /// Takes a raw VARIANT buffer with no display address, unlike the per-display commands.
        /// </summary>
        [DispId(0x2b)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError WritePort([MarshalAs(UnmanagedType.Struct), In] object varBuffer);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x2c)]
        V15NetError FlushReceiveBuffer();
        /// <summary>
        /// Returns void, so there is no retval. A failing HRESULT from the COM object still throws.
        /// </summary>
        [DispId(0x2d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Abort();
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x2e)]
        V15NetError M2SetBaudRate([In] byte byDisplayAddress, [In] int lBaudRate);
        /// <summary>
        /// The round-trip figure comes back as a signed 32-bit int through plMilliSeconds.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x2f)]
        V15NetError Ping([In] byte byDisplayAddress, out int plMilliSeconds);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x30)]
        V15NetError M2BlankDisplay([In] byte byDisplayAddress);
        [DispId(0x31)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError M2RenameFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldFileName, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewFileName);
        [DispId(50)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2DeleteFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);
        /// <summary>
        /// lID is a signed 32-bit int, the same type that M2InsertMessageToPlaylist writes through
        /// plID.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x33)]
        V15NetError M2MovePlaylistEntry([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] byte byDestinationIndex, [In] int lID);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x34)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError M2RunSchedule([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrScheduleName);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x35)]
        V15NetError M2StopSchedule([In] byte byDisplayAddress, [In] bool bAutoDelete);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x36)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SetDimming([In] byte byDisplayAddress, [ComAliasName("V15NetLib.DimmingType"), In] DimmingType eDimmingType, [In] short nDimmingLevel);
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x37)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError M2SetTime([In] byte byDisplayAddress, [In] DateTime dateTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x38)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2RemoveMessageFromPlaylist([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] int lID, [In] bool bAutoDelete);
        /// <summary>
        /// Unlike MdcResetDisplay, which takes a VARIANT_BOOL for clearing memory, this takes a
        /// byte byClearMemory, so any value from 0 through 255 can be passed.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x39)]
        V15NetError M2ResetDisplay([In] byte byDisplayAddress, [In] bool bWarmBoot, [In] byte byClearMemory);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3a)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SetDisplayMode([In] byte byDisplayAddress, [ComAliasName("V15NetLib.DisplayMode"), In] DisplayMode eDisplayMode, [In, ComAliasName("V15NetLib.M2DisplayTestPattern")] M2DisplayTestPattern ePattern);
        /// <summary>
        /// The file comes back in an out VARIANT, converted as in MdcGetMessage. bUseCompression is
        /// a VARIANT_BOOL.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x3b)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError M2GetFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [Out, MarshalAs(UnmanagedType.Struct)] out object pvarBuffer, [In] bool bUseCompression);
        /// <summary>
        /// The file buffer goes out as a VARIANT with a DATE timestamp, marshaled as in
        /// MdcSendMessage and MdcSetTime.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(60)]
        V15NetError M2SendFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] DateTime dateTime, [MarshalAs(UnmanagedType.Struct), In] object varBuffer, [In] bool bUseCompression);
        /// <summary>
        /// Adds a VARIANT_BOOL bUpdateDisplay between the length and the data, which MdcSendRTD
        /// does not have. The two methods are not interchangeable at the argument level.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3d)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2SendRTD([In] byte byDisplayAddress, [In] short nOffset, [In] short nLength, [In] bool bUpdateDisplay, [In, MarshalAs(UnmanagedType.BStr)] string bstrData);
        /// <summary>
        /// Eleven arguments, the last an out int through plID. That int has the type that
        /// M2MovePlaylistEntry and M2RemoveMessageFromPlaylist take as lID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x3e)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2InsertMessageToPlaylist([In] byte byDisplayAddress, [ComAliasName("V15NetLib.InsertMessageMode"), In] InsertMessageMode eMode, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] byte byNumberRunTimes, [In] int lDuration, [ComAliasName("V15NetLib.MessagePriority"), In] MessagePriority eMessagePriority, [In] byte byIndex, [ComAliasName("V15NetLib.ActivationPriority"), In] ActivationPriority eActivationPriority, [In] byte byOwner, [In] byte byRotateFrequency, out int plID);
        /// <summary>
        /// The status object arrives as a runtime callable wrapper, owned by the caller like the
        /// one from MdcGetStatus.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x3f)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError M2GetStatus([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out M2Status ppIM2Status);
        /// <summary>
        /// Returns void and takes a directory path as a BSTR. Failures can surface only as
        /// exceptions from the HRESULT.
        /// </summary>
        [DispId(0x40)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnableDiagnostics([In] bool bLogErrorsOnly, [MarshalAs(UnmanagedType.BStr), In] string bstrDirectoryPath);
        [DispId(0x41)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisableDiagnostics();
        /// <summary>
        /// nHeight and nWidth precede the out buffer, which is converted back from a VARIANT as in
        /// MdcGetMessage.
        /// </summary>
        [DispId(0x42)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError MdcGetGraphic([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrGraphicName, [In] short nHeight, [In] short nWidth, [Out, MarshalAs(UnmanagedType.Struct)] out object pvarBuffer);
        /// <summary>
        /// lPermanentLineID is a signed 32-bit int, and the phone number crosses as a BSTR.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x43)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError ConfigureModem([In, MarshalAs(UnmanagedType.BStr)] string bstrPhoneNumber, [In] int lPermanentLineID);
        /// <summary>
        /// Each property accessor takes its own vtable slot where the property is declared, get
        /// before set. The DispId appears on both the property and its accessors, so late-bound
        /// callers reach the same member.
        /// </summary>
        [DispId(0x44)]
        short nMaxRetries { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x44)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x44)] set; }
        /// <summary>
        /// Read-only: only a get slot exists. DispId 70 is 0x46, and no member here uses 0x45.
        /// </summary>
        [DispId(70)]
        short nActualRetries { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(70)] get; }
        /// <summary>
        /// A signed 32-bit get/set pair held by the COM object, with its slots laid out the same
        /// way as nMaxRetries.
        /// </summary>
        [DispId(0x47)]
        int lTimeOut { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x47)] get; [param: In] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x47)] set; }
        /// <summary>
        /// The modem list arrives as a runtime callable wrapper that the caller owns, like the
        /// other returned interfaces.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x48)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError GetModemList([MarshalAs(UnmanagedType.Interface), Out] out ModemList ppIModemList);
        /// <summary>
        /// The protocol comes back through an out enum, read as its underlying integer.
        /// </summary>
        [DispId(0x49)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError GetProtocol([In] byte byDisplayAddress, [ComAliasName("V15NetLib.V15NetProtocol"), Out] out V15NetProtocol peProtocol);
        /// <summary>
        /// Read-only VARIANT_BOOL property, with one get slot in the vtable.
        /// </summary>
        [DispId(0x4a)]
        bool bConnected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [DispId(0x4a)] get; }
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x4b)]
        V15NetError M2SelectFrame([In] byte byDisplayAddress, [In] short nFrameNumber, [In] bool bClearPlaylist, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName);
        /// <summary>
        /// Three out values. The BSTR is turned into a managed string and freed by the marshaler,
        /// so the caller has no native string to release.
        /// </summary>
        [DispId(0x4c)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError M2GetRunningMessageName([In] byte byDisplayAddress, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrMessageName, out int plID, out short pnFrameNumber);
        /// <summary>
        /// The password crosses as a BSTR. bSendAsHash is a VARIANT_BOOL, and nAccessTimeoutSeconds
        /// is signed 16-bit, up to 32767.
        /// </summary>
        [return: ComAliasName("V15NetLib.V15NetError")]
        [DispId(0x4d)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError M2AuthenticateWithPassword([In] byte byDisplayAddress, [In] short nAccessTimeoutSeconds, [In, MarshalAs(UnmanagedType.BStr)] string bstrPassword, [In] bool bSendAsHash);
        /// <summary>
        /// The hash is supplied as a VARIANT, so a byte[] goes across as a SAFEARRAY of bytes, as
        /// in MdcSendMessage.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(0x4e)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        V15NetError M2AuthenticateWithHash([In] byte byDisplayAddress, [In] short nAccessTimeoutSeconds, [MarshalAs(UnmanagedType.Struct), In] object varHash);
        /// <summary>
        /// The last member and so the last vtable slot. A new member can be appended after it
        /// without moving any existing slot.
        /// </summary>
        [DispId(0x4f)]
        [return: ComAliasName("V15NetLib.V15NetError")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        V15NetError M2CloseAuthentication([In] byte byDisplayAddress);
    }
}
