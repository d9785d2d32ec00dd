/*
 * Runtime Ethernet connection settings (IP address and port) that the parts parser builds from
 * configuration.
 */
namespace TestFixture.Utilities
{
    public class EthernetCommunication : Communication
    {
        public string IPAddress { get; set; }
        public short Port { get; set; }
    }
}
