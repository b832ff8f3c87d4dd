/*
 * Maps one row of the t_store_order_detail table, keyed by id, with [Column] fields for the line's
 * goods, quantity and prices. The goods master record is not stored on the line: store_goods
 * fetches it from the database by goods_sku_code on every read, and unit_code and gross_weight
 * build on that lookup.
 */
using System;
using JALDERO.Lite;
using JALDERO.DBModule;
using JALDERO.Bussiness;

namespace JALDERO.Store.Entity
{
    [Table("t_store_order_detail", "id")]
    public class t_store_order_detail : BaseEntity
    {
        /// <summary>
        /// 订单详细ID
        /// </summary>
        [Column]
        public Guid id { get; set; }
        /// <summary>
        /// 订单ID
        /// </summary>
        [Column]
        public Guid order_id { get; set; }
        /// <summary>
        /// 商品ID
        /// </summary>
        [Column]
        public Guid goods_id { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        [Column]
        public string customer_sku_code { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        [Column]
        public string goods_sku_code { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        [Column]
        public string goods_sku_name { get; set; }
        [Column]
        public string bar_code { get; set; }
        [Column]
        public string brand { get; set; }
        /// <summary>
        /// 列表
        /// </summary>
        [Column]
        public string description { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [Column]
        public decimal amount { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        [Column]
        public string unit { get; set; }

        /// <summary>
        /// Each read runs a fresh store_goods query.
        /// </summary>
        public string unit_code
        {
            get
            {
                return store_goods.defalut_unit;
            }
        }
        /// <summary>
        /// 单价
        /// </summary>
        [Column]
        public decimal unit_price { get; set; }
        /// <summary>
        /// 含税单价
        /// </summary>
        [Column]
        public decimal unit_tax_price { get; set; }
        /// <summary>
        /// 合计
        /// </summary>
        [Column]
        public decimal total { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        [Column]
        public string is_gift_flag { get; set; }
        /// <summary>
        /// 顺序
        /// </summary>
        [Column]
        public int sort { get; set; }

        /// <summary>
        /// 商品档案
        /// </summary>
        public t_store_goods store_goods
        {
            get
            {
                // A new BaseBussnies is created on each read, and nothing is cached on the entity.
                BaseBussnies bll = new BaseBussnies();
                // Single quotes in the code are doubled so the value stays inside the SQL string
                // literal, turning O'Neil into O''Neil; a null code searches for code=''.
                return bll.GetEntityByCondition<t_store_goods>("code='" + (goods_sku_code ?? "").Replace("'", "''") + "'");
            }
        }

        public decimal gross_weight
        {
            get
            {
                // Reads store_goods twice, so two queries run; a blank gross weight counts as 0,
                // and "1.5" × amount 2 gives 3.0.
                return Convert.ToDecimal( string.IsNullOrEmpty( store_goods.gross_weight)?"0":store_goods.gross_weight) * amount;
            }
        }

    }
}
