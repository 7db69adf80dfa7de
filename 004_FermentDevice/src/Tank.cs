/*
 * Drives up to 30 valves and reads four high/low sensor flags, using MultiPort's framed protocol
 * at even parity, with every frame carrying the fixed address ADDR. Each valve or sensor operation
 * locks the instance, builds one ValveCmd frame with a fresh message id, writes it and waits
 * through GetRes. Open, close and sensor reads resend up to TIMEOUT_NUM times while no reply
 * arrives. Valve states are cached in Valves and change only after a confirmed open or close. When
 * the port is closed and NoConnect is set, open and close update the cache and report success
 * without sending anything.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;

namespace FermentDevice
{
    public class Tank : MultiPort
    {
        #region 变量

        /// <summary>
        /// Passed as the valve number to address every valve at once; open and close then set every
        /// cached entry.
        /// </summary>
        public const ushort ALL_VALVE = 0xFF00;
        public const int MAX_PORT = 30;
        /// <summary>
        /// Sent as the address field of every frame this class builds.
        /// </summary>
        public const ushort ADDR = 0x0A00;
        /// <summary>
        /// Sets the number of send attempts. A resend happens only when GetRes times out, not when
        /// a reply reports failure.
        /// </summary>
        public const int TIMEOUT_NUM = 3;
        /// <summary>
        /// Holds keys 1 to MAX_PORT, filled in the constructor. A successful open or close of any
        /// other number except ALL_VALVE adds a new key.
        /// </summary>
        private Dictionary<ushort, ValveCmd.ValveParam> mValve = new Dictionary<ushort, ValveCmd.ValveParam>();

        #endregion


        #region 属性

        /// <summary>
        /// The baud rate stays at Com's default of 115200; only the parity is changed.
        /// </summary>
        public Tank()
        {
            SetParity(Parity.Even);
            for (int i = 0; i < MAX_PORT; i++)
            {
                mValve.Add((ushort)(i + 1), ValveCmd.ValveParam.SLAVE_VALVE_CLOSE);
            }
        }

        public Dictionary<ushort, ValveCmd.ValveParam> Valves
        {
            get
            {
                return mValve;
            }
        }

        /// <summary>
        /// GetHighLow sets this from the sensor byte of the reply; it is true when the matching bit
        /// is clear.
        /// </summary>
        public bool BHigh
        {
            get;
            set;
        }

        public bool BLow
        {
            get;
            set;
        }

        public bool AHigh
        {
            get;
            set;
        }

        public bool ALow
        {
            get;
            set;
        }

        /// <summary>
        /// True when the last GetHighLow got a reply, and false when it timed out or the port was
        /// closed.
        /// </summary>
        public bool HighLow
        {
            get;
            set;
        }

        public DateTime HighLowTime
        {
            get;
            set;
        }

        /// <summary>
        /// Unknown valve numbers read as closed, and no entry is added for them.
        /// </summary>
        public ValveCmd.ValveParam GetValveStatus(ushort valve)
        {
            if (!mValve.ContainsKey(valve))
            {
                return ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
            }
            return mValve[valve];
        }

        #endregion 属性

        #region 打开阀

        public bool OpenValve(ushort num)
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    // The frame is built once, so every resend repeats the same message id.
                    byte[] buf = ValveCmd.GetCmd(getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_OPEN, num);
                    bool res = false;
                    bool done = true;
                    int i = 0;
                    // i ends as the number of attempts made. A reply on the second try leaves i at
                    // 2, and i > 1 then counts the exchange in TimeoutRepaire.
                    for (; !res && i < TIMEOUT_NUM; i++)
                    {
                        SendLog("打开阀：" + num.ToString());
                        Port.Write(buf, 0, buf.Length);
                        // Byte 13 of the reply is read as a result flag. A value of 0 is counted
                        // and logged as failed; it is an answer, so it is not retried.
                        res = GetRes(buf, (rs) =>
                        {
                            if (rs[13] == 0)
                            {
                                // A reply ends the loop, so one call adds at most one to
                                // FailCount.
                                FailCount++;
                                SendErrorLog($"打开阀{num}失败");
                                done = false;
                            }
                        });
                    }
                    // Returns before the TimeoutRepaire check and the success log, so a refused
                    // command is never counted as a recovered timeout.
                    if (res && !done)
                    {
                        // The cache keeps the valve's last state.
                        SendLog("打开阀" + num.ToString() + "失败\n");
                        return false;
                    }
                    if (res)
                    {
                        if (i > 1)
                        {
                            TimeoutRepaire++;
                        }
                        if (num == ALL_VALVE)
                        {
                            // The keys are copied first so that the dictionary is not written
                            // while its Keys collection is being enumerated.
                            List<ushort> keyList = new List<ushort>(); ;
                            foreach (var key in mValve.Keys)
                            {
                                keyList.Add(key);
                            }
                            foreach (var key in keyList)
                            {
                                mValve[key] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                            }
                        }
                        else
                        {
                            mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                        }
                        SendLog("打开阀" + num.ToString() + "成功\n");
                    }
                    else
                    {
                        // All TIMEOUT_NUM attempts went unanswered, and the cache is left
                        // unchanged.
                        SendLog("打开阀" + num.ToString() + "超时\n");
                        SendErrorLog($"打开阀{num}超时");
                    }
                    return res;
                }
                else
                {
                    // With NoConnect set, the cache is updated as if the device had confirmed, and
                    // true is returned. Otherwise the call returns false with no change.
                    if (NoConnect)
                    {
                        if (num == ALL_VALVE)
                        {
                            List<ushort> keyList = new List<ushort>(); ;
                            foreach (var key in mValve.Keys)
                            {
                                keyList.Add(key);
                            }
                            foreach (var key in keyList)
                            {
                                mValve[key] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                            }
                        }
                        else
                        {
                            mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_OPEN;
                        }
                        return true;
                    }
                    return false;
                }
            }
        }


        #endregion

        #region 关阀

        /// <summary>
        /// Mirrors OpenValve with the close parameter: the same resends, the same failure check on
        /// reply byte 13, the same cache update and the same NoConnect handling.
        /// </summary>
        public bool CloseValve(ushort num)
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    byte[] buf = ValveCmd.GetCmd(getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_VALVE, (byte)ValveCmd.ValveParam.SLAVE_VALVE_CLOSE, num);
                    bool res = false;
                    bool done = true;
                    int i = 0;
                    for (; !res && i < TIMEOUT_NUM; i++)
                    {
                        SendLog("关闭阀：" + num.ToString());
                        Port.Write(buf, 0, buf.Length);
                        res = GetRes(buf, (rs) =>
                        {
                            // Same reply check as OpenValve: a zero at byte 13 means the valve
                            // did not close.
                            if (rs[13] == 0)
                            {
                                FailCount++;
                                SendErrorLog($"关闭阀{num}失败");
                                done = false;
                            }
                        });
                    }
                    if (res && !done)
                    {
                        SendLog("关闭阀" + num.ToString() + "失败\n");
                        return false;
                    }
                    if (res)
                    {
                        if (i > 1)
                        {
                            TimeoutRepaire++;
                        }
                        if (num == ALL_VALVE)
                        {
                            List<ushort> keyList = new List<ushort>(); ;
                            foreach (var key in mValve.Keys)
                            {
                                keyList.Add(key);
                            }
                            foreach (var key in keyList)
                            {
                                mValve[key] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                            }
                        }
                        else
                        {
                            mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                        }
                        SendLog("关闭阀" + num.ToString() + "成功\n");
                    }
                    else
                    {
                        SendLog("关闭阀" + num.ToString() + "超时\n");
                        SendErrorLog($"关闭阀{num}超时");
                    }
                    return res;
                }
                else
                {
                    if (NoConnect)
                    {
                        if (num == ALL_VALVE)
                        {
                            List<ushort> keyList = new List<ushort>(); ;
                            foreach (var key in mValve.Keys)
                            {
                                keyList.Add(key);
                            }
                            foreach (var key in keyList)
                            {
                                mValve[key] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                            }
                        }
                        else
                        {
                            mValve[num] = ValveCmd.ValveParam.SLAVE_VALVE_CLOSE;
                        }
                        return true;
                    }
                    return false;
                }
            }
        }
        #endregion

        #region 获取高低位

        public bool GetHighLow()
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    // 0xFF goes in the value field, and the flags come back in the third byte from
                    // the end of the reply.
                    byte[] buf = ValveCmd.GetCmd(getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_QUERY, (byte)ValveCmd.QueryParam.SLAVE_QRY_SENSOR, (ushort)0xFF);
                    bool res = false;
                    int i = 0;
                    for (; !res && i < TIMEOUT_NUM; i++)
                    {
                        SendLog("获取高低位");
                        Port.Write(buf, 0, buf.Length);
                        res = GetRes(buf, (rs) =>
                        {
                            // Bits 3 to 0 of this byte map to BHigh, BLow, AHigh and ALow, and a
                            // set bit makes the flag false. For 5 (binary 0101), BHigh and AHigh
                            // are true while BLow and ALow are false. A byte of 16 or more fails
                            // the b / 8 == 1 test, so BHigh is then true whatever bit 3 holds.
                            var b = rs[rs.Length - 3];
                            if (b / 8 == 1)
                            {
                                BHigh = false;
                            }
                            else
                            {
                                BHigh = true;
                            }
                            var c = b % 8;
                            if (c / 4 == 1)
                            {
                                BLow = false;
                            }
                            else
                            {
                                BLow = true;
                            }
                            var a = c % 4;
                            if (a / 2 == 1)
                            {
                                AHigh = false;
                            }
                            else
                            {
                                AHigh = true;
                            }
                            if (a % 2 == 1)
                            {
                                ALow = false;
                            }
                            else
                            {
                                ALow = true;
                            }
                            
                        });
                    }
                    // Stamped after the attempts whether or not a reply came, but not when the
                    // port is closed.
                    HighLowTime = DateTime.Now;
                    if (res)
                    {
                        if (i > 1)
                        {
                            TimeoutRepaire++;
                        }
                        SendLog("获取高低位成功\n");
                    }
                    else
                    {
                        SendLog("获取高低位超时\n");
                    }
                    HighLow = res;
                    return res;
                }
                else
                {
                    // Only HighLow is cleared here; the four flags keep their last values.
                    HighLow = false;
                    return false;
                }
            }
        }
        #endregion

        #region 查询阀门

        /// <summary>
        /// Sends one request without resends and returns true only when the third byte from the end
        /// of the reply equals 1. A timeout, a closed port or any other byte value returns false.
        /// The cached Valves entry is not updated.
        /// </summary>
        public bool QueryValve(ushort num)
        {
            lock (this)
            {
                if (Port != null && Port.IsOpen)
                {
                    byte[] buf = ValveCmd.GetCmd(getMessageId(), ADDR, ValveCmd.CmdType.SLAVE_CMD_QUERY, (byte)ValveCmd.QueryParam.SLAVE_QRY_VALVE, num);
                    bool rs = false;
                    SendLog("获取状态：" + num.ToString());
                    Port.Write(buf, 0, buf.Length);
                    GetRes(buf, (res) =>
                    {
                        var b = res[res.Length - 3];
                        rs = (b == 1);
                    });
                    SendLog(rs ? "打开" : "关闭");
                    return rs;
                }
                return false;
            }
        }

        #endregion
    }

    
}
