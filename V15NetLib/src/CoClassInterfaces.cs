namespace V15NetLib
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interfaces: each takes the GUID of its class's default interface, and CoClass names
    /// the class that creating it makes.
    /// </summary>
    [ComImport, Guid("6A5A077B-DF8C-493C-BA0B-FA9DF6C2648C"), CoClass(typeof(M2StatusClass))]
    public interface M2Status : IM2Status2
    {
    }

    [ComImport, Guid("C6D28D2E-0CD1-43A2-BA59-58746AED4200"), CoClass(typeof(MdcStatusClass))]
    public interface MdcStatus : IMdcStatus2
    {
    }

    [ComImport, Guid("C6A9F9C7-8889-4F2E-9922-E0A126AEA0E4"), CoClass(typeof(MdcMessageListClass))]
    public interface MdcMessageList : IMdcMessageList
    {
    }

    [ComImport, Guid("97CC4821-FC3E-4797-9B0A-D3D47BC0899A"), CoClass(typeof(MdcGraphicListClass))]
    public interface MdcGraphicList : IMdcGraphicList
    {
    }

    [ComImport, Guid("36E7861E-C7A3-48A8-B2E7-44B1CE642971"), CoClass(typeof(ModemListClass))]
    public interface ModemList : IModemList
    {
    }

    [ComImport, Guid("4AF0BF18-6007-48E5-8F2A-16219376F71A"), CoClass(typeof(ServiceDescriptionListClass))]
    public interface ServiceDescriptionList : IServiceDescriptionList
    {
    }

    [ComImport, Guid("2E08EB65-66A2-4B7E-A8E6-A8234A5951B8"), CoClass(typeof(AnyElementsClass))]
    public interface AnyElements : IAnyElements
    {
    }

    /// <summary>
    /// Default interface of MdcStatusClass; it adds no member to IMdcStatus.
    /// </summary>
    [ComImport, Guid("C6D28D2E-0CD1-43A2-BA59-58746AED4200"), TypeLibType((short) 0x10c0)]
    public interface IMdcStatus2
    {
    }

    /// <summary>
    /// An entry that IServiceDescriptionList.AddItem hands back.
    /// </summary>
    [ComImport, Guid("B41DAC37-46F6-4876-83C5-577698B53615"), TypeLibType((short) 0x10c0)]
    public interface ServiceDescription
    {
    }
}
