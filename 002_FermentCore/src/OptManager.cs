/*
 * Lets the operator switch relay ports on the main boards for ferment and dosing records, and runs
 * an automatic loop that switches them back off. Each toggle reads the record's flag in
 * mFermentStatus or mDosingStatus and sends an open or close through DeviceManager.Mains. It flips
 * the flag only when the board reports success, and returns an empty string on success or a short
 * message otherwise. A background thread started by Start checks level sensors once a second and
 * closes ports whose flags are set, clearing the same flags, so both paths share these
 * dictionaries. The flags record what this code switched, not a state read back from the board.
 */
using FermentDevice;
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace FermentCore
{
    /// <summary>
    /// 控制管理器
    /// </summary>
    public class OptManager
    {
        /// <summary>
        /// 发酵液运行状态信息
        /// </summary>
        public class FermentStatusInfo
        {
            /// <summary>
            /// Each flag turns true once the matching toggle's open commands all succeed. It turns
            /// false once that toggle's close commands, or the control loop's automatic stop,
            /// succeed.
            /// </summary>
            public bool IsStir { get; set; }
            public bool IsDeliver { get; set; }
            public bool IsCold { get; set; }
            public bool IsHeat { get; set; }
            public bool IsHot { get; set; }
            public bool IsDosing { get; set; }
            public bool IsExpel { get; set; }
            public bool IsReflux { get; set; }
        }
        /// <summary>
        /// 配液运行状态信息
        /// </summary>
        public class DosingStatusInfo
        {
            /// <summary>
            /// These flags have the same meaning for dosing records. In this class the loop can
            /// clear IsCold and IsHot, while IsStir and IsExpel change only through the toggles.
            /// </summary>
            public bool IsStir { get; set; }
            public bool IsCold { get; set; }
            public bool IsHot { get; set; }
            public bool IsExpel { get; set; }
        }
        /// <summary>
        /// Entries appear on first use by makeFermentStatus, so an absent key means nothing has
        /// been switched for that record. Operator toggles add entries while the control loop
        /// reads them on its own thread.
        /// </summary>
        static ConcurrentDictionary<int, FermentStatusInfo> mFermentStatus = new ConcurrentDictionary<int, FermentStatusInfo>();//发酵液状态
        /// <summary>
        /// Keyed by dosing record Id and filled on first use by makeDosingStatus. A ferment record
        /// and a dosing record with the same Id have separate entries, because they live in
        /// different dictionaries.
        /// </summary>
        static ConcurrentDictionary<int, DosingStatusInfo> mDosingStatus = new ConcurrentDictionary<int, DosingStatusInfo>();//配液状态
        /// <summary>
        /// Returns the dictionary object itself, so readers see each flag as soon as a toggle or
        /// the loop changes it.
        /// </summary>
        public static ConcurrentDictionary<int, FermentStatusInfo> FermentStatus
        {
            get
            {
                return mFermentStatus;
            }
        }
        public static ConcurrentDictionary<int, DosingStatusInfo> DosingStatus
        {
            get
            {
                return mDosingStatus;
            }
        }

        /// <summary>
        /// If another thread adds the key between ContainsKey and TryAdd, TryAdd returns false and
        /// keeps that entry. Either way the key exists when this returns.
        /// </summary>
        private static void makeFermentStatus(int id)
        {
            if (!mFermentStatus.ContainsKey(id))
            {
                mFermentStatus.TryAdd(id, new FermentStatusInfo());
            }
        }

        #region 发酵液设置和获取状态
        /// <summary>
        /// Toggles the stir port: with IsStir false it sends an open, otherwise a close. The flag
        /// changes only when the board returns true, so a failed command leaves it as it was and
        /// the next call repeats the same direction. A StirPort of 0 means not configured, and
        /// nothing is sent. A main Id missing from Mains makes the indexer throw, which is caught
        /// and reported as a system error. Example: with IsStir false, OpenValve(3) returning true
        /// sets IsStir and returns an empty string; the next call sends CloseValve(3).
        /// </summary>
        public static string FermentStir(FermentDb.Models.FermentModel data)
        {
            if (data.StirPort == 0)
            {
                return "未配置";
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                // The status entry is created only after the port is known to be open, so a call
                // refused earlier adds no entry.
                makeFermentStatus(data.Id);
                if (!mFermentStatus[data.Id].IsStir)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.StirPort))
                    {
                        mFermentStatus[data.Id].IsStir = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.StirPort))
                    {
                        mFermentStatus[data.Id].IsStir = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }

        /// <summary>
        /// Same toggle as FermentStir, for the cold port. The control loop also clears IsCold by
        /// closing this port when the selected high sensor is set and ColdStop is 1.
        /// </summary>
        public static string FermentCold(FermentDb.Models.FermentModel data)
        {
            if (data.ColdPort == 0)
            {
                return "未配置";
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeFermentStatus(data.Id);
                if (!mFermentStatus[data.Id].IsCold)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.ColdPort))
                    {
                        mFermentStatus[data.Id].IsCold = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.ColdPort))
                    {
                        mFermentStatus[data.Id].IsCold = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }

        /// <summary>
        /// Same toggle, for the hot port. The control loop closes it on the selected high sensor
        /// when HotStop is 1, so IsHot can turn false without a call here.
        /// </summary>
        public static string FermentHot(FermentDb.Models.FermentModel data)
        {
            if (data.HotPort == 0)
            {
                return "未配置";
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeFermentStatus(data.Id);
                if (!mFermentStatus[data.Id].IsHot)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.HotPort))
                    {
                        mFermentStatus[data.Id].IsHot = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.HotPort))
                    {
                        mFermentStatus[data.Id].IsHot = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }

            return string.Empty;
        }

        /// <summary>
        /// Same toggle, for the heat port. Unlike cold and hot, the control loop closes it when the
        /// selected low sensor reads false and HeatStop is 1.
        /// </summary>
        public static string FermentHeat(FermentDb.Models.FermentModel data)
        {
            if (data.HeatPort == 0)
            {
                return "未配置";
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeFermentStatus(data.Id);
                if (!mFermentStatus[data.Id].IsHeat)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.HeatPort))
                    {
                        mFermentStatus[data.Id].IsHeat = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.HeatPort))
                    {
                        mFermentStatus[data.Id].IsHeat = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }
        /// <summary>
        /// Opening sends open commands to the ferment main's DosingPort and to the dosing main's
        /// OutPort and PumpPort; closing sends the three closes. The one IsDosing flag on the
        /// ferment record stands for all three ports. The ferment main and the dosing main can be
        /// different boards.
        /// </summary>
        public static string FermentDosing(FermentDb.Models.FermentModel data)
        {
            // The null test on Dosing comes before its ports are read, and || stops at the first
            // true. A missing dosing record therefore returns the not-configured message instead
            // of throwing.
            if (data.DosingPort == 0
                || data.Dosing == null
                || data.Dosing.PumpPort == 0
                || data.Dosing.OutPort == 0)
            {
                return "未配置";
            }
            try
            {
                // Both boards must be open. A missing key for either main throws and is reported
                // as a system error.
                if (!DeviceManager.Mains[data.MainId].IsOpen
                    || !DeviceManager.Mains[data.Dosing.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeFermentStatus(data.Id);
                if (!mFermentStatus[data.Id].IsDosing)
                {
                    // Every valve is always sent its command (& does not short-circuit); the flag
                    // changes only when all of them switched.
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.DosingPort)
                        & DeviceManager.Mains[data.Dosing.MainId].OpenValve((ushort)data.Dosing.OutPort)
                        & DeviceManager.Mains[data.Dosing.MainId].OpenValve((ushort)data.Dosing.PumpPort))
                    {
                        mFermentStatus[data.Id].IsDosing = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    // On close, as on open, & sends all three commands. If any fails, IsDosing
                    // stays true, and the next call sends all three closes again, including to
                    // ports that already closed.
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.DosingPort)
                        & DeviceManager.Mains[data.Dosing.MainId].CloseValve((ushort)data.Dosing.OutPort)
                        & DeviceManager.Mains[data.Dosing.MainId].CloseValve((ushort)data.Dosing.PumpPort))
                    {
                        mFermentStatus[data.Id].IsDosing = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }
        /// <summary>
        /// Opens or closes the ferment record's OutPort and DeliverPort together under IsDeliver,
        /// and both commands are always sent. The interlock before the try blocks it while certain
        /// transfers elsewhere are active.
        /// </summary>
        public static string FermentDeliver(FermentDb.Models.FermentModel data)
        {
            if (data.DeliverPort == 0
                || data.OutPort == 0)
            {
                return "未配置";
            }
            // Refuses while another record is delivering, or while any record, this one included,
            // is refluxing or expelling. The first flagged entry met decides which message is
            // returned. Enumerating a ConcurrentDictionary does not throw when a toggle adds
            // entries meanwhile. Example: record 2 delivering, record 5 idle, and no reflux or
            // expel flagged: a call for record 5 returns the stop-other-delivery message, while a
            // call for record 2 passes and closes its ports. The check also runs when turning
            // delivery off.
            foreach (var item in mFermentStatus)
            {
                if (item.Key != data.Id
                    && item.Value.IsDeliver)
                {
                    return "请停止其他输送操作";
                }
                if (item.Value.IsReflux)
                {
                    return "请停止其他回流操作";
                }
                if (item.Value.IsExpel)
                {
                    return "请停止其他排污操作";
                }
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeFermentStatus(data.Id);
                if (!mFermentStatus[data.Id].IsDeliver)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.OutPort)
                        & DeviceManager.Mains[data.MainId].OpenValve((ushort)data.DeliverPort))
                    {
                        mFermentStatus[data.Id].IsDeliver = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.OutPort)
                        & DeviceManager.Mains[data.MainId].CloseValve((ushort)data.DeliverPort))
                    {
                        mFermentStatus[data.Id].IsDeliver = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }
        /// <summary>
        /// Switches one ferment record's OutPort, RefluxPort and PumpPort together under IsReflux,
        /// and requires all three ports to be configured.
        /// </summary>
        public static string FermentReflux(FermentDb.Models.FermentModel data)
        {
            if (data.RefluxPort == 0
                || data.OutPort == 0
                || data.PumpPort==0)
            {
                return "未配置";
            }
            // Mirrors the delivery interlock. Any delivering or expelling record blocks it, this
            // one included, but only another record's reflux does, so a record can turn its own
            // reflux off.
            foreach (var item in mFermentStatus)
            {
                if (item.Value.IsDeliver)
                {
                    return "请停止其他输送操作";
                }
                if (item.Key != data.Id
                   && item.Value.IsReflux)
                {
                    return "请停止其他回流操作";
                }
                if (item.Value.IsExpel)
                {
                    return "请停止其他排污操作";
                }
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeFermentStatus(data.Id);
                if (!mFermentStatus[data.Id].IsReflux)
                {
                    // Opens OutPort, then RefluxPort, then PumpPort. The & operator sends all
                    // three even after a failure, and IsReflux is set only when all report
                    // success.
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.OutPort)
                        & DeviceManager.Mains[data.MainId].OpenValve((ushort)data.RefluxPort)
                        & DeviceManager.Mains[data.MainId].OpenValve((ushort)data.PumpPort))
                    {
                        mFermentStatus[data.Id].IsReflux = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    // Close sends the pump command first and then OutPort and RefluxPort, an order
                    // that differs from opening. All three are sent, and IsReflux clears only if
                    // all succeed.
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.PumpPort)//关双动泵
                        & DeviceManager.Mains[data.MainId].CloseValve((ushort)data.OutPort)//关输送
                        & DeviceManager.Mains[data.MainId].CloseValve((ushort)data.RefluxPort))//关回流
                    {
                        mFermentStatus[data.Id].IsReflux = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }
        /// <summary>
        /// Toggles only ExpelPort under IsExpel, yet both ExpelPort and OutPort must be nonzero
        /// before anything is sent.
        /// </summary>
        public static string FermentExpel(FermentDb.Models.FermentModel data)
        {
            if (data.ExpelPort == 0
                || data.OutPort == 0)
            {
                return "未配置";
            }
            // Any delivering or refluxing record blocks it, this one included, but only another
            // record's expel does, so a record can end its own expel.
            foreach (var item in mFermentStatus)
            {
                if (item.Value.IsDeliver)
                {
                    return "请停止其他输送操作";
                }
                if (item.Value.IsReflux)
                {
                    return "请停止其他回流操作";
                }
                if (item.Key != data.Id
                    && item.Value.IsExpel)
                {
                    return "请停止其他排污操作";
                }
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeFermentStatus(data.Id);
                if (!mFermentStatus[data.Id].IsExpel)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.ExpelPort))
                    {
                        mFermentStatus[data.Id].IsExpel = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.ExpelPort))
                    {
                        mFermentStatus[data.Id].IsExpel = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }
        #endregion
        #region 配液设置和获取状态
        /// <summary>
        /// Same add-if-absent step as makeFermentStatus, for dosing flags.
        /// </summary>
        private static void makeDosingStatus(int id)
        {
            if (!mDosingStatus.ContainsKey(id))
            {
                mDosingStatus.TryAdd(id, new DosingStatusInfo());
            }
        }
        /// <summary>
        /// Same toggle as FermentCold, but the flag lives in mDosingStatus under the dosing
        /// record's Id, and no ferment record's flags are checked. The control loop also closes
        /// this port on the selected high sensor when ColdStop is 1.
        /// </summary>
        public static string DosingCold(FermentDb.Models.DosingModel data)
        {
            if (data.ColdPort == 0)
            {
                return "未配置";
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeDosingStatus(data.Id);
                if (!mDosingStatus[data.Id].IsCold)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.ColdPort))
                    {
                        mDosingStatus[data.Id].IsCold = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.ColdPort))
                    {
                        mDosingStatus[data.Id].IsCold = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }
        /// <summary>
        /// Toggles the dosing record's hot port. The control loop also closes it on the selected
        /// high sensor when HotStop is 1.
        /// </summary>
        public static string DosingHot(FermentDb.Models.DosingModel data)
        {
            if (data.HotPort == 0)
            {
                return "未配置";
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeDosingStatus(data.Id);
                if (!mDosingStatus[data.Id].IsHot)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.HotPort))
                    {
                        mDosingStatus[data.Id].IsHot = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.HotPort))
                    {
                        mDosingStatus[data.Id].IsHot = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }
        /// <summary>
        /// Toggles the dosing record's stir port. No automatic stop in the control loop touches
        /// IsStir.
        /// </summary>
        public static string DosingStir(FermentDb.Models.DosingModel data)
        {
            if (data.StirPort == 0)
            {
                return "未配置";
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeDosingStatus(data.Id);
                if (!mDosingStatus[data.Id].IsStir)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.StirPort))
                    {
                        mDosingStatus[data.Id].IsStir = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.StirPort))
                    {
                        mDosingStatus[data.Id].IsStir = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }
        /// <summary>
        /// Opens or closes ExpelPort and OutPort together on the dosing record's main, sending both
        /// commands each time. Unlike FermentExpel, it checks no other record's flags.
        /// </summary>
        public static string DosingExpel(FermentDb.Models.DosingModel data)
        {
            if (data.ExpelPort == 0
                || data.OutPort == 0)
            {
                return "未配置";
            }
            try
            {
                if (!DeviceManager.Mains[data.MainId].IsOpen)
                {
                    return "串口未连接";
                }
                makeDosingStatus(data.Id);
                if (!mDosingStatus[data.Id].IsExpel)
                {
                    if (DeviceManager.Mains[data.MainId].OpenValve((ushort)data.ExpelPort)
                        & DeviceManager.Mains[data.MainId].OpenValve((ushort)data.OutPort))
                    {
                        mDosingStatus[data.Id].IsExpel = true;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
                else
                {
                    if (DeviceManager.Mains[data.MainId].CloseValve((ushort)data.ExpelPort)
                        & DeviceManager.Mains[data.MainId].CloseValve((ushort)data.OutPort))
                    {
                        mDosingStatus[data.Id].IsExpel = false;
                    }
                    else
                    {
                        return "操作失败";
                    }
                }
            }
            catch (Exception)
            {
                return "系统出错";
            }
            return string.Empty;
        }
        #endregion

        /// <summary>
        /// Runs the automatic stops once a second, first for each ferment record and then for each
        /// dosing record. It reads the level sensors of the record's main and closes any port whose
        /// stop option is 1, whose flag is set and whose level condition holds, clearing the flag
        /// on success. It never opens a port. A failed close leaves the flag set, so the same close
        /// is tried again on the next pass.
        /// </summary>
        private static void task()
        {
            while (mIsRun)
            {
                try
                {
                    #region 发酵液自动控制
                    // GetList is called on every pass, so changes to stop options or ports take
                    // effect from the next pass.
                    foreach (var fd in FermentDb.FermentData.GetList())
                    {
                        // HighLow 1 reads the A level pair on the main, 2 or more the B pair; 0
                        // turns off all automatic stops for the record. A record whose main is
                        // not built is skipped, so the records after it still get their stops.
                        if (fd.HighLow > 0 && DeviceManager.Mains.ContainsKey(fd.MainId))
                        {
                            // Example: HighLow 2 reads BHigh and BLow from the main, and HighLow 1
                            // reads AHigh and ALow.
                            bool ishigh = fd.HighLow == 1 ? DeviceManager.Mains[fd.MainId].AHigh : DeviceManager.Mains[fd.MainId].BHigh;
                            bool islow = fd.HighLow == 1 ? DeviceManager.Mains[fd.MainId].ALow : DeviceManager.Mains[fd.MainId].BLow;
                            // A record never toggled has no entry and is skipped. Otherwise a set
                            // IsCold with the high sensor on closes ColdPort.
                            if (fd.ColdStop == 1 && mFermentStatus.ContainsKey(fd.Id))
                            {
                                if (mFermentStatus[fd.Id].IsCold
                                    && ishigh)
                                {
                                    if (DeviceManager.Mains[fd.MainId].CloseValve((ushort)fd.ColdPort))
                                    {
                                        mFermentStatus[fd.Id].IsCold = false;
                                    }
                                }
                            }
                            if (fd.HotStop == 1 && mFermentStatus.ContainsKey(fd.Id))
                            {
                                if (mFermentStatus[fd.Id].IsHot
                                    && ishigh)
                                {
                                    if (DeviceManager.Mains[fd.MainId].CloseValve((ushort)fd.HotPort))
                                    {
                                        mFermentStatus[fd.Id].IsHot = false;
                                    }
                                }
                            }
                            // Heat stops on the opposite kind of condition from cold and hot: when
                            // the low sensor reads false.
                            if (fd.HeatStop == 1 && mFermentStatus.ContainsKey(fd.Id))
                            {
                                if (mFermentStatus[fd.Id].IsHeat
                                    && !islow)
                                {
                                    if (DeviceManager.Mains[fd.MainId].CloseValve((ushort)fd.HeatPort))
                                    {
                                        mFermentStatus[fd.Id].IsHeat = false;
                                    }
                                }
                            }
                            // Delivery stops when the low sensor reads false. The && chain sends
                            // the PumpPort, DeliverPort and OutPort closes in that order and stops
                            // at the first failure, leaving IsDeliver set for a retry next pass.
                            if (fd.DeliverStop == 1 && mFermentStatus.ContainsKey(fd.Id))
                            {
                                if (mFermentStatus[fd.Id].IsDeliver
                                    && !islow)
                                {
                                    if (DeviceManager.Mains[fd.MainId].CloseValve((ushort)fd.PumpPort)
                                        && DeviceManager.Mains[fd.MainId].CloseValve((ushort)fd.DeliverPort)
                                        && DeviceManager.Mains[fd.MainId].CloseValve((ushort)fd.OutPort))
                                    {
                                        mFermentStatus[fd.Id].IsDeliver = false;
                                    }
                                }
                            }
                            // Needs the dosing record and its main. The level comes from the
                            // dosing main, not the ferment main.
                            if (fd.DosingStop == 1
                                && fd.Dosing != null
                                && DeviceManager.Mains.ContainsKey(fd.Dosing.MainId))
                            {
                                // ishigh2 takes ALow when the dosing record's HighLow is 1 and
                                // BLow for any other value, 0 included. The dosing record's
                                // HighLow therefore never skips this check.
                                bool ishigh2 = fd.Dosing.HighLow == 1 ? DeviceManager.Mains[fd.Dosing.MainId].ALow : DeviceManager.Mains[fd.Dosing.MainId].BLow;
                                if (mFermentStatus.ContainsKey(fd.Id))
                                {
                                    // Dosing stops when that low sensor reads false. The ferment
                                    // main's DosingPort closes first, then the dosing main's
                                    // OutPort and PumpPort, and && skips the rest after a failure.
                                    if (mFermentStatus[fd.Id].IsDosing
                                        && !ishigh2)
                                    {
                                        if (DeviceManager.Mains[fd.MainId].CloseValve((ushort)fd.DosingPort)
                                            && DeviceManager.Mains[fd.Dosing.MainId].CloseValve((ushort)fd.Dosing.OutPort)
                                            && DeviceManager.Mains[fd.Dosing.MainId].CloseValve((ushort)fd.Dosing.PumpPort))
                                        {
                                            mFermentStatus[fd.Id].IsDosing = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                    #region 配液自动控制
                    // Dosing records get only the cold and hot stops, both on the high sensor,
                    // chosen by the same HighLow rule as ferment records.
                    foreach (var fd in FermentDb.DosingData.GetList())
                    {
                        if (fd.HighLow > 0 && DeviceManager.Mains.ContainsKey(fd.MainId))
                        {
                            bool ishigh = fd.HighLow == 1 ? DeviceManager.Mains[fd.MainId].AHigh : DeviceManager.Mains[fd.MainId].BHigh;//高低位
                            bool islow = fd.HighLow == 1 ? DeviceManager.Mains[fd.MainId].ALow : DeviceManager.Mains[fd.MainId].BLow;//高低位
                            if (fd.ColdStop == 1 && mDosingStatus.ContainsKey(fd.Id))
                            {
                                if (mDosingStatus[fd.Id].IsCold
                                    && ishigh)
                                {
                                    if (DeviceManager.Mains[fd.MainId].CloseValve((ushort)fd.ColdPort))
                                    {
                                        mDosingStatus[fd.Id].IsCold = false;
                                    }
                                }
                            }
                            if (fd.HotStop == 1 && mDosingStatus.ContainsKey(fd.Id))
                            {
                                if (mDosingStatus[fd.Id].IsHot
                                    && ishigh)
                                {
                                    if (DeviceManager.Mains[fd.MainId].CloseValve((ushort)fd.HotPort))
                                    {
                                        mDosingStatus[fd.Id].IsHot = false;
                                    }
                                }
                            }
                        }
                    }
                    #endregion
                }
                catch (Exception)
                { }
                // Reached after every pass, including one an exception ended early, such as a main
                // removed by a DeviceManager rebuild between its ContainsKey test and the indexer.
                // The remaining records then wait for the next pass.
                Thread.Sleep(1000);
            }
        }
        static Thread mThread;
        static bool mIsRun;
        /// <summary>
        /// Starts the control loop on a new thread, and does nothing while the loop's flag is
        /// already set.
        /// </summary>
        public static void Start()
        {
            if (!mIsRun)
            {
                // A loop that Stop has flagged may still be in its pause; it ends before a new one
                // starts, so two loops never switch valves together.
                mThread?.Join();
                mIsRun = true;
                mThread = new Thread(task);
                mThread.Start();
            }
        }
        /// <summary>
        /// Only clears the flag: the loop ends after its current pass and pause. No ports are
        /// closed, and every status flag keeps its value.
        /// </summary>
        public static void Stop()
        {
            mIsRun = false;
        }
    }
}
