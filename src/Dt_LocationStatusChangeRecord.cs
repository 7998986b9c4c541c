/*
 * Maps a log table in which each row records one change of a storage location's status: the
 * integer status before and after, the change type and, optionally, the order and task involved.
 */
using Magicodes.IE.Core;
using SqlSugar;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models;
[SugarTable("Dt_LocationStatusChangeRecord", "货位状态变动记录")]
public class Dt_LocationStatusChangeRecord : BaseEntity
{
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
    public int Id { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "货位主键")]
    public int LocationId { get; set; }

    [SugarColumn(IsNullable = true, Length = 20, ColumnDescription = "货位编号")]
    public string LocationCode { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "变动前货位状态")]
    public int BeforeStatus { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "变动后货位状态")]
    public int AfterStatus { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "变动类型（出库、入库、手动调整...）")]
    public int ChangeType { get; set; }

    /// <summary>
    /// OrderId, OrderNo and TaskNum are nullable, so a change can be logged with no order or task,
    /// as for the manual adjustment named in ChangeType's description.
    /// </summary>
    [SugarColumn(IsNullable = true, ColumnDescription = "单据主键")]
    public int? OrderId { get; set; }

    [SugarColumn(IsNullable = true, Length = 50, ColumnDescription = "单据编号")]
    public string? OrderNo { get; set; }

    [SugarColumn(IsNullable = true, ColumnDescription = "任务号")]
    public int? TaskNum { get; set; }

    [SugarColumn(IsNullable = true, ColumnDescription = "备注")]
    public string? Remark { get; set; }
}
