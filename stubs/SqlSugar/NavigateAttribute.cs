// Stand-in for SqlSugarCore's NavigateAttribute and NavigateType: the package is not served here.
using System;

namespace SqlSugar;

/// <summary>
/// Kind of join that a navigation property loads.
/// </summary>
public enum NavigateType
{
    OneToMany
}

/// <summary>
/// Marks a navigation property: Name is the joined entity's column and Name2 this entity's.
/// </summary>
[AttributeUsage(AttributeTargets.Property)]
public class NavigateAttribute : Attribute
{
    public NavigateAttribute(NavigateType navigateType, string name, string name2)
    {
        NavigateType = navigateType;
        Name = name;
        Name2 = name2;
    }

    public NavigateType NavigateType { get; }

    public string Name { get; }

    public string Name2 { get; }
}
