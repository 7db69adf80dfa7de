/*
 * Maps the com table: an identity Id, a sorting number No, a Kind matching ComData's constants,
 * and a Com string.
 */
using System;
using SqlSugar;

namespace FermentDb.Models
{
    [SugarTable("com")]
    public class ComModel
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true)]
        public Int32 Id { get; set; }

        [SugarColumn(IsNullable = true)]
        public Int32 No { get; set; }

        /// <summary>
        /// 0为控制，1为采集
        /// </summary>
        [SugarColumn(IsNullable = true)]
        public Int32 Kind { get; set; }

        [SugarColumn(IsNullable = true)]
        public String Com { get; set; }
    }
}
