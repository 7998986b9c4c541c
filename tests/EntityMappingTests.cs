/*
 * Checks the entities' ORM and export metadata with xUnit. The checks cover order-to-detail and
 * stock joins, order-number rules, one table and one identity key per entity, the set of
 * tenant-scoped tables and the exported Sys_Dictionary headers. The helpers Entities, TableName
 * and AssertJoin read the attributes the same way for every test.
 */
using System;
using System.Linq;
using System.Reflection;
using DORDEBEX_Core.Attributes;
using DORDEBEX_Core.Enums;
using DORDEBEX_Core.Tenants;
using ElmeLor.Models;
using Magicodes.ExporterAndImporter.Core;
using Magicodes.IE.Core;
using SqlSugar;
using Xunit;

namespace ElmeLor.Models.Tests;

/// <summary>
/// Reads the entities' attributes as the ORM and the exporter read them.
/// </summary>
public class EntityMappingTests
{
    [Fact]
    public void OrdersLoadTheirDetailsAndTakeTheirNumbersFromTheirRules()
    {
        // Inbound detail rows join on their OrderId equal to the order's Id.
        AssertJoin(typeof(Dt_InboundOrder), "Details", NavigateType.OneToMany, typeof(Dt_InboundOrderDetail), "OrderId", "Id");
        AssertJoin(typeof(Dt_OutboundOrder), "Details", NavigateType.OneToMany, typeof(Dt_OutboundOrderDetail), "OrderId", "Id");
        Assert.Equal(RuleCode.SingleNum, typeof(Dt_InboundOrder).GetProperty("OrderNo")!.GetCustomAttribute<CodeRuleAttribute>()!.RuleCode);
        Assert.Equal(RuleCode.OSingleNum, typeof(Dt_OutboundOrder).GetProperty("OrderNo")!.GetCustomAttribute<CodeRuleAttribute>()!.RuleCode);
    }

    [Fact]
    public void StockLoadsItsDetailsAndEachDetailItsChangeRecords()
    {
        AssertJoin(typeof(Dt_StockInfo), "Details", NavigateType.OneToMany, typeof(Dt_StockInfoDetail), "StockId", "Id");
        // Each stock detail loads the change records whose StockDetailId equals the detail's Id.
        AssertJoin(typeof(Dt_StockInfoDetail), "StockQuantityChangeRecord", NavigateType.OneToMany, typeof(Dt_StockQuantityChangeRecord), "StockDetailId", "Id");
    }

    [Fact]
    public void EachEntityMapsToATableOfItsOwnWithOneIdentityKey()
    {
        Type[] entities = Entities();
        // Every type whose namespace is ElmeLor.Models counts, so adding any type there changes
        // this number.
        Assert.Equal(19, entities.Length);
        // Distinct table names mean no two entities share a table, with the class name standing in
        // where the table attribute is missing.
        Assert.Equal(19, entities.Select(TableName).Distinct().Count());
        Assert.Equal("Sys_Log", TableName(typeof(Sys_Log)));
        foreach (Type entity in entities)
        {
            // OfType drops properties without a column attribute, and Single fails on zero keys or
            // more than one.
            SugarColumnAttribute key = Assert.Single(entity.GetProperties()
                .Select(p => p.GetCustomAttribute<SugarColumnAttribute>())
                .OfType<SugarColumnAttribute>(), c => c.IsPrimaryKey);
            // The entity name is the failure message, so a failing run names the entity.
            Assert.True(key.IsIdentity, entity.Name);
        }
    }

    [Fact]
    public void OnlyTheSevenSystemTablesAreTenantScoped()
    {
        // The ordinal sort gives the fixed order that the expected array below is written in.
        string[] tenantScoped = Entities()
            .Where(e => e.IsDefined(typeof(MultiTenantAttribute)))
            .Select(e => e.Name)
            .OrderBy(n => n, StringComparer.Ordinal)
            .ToArray();
        Assert.Equal(new[] { "Sys_Department", "Sys_Dictionary", "Sys_DictionaryList", "Sys_Log", "Sys_Menu", "Sys_Role", "Sys_RoleAuth" }, tenantScoped);
    }

    [Fact]
    public void RolesNestDictionariesLoadTheirItemsAndExportTheirNamedHeaders()
    {
        // This is a self-join, in which a role loads the roles whose ParentId equals its RoleId.
        AssertJoin(typeof(Sys_Role), "Roles", NavigateType.OneToMany, typeof(Sys_Role), "ParentId", "RoleId");
        // Both sides use a column named DicId.
        AssertJoin(typeof(Sys_Dictionary), "DicList", NavigateType.OneToMany, typeof(Sys_DictionaryList), "DicId", "DicId");

        Type filterType = typeof(Sys_Dictionary).GetCustomAttribute<ExporterAttribute>()!.ExporterHeaderFilter!;
        var filter = (IExporterHeaderFilter)Activator.CreateInstance(filterType)!;
        // The MetadataToken order makes the expected names follow declaration order. Unannotated
        // and ignored properties are left out.
        string?[] headers = typeof(Sys_Dictionary).GetProperties()
            .OrderBy(p => p.MetadataToken)
            .Select(p => p.GetCustomAttribute<ExporterHeaderAttribute>())
            .Where(h => h is { IsIgnore: false })
            .Select(h => filter.Filter(new ExporterHeaderInfo { DisplayName = h!.DisplayName }).DisplayName)
            .ToArray();
        Assert.Equal(new[] { "字典ID", "配置项", "Sql语句", "字典名称", "字典编号", "是否启用", "排序号", "父级ID", "备注" }, headers);
    }

    private static Type[] Entities()
    {
        // No sort is applied here, because callers only count, compare sets or sort by themselves.
        return typeof(Sys_Log).Assembly.GetTypes().Where(t => t.Namespace == "ElmeLor.Models").ToArray();
    }

    private static string TableName(Type entity)
    {
        return entity.GetCustomAttribute<SugarTableAttribute>()?.TableName ?? entity.Name;
    }

    /// <summary>
    /// The navigation joins joined.joinedColumn to owner.ownerColumn, and both columns exist.
    /// </summary>
    private static void AssertJoin(Type owner, string property, NavigateType navigateType, Type joined, string joinedColumn, string ownerColumn)
    {
        PropertyInfo navigation = owner.GetProperty(property)!;
        NavigateAttribute navigate = navigation.GetCustomAttribute<NavigateAttribute>()!;
        // Single fails unless the navigation type has exactly one generic argument, the joined
        // entity.
        Type target = navigation.PropertyType.GetGenericArguments().Single();
        // Comparing one tuple reports all four values together when any one of them differs.
        Assert.Equal((navigateType, joined, joinedColumn, ownerColumn), (navigate.NavigateType, target, navigate.Name, navigate.Name2));
        // The null-forgiving GetProperty throws if the column property is missing. NotNull then
        // requires the property to be mapped to a column.
        Assert.NotNull(joined.GetProperty(joinedColumn)!.GetCustomAttribute<SugarColumnAttribute>());
        Assert.NotNull(owner.GetProperty(ownerColumn)!.GetCustomAttribute<SugarColumnAttribute>());
    }
}
