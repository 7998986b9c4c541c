/*
 * Maps the Dt_CodeRuleConfig table through SqlSugar. Each row is one code rule with its code and
 * name, a prefix of at most 2 characters, a format of up to 50, and three integers for a
 * sequence's start value, length and current value.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models;
/// <summary>
/// Holds values only and builds no codes itself. The integer columns are NOT NULL with no default,
/// so a new row stores whatever the properties hold, which is 0 when left unset.
/// </summary>
[SugarTable("Dt_CodeRuleConfig")]
public class Dt_CodeRuleConfig : BaseEntity
{
    /// <summary>
    /// 主键
    /// </summary>
    [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
    public int Id { get; set; }

    /// <summary>
    /// 规则编号
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "规则编号")]
    public string RuleCode { get; set; }

    /// <summary>
    /// 规则名称
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "规则名称")]
    public string RuleName { get; set; }

    /// <summary>
    /// 流水号起始值
    /// </summary>
    [SugarColumn(IsNullable = false, ColumnDescription = "流水号起始值")]
    public int StartVal { get; set; }

    /// <summary>
    /// 前缀字符串
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 2, ColumnDescription = "前缀字符串")]
    public string StartStr { get; set; }

    /// <summary>
    /// 编码规则
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "编码规则")]
    public string Format { get; set; }

    /// <summary>
    /// 流水号长度
    /// </summary>
    [SugarColumn(IsNullable = false, ColumnDescription = "流水号长度")]
    public int Length { get; set; }

    /// <summary>
    /// 流水号当前值
    /// </summary>
    [SugarColumn(IsNullable = false, ColumnDescription = "流水号当前值")]
    public int CurrentVal { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 500, ColumnDescription = "备注")]
    public string Remark { get; set; }
}
