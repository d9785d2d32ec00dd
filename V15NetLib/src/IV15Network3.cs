/*
 * Declares the managed view of a dual COM interface, so .NET code can call a native object that
 * implements it; no managed code runs here, and the runtime's COM interop layer forwards every
 * member. Early-bound calls go through vtable slots in declaration order, and late-bound calls go
 * through IDispatch using the listed dispatch IDs. Most methods take a one-byte display address
 * first and return a V15NetError value, while three methods return nothing. Retry, timeout and
 * validation settings exposed as properties live in the native object, and the declaration itself
 * imposes no order of calls.
 */
namespace V15NetLib
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The GUID is the interface ID the runtime passes to QueryInterface when a COM object is cast
    /// to this type, so it must equal the native interface ID or the cast throws
    /// InvalidCastException. ComImport tells the runtime the type is defined by COM, so calls are
    /// built from this declaration rather than any managed body. The flags mark the interface as
    /// dual (vtable plus IDispatch), dispatchable and non-extensible, so late-bound callers get no
    /// members beyond those declared.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("33B4F6B4-1FC5-473D-B333-08E5304DE049")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IV15Network3
    {
        /// <summary>
        /// This is the first custom vtable slot, after the seven IUnknown and IDispatch slots;
        /// inserting, removing or reordering any member shifts every later slot and sends
        /// early-bound calls to the wrong native method. Without PreserveSig, the V15NetError is
        /// the native out-retval, and a failing HRESULT surfaces as an exception, so callers must
        /// handle both. nPort is a signed 16-bit short holding -32768 to 32767; an unchecked cast
        /// of 40000 arrives as -25536.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError ConfigureDirect([System.Runtime.InteropServices.InAttribute()] short nPort, [System.Runtime.InteropServices.InAttribute()] int lBaud);
        
        /// <summary>
        /// bstrAddress is marshalled as a BSTR that the marshaller allocates for the call and frees
        /// afterwards, and a null string arrives as a null BSTR pointer. nPort has the same short
        /// range as in ConfigureDirect. lConnectTimeoutMs is passed as a signed 32-bit value
        /// unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        V15NetError ConfigureRemote([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrAddress, [System.Runtime.InteropServices.InAttribute()] short nPort, [System.Runtime.InteropServices.InAttribute()] int lConnectTimeoutMs);
        
        /// <summary>
        /// Connect and Disconnect take no arguments, and nothing in the declaration requires
        /// another member to run first, so any required sequence is enforced, if at all, by the
        /// native object and reported through the returned V15NetError or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError Connect();
        
        /// <summary>
        /// The bConnected getter further down is a separate call to the native object, so reading
        /// it after Disconnect returns whatever that object reports at that moment; no value is
        /// cached on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError Disconnect();
        
        /// <summary>
        /// byDisplayAddress is an unsigned byte, so it holds 0 to 255. The MdcDisplayTestPattern
        /// enum is passed as its underlying integer, and ComAliasName only records the type-library
        /// alias name without changing how the value is marshalled.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcTestPattern([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.MdcDisplayTestPattern")] MdcDisplayTestPattern eTestPattern);
        
        /// <summary>
        /// byNumRunTimes is an unsigned byte limited to 0 to 255. bRunImmediatley, used here as
        /// named, is a bool parameter on a COM interface method, so it marshals as VARIANT_BOOL:
        /// true goes out as -1 and false as 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcRunMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage, [System.Runtime.InteropServices.InAttribute()] byte byNumRunTimes, [System.Runtime.InteropServices.InAttribute()] bool bRunImmediatley);
        
        /// <summary>
        /// Parameters are strictly positional: address, BSTR name, three shorts, the DisplayColor
        /// and Com2Protocol enums, then nCom2Param. nCom2Param lacks InAttribute, but a by-value
        /// parameter is marshalled in only either way, so its behaviour matches the others. The
        /// three shorts share a type, so swapped arguments compile without warning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetConfiguration([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDisplayName, [System.Runtime.InteropServices.InAttribute()] short nParam1, [System.Runtime.InteropServices.InAttribute()] short nParam2, [System.Runtime.InteropServices.InAttribute()] short nParam3, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DisplayColor")] DisplayColor eColor, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.Com2Protocol")] Com2Protocol eCom2Protocol, short nCom2Param);
        
        /// <summary>
        /// MdcStopMessage and MdcRemoveMessage have identical signatures (byte address plus BSTR),
        /// so calling the wrong one compiles cleanly; only dispatch IDs 8 and 9 and their vtable
        /// slots tell them apart.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcStopMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage);
        
        /// <summary>
        /// The BSTR is built from the managed string only for the duration of the call and freed
        /// afterwards. The string itself is left unchanged, so the same value can be reused for a
        /// later call such as MdcStopMessage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcRemoveMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage);
        
        /// <summary>
        /// MdcStopSchedule, MdcBlankDisplay, MdcEraseFirmware, M2BlankDisplay and
        /// M2CloseAuthentication all take just the byte address and return V15NetError, so their
        /// call sites look alike. Choosing the right member is the only thing that selects the
        /// native operation.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcStopSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// MdcBlankDisplay (dispatch ID 11) and M2BlankDisplay (dispatch ID 48) are distinct
        /// members with separate slots; calling one never reaches the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcBlankDisplay([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// Both flags marshal as VARIANT_BOOL. M2ResetDisplay takes its clear-memory argument as a
        /// byte instead, so code moving between the two must convert a bool into a byte value
        /// explicitly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcResetDisplay([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] bool bWarmBoot, [System.Runtime.InteropServices.InAttribute()] bool bClearMemory);
        
        /// <summary>
        /// lSerialNumber is a signed 32-bit int, so values above 2147483647 cannot be passed
        /// directly; an unchecked cast of 3000000000u arrives as -1294967296.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetSerialNumber([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] int lSerialNumber);
        
        /// <summary>
        /// Takes only the byte address, so the declaration carries no further argument and the
        /// request goes out as soon as the method is called; any failure comes back as a
        /// V15NetError or an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcEraseFirmware([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// MdcRunSchedule selects its behaviour with the RunScheduleMode enum, while M2RunSchedule
        /// takes a BSTR schedule name; the two are not interchangeable at the call site.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcRunSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.RunScheduleMode")] RunScheduleMode eOption);
        
        /// <summary>
        /// nDimmingLevel is a short here, but MdcAddToSchedule takes its level as a byte, so a
        /// level of 300 fits this call yet must be narrowed to fit that one; an unchecked cast
        /// would send 44.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetDimming([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DimmingType")] DimmingType eDimmingType, [System.Runtime.InteropServices.InAttribute()] short nDimmingLevel);
        
        /// <summary>
        /// DateTime marshals as an OLE Automation DATE, a double counting days and fractions of a
        /// day. DateTimeKind is not carried, so a UTC value and a local value with the same clock
        /// reading arrive identical; convert first if the receiver expects one of them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetTime([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime);
        
        /// <summary>
        /// The DefaultMessageMode enum is sent as its raw underlying integer. A value cast from an
        /// int that matches no defined member is still passed unchanged, because neither the
        /// language nor the marshaller checks enum membership.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetDefaultMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DefaultMessageMode")] DefaultMessageMode eDefaultMessageMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessage);
        
        /// <summary>
        /// Old password first, new password second. Both are BSTR strings of the same type, so
        /// swapped arguments compile without any warning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcChangePassword([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOldPassword, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewPassword);
        
        /// <summary>
        /// Address plus BSTR name, the same shape as MdcStopMessage, MdcRemoveMessage, M2DeleteFile
        /// and M2RunSchedule; the member name alone decides which native operation runs.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcRemoveGraphic([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGraphicName);
        
        /// <summary>
        /// byDisplayAddress comes first and bySoftwareAddress second. Both are bytes in 0 to 255,
        /// so passing them in the wrong order compiles and sends the call with the arguments
        /// swapped.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetSoftwareAddress([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte bySoftwareAddress);
        
        /// <summary>
        /// nOffset is a signed short, so negative offsets down to -32768 and positive ones up to
        /// 32767 can be passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetTemperatureOffset([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nOffset);
        
        /// <summary>
        /// x comes before y, and both are signed shorts passed unchanged; reversing them compiles
        /// because they share a type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetDataViewOffset([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short x, [System.Runtime.InteropServices.InAttribute()] short y);
        
        /// <summary>
        /// LineFrequencyMode is sent as its underlying integer. Like every enum here, it is passed
        /// unvalidated on the managed side.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetLineFrequencyMode([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.LineFrequencyMode")] LineFrequencyMode eLineFrequencyMode);
        
        /// <summary>
        /// varBuffer is marshalled as a VARIANT. A byte[] becomes a VARIANT holding a SAFEARRAY of
        /// unsigned bytes, a string becomes VT_BSTR, and null becomes VT_EMPTY. The declaration
        /// does not restrict which of these the native side accepts.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSendMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer);
        
        /// <summary>
        /// The out parameter returns a runtime callable wrapper around the native status object,
        /// typed as MdcStatus. Read it only after a normal return; the declaration does not show
        /// whether it is set when the V15NetError reports a failure, so check for null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcGetStatus([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out MdcStatus pIMDCStatus);
        
        /// <summary>
        /// Returns an MdcMessageList wrapper that holds a COM reference until it is collected or
        /// released with Marshal.ReleaseComObject; the same holds for every interface-typed out
        /// parameter here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcGetMessageList([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out MdcMessageList ppIMDCMessageList);
        
        /// <summary>
        /// Same out-wrapper pattern as MdcGetMessageList, but typed as MdcGraphicList and with its
        /// own dispatch ID and slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcGetGraphicList([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out MdcGraphicList ppIMDCGraphicList);
        
        /// <summary>
        /// nOffset and nLength travel separately from bstrData, and nothing in the declaration ties
        /// nLength to the string length, so for "ABC" the caller chooses 3 itself. A BSTR is
        /// length-prefixed, so embedded null characters survive marshalling.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSendRTD([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nOffset, [System.Runtime.InteropServices.InAttribute()] short nLength, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData);
        
        /// <summary>
        /// This call takes nine parameters, all positional. dateOn and dateOff are each converted
        /// to an OLE DATE without DateTimeKind. byDays and byLevel are unsigned bytes limited to
        /// 255, and the flag marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcAddToSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] bool bEraseMessageWhenFinished, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.ScheduleEventType")] ScheduleEventType eEvent, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateOn, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateOff, [System.Runtime.InteropServices.InAttribute()] byte byDays, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DimmingType")] DimmingType eDimmingType, [System.Runtime.InteropServices.InAttribute()] byte byLevel);
        
        /// <summary>
        /// pvarBuffer comes back as a VARIANT converted to object: a SAFEARRAY of unsigned bytes
        /// arrives as byte[], a BSTR as string, and VT_EMPTY as null. Check the runtime type before
        /// casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcGetMessage([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBuffer);
        
        /// <summary>
        /// The SendScheduleMode enum, the BSTR schedule name and the VARIANT buffer follow the
        /// address in fixed order. The buffer follows the same VARIANT conversions as in
        /// MdcSendMessage.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSendSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.SendScheduleMode")] SendScheduleMode eMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrScheduleName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer);
        
        /// <summary>
        /// Height comes before width, as in MdcGetGraphic. Both are shorts, so passing width first
        /// compiles silently. varBuffer is a VARIANT and dateTime is an OLE DATE.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSendGraphic([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGraphicName, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer, [System.Runtime.InteropServices.InAttribute()] short nHeight, [System.Runtime.InteropServices.InAttribute()] short nWidth, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DisplayColor")] DisplayColor eColor);
        
        /// <summary>
        /// EnableBroadcastAddress and DisableBroadcastAddress share the signature (byte, byte) and
        /// differ only by dispatch IDs 34 and 35. The first byte is the target address and the
        /// second the broadcast address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError EnableBroadcastAddress([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte byBroadcastAddress);
        
        /// <summary>
        /// Mirrors EnableBroadcastAddress, with the same argument order and byte ranges.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError DisableBroadcastAddress([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte byBroadcastAddress);
        
        /// <summary>
        /// The C# out keyword already gives the parameter out-only marshalling without
        /// OutAttribute. The returned VARIANT_BOOL converts to true for any nonzero value and to
        /// false for 0.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError GetBroadcastStatus([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, out bool pbReceivedWithoutError);
        
        /// <summary>
        /// A single short is returned, not a list. How several enabled addresses would be packed
        /// into one 16-bit value is not stated in the declaration.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2GetEnabledBroadcastAddresses([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, out short pnAddresses);
        
        /// <summary>
        /// This call takes twelve positional parameters. lStartValue and lEndValue are 32-bit ints,
        /// byCountValue is a byte and nCountInterval a short. The timer is chosen with the
        /// CounterTimerID enum here, but MdcStartCounter and MdcStopCounter take a byte, so
        /// converting between them needs an explicit cast.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcSetCounter([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.CounterTimerID")] CounterTimerID eTimer, [System.Runtime.InteropServices.InAttribute()] byte byOption, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.CounterCountType")] CounterCountType eCountType, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.CounterEventType")] CounterEventType eEventType, [System.Runtime.InteropServices.InAttribute()] short nRTDOffset, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.RTDJustification")] RTDJustification eJustification, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] int lStartValue, [System.Runtime.InteropServices.InAttribute()] int lEndValue, [System.Runtime.InteropServices.InAttribute()] byte byCountValue, [System.Runtime.InteropServices.InAttribute()] short nCountInterval);
        
        /// <summary>
        /// byTimerID is a plain byte, not the CounterTimerID enum used by MdcSetCounter. bReset
        /// marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcStartCounter([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte byTimerID, [System.Runtime.InteropServices.InAttribute()] bool bReset);
        
        /// <summary>
        /// Takes the same address and byte timer ID as MdcStartCounter, minus the reset flag.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcStopCounter([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] byte byTimerID);
        
        /// <summary>
        /// varCommand goes out as a VARIANT and pvarResponse comes back as one. nCommandSize and
        /// nResponseSize are separate shorts that the declaration does not tie to the buffer
        /// lengths, so the caller keeps them consistent.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError GenericCommand([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varCommand, [System.Runtime.InteropServices.InAttribute()] short nCommandSize, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarResponse, [System.Runtime.InteropServices.InAttribute()] short nResponseSize);
        
        /// <summary>
        /// Returns a single byte through the out parameter per call. Like the other port-level
        /// members, it takes no display address.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError ReadChar(out byte byChar);
        
        /// <summary>
        /// The buffer is a VARIANT, so a byte[] is sent as a SAFEARRAY of unsigned bytes. No
        /// display address or length is passed alongside it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError WritePort([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer);
        
        /// <summary>
        /// Takes no arguments and returns only a V15NetError, or throws on a failing HRESULT.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError FlushReceiveBuffer();
        
        /// <summary>
        /// Abort returns void, so it reports no V15NetError; a failing HRESULT is its only error
        /// signal and surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(45)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Abort();
        
        /// <summary>
        /// lBaudRate is a 32-bit int, the same type ConfigureDirect uses for lBaud, so the same
        /// values pass through either call unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(46)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2SetBaudRate([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] int lBaudRate);
        
        /// <summary>
        /// plMilliSeconds returns as a 32-bit int through the out parameter; read it only after the
        /// method returns normally.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(47)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError Ping([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, out int plMilliSeconds);
        
        /// <summary>
        /// Distinct from MdcBlankDisplay despite the matching signature; dispatch ID 48 and its own
        /// vtable slot select it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(48)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2BlankDisplay([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// Old name first, new name second, both BSTRs of the same type, so reversing them compiles
        /// without warning.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(49)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2RenameFile([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrOldFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrNewFileName);
        
        /// <summary>
        /// Address plus one BSTR file name; the marshaller frees the temporary BSTR after the call.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(50)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2DeleteFile([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName);
        
        /// <summary>
        /// byDestinationIndex is a byte limited to 0 to 255. lID is a 32-bit int of the same type
        /// as the plID values returned by M2InsertMessageToPlaylist and M2GetRunningMessageName.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(51)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2MovePlaylistEntry([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] byte byDestinationIndex, [System.Runtime.InteropServices.InAttribute()] int lID);
        
        /// <summary>
        /// Takes the schedule as a BSTR name, unlike MdcRunSchedule, which takes a RunScheduleMode
        /// enum.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(52)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2RunSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrScheduleName);
        
        /// <summary>
        /// bAutoDelete marshals as VARIANT_BOOL, so true goes out as -1.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(53)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2StopSchedule([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] bool bAutoDelete);
        
        /// <summary>
        /// Its signature (byte, DimmingType, short) is identical to MdcSetDimming; only dispatch
        /// IDs 54 and 16 and their slots separate them.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(54)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2SetDimming([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DimmingType")] DimmingType eDimmingType, [System.Runtime.InteropServices.InAttribute()] short nDimmingLevel);
        
        /// <summary>
        /// Identical in signature to MdcSetTime, with the same OLE DATE conversion and the same
        /// loss of DateTimeKind.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(55)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2SetTime([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime);
        
        /// <summary>
        /// Takes both a BSTR name and an int lID, plus a VARIANT_BOOL bAutoDelete. lID is the same
        /// int type as the plID out values elsewhere in the interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(56)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2RemoveMessageFromPlaylist([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] int lID, [System.Runtime.InteropServices.InAttribute()] bool bAutoDelete);
        
        /// <summary>
        /// byClearMemory is a byte here, whereas MdcResetDisplay takes a bool; bWarmBoot is a bool
        /// in both.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(57)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2ResetDisplay([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] bool bWarmBoot, [System.Runtime.InteropServices.InAttribute()] byte byClearMemory);
        
        /// <summary>
        /// Both enums are sent as their underlying integers, first DisplayMode and then
        /// M2DisplayTestPattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(58)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2SetDisplayMode([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.DisplayMode")] DisplayMode eDisplayMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.M2DisplayTestPattern")] M2DisplayTestPattern ePattern);
        
        /// <summary>
        /// The out buffer sits between the file name and bUseCompression, so positional calls must
        /// keep that order. The VARIANT returns as an object whose type must be checked before
        /// casting.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(59)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2GetFile([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBuffer, [System.Runtime.InteropServices.InAttribute()] bool bUseCompression);
        
        /// <summary>
        /// dateTime is converted to an OLE DATE and varBuffer to a VARIANT. bUseCompression is last
        /// and marshals as VARIANT_BOOL.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(60)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2SendFile([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrFileName, [System.Runtime.InteropServices.InAttribute()] System.DateTime dateTime, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varBuffer, [System.Runtime.InteropServices.InAttribute()] bool bUseCompression);
        
        /// <summary>
        /// Unlike MdcSendRTD, a bUpdateDisplay flag sits between nLength and bstrData, so code
        /// moved from one method to the other must insert it in that position.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(61)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2SendRTD([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nOffset, [System.Runtime.InteropServices.InAttribute()] short nLength, [System.Runtime.InteropServices.InAttribute()] bool bUpdateDisplay, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrData);
        
        /// <summary>
        /// Eleven parameters, with plID as the only out value, a 32-bit int. byNumberRunTimes,
        /// byIndex, byOwner and byRotateFrequency are bytes (0 to 255), lDuration is an int, and
        /// the three enums go out as integers.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(62)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2InsertMessageToPlaylist([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.InsertMessageMode")] InsertMessageMode eMode, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName, [System.Runtime.InteropServices.InAttribute()] byte byNumberRunTimes, [System.Runtime.InteropServices.InAttribute()] int lDuration, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.MessagePriority")] MessagePriority eMessagePriority, [System.Runtime.InteropServices.InAttribute()] byte byIndex, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.ActivationPriority")] ActivationPriority eActivationPriority, [System.Runtime.InteropServices.InAttribute()] byte byOwner, [System.Runtime.InteropServices.InAttribute()] byte byRotateFrequency, out int plID);
        
        /// <summary>
        /// Returns an M2Status wrapper under the same rules as MdcGetStatus. It is a separate type
        /// from MdcStatus, so the results cannot be cast to each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(63)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2GetStatus([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out M2Status ppIM2Status);
        
        /// <summary>
        /// Returns void, so failures show up only as exceptions. bLogErrorsOnly marshals as
        /// VARIANT_BOOL and bstrDirectoryPath as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(64)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void EnableDiagnostics([System.Runtime.InteropServices.InAttribute()] bool bLogErrorsOnly, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrDirectoryPath);
        
        /// <summary>
        /// Takes no arguments and returns void, like Abort and EnableDiagnostics.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(65)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DisableDiagnostics();
        
        /// <summary>
        /// Height before width, as in MdcSendGraphic, with the result as a VARIANT converted to
        /// object in the final out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(66)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError MdcGetGraphic([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrGraphicName, [System.Runtime.InteropServices.InAttribute()] short nHeight, [System.Runtime.InteropServices.InAttribute()] short nWidth, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] out object pvarBuffer);
        
        /// <summary>
        /// bstrPhoneNumber is a BSTR and lPermanentLineID a 32-bit int, both passed unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(67)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError ConfigureModem([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPhoneNumber, [System.Runtime.InteropServices.InAttribute()] int lPermanentLineID);
        
        /// <summary>
        /// A COM property is a get/put pair that shares one dispatch ID; late-bound callers pick
        /// the accessor with the Invoke property-get or property-put flags. The value is stored in
        /// the native object, not on this managed interface.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(68)]
        short nMaxRetries
        {
            // On the vtable path the getter occupies its own slot ahead of the setter, so both
            // accessors count toward slot order.
            [System.Runtime.InteropServices.DispIdAttribute(68)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Writes a signed 16-bit value, so settings above 32767 cannot be expressed.
            [System.Runtime.InteropServices.DispIdAttribute(68)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Read-only: only a getter is declared, so it occupies a single slot and cannot be
        /// assigned from managed code.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(70)]
        short nActualRetries
        {
            // Each read is a fresh call to the native object and returns its current count.
            [System.Runtime.InteropServices.DispIdAttribute(70)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// A read/write 32-bit int property stored in the native object. The declaration does not
        /// say which calls it affects.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(71)]
        int lTimeOut
        {
            // The getter shares dispatch ID 71 with the setter and takes the first of their two
            // slots.
            [System.Runtime.InteropServices.DispIdAttribute(71)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Any int value, negative ones included, is passed through unchanged, since the setter
            // does no managed-side check.
            [System.Runtime.InteropServices.DispIdAttribute(71)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
        
        /// <summary>
        /// Takes no display address and returns a ModemList wrapper through the out parameter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(72)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError GetModemList([System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out ModemList ppIModemList);
        
        /// <summary>
        /// The out enum arrives as its underlying integer cast to V15NetProtocol, so it may hold a
        /// value with no named member; check it before switching on it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(73)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError GetProtocol([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetProtocol")] [System.Runtime.InteropServices.OutAttribute()] out V15NetProtocol peProtocol);
        
        /// <summary>
        /// Read-only bool property, marshalled as VARIANT_BOOL, with no setter declared.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(74)]
        bool bConnected
        {
            // Each read queries the native object again; nothing on the managed side stores the
            // value.
            [System.Runtime.InteropServices.DispIdAttribute(74)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
        }
        
        /// <summary>
        /// nFrameNumber is a short, bClearPlaylist marshals as VARIANT_BOOL and the message name as
        /// a BSTR, in that order.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(75)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2SelectFrame([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nFrameNumber, [System.Runtime.InteropServices.InAttribute()] bool bClearPlaylist, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrMessageName);
        
        /// <summary>
        /// There are three out values: the BSTR name is converted to a managed string and the
        /// native BSTR is freed by the marshaller, then plID as an int and pnFrameNumber as a
        /// short.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(76)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2GetRunningMessageName([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] out string pbstrMessageName, out int plID, out short pnFrameNumber);
        
        /// <summary>
        /// nAccessTimeoutSeconds is a short, so the largest timeout that fits is 32767. bSendAsHash
        /// marshals as VARIANT_BOOL, and bstrPassword is a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(77)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2AuthenticateWithPassword([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nAccessTimeoutSeconds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string bstrPassword, [System.Runtime.InteropServices.InAttribute()] bool bSendAsHash);
        
        /// <summary>
        /// Takes the hash as a VARIANT instead of a string, so a byte[] goes out as a SAFEARRAY of
        /// unsigned bytes. The timeout has the same short range as in M2AuthenticateWithPassword.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(78)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2AuthenticateWithHash([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress, [System.Runtime.InteropServices.InAttribute()] short nAccessTimeoutSeconds, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object varHash);
        
        /// <summary>
        /// Address-only call, with the same shape as MdcBlankDisplay and the other single-byte
        /// members.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(79)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:System.Runtime.InteropServices.ComAliasNameAttribute("V15NetLib.V15NetError")]
        V15NetError M2CloseAuthentication([System.Runtime.InteropServices.InAttribute()] byte byDisplayAddress);
        
        /// <summary>
        /// Read/write bool property held by the native object and marshalled as VARIANT_BOOL. It is
        /// the last member, so it occupies the final two vtable slots.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(80)]
        bool bRelaxedValidation
        {
            // The getter converts VARIANT_BOOL back to bool, treating any nonzero value as true.
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            get;
            // Assigning true sends -1 and false sends 0, through the put accessor that shares
            // dispatch ID 80.
            [System.Runtime.InteropServices.DispIdAttribute(80)]
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            set;
        }
    }
}
