/*
 * Exposes a serial port's settings and writes string data to it.
 */
namespace TestFixture.Tests.Communications {
  public interface ISerialPort {
    int BaudRate { get; }
    int Port { get; }
    void Write(string data);
  }
}
