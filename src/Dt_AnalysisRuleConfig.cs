/*
 * Maps the Dt_AnalysisRuleConfig table through SqlSugar attributes. Each row stores a rule's code
 * and name, its start, end and split strings, a format of up to 100 characters and a remark of up
 * to 200.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models;
/// <summary>
/// The class only carries values and parses nothing itself. Every text column is declared NOT NULL,
/// so each property needs a value before an insert.
/// </summary>
[SugarTable("Dt_AnalysisRuleConfig")]
public class Dt_AnalysisRuleConfig : BaseEntity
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
    public string AnalysisCode { get; set; }

    /// <summary>
    /// 规则名称
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "规则名称")]
    public string AnalysisName { get; set; }

    /// <summary>
    /// 前缀字符串
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "前缀字符串")]
    public string StartStr { get; set; }

    /// <summary>
    /// 结束字符串
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "结束字符串")]
    public string EndStr { get; set; }

    /// <summary>
    /// 分割字符串
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "分割字符串")]
    public string SplitStr { get; set; }

    /// <summary>
    /// 编码规则
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 100, ColumnDescription = "编码规则")]
    public string Format { get; set; }

    /// <summary>
    /// 备注
    /// </summary>
    [SugarColumn(IsNullable = false, Length = 200, ColumnDescription = "备注")]
    public string Remark { get; set; }
}
