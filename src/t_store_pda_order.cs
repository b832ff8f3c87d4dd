/*
 * Maps rows of table t_store_order, keyed by id, to an order with its number, customer codes, date
 * and consignee, and loads the order's detail lines on demand.
 */
using System;
using System.Collections.Generic;
using JALDERO.Lite;
using JALDERO.DBModule;
using Newtonsoft.Json;
using JALDERO.Bussiness;


namespace JALDERO.Store.Entity
{
    /// <summary>
    /// 订单表
    /// </summary>
    [Table("t_store_order", "id")]
    [JsonObject(MemberSerialization.OptOut)]
    public class t_store_pda_order : BaseEntity
    {
        /// <summary>
        /// 订单ID
        /// </summary>
        [Column]
        public Guid id { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        [Column]
        public string order_no { get; set; }

        /// <summary>
        /// 客户编码
        /// </summary>
        [Column]
        public string customer_code { get; set; }

        /// <summary>
        /// 客户订单编号
        /// </summary>
        [Column]
        public string customer_order_no { get; set; }

        /// <summary>
        /// 订单时间
        /// </summary>
        [Column]
        public DateTime order_date { get; set; }

        /// <summary>
        /// 收货人(客户名称)
        /// </summary>
        [Column]
        public string consignee { get; set; }

        /// <summary>
        /// Has no Column attribute, unlike the mapped fields; Newtonsoft's opt-out mode still
        /// serializes it, which runs the query.
        /// </summary>
        public IList<t_store_pda_order_detail> order_detail
        {
            get
            {
                BaseBussnies bll = new BaseBussnies();
                // Each read calls GetEntitys again, filtering on order_id equal to this id, so id
                // must be set first.
                return bll.GetEntitys<t_store_pda_order_detail>("order_id='" + this.id + "'");
            }
        }
    }
}
