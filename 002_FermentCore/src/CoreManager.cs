/*
 * Init prepares the database. Start launches the device, monitoring and control managers in that
 * order, and Stop halts them in reverse order.
 */
namespace FermentCore
{
    public class CoreManager
    {
        public const string VERSION = "1.6";
        public static void Init()
        {
            FermentDb.DataManager.InitDatabase();
        }
        public static void Start()
        {
            DeviceManager.Start();
            MonitorManager.Start();
            OptManager.Start();
        }
        public static void Stop()
        {
            OptManager.Stop();
            MonitorManager.Stop();
            DeviceManager.Stop();
        }
    }
}
