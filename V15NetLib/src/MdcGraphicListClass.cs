/*
 * Wraps a COM list object; GetEntry returns one graphic's name, creation time and file size for
 * index nEntry in a single call, passing nEntry straight to the COM object.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace V15NetLib
{
[ComImport()]
[Guid("ADE6D246-3586-460E-B66C-54D0744DE7BA")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class MdcGraphicListClass : IMdcGraphicList, MdcGraphicList
{
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
[DispId(2)]
public virtual extern void GetEntry([In] short nEntry, [MarshalAs(UnmanagedType.BStr)] out string pbstrGraphicName, out DateTime pdateFileCreation, out int plFileSize);
}
}
