/*
 * Reads and writes rows of the ferment table. Each row references com rows through MainId and
 * CollectorId and a dosing row through DosingId. GetList is the only reader that fills the Dosing
 * property; the filtered readers return rows with Dosing left null. The five stop setters each
 * write one status column of one row, while ToEdit writes the whole record.
 */
using FermentDb.Models;
using SqlSugar;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FermentDb
{
    public class FermentData:DataBase
    {
        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public static List<FermentModel> GetList()
        {
            SqlSugarClient db = GetDb();

            List<FermentModel> trslt;
            trslt = db.Queryable<FermentModel>().OrderBy("No").ToList();

            // Each tank with a positive DosingId costs one extra query on the same client. A
            // DosingId of 0 or below leaves Dosing null. An id with no matching dosing row also
            // leaves it null, because First returns null.
            foreach (var item in trslt)
            {
                if (item.DosingId > 0)
                {
                    item.Dosing = db.Queryable<DosingModel>().Where(t => t.Id == item.DosingId).First();
                }
            }

            return trslt;
        }

        /// <summary>
        /// 获取列表(根据罐)
        /// </summary>
        /// <returns></returns>
        public static List<FermentModel> GetListByMain(int mainId)
        {
            SqlSugarClient db = GetDb();
            // There is no ordering and no Dosing lookup here, unlike GetList.
            List<FermentModel> trslt = db.Queryable<FermentModel>()
                .Where(t => t.MainId == mainId)
                .ToList();

            return trslt;
        }

        /// <summary>
        /// 获取列表(根据阀组)
        /// </summary>
        /// <returns></returns>
        public static List<FermentModel> GetListByCollector(int collectorId)
        {
            SqlSugarClient db = GetDb();
            // Filters on CollectorId, the same reference that ComData.CanDel checks. The result is
            // unordered and has no Dosing filled in.
            List<FermentModel> trslt = db.Queryable<FermentModel>()
                .Where(t => t.CollectorId == collectorId)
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

            // The row with the given id is left out, so editing a tank that keeps its own No is
            // not a clash.
            return db.Queryable<FermentModel>()
                .Where(t => t.Id != id)
                .Where(t => t.No == no).Count() > 0;
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="data">对象</param>
        public static int ToAdd(FermentModel data)
        {
            SqlSugarClient db = GetDb();
            // Returns the Id the database assigned to the inserted row.
            return db.Insertable(data).ExecuteReturnIdentity();
        }

        /// <summary>
        /// 编辑
        /// </summary>
        /// <param name="data">对象</param>
        public static void ToEdit(FermentModel data)
        {
            SqlSugarClient db = GetDb();
            // Dosing is marked IsIgnore, so only DosingId is written. Setting Dosing alone does
            // not change the stored link.
            db.Updateable(data).ExecuteCommand();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">ID</param>
        public static void ToDelete(int id)
        {
            SqlSugarClient db = GetDb();
            db.Deleteable<FermentModel>().Where(t => t.Id == id).ExecuteCommand();
        }

        /// <summary>
        /// 判断可不可以删除
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static bool CanDel(int id)
        {
            // Always true, so any tank may be deleted.
            return true;
        }

        public static void HeatStopStatus(int id, int status)
        {
            SqlSugarClient db = GetDb();
            // Only the HeatStop column of the matching row changes. The setters below follow the
            // same pattern, each for its own column.
            db.Updateable<FermentModel>().SetColumns(t => new FermentModel { HeatStop = status })
                .Where(it => it.Id == id).ExecuteCommand();
        }

        public static void HotStopStatus(int id, int status)
        {
            SqlSugarClient db = GetDb();
            db.Updateable<FermentModel>().SetColumns(t => new FermentModel { HotStop = status })
                .Where(it => it.Id == id).ExecuteCommand();
        }

        public static void ColdStopStatus(int id, int status)
        {
            SqlSugarClient db = GetDb();
            db.Updateable<FermentModel>().SetColumns(t => new FermentModel { ColdStop = status })
                .Where(it => it.Id == id).ExecuteCommand();
        }

        public static void DeliverStopStatus(int id,int status)
        {
            SqlSugarClient db = GetDb();
            db.Updateable<FermentModel>().SetColumns(t => new FermentModel { DeliverStop = status })
                .Where(it => it.Id == id).ExecuteCommand();
        }

        public static void DosingStopStatus(int id, int status)
        {
            SqlSugarClient db = GetDb();
            db.Updateable<FermentModel>().SetColumns(t => new FermentModel { DosingStop = status })
                .Where(it => it.Id == id).ExecuteCommand();
        }
    }
}
