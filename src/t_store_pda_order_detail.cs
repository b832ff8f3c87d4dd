/*
 * Holds one row of v_t_store_order_goods_stock, keyed by id. Each row links to its order through
 * order_id and carries the SKU code, goods name, a decimal amount and a stock_data text field. The
 * type only holds values and has no derived properties or database lookups of its own.
 */
using System;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using System.Linq.Expressions;
using JALDERO.DBModule;
using JALDERO.Lite;
using JALDERO.DBProvider;
using JALDERO.Bussiness;
namespace JALDERO.Store.Entity
{
    [JsonObject(MemberSerialization.OptOut)]
    [Table("v_t_store_order_goods_stock", "id")]
    public class t_store_pda_order_detail : BaseEntity
    {
        private Guid _id;
        [Column]
        public Guid id {
            get {
                return _id;
            }
            set {
                _id = value;
            }
        }
        private Guid _order_id;
        [Column]
        public Guid order_id {
            get {
                return _order_id;
            }
            set {
                _order_id = value;
            }
        }
        private string _sku_code;
        [Column]
        public string sku_code {
            get {
                return _sku_code;
            }
            set {
                _sku_code = value;
            }
        }
        private string _goods_name;
        [Column]
        public string goods_name {
            get {
                return _goods_name;
            }
            set {
                _goods_name = value;
            }
        }
        private decimal _amount;
        [Column]
        public decimal amount {
            get {
                return _amount;
            }
            set {
                _amount = value;
            }
        }
        /// <summary>
        /// stock_data is kept as the raw text read from the column, and nothing in this type parses
        /// or checks its contents.
        /// </summary>
        private string _stock_data;
        [Column]
        public string stock_data {
            get {
                return _stock_data;
            }
            set {
                _stock_data = value;
            }
        }
    }
}
