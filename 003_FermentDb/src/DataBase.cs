/*
 * Gives the data classes a shared GetDb that delegates to DataManager.
 */
using SqlSugar;

namespace FermentDb
{
    public class DataBase
    {
        protected static SqlSugarClient GetDb()
        {
            return DataManager.GetDb();
        }
    }
}
