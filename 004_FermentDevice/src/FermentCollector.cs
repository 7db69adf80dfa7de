/*
 * Polls sensor slaves over Modbus RTU at 9600 baud on the serial port inherited from Com. Each Get
 * method takes a slave address and reads a block of holding registers starting at register 0. It
 * scales chosen registers into a double array and files that array, with a timestamp and a state,
 * in StatusDict under the address. The methods only return whether the read succeeded, so callers
 * read the values from StatusDict afterwards. Every Get method locks the instance, so reads on one
 * collector never overlap on the port.
 */
using Modbus.Device;
using Modbus.Utility;
using System;
using System.Collections.Generic;

namespace FermentDevice
{
    public class FermentCollector : Com
    {
        /// <summary>
        /// This field is separate from the Log event inherited from Com. In this class only GetYH
        /// invokes it, passing the raw register values.
        /// </summary>
        public Action<string> Log;

        #region CollectorStatus

        /// <summary>
        /// Holds the last outcome of polling one slave address; State takes one of the three
        /// constants below.
        /// </summary>
        public class CollectorStatus
        {
            /// <summary>
            /// The Get methods set STATE_NORMAL after a successful read, STATE_TIMEOUT when the
            /// read threw, and STATE_COM when the port was not open.
            /// </summary>
            public const int STATE_NORMAL = 0;
            public const int STATE_TIMEOUT = 1;
            public const int STATE_COM = 2;

            public DateTime LastTime
            {
                get;
                set;
            }

            public int State
            {
                get;
                set;
            }

            /// <summary>
            /// Set only on a successful read. After a failure it still holds the previous values,
            /// or null if the address never succeeded, so check State and LastTime before using it.
            /// </summary>
            public double[] Data
            {
                get;
                set;
            }
        }

        #endregion

        #region 变量

        /// <summary>
        /// Keyed by slave address. An entry is created on the first poll of an address, whether or
        /// not the poll succeeds, and entries are never removed.
        /// </summary>
        private Dictionary<int, CollectorStatus> mStatusDict = new Dictionary<int, CollectorStatus>();

        #endregion CollectorStatus

        public FermentCollector()
        {
            SetBaudRate(9600);
        }

        #region 属性

        public Dictionary<int, CollectorStatus> StatusDict
        {
            get
            {
                return mStatusDict;
            }
        }

        #endregion 属性

        /// <summary>
        /// Creates the entry on first use, then stamps LastTime with the local time and overwrites
        /// State. Data is left for the caller to set.
        /// </summary>
        private void markState(int addr, int status = CollectorStatus.STATE_NORMAL)
        {
            if (!StatusDict.ContainsKey(addr))
            {
                StatusDict[addr] = new CollectorStatus();
            }
            StatusDict[addr].LastTime = DateTime.Now;
            StatusDict[addr].State = status;
        }

        /// <summary>
        /// Reads four registers and keeps the first two divided by 10, so raw 253 becomes 25.3. The
        /// cast to byte keeps only the low eight bits of addr, so 257 polls slave 1.
        /// </summary>
        public bool GetTemp(int addr)
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    try
                    {
                        //从站创建
                        IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(Port);
                        //读取超时时间
                        master.Transport.ReadTimeout = 500;
                        //读取寄存器
                        var res = master.ReadHoldingRegisters((byte)addr, 0, 4);
                        double[] data = new double[2];
                        data[0] = res[0] / 10.0;
                        data[1] = res[1] / 10.0;
                        markState(addr);
                        StatusDict[addr].Data = data;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        // Any exception, including a read that exceeds the 500 ms timeout or a bad
                        // reply, is recorded as STATE_TIMEOUT.
                        markState(addr, CollectorStatus.STATE_TIMEOUT);
                        return false;
                    }
                }
                else
                {
                    // When the port is missing or closed, nothing is sent and only the state is
                    // recorded.
                    markState(addr, CollectorStatus.STATE_COM);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads six registers as three pairs. ModbusUtility.GetSingle joins each pair into a
        /// 32-bit float, and the second float is multiplied by 100.
        /// </summary>
        public bool GetO2(int addr)
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    try
                    {
                        //从站创建
                        IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(Port);
                        //读取超时时间
                        master.Transport.ReadTimeout = 500;
                        //读取寄存器
                        var res = master.ReadHoldingRegisters((byte)addr, 0, 6);
                        double[] data = new double[3];
                        data[0] = ModbusUtility.GetSingle(res[0], res[1]);
                        data[1] = ModbusUtility.GetSingle(res[2], res[3]) * 100;
                        data[2] = ModbusUtility.GetSingle(res[4], res[5]);
                        markState(addr);
                        StatusDict[addr].Data = data;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        markState(addr, CollectorStatus.STATE_TIMEOUT);
                        return false;
                    }
                }
                else
                {
                    markState(addr, CollectorStatus.STATE_COM);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads six registers and logs all six raw through the Log field. Only the first two are
        /// kept, as res[0]/100 and res[1]/10, so 1234 and 456 give 12.34 and 45.6.
        /// </summary>
        public bool GetYH(int addr)
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    try
                    {
                        //从站创建
                        IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(Port);
                        //读取超时时间
                        master.Transport.ReadTimeout = 500;
                        //读取寄存器
                        var res = master.ReadHoldingRegisters((byte)addr, 0, 6);
                        Log?.Invoke($"{res[0]}-{res[1]}-{res[2]}-{res[3]}-{res[4]}-{res[5]}");
                        double[] data = new double[2];
                        data[0] = res[0] / 100.0;
                        data[1] = res[1] / 10.0;
                        markState(addr);
                        StatusDict[addr].Data = data;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        markState(addr, CollectorStatus.STATE_TIMEOUT);
                        return false;
                    }
                }
                else
                {
                    markState(addr, CollectorStatus.STATE_COM);
                    return false;
                }
            }
        }

        /// <summary>
        /// Reads eight registers. Register 4 divided by 1000 goes first, followed by registers 2,
        /// 3, 5 and 6 unscaled, so raw 2500 at register 4 gives 2.5.
        /// </summary>
        public bool GetDeep(int addr)
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    try
                    {
                        //从站创建
                        IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(Port);
                        //读取超时时间
                        master.Transport.ReadTimeout = 500;
                        //读取寄存器
                        var res = master.ReadHoldingRegisters((byte)addr, 0, 8);
                        double[] data = new double[5];
                        data[0] = res[4] / 1000.0;
                        data[1] = res[2];
                        data[2] = res[3];
                        data[3] = res[5];
                        data[4] = res[6];
                        markState(addr);
                        StatusDict[addr].Data = data;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        markState(addr, CollectorStatus.STATE_TIMEOUT);
                        return false;
                    }
                }
                else
                {
                    markState(addr, CollectorStatus.STATE_COM);
                    return false;
                }
            }
        }
        /// <summary>
        /// The three registers become res[0]/100, res[1]/100 and res[2]/10. Slots 3 and 4 of the
        /// five-element array stay 0.0.
        /// </summary>
        public bool GetNH(int addr)
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    try
                    {
                        //从站创建
                        IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(Port);
                        //读取超时时间
                        master.Transport.ReadTimeout = 500;
                        //读取寄存器
                        var res = master.ReadHoldingRegisters((byte)addr, 0, 3);
                        double[] data = new double[5];
                        data[0] = res[0] / 100.0;
                        data[1] = res[1] / 100.0;
                        data[2] = res[2] / 10.0;
                        markState(addr);
                        StatusDict[addr].Data = data;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        markState(addr, CollectorStatus.STATE_TIMEOUT);
                        return false;
                    }
                }
                else
                {
                    markState(addr, CollectorStatus.STATE_COM);
                    return false;
                }
            }
        }

        /// <summary>
        /// Of the six registers read, only register 2 (divided by 100) and register 4 (divided by
        /// 10) are kept, so raw 712 and 251 give 7.12 and 25.1.
        /// </summary>
        public bool GetPH(int addr)
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    try
                    {
                        //从站创建
                        IModbusSerialMaster master = ModbusSerialMaster.CreateRtu(Port);
                        //读取超时时间
                        master.Transport.ReadTimeout = 500;
                        //读取寄存器
                        var res = master.ReadHoldingRegisters((byte)addr, 0, 6);
                        double[] data = new double[2];
                        data[0] = res[2] / 100.0;
                        data[1] = res[4] / 10.0;
                        markState(addr);
                        StatusDict[addr].Data = data;
                        return true;
                    }
                    catch (Exception ex)
                    {
                        markState(addr, CollectorStatus.STATE_TIMEOUT);
                        return false;
                    }
                }
                else
                {
                    markState(addr, CollectorStatus.STATE_COM);
                    return false;
                }
            }
        }
    }
}
