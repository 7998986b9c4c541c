namespace DORDEBEX_Core.DB.Models;

/// <summary>
/// Common base of the entity tables.
/// </summary>
public abstract class BaseEntity
{
}
