/*
 * Keeps serial devices for the connection records on one background thread. When a refresh is
 * pending, it closes and drops all devices, then builds a Tank for each Kind 0 record and a
 * collector for each Kind 1 record and opens its port. On every pass it reopens any closed device
 * and sets IsFault when one is still closed. Other threads reach the devices through Mains and
 * Collectors, keyed by record Id. UpdateCom only marks a refresh, which the loop carries out on
 * its next pass.
 */
using FermentDb.Models;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

namespace FermentCore
{
    /// <summary>
    /// 设备管理器
    /// </summary>
    public class DeviceManager
    {
        /// <summary>
        /// Holds every row from the last refresh, of any kind. The reopen steps look up a device's
        /// port name here by its Id.
        /// </summary>
        static Dictionary<int, ComModel> mCom = new Dictionary<int, ComModel>();
        // The polling, control and screen threads read these while this thread rebuilds them.
        static ConcurrentDictionary<int, FermentDevice.FermentCollector> mCollectors = new ConcurrentDictionary<int, FermentDevice.FermentCollector>();
        static ConcurrentDictionary<int, FermentDevice.Tank> mMains = new ConcurrentDictionary<int, FermentDevice.Tank>();
        public static ConcurrentDictionary<int, FermentDevice.FermentCollector> Collectors
        {
            get
            {
                return mCollectors;
            }
        }
        public static ConcurrentDictionary<int, FermentDevice.Tank> Mains
        {
            get
            {
                return mMains;
            }
        }
        public static bool IsFault { get; private set; }
        static bool mUpdateCom = true;//是否需要刷新节点

        private static void task()
        {
            while (mIsRun)
            {
                try
                {
                    #region 设备连接
                    // If the rebuild throws partway, for example when mCom.Add meets a repeated
                    // Id, this flag stays set. The whole rebuild then runs again on the next pass.
                    if (mUpdateCom)
                    {
                        // Old devices are closed and removed before new ones are built. Each Id
                        // then maps to a fresh object opened on the port now stored for it.
                        clearDevice();
                        mCom.Clear();
                        foreach (var item in FermentDb.ComData.GetList())
                        {
                            mCom.Add(item.Id, item);
                            if (item.Kind == 0)
                            {
                                mMains.TryAdd(item.Id, new FermentDevice.Tank());
                                mMains[item.Id].Open(item.Com);
                            }
                            else if (item.Kind == 1)
                            {
                                mCollectors.TryAdd(item.Id, new FermentDevice.FermentCollector());
                                mCollectors[item.Id].Open(item.Com);
                            }
                        }
                        mUpdateCom = false;
                    }
                    // A device whose port failed to open, or has since closed, is tried again here
                    // on every pass, using the port name saved at the last refresh.
                    foreach (var item in mMains)
                    {
                        if (!item.Value.IsOpen)
                        {
                            item.Value.Open(mCom[item.Key].Com);
                        }
                    }
                    foreach (var item in mCollectors)
                    {
                        if (!item.Value.IsOpen)
                        {
                            item.Value.Open(mCom[item.Key].Com);
                        }
                    }
                    // Example: two open mains and one closed collector give true, and with no
                    // devices at all the value stays false. Collectors are scanned only when every
                    // main is open.
                    bool isfault = false;
                    foreach (var item in mMains)
                    {
                        if (!item.Value.IsOpen)
                        {
                            isfault = true;
                            break;
                        }
                    }
                    if (!isfault)
                    {
                        foreach (var item in mCollectors)
                        {
                            if (!item.Value.IsOpen)
                            {
                                isfault = true;
                                break;
                            }
                        }
                    }
                    IsFault = isfault;
                    #endregion
                }
                catch (Exception)
                { }
                Thread.Sleep(1000);
            }
        }
        private static void clearDevice()
        {
            foreach (var item in mCollectors)
            {
                item.Value.Close();
            }
            mCollectors.Clear();
            foreach (var item in mMains)
            {
                item.Value.Close();
            }
            mMains.Clear();
        }
        static Thread mThread;
        static bool mIsRun;
        public static void Start()
        {
            if (!mIsRun)
            {
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }
        /// <summary>
        /// After the loop is flagged and aborted, both dictionaries are closed and emptied. Lookups
        /// in Mains or Collectors then throw until devices are built again.
        /// </summary>
        public static void Stop()
        {
            mIsRun = false;
            if (mThread != null)
            {
                mThread.Abort();
            }
            clearDevice();
        }
        /// <summary>
        /// Only sets the flag. Callers see the new devices after the loop's next pass, up to about
        /// a second later.
        /// </summary>
        public static void UpdateCom()
        {
            mUpdateCom = true;
        }
    }
}
