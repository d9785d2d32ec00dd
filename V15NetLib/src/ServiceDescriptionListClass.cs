/*
 * Wraps a COM list object whose AddItem hands back a ServiceDescription through an out parameter
 * marshaled as a COM interface pointer; TypeLibFunc 0x40 is the FHidden flag, which hides the
 * method from type-library browsers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace V15NetLib
{
[ComImport()]
[Guid("ABBD6ED6-701C-4C58-A16F-5EAFDD2E1E8B")]
[ClassInterface(ClassInterfaceType.None)]
[TypeLibType(TypeLibTypeFlags.FCanCreate)]
public class ServiceDescriptionListClass : IServiceDescriptionList, ServiceDescriptionList
{
[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
[DispId(2)]
[TypeLibFunc((short)0x40)]
public virtual extern void AddItem([MarshalAs(UnmanagedType.Interface)] out ServiceDescription pVal);
}
}
