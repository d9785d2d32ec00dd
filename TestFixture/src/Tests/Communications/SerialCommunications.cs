/*
 * Sends text over a numbered COM port at a given baud rate and exposes both values read-only
 * through ISerialPort. No connection is kept between calls: each Write builds, opens and closes
 * its own port.
 */
using System;

namespace TestFixture.Tests.Communications
{
    public class SerialCommunications : ISerialPort
    {
        #region Private members

        int port;

        #endregion

        #region Constructors and Destructors
        //http://msdn.microsoft.com/en-us/library/system.io.ports.serialport(VS.80).aspx
        public SerialCommunications(int port, int baudRate)
        {
            this.port = port;
            this.baudRate = baudRate;
        }
		#endregion

		#region Functions

        /// <summary>
        /// Opens "COM" plus the port number, so port 3 gives COM3. The finally block closes the
        /// port even when Open or Write throws, so the port is not left open after a failed write.
        /// </summary>
        public void Write(string data)
        {
            System.IO.Ports.SerialPort serialPort = null;

            try
            {
                serialPort = new System.IO.Ports.SerialPort(String.Format("COM{0}", port), baudRate);
                serialPort.Open();
                serialPort.Write(data);
            }
            finally
            {
                if (serialPort != null)
                {
                    serialPort.Close();
                }
            }
         }
        #endregion



        #region ISerialPort Members


        public int BaudRate
        {
            get { return baudRate; }
        }

        int baudRate = 19200;

        public int Port
        {
            get { return port; }
        }

        #endregion
    }
}
