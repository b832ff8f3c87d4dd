/*
 * Maps rows of v_t_store_order_consignee_code, keyed by id, which give an order's consignee
 * country, province, city and district as codes rather than the text names stored on
 * t_store_order_client. t_store_order_client exposes one of these through its consignee_code
 * property.
 */
using System;
using JALDERO.Lite;
using JALDERO.Store.Entity;
using JALDERO.DBModule;
using JALDERO.Bussiness;

namespace JALDERO.Store.Entity
{
    [TableAttribute("v_t_store_order_consignee_code","id")]
    public class v_t_store_order_consignee_code:BaseEntity
    {
         /// <summary>
        /// 订单ID
        /// </summary>
        [Column]
        public Guid id { get; set; }
        /// <summary>
        /// 内部订单号
        /// </summary>
        [Column]
        public string order_no { get; set; }
         /// <summary>
        /// 收货人国家编号
        /// </summary>
        [Column]
        public string consignee_country { get;set;}
        /// <summary>
        /// 收货人省份编号
        /// </summary>
         [Column]
        public string consignee_province { get;set;}
        /// <summary>
        /// 收货人城市编号
        /// </summary>
        [Column]
        public string consignee_city { get; set; }
        /// <summary>
        /// 收货人地区编号
        /// </summary>
         [Column]
        public string consignee_district { get; set;}
    }
}
