/*
 * Maps one stock record per pallet to the Dt_StockInfo table through SqlSugar attributes. Each
 * record can own many Dt_StockInfoDetail rows joined on their StockId, and those rows are loaded
 * into Details only when a query includes that navigation.
 */
using SqlSugar;
using System.Collections.Generic;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models
{
    [SugarTable("Dt_StockInfo", "库存信息")]
    public class Dt_StockInfo : BaseEntity
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
        public int Id { get; set; }

        /// <summary>
        /// 托盘编码
        /// </summary>
        [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "托盘编号")]
        public string? PalletCode { get; set; }

        /// <summary>
        /// 货位编码
        /// </summary>
        [SugarColumn(IsNullable = true, Length = 20, ColumnDescription = "货位编号")]
        public string? LocationCode { get; set; }

        /// <summary>
        /// The column's database default is 0, which the bool reads as false.
        /// </summary>
        [SugarColumn(IsNullable = false, ColumnDescription = "是否满盘", DefaultValue = "0")]
        public bool IsFull { get; set; }

        [SugarColumn(IsNullable = false, ColumnDescription = "库存状态")]
        public int StockStatus { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(IsNullable = true, ColumnDescription = "备注")]
        public string? Remark { get; set; }

        /// <summary>
        /// Details has no initial value, so it stays null unless the query loads it.
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(Dt_StockInfoDetail.StockId), nameof(Id))]
        public List<Dt_StockInfoDetail> Details { get; set; }
    }
}
