/*
 * Reads and writes rows of the com table, each holding a number, a kind and a Com string. Every
 * method opens its own client through the inherited GetDb and runs one statement. ToAdd, ToEdit
 * and ToDelete check neither No uniqueness nor ferment references. Those checks live in IsNoExist
 * and CanDel, for callers to run first.
 */
using FermentDb.Models;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FermentDb
{
    public class ComData:DataBase
    {
        /// <summary>
        /// 控制阀
        /// </summary>
        public const int KIND_CTRL = 0;
        /// <summary>
        /// 数据采集
        /// </summary>
        public const int KIND_COL = 1;

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <param name="kind">类型</param>
        /// <returns></returns>
        public static List<ComModel> GetList(int kind=-1)
        {
            SqlSugarClient db = GetDb();

            List<ComModel> trslt;
            // Any negative kind, including the default -1, skips the filter and returns every row.
            // Both branches sort by the No column, so kind 1 returns only the collector rows, in
            // No order.
            if(kind>-1)
                trslt= db.Queryable<ComModel>().Where(s => s.Kind == kind).OrderBy("No").ToList();
            else
                trslt = db.Queryable<ComModel>().OrderBy("No").ToList();
            return trslt;
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="id">ID</param>
        /// <param name="no">编号</param>
        /// <returns></returns>
        public static bool IsNoExist(int id, int no)
        {
            SqlSugarClient db = GetDb();

            // The row with the given id is left out, so editing a record that keeps its own No is
            // not reported as a clash. A new record can pass an id that no row has.
            return db.Queryable<ComModel>()
                .Where(t => t.Id != id)
                .Where(t => t.No == no).Count() > 0;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data">对象</param>
        public static void ToAdd(ComModel data)
        {
            SqlSugarClient db = GetDb();
            db.Insertable(data).ExecuteCommand();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="data">对象</param>
        public static void ToEdit(ComModel data)
        {
            SqlSugarClient db = GetDb();
            db.Updateable(data).ExecuteCommand();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">ID</param>
        public static void ToDelete(int id)
        {
            SqlSugarClient db = GetDb();
            db.Deleteable<ComModel>().Where(t => t.Id == id).ExecuteCommand();
        }

        /// <summary>
        /// 判断可不可以删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool CanDel(int id)
        {
            SqlSugarClient db = GetDb();

            // Deletion is allowed only while no ferment row points at this id through either
            // MainId or CollectorId.
            return db.Queryable<FermentModel>()
                .Where(t => t.MainId==id||t.CollectorId==id).Count() == 0;
        }
    }
}
