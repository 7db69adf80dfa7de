/*
 * Maps the dosing table used by DosingData and linked from a ferment row's DosingId. Id is an
 * identity key assigned on insert, which is why DosingData.ToAdd can return it. The port and
 * status fields are plain integers with no range enforced here. HotStop and ColdStop are the only
 * columns the data class updates one at a time.
 */
using System;
using SqlSugar;

namespace FermentDb.Models
{
    [SugarTable("dosing")]
    public class DosingModel
    {

        /// <summary>
        /// This is an identity key: the database assigns it on insert, and FermentModel.DosingId
        /// holds this value.
        /// </summary>
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int32 Id { get; set; }

        /// <summary>
        /// No is used for sorting in DosingData.GetList and is checked for clashes by IsNoExist,
        /// but no unique constraint is declared.
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 No { get; set; }

        /// <summary>
        /// 所属罐ID
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 MainId { get; set; }

        /// <summary>
        /// 是否启用热水配料动作。1启用，0停止
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 HotPort { get; set; }

        /// <summary>
        /// 是否启用冷却水配料动作。1启用，0停止
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 ColdPort { get; set; }

        /// <summary>
        ///搅拌端口(1启动
        /// )
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 StirPort { get; set; }

        /// <summary>
        ///冷却液外排端口继续出水之前的必须步骤。
        /// (1启动)
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 OutPort { get; set; }

        /// <summary>
        /// 添加配料时，排料泵端口 启动
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 PumpPort { get; set; }

        /// <summary>
        /// 添加配料时排料气控阀
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 ExpelPort { get; set; }

        /// <summary>
        /// 高稀释过渡或者低稀释过渡 0 低稀释过渡 1高稀释过渡
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 HighLow { get; set; }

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
    }
}
