/*
 * Maps one line of a stock record to the Dt_StockInfoDetail table: the material, order, batch and
 * serial it holds, and its stocked and outbound quantities. Each line is tied to its parent
 * Dt_StockInfo by StockId, and its quantity change records are reached through a navigation keyed
 * on Id.
 */
using SqlSugar;
using System.Collections.Generic;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models
{
    [SugarTable("Dt_StockInfoDetail", "库存信息明细")]
    public class Dt_StockInfoDetail : BaseEntity
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
        public int Id { get; set; }

        /// <summary>
        /// StockId must equal the Id of the owning Dt_StockInfo, because that parent's Details
        /// navigation selects rows by this value; a wrong value attaches the line to another
        /// pallet's record.
        /// </summary>
        [SugarColumn(IsNullable = false, ColumnDescription = "库存信息主键")]
        public int StockId { get; set; }
        /// <summary>
        /// 物料编码
        /// </summary>
        [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "物料编号")]
        public string? MaterielCode { get; set; }

        /// <summary>
        /// 物料名称
        /// </summary>
        [SugarColumn(IsNullable = false, Length = 200, ColumnDescription = "物料名称")]
        public string? MaterielName { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "单据编号")]
        public string? OrderNo { get; set; }

        /// <summary>
        /// 批次号
        /// </summary>
        [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "批次号")]
        public string? BatchNo { get; set; }

        /// <summary>
        /// 序列号
        /// </summary>
        [SugarColumn(IsNullable = false, Length = 100, ColumnDescription = "序列号")]
        public string? SerialNumber { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "库存数量")]
        public decimal StockQuantity { get; set; }
        /// <summary>
        /// 出库数量
        /// </summary>
        [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "出库数量", DefaultValue = "0")]
        public decimal OutboundQuantity { get; set; }
        /// <summary>
        /// Status is a plain int with no values defined here. Nothing in this class ties it to
        /// StockQuantity or OutboundQuantity, which keep two decimal places, so 3.5 is stored as
        /// 3.50.
        /// </summary>
        [SugarColumn(IsNullable = false, ColumnDescription = "库存明细状态")]
        public int Status { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [SugarColumn(IsNullable = true, ColumnDescription = "备注")]
        public string? Remark { get; set; }

        /// <summary>
        /// The change records whose StockDetailId equals this Id; filled only when navigation
        /// is included.
        /// </summary>
        [Navigate(NavigateType.OneToMany, nameof(Dt_StockQuantityChangeRecord.StockDetailId), nameof(Id))]
        public List<Dt_StockQuantityChangeRecord> StockQuantityChangeRecord { get; set; }
    }
}
