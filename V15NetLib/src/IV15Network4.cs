/*
 * Declares the managed view of a native COM interface that manages a link to displays and sends
 * them commands. Callers first pick a link with ConfigureDirect, ConfigureRemote or
 * ConfigureModem, then call Connect and Disconnect. Most commands take a byte display address
 * (0–255) to pick their target. Each call goes through a runtime callable wrapper: strings are
 * passed as BSTR, object arguments as VARIANT, DateTime values as OLE DATE, and interface outputs
 * come back wrapped. Most methods return a V15NetError value, and a failing native HRESULT becomes
 * a managed exception, so callers must handle both.
 */
namespace V15NetLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this Guid means no managed class implements the interface; casting a COM
    /// object to it makes the runtime call QueryInterface for this GUID, and an object that refuses
    /// it gives an InvalidCastException. The TypeLibType flags are kept as a raw short cast. With
    /// no InterfaceType attribute the runtime treats the interface as dual, so calls bind by vtable
    /// slot in declaration order: moving, inserting or removing any member, property accessors
    /// included, shifts every later slot and sends calls to the wrong native method.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(4288)))]
    [System.Runtime.InteropServices.GuidAttribute("8F5BBA5A-1C04-420E-88A7-9D846F1D77C7")]
    public interface IV15Network4
    {
        
        /// <summary>
        /// No member uses PreserveSig, so the runtime checks the native HRESULT: a failure throws
        /// (usually a COMException), and only on success does the native retval come back as this
        /// V15NetError. nPort is a signed 16-bit value, so 32767 is the highest port it can carry;
        /// lBaud is 32-bit.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError ConfigureDirect([System.Runtime.InteropServices.InAttribute()] short nPort, [System.Runtime.InteropServices.InAttribute()] int lBaud);
        
        /// <summary>
        /// bstrAddress is copied into a BSTR for the call and released after it returns; a null
        /// string goes as a null BSTR pointer, and what the native side does with that is not
        /// shown. lConnectTimeoutMs is a signed 32-bit int, so its type allows negative values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError ConfigureRemote([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAddress, [System.Runtime.InteropServices.InAttribute()] short nPort, [System.Runtime.InteropServices.InAttribute()] int lConnectTimeoutMs);
        
        /// <summary>
        /// Takes no arguments, so the link used is whatever an earlier Configure call set up on
        /// this same COM object. Its outcome is in the returned V15NetError; bConnected further
        /// down is a separate read-only property.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError Connect();
        
        /// <summary>
        /// Has no arguments and acts on the link of this object instance; like Connect, its result
        /// comes only from the returned V15NetError or from an exception on a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError Disconnect();
        
        /// <summary>
        /// ComAliasName only records the type-library alias and does not change marshalling: the
        /// enum crosses as its underlying integer, so any integer cast to MdcDisplayTestPattern
        /// passes through without a check on this side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcTestPattern([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.MdcDisplayTestPattern")] MdcDisplayTestPattern eTestPattern);
        
        /// <summary>
        /// In COM interface methods a bool marshals by default as VARIANT_BOOL, with true sent as
        /// -1 and false as 0. byNumRunTimes is a byte, so 255 is the largest count the call can
        /// express.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcRunMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [System.Runtime.InteropServices.InAttribute()] byte byNumRunTimes, [System.Runtime.InteropServices.InAttribute()] bool bRunImmediatley);
        
        /// <summary>
        /// Eight arguments bind by position. nParam1, nParam2 and nParam3 are all short, so
        /// swapping two of them still compiles and sends wrong values. nCom2Param has no In
        /// attribute, but a short passed by value only moves inward, so it marshals the same as the
        /// others.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetConfiguration([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDisplayName, [System.Runtime.InteropServices.InAttribute()] short nParam1, [System.Runtime.InteropServices.InAttribute()] short nParam2, [System.Runtime.InteropServices.InAttribute()] short nParam3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DisplayColor")] DisplayColor eColor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.Com2Protocol")] Com2Protocol eCom2Protocol, short nCom2Param);
        
        /// <summary>
        /// Names the message with a BSTR plus the display address; MdcRemoveMessage below has the
        /// identical signature, so choosing the wrong one of the two compiles without complaint.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcStopMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage);
        
        /// <summary>
        /// Same shape as MdcStopMessage and a separate vtable slot (DispId 9); the string crosses
        /// as a BSTR and is released by the marshaller after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcRemoveMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage);
        
        /// <summary>
        /// Takes only the display address; compare M2StopSchedule further down, which also takes a
        /// bAutoDelete flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcStopSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// Only the display address crosses; M2BlankDisplay (DispId 48) has the same signature in a
        /// separate slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcBlankDisplay([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// Both flags are VARIANT_BOOL here, while M2ResetDisplay takes its clear-memory argument
        /// as a byte, so the two calls are not interchangeable at the type level.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcResetDisplay([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] bool bWarmBoot, [System.Runtime.InteropServices.InAttribute()] bool bClearMemory);
        
        /// <summary>
        /// lSerialNumber is a signed 32-bit int; values above 2147483647 cannot be expressed, and
        /// negative ones pass without a check on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetSerialNumber([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] int lSerialNumber);
        
        /// <summary>
        /// Takes only the display address, so nothing on the managed side confirms the target; a
        /// wrong address byte reaches whichever display answers to it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcEraseFirmware([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// Chooses the schedule through a RunScheduleMode enum passed as its integer value;
        /// M2RunSchedule instead names a schedule by string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcRunSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.RunScheduleMode")] RunScheduleMode eOption);
        
        /// <summary>
        /// nDimmingLevel is a signed short; M2SetDimming (DispId 54) has the same parameter list,
        /// and MdcAddToSchedule takes its level as a byte instead.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetDimming([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DimmingType")] DimmingType eDimmingType, [System.Runtime.InteropServices.InAttribute()] short nDimmingLevel);
        
        /// <summary>
        /// DateTime marshals as an OLE DATE, a double counting days from 30 December 1899.
        /// DateTimeKind is not carried over, so the caller has to settle whether local or UTC time
        /// is sent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetTime([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime);
        
        /// <summary>
        /// Mode enum and message string bind by position after the address; the string is sent as a
        /// BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetDefaultMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DefaultMessageMode")] DefaultMessageMode eDefaultMessageMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage);
        
        /// <summary>
        /// Old password comes first, then new; both are strings, so swapping them still compiles.
        /// Each is passed as its own BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcChangePassword([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOldPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewPassword);
        
        /// <summary>
        /// Only the graphic name and the address cross; compare M2DeleteFile, which also deletes by
        /// name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcRemoveGraphic([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGraphicName);
        
        /// <summary>
        /// Two bytes follow each other: the first chooses the display the command goes to, the
        /// second is the value sent, so reversing them still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetSoftwareAddress([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte bySoftwareAddress);
        
        /// <summary>
        /// nOffset is a signed short, so the type allows negative offsets from -32768 up to 32767.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetTemperatureOffset([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nOffset);
        
        /// <summary>
        /// x and y are both short and bind by position, so swapping them compiles silently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetDataViewOffset([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short x, [System.Runtime.InteropServices.InAttribute()] short y);
        
        /// <summary>
        /// The enum crosses as its underlying integer; the managed side checks no range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetLineFrequencyMode([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.LineFrequencyMode")] LineFrequencyMode eLineFrequencyMode);
        
        /// <summary>
        /// varBuffer is marshalled as a VARIANT: a byte[] becomes a SAFEARRAY of VT_UI1, a string
        /// becomes a BSTR, and null becomes VT_EMPTY. Which of these the native side accepts is not
        /// visible here. dateTime crosses as an OLE DATE and loses its DateTimeKind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSendMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer);
        
        /// <summary>
        /// The out interface pointer is wrapped in a runtime callable wrapper typed as MdcStatus,
        /// which holds a native reference until Marshal.ReleaseComObject or finalization releases
        /// it. If the call throws, the out variable holds no usable object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcGetStatus([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out MdcStatus pIMDCStatus);
        
        /// <summary>
        /// Returns its list through an out interface pointer wrapped in an RCW; the same release
        /// rules apply as for MdcGetStatus.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcGetMessageList([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out MdcMessageList ppIMDCMessageList);
        
        /// <summary>
        /// Same out-interface pattern as MdcGetMessageList, typed as MdcGraphicList; nothing here
        /// says whether the list is a snapshot or live.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcGetGraphicList([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out MdcGraphicList ppIMDCGraphicList);
        
        /// <summary>
        /// nLength is passed apart from bstrData, and the marshaller does not compare it with the
        /// string's actual length, so the two can disagree. M2SendRTD adds a bUpdateDisplay flag
        /// before the data.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSendRTD([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nOffset, [System.Runtime.InteropServices.InAttribute()] short nLength, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData);
        
        /// <summary>
        /// dateOn and dateOff each cross as an OLE DATE. byDays and byLevel are bytes, so the level
        /// here tops out at 255, unlike the short level of MdcSetDimming. The nine arguments bind
        /// by position, and the two dates swap silently.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcAddToSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] bool bEraseMessageWhenFinished, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.ScheduleEventType")] ScheduleEventType eEvent, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateOn, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateOff, [System.Runtime.InteropServices.InAttribute()] byte byDays, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DimmingType")] DimmingType eDimmingType, [System.Runtime.InteropServices.InAttribute()] byte byLevel);
        
        /// <summary>
        /// The out VARIANT is turned back into a managed object: a SAFEARRAY of VT_UI1 arrives as
        /// byte[], and VT_EMPTY as null, so callers should check the runtime type before casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcGetMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBuffer);
        
        /// <summary>
        /// The buffer goes as a VARIANT in the same way as in MdcSendMessage; the mode enum and
        /// schedule name come first.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSendSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.SendScheduleMode")] SendScheduleMode eMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrScheduleName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer);
        
        /// <summary>
        /// nHeight comes before nWidth, and both are short, so swapping them compiles and sends a
        /// transposed size. MdcGetGraphic uses the same height-then-width order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSendGraphic([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGraphicName, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer, [System.Runtime.InteropServices.InAttribute()] short nHeight, [System.Runtime.InteropServices.InAttribute()] short nWidth, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DisplayColor")] DisplayColor eColor);
        
        /// <summary>
        /// Both arguments are bytes: the first picks the display and the second is the broadcast
        /// address sent. DisableBroadcastAddress has the identical signature.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError EnableBroadcastAddress([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte byBroadcastAddress);
        
        /// <summary>
        /// Mirror of EnableBroadcastAddress in its own vtable slot; mixing up the two calls still
        /// compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError DisableBroadcastAddress([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte byBroadcastAddress);
        
        /// <summary>
        /// C# out on its own implies [Out], so pbReceivedWithoutError comes back as a VARIANT_BOOL
        /// converted to bool; it means anything only when no exception was thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError GetBroadcastStatus([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, out bool pbReceivedWithoutError);
        
        /// <summary>
        /// The result arrives as a single signed short; how its value maps to addresses is not
        /// shown here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2GetEnabledBroadcastAddresses([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, out short pnAddresses);
        
        /// <summary>
        /// Twelve arguments bind by position. lStartValue and lEndValue are both int, and byOption
        /// and byCountValue are both byte, so swapped pairs compile silently. The timer is picked
        /// with a CounterTimerID enum here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcSetCounter([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.CounterTimerID")] CounterTimerID eTimer, [System.Runtime.InteropServices.InAttribute()] byte byOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.CounterCountType")] CounterCountType eCountType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.CounterEventType")] CounterEventType eEventType, [System.Runtime.InteropServices.InAttribute()] short nRTDOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.RTDJustification")] RTDJustification eJustification, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] int lStartValue, [System.Runtime.InteropServices.InAttribute()] int lEndValue, [System.Runtime.InteropServices.InAttribute()] byte byCountValue, [System.Runtime.InteropServices.InAttribute()] short nCountInterval);
        
        /// <summary>
        /// The timer is a plain byte here, not the CounterTimerID enum of MdcSetCounter, so a
        /// caller with an enum value has to cast it, and values outside 0–255 cannot be sent.
        /// bReset is a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcStartCounter([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte byTimerID, [System.Runtime.InteropServices.InAttribute()] bool bReset);
        
        /// <summary>
        /// Takes the timer as a byte like MdcStartCounter, with no reset flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcStopCounter([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte byTimerID);
        
        /// <summary>
        /// varCommand crosses as a VARIANT, with its size given separately as a short (at most
        /// 32767). nResponseSize goes in after the out response, which comes back as a VARIANT
        /// converted to a managed object, as in MdcGetMessage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError GenericCommand([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varCommand, [System.Runtime.InteropServices.InAttribute()] short nCommandSize, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarResponse, [System.Runtime.InteropServices.InAttribute()] short nResponseSize);
        
        /// <summary>
        /// No display address is taken, so this reads from the link of this object rather than from
        /// one display; the byte comes back through an implicit [Out].
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError ReadChar(out byte byChar);
        
        /// <summary>
        /// Also has no display address: the VARIANT buffer is handed to the link as a whole,
        /// marshalled as in MdcSendMessage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError WritePort([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer);
        
        /// <summary>
        /// Takes no arguments and acts on the link of this object, not on a display.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError FlushReceiveBuffer();
        
        /// <summary>
        /// Returns void, so there is no V15NetError; a failing HRESULT is the only way an error
        /// shows, as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Abort();
        
        /// <summary>
        /// lBaudRate is a signed 32-bit int and goes with a display address, while ConfigureDirect
        /// takes a baud with no address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2SetBaudRate([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] int lBaudRate);
        
        /// <summary>
        /// The round-trip figure comes back through plMilliSeconds as an int; it is meaningful only
        /// when the call returns without throwing.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError Ping([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, out int plMilliSeconds);
        
        /// <summary>
        /// Same signature as MdcBlankDisplay but a separate slot (DispId 48), so the two are not
        /// aliases at the interop level.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2BlankDisplay([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// Old name first, then new; both are strings marshalled as separate BSTRs, so reversing
        /// them still compiles.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2RenameFile([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOldFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewFileName);
        
        /// <summary>
        /// Only the file name and the address cross the boundary.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2DeleteFile([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// byDestinationIndex is a byte (0–255). lID is an int, the same type as the plID outputs
        /// of M2InsertMessageToPlaylist and M2GetRunningMessageName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2MovePlaylistEntry([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] byte byDestinationIndex, [System.Runtime.InteropServices.InAttribute()] int lID);
        
        /// <summary>
        /// Names the schedule with a BSTR, where MdcRunSchedule picks its option from an enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2RunSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrScheduleName);
        
        /// <summary>
        /// bAutoDelete crosses as a VARIANT_BOOL; MdcStopSchedule has no such flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2StopSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] bool bAutoDelete);
        
        /// <summary>
        /// Parameter list matches MdcSetDimming exactly, and the two bind to different vtable
        /// slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2SetDimming([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DimmingType")] DimmingType eDimmingType, [System.Runtime.InteropServices.InAttribute()] short nDimmingLevel);
        
        /// <summary>
        /// DateTime crosses as an OLE DATE, with the same loss of DateTimeKind as MdcSetTime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2SetTime([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime);
        
        /// <summary>
        /// Names the message and also takes lID; both, plus bAutoDelete, bind by position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2RemoveMessageFromPlaylist([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] int lID, [System.Runtime.InteropServices.InAttribute()] bool bAutoDelete);
        
        /// <summary>
        /// byClearMemory is a byte, not a bool like MdcResetDisplay's bClearMemory, so callers pass
        /// a number here and true does not compile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2ResetDisplay([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] bool bWarmBoot, [System.Runtime.InteropServices.InAttribute()] byte byClearMemory);
        
        /// <summary>
        /// Two enums follow each other; each crosses as its integer value, and the aliases only
        /// label them for the type library.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2SetDisplayMode([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DisplayMode")] DisplayMode eDisplayMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.M2DisplayTestPattern")] M2DisplayTestPattern ePattern);
        
        /// <summary>
        /// bUseCompression comes after the out buffer in the parameter list; the buffer returns as
        /// a VARIANT converted to a managed object, as in MdcGetMessage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2GetFile([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBuffer, [System.Runtime.InteropServices.InAttribute()] bool bUseCompression);
        
        /// <summary>
        /// dateTime crosses as an OLE DATE and varBuffer as a VARIANT. bUseCompression is the last
        /// argument, mirroring M2GetFile.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2SendFile([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer, [System.Runtime.InteropServices.InAttribute()] bool bUseCompression);
        
        /// <summary>
        /// bUpdateDisplay sits between nLength and the data string; as in MdcSendRTD, nLength is
        /// not checked against the string.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2SendRTD([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nOffset, [System.Runtime.InteropServices.InAttribute()] short nLength, [System.Runtime.InteropServices.InAttribute()] bool bUpdateDisplay, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData);
        
        /// <summary>
        /// Eleven arguments bind by position, and several bytes sit side by side (byIndex, byOwner,
        /// byRotateFrequency), so misordering compiles silently. The new entry's id comes back
        /// through plID, which stays usable only if no exception is thrown.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2InsertMessageToPlaylist([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.InsertMessageMode")] InsertMessageMode eMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] byte byNumberRunTimes, [System.Runtime.InteropServices.InAttribute()] int lDuration, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.MessagePriority")] MessagePriority eMessagePriority, [System.Runtime.InteropServices.InAttribute()] byte byIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.ActivationPriority")] ActivationPriority eActivationPriority, [System.Runtime.InteropServices.InAttribute()] byte byOwner, [System.Runtime.InteropServices.InAttribute()] byte byRotateFrequency, out int plID);
        
        /// <summary>
        /// Returns an M2Status wrapper through an out interface pointer; the RCW release rules of
        /// MdcGetStatus apply.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2GetStatus([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out M2Status ppIM2Status);
        
        /// <summary>
        /// Returns void, so setup errors show only as exceptions. The directory path crosses as a
        /// BSTR, and bLogErrorsOnly as a VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableDiagnostics([System.Runtime.InteropServices.InAttribute()] bool bLogErrorsOnly, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDirectoryPath);
        
        /// <summary>
        /// Void and without arguments, like Abort; there is no status value to check.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableDiagnostics();
        
        /// <summary>
        /// nHeight and nWidth go in before the out buffer, in the same order as MdcSendGraphic; the
        /// buffer returns as a VARIANT converted to a managed object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError MdcGetGraphic([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGraphicName, [System.Runtime.InteropServices.InAttribute()] short nHeight, [System.Runtime.InteropServices.InAttribute()] short nWidth, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBuffer);
        
        /// <summary>
        /// bstrPhoneNumber crosses as a BSTR and lPermanentLineID as a 32-bit int; ConfigureDirect
        /// and ConfigureRemote are the other Configure entry points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError ConfigureModem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPhoneNumber, [System.Runtime.InteropServices.InAttribute()] int lPermanentLineID);
        
        /// <summary>
        /// The getter and setter are two separate vtable slots that share DispId 68, as propget and
        /// propput; both slots count toward the member order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        short nMaxRetries {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(68)]
            get;
            // The setter takes an In short, so retry counts are limited to the signed 16-bit
            // range.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(68)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only: only a getter slot exists. DispId 69 is unused in this interface, and
        /// dispatch ids need not be contiguous.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        short nActualRetries {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(70)]
            get;
        }
        
        /// <summary>
        /// A signed 32-bit value with get and set slots under DispId 71; the unit is not stated in
        /// this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        int lTimeOut {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(71)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(71)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Takes no display address; the list comes back as an RCW typed as ModemList, subject to
        /// the same release rules as the other interface outputs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError GetModemList([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out ModemList ppIModemList);
        
        /// <summary>
        /// The out enum carries a ComAliasName for the type library; the value arrives as its
        /// integer and is not range-checked on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError GetProtocol([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetProtocol")] out V15NetProtocol peProtocol);
        
        /// <summary>
        /// Get-only property marshalled as VARIANT_BOOL; no setter slot exists, so the managed side
        /// cannot assign it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        bool bConnected {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(74)]
            get;
        }
        
        /// <summary>
        /// nFrameNumber is a short and bClearPlaylist a VARIANT_BOOL; the message name goes last as
        /// a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2SelectFrame([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nFrameNumber, [System.Runtime.InteropServices.InAttribute()] bool bClearPlaylist, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName);
        
        /// <summary>
        /// The out BSTR is copied into a managed string and the native BSTR is freed by the
        /// marshaller; plID and pnFrameNumber come back through implicit [Out] parameters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2GetRunningMessageName([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrMessageName, out int plID, out short pnFrameNumber);
        
        /// <summary>
        /// nAccessTimeoutSeconds is a short, so 32767 seconds is the longest timeout it can carry.
        /// bSendAsHash is a VARIANT_BOOL, and the password crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2AuthenticateWithPassword([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nAccessTimeoutSeconds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword, [System.Runtime.InteropServices.InAttribute()] bool bSendAsHash);
        
        /// <summary>
        /// The hash is passed as a VARIANT, so its marshalled form depends on the managed type
        /// supplied, for example byte[] as a SAFEARRAY of VT_UI1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2AuthenticateWithHash([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nAccessTimeoutSeconds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varHash);
        
        /// <summary>
        /// Takes only the display address; it is listed beside M2AuthenticateWithPassword and
        /// M2AuthenticateWithHash.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2CloseAuthentication([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// A get/set bool property under DispId 80, marshalled as VARIANT_BOOL; the effect of
        /// setting it is not visible in this interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        bool bRelaxedValidation {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// wAddress is the only unsigned parameter in this interface, a ushort from 0 to 65535.
        /// byOption is a byte, and the file name crosses as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(81)]
        [return: System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError M2DeviceBootload([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte byOption, [System.Runtime.InteropServices.InAttribute()] ushort wAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
    }
}
