/*
 * Prints, through reflection over every type in the ElmeLor.Models namespace, each entity's table
 * and key, then its navigation joins and code rules, then the export headers of Sys_Dictionary.
 * The ordinal sort makes the printed order fixed, and both loops share that one array. Headers go
 * through the filter type that the class's Exporter attribute names.
 */
using System;
using System.Linq;
using System.Reflection;
using DORDEBEX_Core.Attributes;
using DORDEBEX_Core.Tenants;
using ElmeLor.Models;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.IE.Core;
using SqlSugar;

// Reads the entities' attributes as the ORM and the exporter do: tables, joins, code rules and
// the export headers of Sys_Dictionary.
Type[] entities = typeof(Sys_Log).Assembly.GetTypes()
    .Where(t => t.Namespace == "ElmeLor.Models")
    .OrderBy(t => t.Name, StringComparer.Ordinal)
    .ToArray();

foreach (Type entity in entities)
{
    SugarTableAttribute? table = entity.GetCustomAttribute<SugarTableAttribute>();
    // TableDescription is null when the table attribute was built with the name alone, and the
    // description part then stays empty.
    string description = table?.TableDescription is string text ? $" ({text})" : "";
    // First throws when no property is marked as primary key, so every entity in the namespace
    // needs one.
    PropertyInfo key = entity.GetProperties().First(p => p.GetCustomAttribute<SugarColumnAttribute>()?.IsPrimaryKey == true);
    bool tenantScoped = entity.IsDefined(typeof(MultiTenantAttribute));
    Console.WriteLine($"{table?.TableName ?? entity.Name}{description}: key {key.Name}, tenant-scoped: {(tenantScoped ? "yes" : "no")}");
}

foreach (Type entity in entities)
{
    // GetProperties promises no order, and MetadataToken follows declaration order.
    foreach (PropertyInfo property in entity.GetProperties().OrderBy(p => p.MetadataToken))
    {
        if (property.GetCustomAttribute<NavigateAttribute>() is NavigateAttribute navigate)
        {
            // The navigation property must be a generic collection: for Dt_InboundOrder.Details
            // this prints "Dt_InboundOrder.Details -> Dt_InboundOrderDetail.OrderId = Id
            // (OneToMany)".
            Type joined = property.PropertyType.GetGenericArguments()[0];
            Console.WriteLine($"{entity.Name}.{property.Name} -> {joined.Name}.{navigate.Name} = {navigate.Name2} ({navigate.NavigateType})");
        }
        if (property.GetCustomAttribute<CodeRuleAttribute>() is CodeRuleAttribute codeRule)
        {
            Console.WriteLine($"{entity.Name}.{property.Name}: {codeRule.RuleCode}");
        }
    }
}

Type filterType = typeof(Sys_Dictionary).GetCustomAttribute<ExporterAttribute>()!.ExporterHeaderFilter!;
// The filter type needs a public parameterless constructor.
var filter = (IExporterHeaderFilter)Activator.CreateInstance(filterType)!;
// The pattern drops properties without a header attribute, which give null, as well as those
// marked IsIgnore.
var headers = typeof(Sys_Dictionary).GetProperties()
    .OrderBy(p => p.MetadataToken)
    .Select(p => p.GetCustomAttribute<ExporterHeaderAttribute>())
    .Where(h => h is { IsIgnore: false })
    .Select(h => filter.Filter(new ExporterHeaderInfo { DisplayName = h!.DisplayName }).DisplayName);
Console.WriteLine($"Sys_Dictionary export headers: {string.Join(", ", headers)}");
