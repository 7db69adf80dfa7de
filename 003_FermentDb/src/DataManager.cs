/*
 * Owns the SQLite file location and opens clients for it. InitDatabase is meant to run before
 * other data calls. It creates or extends the tables from the model attributes, seeds config on a
 * new file, and then Upgrade brings older databases up to VERSON_NO.
 */
using FermentDb.Models;
using SqlSugar;
using System;
using System.IO;
using System.Linq;

namespace FermentDb
{
    public class DataManager
    {
        public static string Filename = AppDomain.CurrentDomain.BaseDirectory + @"ferment.db";
        /// <summary>
        /// ConnectString is built once from Filename when the class initialises, so assigning
        /// Filename later does not change where clients connect.
        /// </summary>
        public static string ConnectString = "Data Source = " + Filename + "; Version=3;";

        /// <summary>
        /// 数据库版本号
        /// </summary>
        public const int VERSON_NO = 2;


        /// <summary>
        /// 初始化数据表
        /// </summary>
        public static void InitDatabase()
        {
            bool exist = true;
            // Existence is captured before InitTables creates the tables, so a new file can still
            // be told apart afterwards.
            if(!System.IO.File.Exists(Filename))
            {
                exist = false;
            }

            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConnectString,
                DbType = DbType.Sqlite,
                IsAutoCloseConnection = true,
                InitKeyType = InitKeyType.Attribute
            });

            db.CodeFirst.InitTables(new Type[] { typeof(ConfigModel), typeof(ComModel),typeof(FermentModel), typeof(DosingModel) });

            if (!exist)
            {
                ConfigData.Init();
            }

            Upgrade();
        }

        /// <summary>
        /// 更新处理
        /// </summary>
        public static void Upgrade()
        {
            SqlSugarClient db = GetDb();
            ConfigModel dict = db.Queryable<ConfigModel>()
                .Where(it => it.Key == ConfigData.DB_VERSION)
                .First();

            // A database with no version row is treated as version 1. It gets that row, then the
            // SETTING_PWD row, and then the version is set to 2. A fresh database already holds 2,
            // so nothing changes.
            var version = 1;

            if (dict == null)
            {
                ConfigData.AddOne(ConfigData.DB_VERSION, version.ToString());
            }
            else
            {
                version = int.Parse(dict.Value.ToString());
            }

            if (version < 2)
            {
                ConfigData.AddOne(ConfigData.SETTING_PWD, "135790");
            }

            if (version != VERSON_NO)
            {
                ConfigData.UpdateValue(ConfigData.DB_VERSION, VERSON_NO.ToString());
            }
        }

        /// <summary>
        /// 打开数据库
        /// </summary>
        /// <returns></returns>
        public static SqlSugarClient GetDb()
        {
            SqlSugarClient db = new SqlSugarClient(new ConnectionConfig()
            {
                ConnectionString = ConnectString,
                DbType = DbType.Sqlite,
                IsAutoCloseConnection = true
            });

            return db;
        }
    }
}
