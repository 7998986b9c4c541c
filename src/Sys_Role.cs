/*
 * Maps roles to the Sys_Role table as a tree: each role names its parent in ParentId, and the
 * Roles navigation collects the roles whose ParentId equals this RoleId.
 */
using Magicodes.ExporterAndImporter.Core;
using SqlSugar;
using System.Collections.Generic;
using DORDEBEX_Core.DB.Models;
using DORDEBEX_Core.Filter;
using DORDEBEX_Core.Tenants;

namespace ElmeLor.Models
{
    [MultiTenant]
    [SugarTable("Sys_Role", "角色表")]
    public class Sys_Role : BaseEntity
    {
        [SugarColumn(ColumnDescription = "主键", IsIdentity = true, IsPrimaryKey = true)]
        public int RoleId { get; set; }

        /// <summary>
        /// DeptName is ignored as a column, so it is never saved to or read from the table and
        /// holds only what code assigns after loading.
        /// </summary>
        [SugarColumn(ColumnDescription = "部门名称", IsNullable = true, IsIgnore = true, Length = 50)]
        public string? DeptName { get; set; }

        [SugarColumn(ColumnDescription = "部门主键", IsNullable = true)]
        public int? DeptId { get; set; }

        [SugarColumn(ColumnDescription = "是否启用", IsNullable = false)]
        public byte Enable { get; set; }

        [SugarColumn(ColumnDescription = "父ID", IsNullable = false)]
        public int ParentId { get; set; }

        [SugarColumn(ColumnDescription = "角色名称", IsNullable = false, Length = 50)]
        public string RoleName { get; set; }

        [Navigate(NavigateType.OneToMany, nameof(ParentId), nameof(RoleId))]
        [SugarColumn(IsIgnore = true, IsNullable = true)]
        public List<Sys_Role>? Roles { get; set; }
    }
}
