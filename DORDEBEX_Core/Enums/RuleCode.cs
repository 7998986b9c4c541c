namespace DORDEBEX_Core.Enums;

/// <summary>
/// Codes of the rules in Dt_CodeRuleConfig.RuleCode that fill an order number.
/// </summary>
public enum RuleCode
{
    /// <summary>
    /// 入库单号
    /// </summary>
    SingleNum,

    /// <summary>
    /// 出库单号
    /// </summary>
    OSingleNum
}
