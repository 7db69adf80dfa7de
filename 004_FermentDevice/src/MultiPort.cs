/*
 * Adds request and reply handling on top of Com for a framed serial protocol. getMessageId hands
 * out rolling message numbers, and GetRes waits for a reply after a request has been written. The
 * counters and the ErrorLog event give callers failure statistics.
 */
using System;
using System.IO.Ports;

namespace FermentDevice
{
    public class MultiPort : Com
    {
        #region 变量

        private int mMessageId = 10000;
        public const string ERROR_TIMEOUT = "响应超时";
        private const int LOCK_TIME = 500;

        #endregion 变量

        #region 属性

        /// <summary>
        /// Increments first and wraps after 20000, so ids run from 10001 to 20000 and then restart
        /// at 10000.
        /// </summary>
        protected int getMessageId()
        {
            mMessageId++;
            if (mMessageId > 20000)
            {
                mMessageId = 10000;
            }
            return mMessageId;
        }

        protected bool GetRes(byte[] send)
        {
            return GetRes(send, null);
        }

        protected bool GetRes(byte[] send, Action<byte[]> callback)
        {
            DateTime dateTime = DateTime.Now;
            // A timeout message left from an earlier exchange is cleared, while any other Error
            // text is kept.
            if (ERROR_TIMEOUT == Error)
            {
                Error = null;
            }
            if (IsDebug)
            {
                SendLog($"发送数据：{BitConverter.ToString(send)}");
            }
            while (true)
            {
                if (DateTime.Now > dateTime.AddMilliseconds(LOCK_TIME))
                {
                    Error = ERROR_TIMEOUT;
                    TimeoutError++;
                    if (IsDebug)
                    {
                        SendLog("响应超时：" + BitConverter.ToString(send).Replace("-", " "));
                    }
                    return false;
                }
                var len = Port.BytesToRead;
                // A reply counts once at least as many bytes as the request are waiting, and the
                // bytes buffered at that moment are read. With a null send, the 500 ms timeout is
                // the only way out.
                if (send != null && len >= send.Length)
                {
                    byte[] buf = new byte[len];
                    Port.Read(buf, 0, len);
                    // The callback runs only for 16-byte requests, which is the length of the
                    // single-command frames that ValveCmd.GetCmd builds.
                    if (send.Length == 16 && callback != null)
                    {
                        callback(buf);
                    }
                    if (IsDebug)
                    {
                        SendLog($"返回数据({len}),{BitConverter.ToString(buf)}");
                    }
                    break;
                }
            }
            return true;
        }

        public int TimeoutError
        {
            get;
            set;
        }

        public int TimeoutRepaire
        {
            get;
            set;
        }

        public int FailCount
        {
            get;
            set;
        }

        public event Action<string> ErrorLog;
        public void SendErrorLog(string txt)
        {
            if (ErrorLog != null)
            {
                ErrorLog(txt);
            }
        }

        #endregion 属性
    }
}
