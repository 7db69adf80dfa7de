/*
 * Keeps key/value settings in the config table, where Key is the primary key, so each setting is
 * one row. Init seeds the version and password rows for a fresh database. AddOne inserts a key
 * only when it is missing, and the UpdateValue overloads rewrite the values of rows that already
 * exist. Values are stored as text: callers pass objects that are turned into strings with
 * ToString, and the readers return that text boxed as object.
 */
using FermentDb.Models;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FermentDb
{
    public class ConfigData:DataBase
    {
        /// <summary>
        /// 数据库版本号
        /// </summary>
        public const string DB_VERSION = "DB_VERSION";

        /// <summary>
        /// 参数设置密码
        /// </summary>
        public const string SETTING_PWD = "SETTING_PWD";

        /// <summary>
        /// 初始化参数表
        /// </summary>
        public static void Init()
        {
            List<ConfigModel> list = new List<ConfigModel>();
            // The version row is seeded with the current schema number, so Upgrade finds nothing
            // to do on a fresh database.
            list.Add(new ConfigModel { Key = DB_VERSION, Value = DataManager.VERSON_NO.ToString() });
            list.Add(new ConfigModel { Key = SETTING_PWD, Value = "135790" });
            SqlSugarClient db = GetDb();
            db.Insertable(list).ExecuteCommand();
        }

        /// <summary>
        /// 获取配置值
        /// </summary>
        /// <param name="key">配置键</param>
        /// <returns>配置值</returns>
        public static string GetOne(string key)
        {
            SqlSugarClient db = GetDb();
            // The key must exist: the row returned by First is read with no null check.
            return db.Queryable<ConfigModel>()
                .Where(it => it.Key == key)
                .First().Value.ToString();
        }

        /// <summary>
        /// 增加一个
        /// </summary>
        /// <param name="key">键</param>
        /// <param name="def">默认值</param>
        public static void AddOne(string key,string def)
        {
            SqlSugarClient db = GetDb();
            var dict = db.Queryable<ConfigModel>()
                .Where(it => it.Key == key)
                .First();

            // First yields null when no row has the key. An existing key keeps its current value,
            // and def is ignored.
            if (dict==null)
            {
                db.Insertable(new ConfigModel { Key = key, Value = def }).ExecuteCommand();
            }
        }

        /// <summary>
        /// 所有的参数
        /// </summary>
        /// <returns></returns>
        public static Dictionary<string,object> GetAll()
        {
            SqlSugarClient db = GetDb();
            var dict = db.Queryable<ConfigModel>().ToDictionary(it => it.Key, it => it.Value);

            return dict;
        }

        /// <summary>
        /// 查询多个配置
        /// </summary>
        /// <param name="keys"></param>
        /// <returns>key为参数名，value为参数值</returns>
        public static Dictionary<string,object> GetByKeys(List<string> keys)
        {
            SqlSugarClient db = GetDb();
            // Keys that have no row are simply absent from the result, so the dictionary may hold
            // fewer entries than keys were passed.
            return db.Queryable<ConfigModel>().Where(t=>keys.Contains(t.Key)).ToDictionary(it => it.Key, it => it.Value);
        }

        /// <summary>
        /// 修改多个配置
        /// </summary>
        /// <param name="data"></param>
        public static void UpdateValue(Dictionary<string,object> data)
        {
            List<ConfigModel> list = new List<ConfigModel>();
            foreach(var tmp in data)
            {
                list.Add(new ConfigModel { Key = tmp.Key, Value = tmp.Value.ToString() });
            }
            SqlSugarClient db = GetDb();
            // The update matches rows by the Key primary key. Entries whose key has no row change
            // nothing and are not inserted.
            db.Updateable(list).ExecuteCommand();
        }

        /// <summary>
        /// 更新一个
        /// </summary>
        /// <param name="key"></param>
        /// <param name="value"></param>
        public static void UpdateValue(string key,object value)
        {
            SqlSugarClient db = GetDb();
            ConfigModel dict = new ConfigModel { Key = key, Value = value.ToString() };
            db.Updateable(dict).ExecuteCommand();
        }
    }
}
