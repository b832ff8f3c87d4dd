/*
 * Represents a store order on the client side: header fields marked [Column], plus totals and
 * labels computed from the attached ProductList of t_store_order_detail_client lines.
 * goods_value_calc, amount, ProductInfo and Net_Weight walk ProductList on every read, so they
 * reflect whichever list is assigned at that moment and fall back to zero or an empty string when
 * it is null. Net_Weight also reads each line's store_goods, so those objects must be attached
 * first. company, customer, consignee_code and Logistics carry related records alongside the order
 * and have no [Column] marker.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using JALDERO.Lite;
using JALDERO.Store.Entity;
using JALDERO.DBModule;
using JALDERO.Bussiness;

namespace JALDERO.Store.Entity
{
    public class t_store_order_client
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
        /// 订单关重号
        /// </summary>
        [Column]
        public string order_bill_no { get; set; }
        /// <summary>
        /// 商户ID
        /// </summary>
        [Column]
        public Guid customer_id { get; set; }
        /// <summary>
        /// 商户编码
        /// </summary>
        [Column]
        public string customer_code { get; set; }
        /// <summary>
        /// 客户订单号
        /// </summary>
        [Column]
        public string customer_order_no { get; set; }
        /// <summary>
        /// 订单日期
        /// </summary>
        [Column]
        public DateTime order_date { get; set; }
        /// <summary>
        /// 收货人姓名
        /// </summary>
        [Column]
        public string consignee { get; set; }
        /// <summary>
        /// 收货人身份证
        /// </summary>
        [Column]
        public string id_card { get; set; }
        /// <summary>
        /// 收货人地址
        /// </summary>
        [Column]
        public string consignee_address { get; set; }
        /// <summary>
        /// 收货人电话
        /// </summary>
        [Column]
        public string consignee_telephone { get; set; }
        /// <summary>
        /// 收货人国家（中国文字）
        /// </summary>
        [Column]
        public string consignee_country { get; set; }
        /// <summary>
        /// 收货人省份(中国文字)
        /// </summary>
        [Column]
        public string consignee_province { get; set; }
        /// <summary>
        /// 收货人城市(中国文字)
        /// </summary>
        [Column]
        public string consignee_city { get; set; }
        /// <summary>
        /// 收货人地区(中国文字)
        /// </summary>
        [Column]
        public string consignee_district { get; set; }
        /// <summary>
        /// 收货人省份编号
        /// </summary>
        [Column]
        public string consignee_province_no { get; set; }
        /// <summary>
        /// 收货人城市编号
        /// </summary>
        [Column]
        public string consignee_city_no { get; set; }
        /// <summary>
        /// 收货人地区编号
        /// </summary>
        [Column]
        public string consignee_district_no { get; set; }
        /// <summary>
        /// 买家支付总额
        /// </summary>
        [Column]
        public string pro_amount { get; set; }
        /// <summary>
        /// 商品备注
        /// </summary>
        [Column]
        public string pro_remark { get; set; }


        /// <summary>
        /// 描述
        /// </summary>
        [Column]
        public string description { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        [Column]
        public string status { get; set; }
        /// <summary>
        /// 添加人ID
        /// </summary>
        [Column]
        public Guid add_user { get; set; }
        /// <summary>
        /// 添加时间
        /// </summary>
        [Column]
        public DateTime add_time { get; set; }
        /// <summary>
        /// 修改人ID
        /// </summary>
        [Column]
        public Guid modify_user { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Column]
        public DateTime modify_time { get; set; }

        /// <summary>
        /// 商品总价格
        /// </summary>
        [Column]
        public decimal goods_value { get; set; }
        /// <summary>
        /// 商品总税费
        /// </summary>
        [Column]
        public decimal goods_tax_price { get; set; }
        /// <summary>
        /// 邮费
        /// </summary>
        [Column]
        public decimal freight { get; set; }
        /// <summary>
        /// Computed line total that is not stored: the sum of quantity times unit price over
        /// ProductList, independent of the stored goods_value.
        /// </summary>
        public decimal goods_value_calc
        {
            get
            {
                // A null list yields 0, and an empty list also yields 0 because Sum over no items
                // is zero.
                if (ProductList == null)
                {
                    return 0;
                }
                else
                {
                    // For example, lines of 2 × 10.50 and 1 × 4.00 give 25.00; unit_tax_price is
                    // not used.
                    return ProductList.Sum(p => p.amount * p.unit_price);
                }
            }
        }
        /// <summary>
        /// 商品总数量
        /// </summary>
        
        public decimal amount {
            get {
                // Total quantity across all lines, so amounts 2 and 1 give 3; a null list gives 0.
                if (ProductList == null)
                {
                    return 0m;
                }
                return ProductList.Sum(p => p.amount);
            }
        }
        /// <summary>
        /// 支付企业
        /// </summary>
         [Column]
        public string pay_company { get; set; }
        /// <summary>
        /// 支付企业代码
        /// </summary>
        [Column]
        public string pay_company_no { get; set; }
        /// <summary>
        /// 支付单号
        /// </summary>
         [Column]
        public string pay_no {get;set;}

          /// <summary>
          /// Holds the coded form of the consignee's country, province, city and district from the
          /// view entity, and is not marked [Column].
          /// </summary>
          public v_t_store_order_consignee_code consignee_code { get; set; }
       
        /// <summary>
        /// 商品名称
        /// </summary>
        public string ProductInfo {
            // Joins the lines' goods_sku_name values with '/' in list order, so "Tea" and "Cup"
            // become "Tea/Cup"; a null or empty list gives an empty string.
            get {
                StringBuilder sb = new StringBuilder("");
                 if (ProductList != null)
                {
                    foreach (t_store_order_detail_client detail in ProductList)
                    {
                        // The separator depends on whether anything has been written yet, so
                        // leading null or empty names add no separator, while an empty name after
                        // "A" still produces "A/".
                        if (sb.ToString() == "")
                        {
                            sb.Append(detail.goods_sku_name);
                        }
                        else
                        {
                            sb.Append("/" + detail.goods_sku_name);
                        }
                    }
                }
                return sb.ToString();
            }
        }
        /// <summary>
        /// Net weight of the whole order: each line's per-unit net weight from its store_goods,
        /// multiplied by the line amount and summed.
        /// </summary>
        public decimal Net_Weight
        {
            get
            {
                decimal net_weight = 0m;
                if (ProductList != null)
                {
                    foreach (t_store_order_detail_client detail in ProductList)
                    {
                        // store_goods is dereferenced without a null check, so every line needs it
                        // set; a blank net_weight counts as 0, and "0.25" × 4 gives 1.00.
                        net_weight +=  isNull(detail.store_goods.net_weight,0m) * detail.amount;
                    }
                }
                return net_weight;

            }
        }
        /// <summary>
        /// Parses a weight string to decimal and returns default_value when the string is null or
        /// empty.
        /// </summary>
        private decimal isNull(string weight,decimal default_value)
        { 
            if(string.IsNullOrEmpty(weight))
            {
                return default_value;
            }
            // Convert.ToDecimal uses the current culture and throws FormatException for
            // non-numeric text such as "abc"; whitespace-only strings are not caught by the empty
            // check.
            return Convert.ToDecimal(weight);
        }

        /// <summary>
        /// 商户
        /// </summary>
        public t_base_company company
        {
            get;
            set;
        }
        /// <summary>
        /// 商户
        /// </summary>
        public t_base_customer customer
        {
            get;
            set;
        }
        /// <summary>
        /// 商品
        /// </summary>
        public IList<t_store_order_detail_client> ProductList
        {
            // Source for every computed total above; assigning null makes them return 0 or an
            // empty string instead of throwing.
            get;
            set;
        }

        /// <summary>
        /// Logistics details for the order, also without a [Column] marker.
        /// </summary>
        public t_store_order_logistics_client Logistics {
            get;
            set;
        }
    }
}
