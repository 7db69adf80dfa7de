/*
 * Maps the config table: one row per string Key, with its value stored as nullable text.
 */
using System;
using SqlSugar;

namespace FermentDb.Models
{
    [SugarTable("config")]
    public class ConfigModel
    {
        [SugarColumn(IsPrimaryKey = true, ColumnDescription = "配置键")]
        public String Key { get; set; }
        [SugarColumn(IsNullable = true, ColumnDescription = "配置值")]
        public String Value { get; set; }
    }
}
