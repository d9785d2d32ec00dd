/*
 * Wraps a COM list object; GetEntry returns one message file's name, creation time, size and
 * running flag for index nEntry in one call, passing nEntry straight through.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace V15NetLib
{
[ComImport()]
[Guid("60FBC209-258C-4651-A3ED-78686646290C")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class MdcMessageListClass : IMdcMessageList, MdcMessageList
{
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
[DispId(1)]
public virtual extern void GetEntry([In] short nEntry, [MarshalAs(UnmanagedType.BStr)] out string pbstrFileName, out DateTime pdateFileCreation, out int plFileSize, out bool pbRunning);
}
}
