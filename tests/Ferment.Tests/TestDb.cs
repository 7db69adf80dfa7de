/*
 * Each Use makes a randomly named database file in the temp folder and points the static
 * DataManager at it; Fresh also runs CoreManager.Init.
 */
using FermentDb;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ferment.Tests
{
    /// <summary>
    /// Points the data layer at a new temporary database file.
    /// </summary>
    public static class TestDb
    {
        /// <summary>
        /// Parallel runs are turned off because these settings are static.
        /// </summary>
        public static string Use()
        {
            var file = Path.Combine(Path.GetTempPath(), "ferment-test-" + Path.GetRandomFileName() + ".db");
            DataManager.Filename = file;
            DataManager.ConnectString = "Data Source = " + file + "; Version=3;";
            return file;
        }

        public static string Fresh()
        {
            var file = Use();
            FermentCore.CoreManager.Init();
            return file;
        }
    }
}
