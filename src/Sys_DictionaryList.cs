/*
 * Maps the entries of a dictionary to the Sys_DictionaryList table, each pairing a display text in
 * DicName with a value in DicValue.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;
using DORDEBEX_Core.Tenants;

namespace ElmeLor.Models;

[MultiTenant]
[SugarTable("Sys_DictionaryList", "字典明细")]
public class Sys_DictionaryList : BaseEntity
{
    [SugarColumn(ColumnDescription = "字典列表ID", IsPrimaryKey = true, IsIdentity = true)]
    public int DicListId { get; set; }

    [SugarColumn(ColumnDescription = "数据源Text", IsNullable = true, Length = 50)]
    public string? DicName { get; set; }

    [SugarColumn(ColumnDescription = "数据源Value", IsNullable = true, Length = 50)]
    public string? DicValue { get; set; }

    /// <summary>
    /// DicId must equal the DicId of a Sys_Dictionary row, because that class's DicList navigation
    /// picks entries by this column.
    /// </summary>
    [SugarColumn(ColumnDescription = "数据源ID", IsNullable = false)]
    public int DicId { get; set; }

    [SugarColumn(ColumnDescription = "是否可用", IsNullable = true)]
    public byte? Enable { get; set; }

    [SugarColumn(ColumnDescription = "排序号", IsNullable = true)]
    public int? OrderNo { get; set; }

    [SugarColumn(ColumnDescription = "备注", IsNullable = true, Length = 2000)]
    public string? Remark { get; set; }
}
