/*
 * Maps the organisation tree to the Sys_Department table, where each row points to its parent
 * through ParentId; the MultiTenant attribute marks the entity as tenant-scoped.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;
using DORDEBEX_Core.Tenants;

namespace ElmeLor.Models
{
    [MultiTenant]
    [SugarTable("Sys_Department", "组织架构")]
    public class Sys_Department : BaseEntity
    {
        [SugarColumn(ColumnDescription = "组织ID", IsPrimaryKey = true, IsIdentity = true)]
        public int DepartmentId { get; set; }

        [SugarColumn(ColumnDescription = "组织名称", IsNullable = true, Length = 50)]
        public string? DepartmentName { get; set; }

        [SugarColumn(ColumnDescription = "组织编号", IsNullable = true, Length = 50)]
        public string? DepartmentCode { get; set; }

        /// <summary>
        /// ParentId is not nullable, so a top-level unit must still store some value; nothing here
        /// checks that the value names an existing DepartmentId.
        /// </summary>
        [SugarColumn(ColumnDescription = "上级组织", IsNullable = false)]
        public int ParentId { get; set; }

        [SugarColumn(ColumnDescription = "部门类型", IsNullable = true, Length = 50)]
        public string? DepartmentType { get; set; }

        [SugarColumn(ColumnDescription = "是否可用", IsNullable = false)]
        public int Enable { get; set; }

        [SugarColumn(ColumnDescription = "备注", IsNullable = true, Length = 2000)]
        public string? Remark { get; set; }
    }
}
