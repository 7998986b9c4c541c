/*
 * Maps menu entries to the Sys_Menu table as a tree linked by ParentId. Each entry holds its
 * permission text in Auth, an optional route in Url and a required MenuType, and Sys_RoleAuth rows
 * refer to menus by MenuId.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;
using DORDEBEX_Core.Tenants;

namespace ElmeLor.Models;

[MultiTenant]
[SugarTable("Sys_Menu", "菜单配置")]
    public class Sys_Menu : BaseEntity
    {
        [SugarColumn(ColumnDescription = "菜单ID", IsPrimaryKey = true, IsIdentity = true)]
        public int MenuId { get; set; }

        [SugarColumn(ColumnDescription = "菜单名称", IsNullable = true, Length = 50)]
        public string MenuName { get; set; }

        /// <summary>
        /// Auth allows up to 2000 characters; its format is not defined in this class.
        /// </summary>
        [SugarColumn(ColumnDescription = "权限", IsNullable = true, Length = 2000)]
        public string? Auth { get; set; }

        [SugarColumn(ColumnDescription = "图标", IsNullable = true, Length = 200)]
        public string? Icon { get; set; }

        [SugarColumn(ColumnDescription = "描述", IsNullable = true, Length = 2000)]
        public string? Description { get; set; }

        [SugarColumn(ColumnDescription = "是否启用", IsNullable = true)]
        public byte? Enable { get; set; }

        [SugarColumn(ColumnDescription = "表名", IsNullable = true, Length = 50)]
        public string TableName { get; set; }

        /// <summary>
        /// ParentId and MenuType are not nullable, so each insert writes a value for both, which is
        /// 0 when unset.
        /// </summary>
        [SugarColumn(ColumnDescription = "父级ID", IsNullable = false)]
        public int ParentId { get; set; }

        [SugarColumn(ColumnDescription = "路径", IsNullable = true, Length = 50)]
        public string? Url { get; set; }

        [SugarColumn(ColumnDescription = "排序号", IsNullable = true)]
        public int? OrderNo { get; set; }

        [SugarColumn(ColumnDescription = "菜单类型", IsNullable = false)]
        public int MenuType { get; set; }
    }
