/*
 * Wraps one System.IO.Ports serial port for the device classes that derive from it. Subclasses set
 * the baud rate and parity, callers open a port by name, and subclasses talk through the protected
 * Port. Error holds status text, which Open clears to null on success, and ConnectError counts
 * failed opens.
 */
using System;
using System.IO.Ports;

namespace FermentDevice
{
    public class Com
    {
        #region 变量

        /// <summary>
        /// Stays at its default, Parity.None, unless a subclass calls SetParity before Open.
        /// </summary>
        private Parity mParity;
        private SerialPort mPort;
        private int mBaudRate = 115200;
        private const int PORT_TIMEOUT = 1000;

        #endregion

        #region Propert

        public Com()
        {
            Error = "未连接";
        }

        protected SerialPort Port
        {
            get { return mPort; }
        }

        /// <summary>
        /// Takes effect only at the next Open, which copies the value into a new port; SetParity
        /// works the same way.
        /// </summary>
        protected void SetBaudRate(int baudRate)
        {
            mBaudRate = baudRate;
        }

        protected void SetParity(Parity parity)
        {
            mParity = parity;
        }

        public string Error
        {
            get;
            set;
        }

        public int ConnectError
        {
            get;
            set;
        }

        public bool NoConnect
        {
            get;
            set;
        }

        public bool IsDebug
        {
            get;
            set;
        }

        #endregion Propert

        #region SendLog

        public event Action<string> Log;

        protected void SendLog(string log)
        {
            if (Log != null)
            {
                Log(log);
            }
        }

        #endregion

        #region Open

        public void Open(string comName)
        {
            try
            {
                // Closing first lets Open be called again to switch ports, and the previous
                // SerialPort is then replaced.
                Close();
                mPort = new SerialPort();
                mPort.PortName = comName;
                mPort.Parity = mParity;
                mPort.BaudRate = mBaudRate;
                mPort.ReadTimeout = PORT_TIMEOUT;
                mPort.WriteTimeout = PORT_TIMEOUT;
                mPort.Open();
                Error = null;
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing or busy port, is swallowed here. Callers see it
                // only through Error, ConnectError and IsOpen.
                ConnectError++;
                Error = "无连接";
            }
        }

        #endregion

        #region Close

        public void Close()
        {
            // A null or already closed port is left alone, so Close can run before the first Open.
            if (mPort != null && mPort.IsOpen)
            {
                mPort.Close();
                Error = "未连接设备";
            }
        }

        #endregion

        #region 属性

        public bool IsOpen
        {
            get
            {
                if (mPort != null && mPort.IsOpen)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        #endregion
    }
}
