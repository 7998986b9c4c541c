using System;

namespace DORDEBEX_Core.Tenants;

/// <summary>
/// Marks an entity whose rows are scoped to the current tenant.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class MultiTenantAttribute : Attribute
{
}
