/*
 * Maps a ledger of stock quantity changes. Each row names one stock detail together with its
 * pallet, material, batch and serial number, and records the change type and the signed change
 * along with the amounts before and after.
 */
using SqlSugar;
using DORDEBEX_Core.DB.Models;

namespace ElmeLor.Models
{
    [SugarTable("Dt_StockQuantityChangeRecord", "库存变动信息记录")]
    public class Dt_StockQuantityChangeRecord : BaseEntity
    {
        [SugarColumn(IsPrimaryKey = true, IsIdentity = true, ColumnDescription = "主键")]
        public int Id { get; set; }

        /// <summary>
        /// A plain integer with no navigation, so the stock detail row has to be looked up
        /// separately.
        /// </summary>
        [SugarColumn(IsNullable = false, ColumnDescription = "库存明细主键")]
        public int StockDetailId { get; set; }

        [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "托盘编号")]
        public string PalleCode { get; set; }

        [SugarColumn(IsNullable = false, Length = 50, ColumnDescription = "物料编号")]
        public string MaterielCode { get; set; }

        [SugarColumn(IsNullable = false, Length = 200, ColumnDescription = "物料名称")]
        public string MaterielName { get; set; }

        [SugarColumn(IsNullable = false, Length = 20, ColumnDescription = "批次号")]
        public string BatchNo { get; set; }

        /// <summary>
        /// SerilNumber is NOT NULL, so every change record needs a serial number value of up to 100
        /// characters.
        /// </summary>
        [SugarColumn(IsNullable = false, Length = 100, ColumnDescription = "序列号")]
        public string SerilNumber { get; set; }

        [SugarColumn(IsNullable = true, Length = 50, ColumnDescription = "单据编号")]
        public string OrderNo { get; set; }

        [SugarColumn(IsNullable = true, ColumnDescription = "任务号")]
        public int? TaskNum { get; set; }

        [SugarColumn(IsNullable = false, ColumnDescription = "变动类型（出库、入库、手动调整...）")]
        public int ChangeType { get; set; }

        /// <summary>
        /// Per the column description, a positive value adds stock and a negative one removes it.
        /// The class does not derive AfterQuantity, so a row reads as before 10, change -3, after 7
        /// only if the writer sets all three.
        /// </summary>
        [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "变动数量（正数表示增加，负数表示减少）")]
        public decimal ChangeQuantity { get; set; }

        [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "变动前库存量", DefaultValue = "0")]
        public decimal BeforeQuantity { get; set; }

        [SugarColumn(IsNullable = false, DecimalDigits = 2, ColumnDescription = "变动后库存量", DefaultValue = "0")]
        public decimal AfterQuantity { get; set; }

        [SugarColumn(IsNullable = true, ColumnDescription = "备注")]
        public string Remark { get; set; }
    }
}
