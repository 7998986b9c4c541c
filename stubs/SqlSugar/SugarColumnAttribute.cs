// Stand-in for SqlSugarCore's SugarColumnAttribute: the package is not served here.
using System;

namespace SqlSugar;

/// <summary>
/// Maps a property to a column.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class SugarColumnAttribute : Attribute
{
    public bool IsPrimaryKey { get; set; }

    public bool IsIdentity { get; set; }

    public string? ColumnDescription { get; set; }

    public bool IsNullable { get; set; }

    public int Length { get; set; }

    public int DecimalDigits { get; set; }

    public string? DefaultValue { get; set; }

    public bool IsOnlyIgnoreUpdate { get; set; }

    public bool IsIgnore { get; set; }
}
