/*
 * Maps the outbound order header, whose lines are Dt_OutboundOrderDetail rows reached through
 * Details.
 */
using SqlSugar;
using System.Collections.Generic;
using DORDEBEX_Core.Attributes;
using DORDEBEX_Core.DB.Models;
using DORDEBEX_Core.Enums;

namespace ElmeLor.Models;

[SugarTable("Dt_OutboundOrder", "出库单")]
public class Dt_OutboundOrder : BaseEntity
{
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
    public int Id { get; set; }

    /// <summary>
    /// IsOnlyIgnoreUpdate leaves a column out of SqlSugar updates but keeps it in inserts. As a
    /// result, OrderNo, UpperOrderNo, OrderType and CreateType stay fixed once the row exists,
    /// while OrderStatus and Remark can still change.
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "单据编号",IsOnlyIgnoreUpdate =true)]
    [CodeRule(RuleCode.OSingleNum)]
    public string OrderNo { get; set; }

    [SugarColumn(IsNullable = true, Length = 50, ColumnDescription = "上游单据编号", IsOnlyIgnoreUpdate = true)]
    public string UpperOrderNo { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "单据类型", IsOnlyIgnoreUpdate = true)]
    public int OrderType { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "单据状态")]
    public int OrderStatus { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "创建方式", IsOnlyIgnoreUpdate = true)]
    public int CreateType { get; set; }

    [SugarColumn(IsNullable = true, Length = 200, ColumnDescription = "备注")]
    public string? Remark { get; set; }


    /// <summary>
    /// Filled only when a query includes it, by matching each detail's OrderId to this Id. It is
    /// declared nullable, so it can be null when not loaded.
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(Dt_OutboundOrderDetail.OrderId), nameof(Id))]//一对多
    public List<Dt_OutboundOrderDetail>? Details { get; set; }
}
