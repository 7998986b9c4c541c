/*
 * Maps dictionary headers to the Sys_Dictionary table and sets how they export through Magicodes,
 * with an ExporterHeader display name per column and one header filter for the whole type. Each
 * header's entries live in Sys_DictionaryList and are loaded into DicList by a navigation on
 * DicId.
 */
using Magicodes.ExporterAndImporter.Core;
using SqlSugar;
using System.Collections.Generic;
using DORDEBEX_Core.DB.Models;
using DORDEBEX_Core.Filter;
using DORDEBEX_Core.Tenants;

namespace ElmeLor.Models
{
    [MultiTenant]
    [Exporter(ExporterHeaderFilter = typeof(ExporterHeaderFilter))]
    [SugarTable("Sys_Dictionary", "字典数据")]
    public class Sys_Dictionary : BaseEntity
    {
        [ExporterHeader(DisplayName = "字典ID")]
        [SugarColumn(ColumnDescription = "字典ID", IsPrimaryKey = true, IsIdentity = true)]
        public int DicId { get; set; }

        [ExporterHeader(DisplayName = "配置项")]
        [SugarColumn(ColumnDescription = "配置项", IsNullable = true, Length = 200)]
        public string? Config { get; set; }

        [ExporterHeader(DisplayName = "Sql语句")]
        [SugarColumn(ColumnDescription = "Sql语句", IsNullable = true, Length = 500)]
        public string? Sql { get; set; }

        [ExporterHeader(DisplayName = "字典名称")]
        [SugarColumn(ColumnDescription = "字典名称", IsNullable = true, Length = 50)]
        public string? DicName { get; set; }

        [ExporterHeader(DisplayName = "字典编号")]
        [SugarColumn(ColumnDescription = "字典编号", IsNullable = true, Length = 50)]
        public string? DicNo { get; set; }

        /// <summary>
        /// Enable and OrderNo are nullable, so code that reads them must handle null.
        /// </summary>
        [ExporterHeader(DisplayName = "是否启用")]
        [SugarColumn(ColumnDescription = "是否启用", IsNullable = true)]
        public byte? Enable { get; set; }

        [ExporterHeader(DisplayName = "排序号")]
        [SugarColumn(ColumnDescription = "排序号", IsNullable = true)]
        public int? OrderNo { get; set; }

        /// <summary>
        /// The column allows null, but the property is a plain int, so every insert writes a value,
        /// which is 0 when unset.
        /// </summary>
        [ExporterHeader(DisplayName = "父级ID")]
        [SugarColumn(ColumnDescription = "父级ID", IsNullable = true)]
        public int ParentId { get; set; }


        /// <summary>
        /// DicList is left out of both the export and the table columns; it is filled only when a
        /// query includes the navigation.
        /// </summary>
        [ExporterHeader(IsIgnore = true)]
        [Navigate(NavigateType.OneToMany, nameof(Sys_DictionaryList.DicId), nameof(DicId))]
        [SugarColumn(IsIgnore = true, IsNullable = true)]
        public List<Sys_DictionaryList>? DicList { get; set; }

        [ExporterHeader(DisplayName = "备注")]
        [SugarColumn(ColumnDescription = "备注", IsNullable = true, Length = 2000)]
        public string? Remark { get; set; }
    }
}
