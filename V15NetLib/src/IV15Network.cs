/*
 * Declares the managed view of a dual COM interface to a native component that manages a
 * communication link and sends commands to displays, each picked by a one-byte address. Calls are
 * forwarded by the runtime's COM interop layer, and no managed code runs behind any member. Every
 * method except Abort, EnableDiagnostics and DisableDiagnostics returns a V15NetError value as its
 * result. The retry limit, timeout and connected flag live in the native object and are exposed
 * through the properties near the end.
 */
namespace V15NetLib
{
	using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

	/// <summary>
	/// The Guid is the interface ID the runtime asks the native object for when a reference is cast
	/// to this type. FDual means the interface is reachable through both its vtable and IDispatch.
	/// Vtable calls use slots in declaration order, not DispId order. Reordering, inserting or
	/// removing members would send managed calls to the wrong native function, even though each
	/// member carries a DispId.
	/// </summary>
	[Guid("56AF86C0-E6F4-4735-82B8-F06C5C74C828"), TypeLibType(TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
	[ComImport]
	public interface IV15Network
	{
		/// <summary>
		/// PreserveSig is absent, so the V15NetError here is the COM method's [out, retval] value
		/// and the HRESULT stays hidden. A failing HRESULT throws a COMException instead of
		/// returning a value. Callers therefore have to handle both error codes and exceptions.
		/// </summary>
		[DispId(1)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError ConfigureDirect([In] short nPort, [In] int lBaud);

		/// <summary>
		/// The address travels as a BSTR. A null string is sent as a null BSTR, while an empty
		/// string becomes a zero-length BSTR, so the native side can tell the two apart.
		/// </summary>
		[DispId(2)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError ConfigureRemote([In, MarshalAs(UnmanagedType.BStr)] string bstrAddress, [In] short nPort);

		/// <summary>
		/// Takes no arguments, so whatever link it opens depends on state already held by the
		/// native object. The bConnected property reads a connected flag from that same object.
		/// </summary>
		[DispId(3)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError Connect();

		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError Disconnect();

		/// <summary>
		/// The enum goes across as its underlying integer value. ComAliasName only records the
		/// type-library alias and does not change how the value is marshaled.
		/// </summary>
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcTestPattern([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.MdcDisplayTestPattern")] MdcDisplayTestPattern eTestPattern);

		/// <summary>
		/// By default, COM interop marshals bool as VARIANT_BOOL, so true arrives on the native
		/// side as -1, not 1.
		/// </summary>
		[DispId(6)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcRunMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage, [In] byte byNumRunTimes, [In] bool bRunImmediatley);

		/// <summary>
		/// Arguments are matched by position across eight parameters, so swapping two short
		/// arguments compiles but sends the wrong values. nCom2Param has no [In] attribute, but a
		/// by-value parameter is passed inward only, so it marshals the same way as its neighbours.
		/// </summary>
		[DispId(7)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcSetConfiguration([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrDisplayName, [In] short nParam1, [In] short nParam2, [In] short nParam3, [In, ComAliasName("V15NetLib.DisplayColor")] DisplayColor eColor, [In, ComAliasName("V15NetLib.Com2Protocol")] Com2Protocol eCom2Protocol, short nCom2Param);

		[DispId(8)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcStopMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);

		[DispId(9)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcRemoveMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);

		[DispId(10)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcStopSchedule([In] byte byDisplayAddress);

		[DispId(11)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcBlankDisplay([In] byte byDisplayAddress);

		/// <summary>
		/// Both flags are separate VARIANT_BOOL values. M2ResetDisplay takes its memory-clear
		/// option as a byte instead, so the two calls are not interchangeable.
		/// </summary>
		[DispId(12)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcResetDisplay([In] byte byDisplayAddress, [In] bool bWarmBoot, [In] bool bClearMemory);

		[DispId(13)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSetSerialNumber([In] byte byDisplayAddress, [In] int lSerialNumber);

		[DispId(14)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcEraseFirmware([In] byte byDisplayAddress);

		[DispId(15)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcRunSchedule([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.RunScheduleMode")] RunScheduleMode eOption);

		[DispId(16)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcSetDimming([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.DimmingType")] DimmingType eDimmingType, [In] short nDimmingLevel);

		/// <summary>
		/// DateTime is marshaled as an OLE Automation DATE, which is a double holding only the
		/// clock value. DateTimeKind is not carried across, so a UTC value and a local value with
		/// the same fields reach the native side identically.
		/// </summary>
		[DispId(17)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSetTime([In] byte byDisplayAddress, [In] DateTime dateTime);

		[DispId(18)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSetDefaultMessage([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.DefaultMessageMode")] DefaultMessageMode eDefaultMessageMode, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessage);

		[DispId(19)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcChangePassword([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldPassword, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewPassword);

		[DispId(20)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcRemoveGraphic([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrGraphicName);

		[DispId(21)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSetSoftwareAddress([In] byte byDisplayAddress, [In] byte bySoftwareAddress);
		
		[return: ComAliasName("V15NetLib.V15NetError")]
		[DispId(22)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcSetTemperatureOffset([In] byte byDisplayAddress, [In] short nOffset);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSetDataViewOffset([In] byte byDisplayAddress, [In] short x, [In] short y);

		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		V15NetError MdcSetLineFrequencyMode([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.LineFrequencyMode")] LineFrequencyMode eLineFrequencyMode);

		/// <summary>
		/// varBuffer is marshaled as a VARIANT. For example, a managed byte[] becomes a SAFEARRAY
		/// of unsigned bytes, and a string becomes a BSTR inside the VARIANT.
		/// </summary>
		[DispId(25)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSendMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] DateTime dateTime, [In, MarshalAs(UnmanagedType.Struct)] object varBuffer);

		/// <summary>
		/// The returned interface pointer is wrapped in a runtime callable wrapper. The native
		/// object stays alive until that wrapper is collected or released through
		/// Marshal.ReleaseComObject.
		/// </summary>
		[DispId(26)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcGetStatus([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out IMdcStatus pIMDCStatus);

		[DispId(27)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcGetMessageList([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out MdcMessageList ppIMDCMessageList);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcGetGraphicList([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out MdcGraphicList ppIMDCGraphicList);

		[DispId(29)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSendRTD([In] byte byDisplayAddress, [In] short nOffset, [In] short nLength, [In, MarshalAs(UnmanagedType.BStr)] string bstrData);

		/// <summary>
		/// Nine positional parameters, two of them DateTime values converted to OLE DATE. The
		/// dimming type and level are sent together with the schedule entry instead of through a
		/// separate MdcSetDimming call.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[DispId(30)]
		V15NetError MdcAddToSchedule([In] byte byDisplayAddress, [In] bool bEraseMessageWhenFinished, [In, ComAliasName("V15NetLib.ScheduleEventType")] ScheduleEventType eEvent, [In] DateTime dateOn, [In] DateTime dateOff, [In] byte byDays, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In, ComAliasName("V15NetLib.DimmingType")] DimmingType eDimmingType, [In] byte byLevel);

		/// <summary>
		/// pvarBuffer comes back as a VARIANT converted to a managed object, so callers must cast
		/// it. For example, a SAFEARRAY of bytes arrives as byte[].
		/// </summary>
		[DispId(31)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcGetMessage([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [MarshalAs(UnmanagedType.Struct)] out object pvarBuffer);

		[DispId(32)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSendSchedule([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.SendScheduleMode")] SendScheduleMode eMode, [In, MarshalAs(UnmanagedType.BStr)] string bstrScheduleName, [In, MarshalAs(UnmanagedType.Struct)] object varBuffer);

		[DispId(33)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSendGraphic([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrGraphicName, [In] DateTime dateTime, [In, MarshalAs(UnmanagedType.Struct)] object varBuffer, [In] short nHeight, [In] short nWidth, [In, ComAliasName("V15NetLib.DisplayColor")] DisplayColor eColor);

		[DispId(34)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError EnableBroadcastAddress([In] byte byDisplayAddress, [In] byte byBroadcastAddress);

		[DispId(35)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError DisableBroadcastAddress([In] byte byDisplayAddress, [In] byte byBroadcastAddress);

		/// <summary>
		/// The out flag is a VARIANT_BOOL converted back to a managed bool, so any nonzero native
		/// value reads as true.
		/// </summary>
		[DispId(36)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError GetBroadcastStatus([In] byte byDisplayAddress, out bool pbReceivedWithoutError);

		[DispId(37)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError M2GetEnabledBroadcastAddresses([In] byte byDisplayAddress, out short pnAddresses);

		/// <summary>
		/// Twelve positional parameters. Start and end values are int, but byCountValue is a byte
		/// (0 to 255) and nCountInterval a short (up to 32767), so larger steps or intervals cannot
		/// be expressed.
		/// </summary>
		[DispId(38)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcSetCounter([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.CounterTimerID")] CounterTimerID eTimer, [In] byte byOption, [In, ComAliasName("V15NetLib.CounterCountType")] CounterCountType eCountType, [In, ComAliasName("V15NetLib.CounterEventType")] CounterEventType eEventType, [In] short nRTDOffset, [In, ComAliasName("V15NetLib.RTDJustification")] RTDJustification eJustification, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] int lStartValue, [In] int lEndValue, [In] byte byCountValue, [In] short nCountInterval);

		/// <summary>
		/// Takes the timer as a raw byte, while MdcSetCounter takes a CounterTimerID enum. Callers
		/// must convert, for example (byte)someCounterTimerID.
		/// </summary>
		[DispId(39)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcStartCounter([In] byte byDisplayAddress, [In] byte byTimerID, [In] bool bReset);

		[DispId(40)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError MdcStopCounter([In] byte byDisplayAddress, [In] byte byTimerID);

		/// <summary>
		/// The command travels as a VARIANT, with its size passed separately as a short, so neither
		/// size can exceed 32767. nResponseSize tells the native side how much to read back into
		/// pvarBuffer.
		/// </summary>
		[DispId(41)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError GenericCommand([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.Struct)] object varCommand, [In] short nCommandSize, [MarshalAs(UnmanagedType.Struct)] out object pvarResponse, [In] short nResponseSize);

		/// <summary>
		/// ReadChar, WritePort and FlushReceiveBuffer take no display address and work on the link
		/// itself, so their bytes bypass the per-display command methods.
		/// </summary>
		[DispId(42)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError ReadChar(out byte byChar);

		[DispId(43)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError WritePort([In, MarshalAs(UnmanagedType.Struct)] object varBuffer);

		[DispId(44)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError FlushReceiveBuffer();

		/// <summary>
		/// Returns nothing, so a failure can only show up as an exception from a failing HRESULT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(45)]
		void Abort();

		[return: ComAliasName("V15NetLib.V15NetError")]
		[DispId(46)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError M2SetBaudRate([In] byte byDisplayAddress, [In] int lBaudRate);

		/// <summary>
		/// Returns its timing through the out int while the V15NetError result reports success.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(47)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError Ping([In] byte byDisplayAddress, out int plMilliSeconds);

		/// <summary>
		/// Has the same parameter list as MdcBlankDisplay but a separate slot and DispId, so the
		/// two are distinct native entry points.
		/// </summary>
		[DispId(48)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError M2BlankDisplay([In] byte byDisplayAddress);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(49)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2RenameFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrOldFileName, [In, MarshalAs(UnmanagedType.BStr)] string bstrNewFileName);

		[DispId(50)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2DeleteFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName);

		[DispId(51)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError M2MovePlaylistEntry([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] byte byDestinationIndex, [In] int lID);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[DispId(52)]
		V15NetError M2RunSchedule([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrScheduleName);

		[DispId(53)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2StopSchedule([In] byte byDisplayAddress, [In] bool bAutoDelete);

		/// <summary>
		/// Matches MdcSetDimming parameter for parameter, including the shared DimmingType enum.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(54)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2SetDimming([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.DimmingType")] DimmingType eDimmingType, [In] short nDimmingLevel);

		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(55)]
		V15NetError M2SetTime([In] byte byDisplayAddress, [In] DateTime dateTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(56)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2RemoveMessageFromPlaylist([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] int lID, [In] bool bAutoDelete);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(57)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2ResetDisplay([In] byte byDisplayAddress, [In] bool bWarmBoot, [In] byte byClearMemory);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(58)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2SetDisplayMode([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.DisplayMode")] DisplayMode eDisplayMode, [In, ComAliasName("V15NetLib.M2DisplayTestPattern")] M2DisplayTestPattern ePattern);

		/// <summary>
		/// bUseCompression is passed to the native side with the request. The file contents come
		/// back as a VARIANT in pvarBuffer, the counterpart of the varBuffer that M2SendFile takes.
		/// </summary>
		[DispId(59)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2GetFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [MarshalAs(UnmanagedType.Struct)] out object pvarBuffer, [In] bool bUseCompression);

		[DispId(60)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError M2SendFile([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrFileName, [In] DateTime dateTime, [In, MarshalAs(UnmanagedType.Struct)] object varBuffer, [In] bool bUseCompression);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(61)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2SendRTD([In] byte byDisplayAddress, [In] short nOffset, [In] short nLength, [In] bool bUpdateDisplay, [In, MarshalAs(UnmanagedType.BStr)] string bstrData);

		/// <summary>
		/// Eleven inputs followed by one output. The int returned through plID has the same type as
		/// the lID parameter of M2MovePlaylistEntry and M2RemoveMessageFromPlaylist.
		/// </summary>
		[DispId(62)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2InsertMessageToPlaylist([In] byte byDisplayAddress, [In, ComAliasName("V15NetLib.InsertMessageMode")] InsertMessageMode eMode, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName, [In] byte byNumberRunTimes, [In] int lDuration, [In, ComAliasName("V15NetLib.MessagePriority")] MessagePriority eMessagePriority, [In] byte byIndex, [In, ComAliasName("V15NetLib.ActivationPriority")] ActivationPriority eActivationPriority, [In] byte byOwner, [In] byte byRotateFrequency, out int plID);

		[DispId(63)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError M2GetStatus([In] byte byDisplayAddress, [MarshalAs(UnmanagedType.Interface)] out IM2Status ppIM2Status);

		/// <summary>
		/// Has no result value, so only an exception reports failure. The directory path travels as
		/// a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(64)]
		void EnableDiagnostics([In] bool bLogErrorsOnly, [In, MarshalAs(UnmanagedType.BStr)] string bstrDirectoryPath);

		[DispId(65)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void DisableDiagnostics();

		[DispId(66)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError MdcGetGraphic([In] byte byDisplayAddress, [In, MarshalAs(UnmanagedType.BStr)] string bstrGraphicName, [In] short nHeight, [In] short nWidth, [MarshalAs(UnmanagedType.Struct)] out object pvarBuffer);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(67)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		V15NetError ConfigureModem([In, MarshalAs(UnmanagedType.BStr)] string bstrPhoneNumber, [In] int lPermanentLineID);

		/// <summary>
		/// The getter and setter share DispId 68, forming one property-get/property-put pair on the
		/// native object. Values are limited to the short range.
		/// </summary>
		[DispId(68)]
		short nMaxRetries
		{
			[DispId(68), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(68), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		/// <summary>
		/// Read-only: it has only a getter, so the retry count it reports can only be changed by
		/// the native object.
		/// </summary>
		[DispId(70)]
		short nActualRetries
		{
			[DispId(70), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Int-valued get/put pair stored in the native object. The unit of the value is not stated
		/// by the interface.
		/// </summary>
		[DispId(71)]
		int lTimeOut
		{
			[DispId(71), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(71), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(72)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError GetModemList([MarshalAs(UnmanagedType.Interface)] out ModemList ppIModemList);

		/// <summary>
		/// The protocol comes back as an enum converted from its underlying integer. No other
		/// argument besides the display address is needed.
		/// </summary>
		[DispId(73)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError GetProtocol([In] byte byDisplayAddress, [ComAliasName("V15NetLib.V15NetProtocol")] out V15NetProtocol peProtocol);

		/// <summary>
		/// Read-only flag. Because it is a property rather than a method, reading it cannot return
		/// a V15NetError, and a failing HRESULT throws instead.
		/// </summary>
		[DispId(74)]
		bool bConnected
		{
			[DispId(74), MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// Occupies the last vtable slot, so any new member has to be declared after it to keep the
		/// existing slot layout.
		/// </summary>
		[DispId(75)]
		[return: ComAliasName("V15NetLib.V15NetError")]
		[MethodImpl(MethodImplOptions.InternalCall)]
		V15NetError M2SelectFrame([In] byte byDisplayAddress, [In] short nFrameNumber, [In] bool bClearPlaylist, [In, MarshalAs(UnmanagedType.BStr)] string bstrMessageName);
	}
}
