/*
 * Maps the outbound allocation table. Each row ties one outbound order line (OrderDetailId) to one
 * stock record (StockId) on a pallet and records the quantity assigned from it.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models;
[SugarTable("Dt_OutStockLockInfo", "出库详情")]
public class Dt_OutStockLockInfo : BaseEntity
{
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
    public int Id { get; set; }

    [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "单据编号")]
    public string OrderNo { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "单据明细主键")]
    public int OrderDetailId { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "单据类型")]
    public int OrderType { get; set; }

    [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "批次号")]
    public string BatchNo { get; set; }

    [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "物料编号")]
    public string MaterielCode { get; set; }

    [SugarColumn(IsNullable = true, Length = 200, ColumnDescription = "物料名称")]
    public string MaterielName { get; set; }

    /// <summary>
    /// OrderDetailId and StockId are plain integer columns with no navigation attribute, so the
    /// related line and stock rows have to be queried separately.
    /// </summary>
    [SugarColumn(IsNullable = false, ColumnDescription = "库存主键")]
    public int StockId { get; set; }

    /// <summary>
    /// OrderQuantity, OriginalQuantity and AssignQuantity are separate NOT NULL two-decimal
    /// columns, and nothing in this class keeps them consistent with one another.
    /// </summary>
    [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "单据数量")]
    public decimal OrderQuantity { get; set; }

    [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "原始库存量")]
    public decimal OriginalQuantity { get; set; }

    [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "分配出库量")]
    public decimal AssignQuantity { get; set; }

    [SugarColumn(IsNullable = true, Length = 20, ColumnDescription = "货位编号")]
    public string LocationCode { get; set; }

    [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "托盘编号")]
    public string PalletCode { get; set; }

    [SugarColumn(IsNullable = true, ColumnDescription = "任务号")]
    public int? TaskNum { get; set; }

    /// <summary>
    /// Status is an unconstrained integer, NOT NULL with no default, so an unset property is stored
    /// as 0.
    /// </summary>
    [SugarColumn(IsNullable = false, ColumnDescription = "状态")]
    public int Status { get; set; }
}
