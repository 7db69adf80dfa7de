/*
 * Reads and writes rows of the dosing table, each tied to a tank through MainId. Each query method
 * opens a fresh client via GetDb and runs one statement. The two stop setters change a single
 * column of one row and leave the rest of the record as stored. ToEdit, by contrast, rewrites
 * every column of the row from the passed object.
 */
using FermentDb.Models;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FermentDb
{
    /// <summary>
    /// 配料管理
    /// </summary>
    public class DosingData:DataBase
    {
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public static List<DosingModel> GetList()
        {
            SqlSugarClient db = GetDb();

            List<DosingModel> trslt;
            trslt = db.Queryable<DosingModel>().OrderBy("No").ToList();
            return trslt;
        }

        /// <summary>
        /// 获取列表(根据罐)
        /// </summary>
        /// <returns></returns>
        public static List<DosingModel> GetListByMain(int mainId)
        {
            SqlSugarClient db = GetDb();
            // Unlike GetList, this query has no ordering, so rows come in whatever order the
            // database yields.
            List<DosingModel> trslt = db.Queryable<DosingModel>()
                .Where(t => t.MainId == mainId)
                .ToList();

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

            // This is the same check as on the other tables: the row with the given id is left
            // out, so a record that keeps its own No passes.
            return db.Queryable<DosingModel>()
                .Where(t => t.Id != id)
                .Where(t => t.No == no).Count() > 0;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data">对象</param>
        public static int ToAdd(DosingModel data)
        {
            SqlSugarClient db = GetDb();
            // Returns the identity value the database assigned, so the caller learns the new row's
            // Id.
            return db.Insertable(data).ExecuteReturnIdentity();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="data">对象</param>
        public static void ToEdit(DosingModel data)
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
            db.Deleteable<DosingModel>().Where(t => t.Id == id).ExecuteCommand();
        }

        public static void HotStopStatus(int id,int status)
        {
            SqlSugarClient db = GetDb();
            // SetColumns writes only HotStop and leaves the other columns of the row untouched. An
            // id with no row updates nothing.
            db.Updateable<DosingModel>().SetColumns(t => new DosingModel { HotStop = status })
                .Where(it=>it.Id == id).ExecuteCommand();
        }

        public static void ColdStopStatus(int id,int status)
        {
            SqlSugarClient db = GetDb();
            // Makes the same single-column update, for ColdStop.
            db.Updateable<DosingModel>().SetColumns(t => new DosingModel { ColdStop = status })
                .Where(it => it.Id == id).ExecuteCommand();
        }

        /// <summary>
        /// 判断可不可以删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool CanDel(int id)
        {
            //现在没要求配料的不能删除
            return true;
        }
    }
}
