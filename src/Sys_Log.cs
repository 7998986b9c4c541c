/*
 * Holds one request log row: timing, request and response text, URL, caller address and user.
 */
using SqlSugar;
using System;
using DORDEBEX_Core.Tenants;

namespace ElmeLor.Models
{
    /// <summary>
    /// The class has no SugarTable attribute and no BaseEntity base, so the table name comes from
    /// SqlSugar's default mapping of the class name, Sys_Log.
    /// </summary>
    [MultiTenant]
    public class Sys_Log
    {
        [SugarColumn(ColumnDescription = "主键", IsPrimaryKey = true, IsIdentity = true)]
        public int Id { get; set; }

        [SugarColumn(ColumnDescription = "开始时间", IsNullable = true)]
        public DateTime? BeginDate { get; set; }

        [SugarColumn(ColumnDescription = "时长", IsNullable = true)]
        public int? ElapsedTime { get; set; }

        /// <summary>
        /// EndDate is a plain DateTime even though the column allows null, so an unset value is
        /// DateTime.MinValue and never null.
        /// </summary>
        [SugarColumn(ColumnDescription = "结束时间", IsNullable = true)]
        public DateTime EndDate { get; set; }

        /// <summary>
        /// RequestParam, ResponseParam and Url are capped at 2000 characters, so longer text must
        /// be shortened to fit.
        /// </summary>
        [SugarColumn(ColumnDescription = "请求参数", IsNullable = true, Length = 2000)]
        public string RequestParam { get; set; }

        [SugarColumn(ColumnDescription = "响应参数", IsNullable = true, Length = 2000)]
        public string ResponseParam { get; set; }

        [SugarColumn(ColumnDescription = "响应状态", IsNullable = true)]
        public int? Success { get; set; }

        [SugarColumn(ColumnDescription = "请求地址", IsNullable = true, Length = 2000)]
        public string Url { get; set; }

        /// <summary>
        /// A 50-character limit fits an IPv4 address and a full IPv6 address.
        /// </summary>
        [SugarColumn(ColumnDescription = "用户IP", IsNullable = true, Length = 50)]
        public string UserIP { get; set; }

        [SugarColumn(ColumnDescription = "用户名称", IsNullable = true, Length = 50)]
        public string UserName { get; set; }

        [SugarColumn(ColumnDescription = "用户主键", IsNullable = true)]
        public int? User_Id { get; set; }
    }
}
