/*
 * Maps permission grants to the Sys_RoleAuth table, with each row holding the AuthValue for one
 * menu.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;
using DORDEBEX_Core.Tenants;

namespace ElmeLor.Models
{
    [MultiTenant]
    [SugarTable("Sys_RoleAuth", "角色身份验证管理")]
    public class Sys_RoleAuth : BaseEntity
    {
        [SugarColumn(ColumnDescription = "角色身份验证ID", IsPrimaryKey = true, IsIdentity = true)]
        public int AuthId { get; set; }

        [SugarColumn(ColumnDescription = "用户权限", IsNullable = true, Length = 500)]
        public string? AuthValue { get; set; }

        [SugarColumn(ColumnDescription = "菜单ID", IsNullable = false)]
        public int MenuId { get; set; }

        /// <summary>
        /// RoleId and UserId are both nullable, so a grant can target a role, a user or both;
        /// nothing here requires either one to be set.
        /// </summary>
        [SugarColumn(ColumnDescription = "角色ID", IsNullable = true)]
        public int? RoleId { get; set; }

        [SugarColumn(ColumnDescription = "用户ID", IsNullable = true)]
        public int? UserId { get; set; }
    }
}
