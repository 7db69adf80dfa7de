/*
 * Polls one connection record on its own thread. A Kind 1 record calls GetPH once for each
 * distinct PhAddr among the ferment records tied to that collector; any other kind calls
 * GetHighLow on the main with the same Id. Every pass ends with a one-second pause. Start creates
 * the thread once, and Stop only clears the flag, so the thread ends after its current pass.
 */
using FermentDb.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace FermentCore
{
    /// <summary>
    /// 不同节点连接监控任务管理器
    /// </summary>
    public class ComTask
    {
        ComModel mData;
        public ComTask(ComModel comModel)
        {
            mData = comModel;
        }
        Thread mThread;
        bool mIsRun;

        private void task()
        {
            while (mIsRun)
            {
                try
                {
                    if (mData.Kind == 1)
                    {
                        runCollector();
                    }
                    else
                    {
                        runMain();
                    }
                }
                catch (Exception)
                {
                    Thread.Sleep(1000);
                }
            }
        }
        private void runCollector()
        {
            List<int> list = new List<int>();
            foreach (var item in FermentDb.FermentData.GetListByCollector(mData.Id))
            {
                try
                {
                    if (list.Contains(item.PhAddr))
                    {
                        continue;
                    }
                    DeviceManager.Collectors[mData.Id].GetPH(item.PhAddr);

                }
                catch (Exception)
                { }
                // The address is recorded even after a failed read. An address shared by several
                // records is therefore tried at most once per pass, whether the read failed or
                // not.
                list.Add(item.PhAddr);
            }
            Thread.Sleep(1000);
        }
        private void runMain()
        {
            // Throws while DeviceManager has not yet created this main; the exception lands in
            // task, which pauses one second before the next try.
            DeviceManager.Mains[mData.Id].GetHighLow();
            Thread.Sleep(1000);
        }
        public void Start()
        {
            // A second Start while the thread runs does nothing.
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }
        public void Stop()
        {
            mIsRun = false;
        }
    }
}
