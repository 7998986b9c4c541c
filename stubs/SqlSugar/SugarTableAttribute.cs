// Stand-in for SqlSugarCore's SugarTableAttribute: the package is not served here.
using System;

namespace SqlSugar;

/// <summary>
/// Maps an entity class to a table.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class SugarTableAttribute : Attribute
{
    public SugarTableAttribute(string tableName)
    {
        TableName = tableName;
    }

    public SugarTableAttribute(string tableName, string tableDescription) : this(tableName)
    {
        TableDescription = tableDescription;
    }

    public string TableName { get; }

    public string? TableDescription { get; }
}
