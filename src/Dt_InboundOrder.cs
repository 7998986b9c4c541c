/*
 * Maps the inbound order header table; its lines are Dt_InboundOrderDetail rows reached through
 * the Details navigation.
 */
using SqlSugar;
using System.Collections.Generic;
using DORDEBEX_Core.Attributes;
using DORDEBEX_Core.DB.Models;
using DORDEBEX_Core.Enums;

namespace ElmeLor.Models;

[SugarTable("Dt_InboundOrder", "入库单")]
public class Dt_InboundOrder : BaseEntity
{
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
    public int Id { get; set; }

    [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "单据编号")]
    [CodeRule(RuleCode.SingleNum)]
    public string OrderNo { get; set; }

    [SugarColumn(IsNullable = true, Length = 50, ColumnDescription = "上游单据编号")]
    public string UpperOrderNo { get; set; }

    /// <summary>
    /// OrderType, OrderStatus and CreateType are mapped as plain ints with no enum, so the mapping
    /// accepts any integer.
    /// </summary>
    [SugarColumn(IsNullable = false, ColumnDescription = "单据类型")]
    public int OrderType { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "单据状态")]
    public int OrderStatus { get; set; }

    [SugarColumn(IsNullable = false, ColumnDescription = "创建方式")]
    public int CreateType { get; set; }

    [SugarColumn(IsNullable =true,Length =200,ColumnDescription = "备注")]
    public string? Remark { get; set; }


    /// <summary>
    /// Details is a navigation, not a column. SqlSugar fills it only when a query asks for it with
    /// Includes, matching each detail's OrderId to this order's Id, and otherwise leaves it
    /// unloaded.
    /// </summary>
    [Navigate(NavigateType.OneToMany, nameof(Dt_InboundOrderDetail.OrderId), nameof(Id))]//一对多
    public List<Dt_InboundOrderDetail> Details { get; set; }
}
