/*
 * Maps one outbound order line, linked to its header by OrderId, with ordered, locked and shipped
 * quantities kept to two decimal places.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models;

[SugarTable("Dt_OutboundOrderDetail", "出库单明细")]
public class Dt_OutboundOrderDetail : BaseEntity
{
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
    public int Id { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "出库单主键")]
    public int OrderId { get; set; }

    [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "物料编号")]
    public string MaterielCode { get; set; }

    /// <summary>
    /// The column allows NULL for MaterielName here, whereas the inbound detail requires it.
    /// </summary>
    [SugarColumn(IsNullable = true, Length = 200, ColumnDescription = "物料名称")]
    public string MaterielName { get; set; }

    [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "批次号")]
    public string BatchNo { get; set; }

    [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "单据数量")]
    public decimal OrderQuantity { get; set; }

    /// <summary>
    /// LockQuantity and OverOutQuantity have a column default of 0.
    /// </summary>
    [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "锁定数量", DefaultValue = "0")]
    public decimal LockQuantity { get; set; }

    [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "已出数量", DefaultValue = "0")]
    public decimal OverOutQuantity { get; set; }

    /// <summary>
    /// Unlike the inbound detail's status, this column has no default, so the property's value is
    /// what gets stored, which is 0 when unset.
    /// </summary>
    [SugarColumn(IsNullable = false, ColumnDescription = "订单明细状态")]
    public int OrderDetailStatus { get; set; }

    [SugarColumn(IsNullable = true, ColumnDescription = "备注")]
    public string? Remark { get; set; }

}
