/*
 * Maps tenants to the Sys_Tenant table, each with its own database type and connection string;
 * unlike the other system entities, it carries no MultiTenant attribute.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models
{
    [SugarTable("Sys_Tenant", "租户")]
    public class Sys_Tenant : BaseEntity
    {
        [SugarColumn(ColumnDescription = "租户ID", IsPrimaryKey = true, IsIdentity = true)]
        public int TenantId { get; set; }

        [SugarColumn(ColumnDescription = "租户名称", Length = 200, IsNullable = false)]
        public string TenantName { get; set; }

        [SugarColumn(ColumnDescription = "租户类型", IsNullable = false)]
        public int TenantType { get; set; }

        /// <summary>
        /// DbType, TenantType and Status are plain ints whose values are not defined in this class.
        /// </summary>
        [SugarColumn(ColumnDescription = "数据库类型", IsNullable = false)]
        public int DbType { get; set; }

        /// <summary>
        /// The column is required and capped at 1000 characters, so a longer connection string will
        /// not fit.
        /// </summary>
        [SugarColumn(ColumnDescription = "连接字符串", Length = 1000, IsNullable = false)]
        public string ConnectionString { get; set; }

        [SugarColumn(ColumnDescription = "状态", IsNullable = false)]
        public int Status { get; set; }

        [SugarColumn(ColumnDescription = "备注", Length = 2000, IsNullable = true)]
        public string? Remark { get; set; }
    }
}
