/*
 * Keeps one ComTask per connection record, keyed by Id. UpdateComTask stops and forgets the
 * current tasks, then starts a fresh one for each record.
 */
using FermentCore;
using FermentDb.Models;
using System.Collections.Generic;

namespace FermentCore
{
    /// <summary>
    /// 监控管理器
    /// </summary>
    public class MonitorManager
    {
        static Dictionary<int, ComTask> mComTasks = new Dictionary<int, ComTask>();
        public static void UpdateComTask()//刷新串口任务
        {
            // Stop only flags the old tasks, so their threads may finish a pass alongside the new
            // ones.
            Stop();
            foreach (var item in FermentDb.ComData.GetList())
            {
                ComTask ct = new ComTask(item);
                mComTasks.Add(item.Id, ct);
                ct.Start();
            }
        }
        public static void Start()
        {
            UpdateComTask();
        }
        public static void Stop()
        {
            foreach (var item in mComTasks)
            {
                item.Value.Stop();
            }
            mComTasks.Clear();
        }
    }
}
