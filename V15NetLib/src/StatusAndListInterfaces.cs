/*
 * Declares COM interop views of objects from a type library: a read-only status snapshot of a
 * display, an indexed modem list and a service-description list. None of these interfaces has a
 * managed implementation. The runtime forwards each call to the underlying COM object and marshals
 * the results back. Callers get instances from other objects and then read properties or call
 * methods on them.
 */
namespace V15NetLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The type-library flags 0x10c0 mark the interface as dual, dispatchable and non-extensible.
    /// No InterfaceType attribute is given, so it is treated as dual, and vtable slots follow
    /// declaration order here rather than DispId order. Reordering, removing or inserting members
    /// changes which native slot each getter calls.
    /// </summary>
    [ComImport, Guid("B4E50682-5A85-4CDD-A669-4BC981F8A869"), TypeLibType((short) 0x10c0)]
    public interface IMdcStatus
    {
        /// <summary>
        /// Every member is a getter only. Strings come back as BSTRs, which the marshaler converts
        /// to managed strings and then frees.
        /// </summary>
        [DispId(1)]
        string bstrDisplayName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(1)] get; }

        /// <summary>
        /// DateTime values cross COM as OLE Automation DATE values and are converted to DateTime on
        /// return.
        /// </summary>
        [DispId(0x18)]
        DateTime dateCurrentTime { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x18)] get; }

        [DispId(0x19)]
        DateTime dateLastReset { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x19)] get; }

        /// <summary>
        /// ComAliasName only records the type-library alias for the enum. The value still marshals
        /// as its underlying integer.
        /// </summary>
        [DispId(6)]
        [ComAliasName("V15NetLib.DimmingType")]
        V15NetLib.DimmingType eDimmingType { [return: ComAliasName("V15NetLib.DimmingType")] [MethodImpl(MethodImplOptions.InternalCall), DispId(6)] get; }

        [ComAliasName("V15NetLib.ClockSource")]
        [DispId(0x17)]
        V15NetLib.ClockSource eClockMode { [return: ComAliasName("V15NetLib.ClockSource")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x17)] get; }

        [ComAliasName("V15NetLib.Com2Protocol")]
        [DispId(20)]
        V15NetLib.Com2Protocol eCom2Protocol { [return: ComAliasName("V15NetLib.Com2Protocol")] [DispId(20), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x13)]
        [ComAliasName("V15NetLib.DisplayColor")]
        V15NetLib.DisplayColor eColor { [return: ComAliasName("V15NetLib.DisplayColor")] [MethodImpl(MethodImplOptions.InternalCall), DispId(0x13)] get; }

        [DispId(15)]
        [ComAliasName("V15NetLib.DisplayTechnology")]
        V15NetLib.DisplayTechnology eDisplayTechnology { [return: ComAliasName("V15NetLib.DisplayTechnology")] [MethodImpl(MethodImplOptions.InternalCall), DispId(15)] get; }

        [DispId(13)]
        int lBytesFree { [MethodImpl(MethodImplOptions.InternalCall), DispId(13)] get; }

        [DispId(4)]
        int lSerialNumber { [MethodImpl(MethodImplOptions.InternalCall), DispId(4)] get; }

        [DispId(8)]
        bool bMessagesRunning { [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] get; }

        [DispId(10)]
        bool bScheduleRunning { [DispId(10), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(12)]
        byte byErrorFlags { [MethodImpl(MethodImplOptions.InternalCall), DispId(12)] get; }

        [DispId(14)]
        string bstrDefaultMessage { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(14)] get; }

        [DispId(9)]
        string bstrCurrentMessage { [return: MarshalAs(UnmanagedType.BStr)] [DispId(9), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(11)]
        string bstrSchedule { [return: MarshalAs(UnmanagedType.BStr)] [DispId(11), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(7)]
        short nBrightnessLevel { [DispId(7), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(2)]
        short nDisplayVersionMajor { [DispId(2), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(3)]
        short nDisplayVersionMinor { [MethodImpl(MethodImplOptions.InternalCall), DispId(3)] get; }

        [DispId(0x15)]
        short nCom2Parameter { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x15)] get; }

        [DispId(0x10)]
        short nParam1 { [DispId(0x10), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x11)]
        short nParam2 { [DispId(0x11), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x12)]
        short nParam3 { [DispId(0x12), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(0x16)]
        short nTemperatureOffset { [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall)] get; }

        [DispId(5)]
        short nTemperature { [DispId(5), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [ComImport, Guid("36E7861E-C7A3-48A8-B2E7-44B1CE642971"), TypeLibType((short) 0x10c0)]
    public interface IModemList
    {
        /// <summary>
        /// Selects an entry by nEntry and returns two values through out parameters. The BSTR
        /// description is converted to a managed string.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void GetEntry([In] short nEntry, [MarshalAs(UnmanagedType.BStr)] out string pbstrModemDescription, out int plPermanentLineID);
    }

    [ComImport, Guid("4AF0BF18-6007-48E5-8F2A-16219376F71A"), TypeLibType((short) 0x10c0)]
    public interface IServiceDescriptionList
    {
        /// <summary>
        /// TypeLibFunc 0x40 marks the method hidden in the type library. The method takes no input.
        /// pVal receives a COM interface pointer, which the marshaler wraps as ServiceDescription.
        /// </summary>
        [TypeLibFunc((short) 0x40), DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void AddItem([MarshalAs(UnmanagedType.Interface)] out ServiceDescription pVal);
    }
}
