namespace Privifen.ATF.GetNameService
{
    /// <summary>
    /// Declares its own Dispose rather than extending IDisposable, so using-blocks cannot release
    /// implementations through this interface.
    /// </summary>
    public interface INameServiceClient
    {
        /// <summary>
        /// Returns the next available name for a component
        /// </summary>
        string GetNextName(string componentCode);

        /// <summary>
        /// Returns the list of components available
        /// </summary>
        string[] GetComponentList();

        /// <summary>
        /// Close all connections to the name service
        /// </summary>
        void Dispose();
    }
}
