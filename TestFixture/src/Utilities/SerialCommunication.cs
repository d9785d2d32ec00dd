/*
 * Runtime serial connection settings (port number and baud rate) that the parts parser builds from
 * configuration.
 */
namespace TestFixture.Utilities
{
    public class SerialCommunication : Communication
    {
        public short Port { get; set; }
        public int BaudRate { get; set; }
    }
}
