namespace Privifen.ATF.GetNameService.GetNameServiceReference
{
    /// <summary>
    /// Data contract that IGetNameService.GetDataUsingDataContract takes and returns.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute()]
    public partial class CompositeType
    {
    }
}
