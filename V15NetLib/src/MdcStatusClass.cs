/*
 * Declares a COM runtime-callable wrapper whose members are all explicit IMdcStatus property
 * getters, so an instance exposes nothing until it is cast to IMdcStatus. Each getter is extern
 * with the InternalCall and Runtime flags, so the CLR routes the read to the COM object's
 * interface and marshals the result back. Every property access is its own COM call, and there is
 * no managed state or caching between reads.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace V15NetLib
{
/// <summary>
/// ComImport with this Guid makes new MdcStatusClass() activate the COM class by its class ID;
/// ClassInterfaceType.None leaves the implemented interfaces as the only way to reach members.
/// </summary>
[ComImport()]
[Guid("209AD185-82F1-435B-A9AF-530EF37D0C0F")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class MdcStatusClass : IMdcStatus2, MdcStatus, IMdcStatus
{
/// <summary>
/// BStr return: the marshaler copies the COM BSTR into a managed string and frees the BSTR; the
/// other string properties below work the same way.
/// </summary>
extern string IMdcStatus.bstrDisplayName {
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IMdcStatus.nDisplayVersionMajor {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IMdcStatus.nDisplayVersionMinor {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern int IMdcStatus.lSerialNumber {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IMdcStatus.nTemperature {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
/// <summary>
/// ComAliasName only records the type-library alias; the value marshals as the DimmingType enum's
/// integer.
/// </summary>
[ComAliasName("V15NetLib.DimmingType")]
extern DimmingType IMdcStatus.eDimmingType {
[return: ComAliasName("V15NetLib.DimmingType")]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IMdcStatus.nBrightnessLevel {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern bool IMdcStatus.bMessagesRunning {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern string IMdcStatus.bstrCurrentMessage {
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern bool IMdcStatus.bScheduleRunning {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern string IMdcStatus.bstrSchedule {
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
/// <summary>
/// Returned as one raw byte; nothing here splits it into separate flags.
/// </summary>
extern byte IMdcStatus.byErrorFlags {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern int IMdcStatus.lBytesFree {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern string IMdcStatus.bstrDefaultMessage {
[return: MarshalAs(UnmanagedType.BStr)]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
[ComAliasName("V15NetLib.DisplayTechnology")]
extern DisplayTechnology IMdcStatus.eDisplayTechnology {
[return: ComAliasName("V15NetLib.DisplayTechnology")]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IMdcStatus.nParam1 {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IMdcStatus.nParam2 {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IMdcStatus.nParam3 {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
[ComAliasName("V15NetLib.DisplayColor")]
extern DisplayColor IMdcStatus.eColor {
[return: ComAliasName("V15NetLib.DisplayColor")]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
[ComAliasName("V15NetLib.Com2Protocol")]
extern Com2Protocol IMdcStatus.eCom2Protocol {
[return: ComAliasName("V15NetLib.Com2Protocol")]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IMdcStatus.nCom2Parameter {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern short IMdcStatus.nTemperatureOffset {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
/// <summary>
/// Named eClockMode here but typed ClockSource, the same enum that M2StatusClass returns from
/// eClockSource.
/// </summary>
[ComAliasName("V15NetLib.ClockSource")]
extern ClockSource IMdcStatus.eClockMode {
[return: ComAliasName("V15NetLib.ClockSource")]
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
/// <summary>
/// Like the other DateTime getters, the marshaler converts this from a COM DATE value.
/// </summary>
extern DateTime IMdcStatus.dateCurrentTime {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
extern DateTime IMdcStatus.dateLastReset {
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
get;
}
}
}
