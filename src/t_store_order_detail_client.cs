/*
 * Holds an order line on the client side with the same [Column] fields as t_store_order_detail,
 * but with no [Table] attribute and a store_goods that is assigned rather than queried. The unit
 * and weight properties read straight from store_goods, so it must be set before any of them is
 * used.
 */
using System;
using JALDERO.Lite;

namespace JALDERO.Store.Entity
{
    public class t_store_order_detail_client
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
            // Set by the caller; no lookup happens here, unlike in t_store_order_detail.
            get;
            set;
        }

        /// <summary>
        /// Passes through store_goods.defalut_unit; reading it while store_goods is null throws
        /// NullReferenceException.
        /// </summary>
        public string default_unit {
            get {
                return store_goods.defalut_unit;
            }
        }
        /// <summary>
        /// Mirrors t_store_goods.defalut_second_unit under the same name and has the same
        /// dependence on store_goods being set.
        /// </summary>
        public string defalut_second_unit
        {
            get
            {
                return store_goods.defalut_second_unit;
            }
        }

        public decimal gross_weight
        {
            get 
            {
                // Line gross weight is the per-unit gross weight parsed as decimal, with blank
                // treated as 0, times amount, so "0.8" × 5 gives 4.0; non-numeric text throws
                // FormatException.
                return Convert.ToDecimal(string.IsNullOrEmpty(store_goods.gross_weight)?"0" : store_goods.gross_weight) * amount;
            }
        }

    }
}
