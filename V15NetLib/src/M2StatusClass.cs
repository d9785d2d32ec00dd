/*
 * Declares a COM runtime-callable wrapper through which callers read a status record from the COM
 * class identified by the Guid below. The class has no managed body: every member is extern with
 * the InternalCall and Runtime flags, so the CLR forwards each call to the COM object's interface
 * and marshals the results back. GetSubType is the only public member. The properties are explicit
 * IM2Status implementations, reachable only after casting the instance to IM2Status, and each
 * property read is a separate call into the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace V15NetLib
{
/// <summary>
/// ComImport with this Guid makes new M2StatusClass() activate the COM class by its class ID rather
/// than build a managed instance; FCanCreate marks it creatable, and ClassInterfaceType.None means
/// no class interface is generated, so members are reached only through the listed interfaces.
/// </summary>
[ComImport()]
[Guid("30938EFD-FB63-4897-B314-CF9FFB216D0B")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class M2StatusClass : IM2Status2, M2Status, IM2Status
{
/// <summary>
/// Fills seven out values in one COM call, so colour, depth, size, position and pitch for the entry
/// at lIndex arrive together; DispId 30 identifies the method to late-bound IDispatch callers. No
/// managed code checks lIndex, and a failing HRESULT from the COM object is raised as an exception
/// by the interop layer.
/// </summary>
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
[DispId(30)]
public virtual extern void GetSubType([In] int lIndex, [ComAliasName("V15NetLib.DisplayColor")] out DisplayColor peDisplayColor, out int plColorDepth, out short pnHeight, out short pnWidth, out short pnX, out short pnY, out short pnPixelPitch);
/// <summary>
/// Explicit implementation, so a caller must hold an IM2Status reference to read it; the BStr
/// return attribute makes the marshaler copy the COM BSTR into a managed string and free the BSTR.
/// </summary>
extern string IM2Status.bstrDisplayDescription {
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern string IM2Status.bstrVersion {
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IM2Status.nWidth {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IM2Status.nHeight {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
/// <summary>
/// ComAliasName keeps the type library's alias name for tools; the value itself marshals as the
/// DisplayColor enum's underlying integer.
/// </summary>
[ComAliasName("V15NetLib.DisplayColor")]
extern DisplayColor IM2Status.eColor {
[return: ComAliasName("V15NetLib.DisplayColor")]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern int IM2Status.lColorDepth {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
[ComAliasName("V15NetLib.DisplayTechnology")]
extern DisplayTechnology IM2Status.eTechnology {
[return: ComAliasName("V15NetLib.DisplayTechnology")]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IM2Status.nTemperatureOffset {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IM2Status.nTemperature {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern int IM2Status.lFreeMemory {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern int IM2Status.lFragmentedMemory {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern int IM2Status.lTotalMemory {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern byte IM2Status.byLogFilePercent {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern byte IM2Status.byBrightnessLevel {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
[ComAliasName("V15NetLib.DimmingType")]
extern DimmingType IM2Status.eDimmingType {
[return: ComAliasName("V15NetLib.DimmingType")]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern string IM2Status.bstrCurrentMessage {
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern int IM2Status.lCurrentMessageID {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IM2Status.nCurrentFrame {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern string IM2Status.bstrCurrentSchedule {
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
/// <summary>
/// By default COM interop converts a DateTime return from an OLE Automation DATE, which is a
/// double, so the marshaler does the conversion here.
/// </summary>
extern DateTime IM2Status.dateTime {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern bool IM2Status.bDSTEnabled {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern bool IM2Status.bDSTActive {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IM2Status.nTimeZoneOffset {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
[ComAliasName("V15NetLib.ClockSource")]
extern ClockSource IM2Status.eClockSource {
[return: ComAliasName("V15NetLib.ClockSource")]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern int IM2Status.lTotalVolatileMemory {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern int IM2Status.lFreeVolatileMemory {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
}
}
