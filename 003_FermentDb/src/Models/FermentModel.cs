using System;
using SqlSugar;

namespace FermentDb.Models
{
    /// <summary>
    /// 发酵罐
    /// </summary>
    [SugarTable("ferment")]
    public class FermentModel
    {
        /// <summary>
        /// Auto-increment key; FermentData.ToAdd returns the new value.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int32 Id { get; set; }

        /// <summary>
        /// Sort order for lists; FermentData.IsNoExist checks that it is unique.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 No { get; set; }

        /// <summary>
        /// 设置MainId是0，就为测试用的发酵罐
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 MainId { get; set; }

        /// <summary>
        /// 热水阀
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 HotPort { get; set; }
        /// <summary>
        /// 冷却水阀
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 ColdPort { get; set; }
        /// <summary>
        /// 搅拌
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 StirPort { get; set; }
        /// <summary>
        /// 料温加热
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 HeatPort { get; set; }
        /// <summary>
        /// 配料
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 DosingPort { get; set; }
        /// <summary>
        /// 冷却液排出
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 OutPort { get; set; }

        /// <summary>
        /// 进料回流阀
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 RefluxPort { get; set; }

        /// <summary>
        /// 出料泵
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 PumpPort { get; set; }
        /// <summary>
        /// 出料阀
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 ExpelPort { get; set; }

        /// <summary>
        /// 送料泵
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 DeliverPort { get; set; }
        /// <summary>
        /// 高稀释过渡或者低稀释过渡 0 低稀释过渡 1高稀释过渡
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 HighLow { get; set; }

        /// <summary>
        /// 料温加热状态(0-不加热。1-加热。默认为1)
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 HeatStop { get; set; }

        /// <summary>
        /// 冷却液稀释配料状态(0-不继续配料。1-继续配料。默认为1)
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 ColdStop { get; set; }

        /// <summary>
        /// 热水配料停止状态(0-不继续配料。1-继续配料。默认为1)
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 HotStop { get; set; }

        /// <summary>
        /// 送料停止
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 DeliverStop { get; set; }

        /// <summary>
        /// 物料配料停止
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 DosingStop { get; set; }

        /// <summary>
        /// 选取第几个阀组
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 CollectorId { get; set; }

        /// <summary>
        /// PHMeter's address code number
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 PhAddr{get;set;}

        /// <summary>
        /// 此时指定的配料的ID
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 DosingId { get; set; }

        /// <summary>
        /// 经过查询的，当前使用的配料
        /// </summary>
        [SugarColumn(IsIgnore = true)]
        public DosingModel Dosing { get; set; }
    }
}
