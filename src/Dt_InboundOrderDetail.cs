/*
 * Maps one line of an inbound order, tied to its header by OrderId, and tracks ordered, palletised
 * and shelved quantities with two decimal places.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models;

[SugarTable("Dt_InboundOrderDetail", "入库单明细")]
public class Dt_InboundOrderDetail : BaseEntity
{
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
    public int Id { get; set; }

    /// <summary>
    /// Holds the owning Dt_InboundOrder's Id. The link is declared only on the header's Details
    /// navigation, so loading a detail does not bring its order with it.
    /// </summary>
    [SugarColumn(IsNullable = false, ColumnDescription = "入库单主键")]
    public int OrderId { get; set; }

    [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "物料编号")]
    public string MaterielCode { get; set; }

    [SugarColumn(IsNullable = false, Length = 200, ColumnDescription = "物料名称")]
    public string MaterielName { get; set; }

    [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "批次号")]
    public string BatchNo { get; set; }

    [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "单据数量")]
    public decimal OrderQuantity { get; set; }

    /// <summary>
    /// ReceiptQuantity and OverInQuantity, like OrderDetailStatus, carry a column default of 0 and
    /// are stored with two decimal places.
    /// </summary>
    [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "组盘数量", DefaultValue = "0")]
    public decimal ReceiptQuantity { get; set; }

    [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "上架数量", DefaultValue = "0")]
    public decimal OverInQuantity { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "订单明细状态", DefaultValue = "0")]
    public int OrderDetailStatus { get; set; }

    [SugarColumn(IsNullable = true, ColumnDescription = "备注")]
    public string? Remark { get; set; }

}
