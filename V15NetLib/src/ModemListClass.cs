/*
 * Wraps a COM list object; GetEntry returns one modem's description and permanent line ID for
 * index nEntry in a single call, and DispId 2 serves late-bound callers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace V15NetLib
{
[ComImport()]
[Guid("5F6C7B39-F9FD-434E-BF24-09793A334F02")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class ModemListClass : IModemList, ModemList
{
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
[DispId(2)]
public virtual extern void GetEntry([In] short nEntry, [MarshalAs(UnmanagedType.BStr)] out string pbstrModemDescription, out int plPermanentLineID);
}
}
