/*
 * Represents one store order row, with scalar columns held in plain backing fields, plus read-only
 * properties that are computed or looked up on demand. The line items are the hub: ProductList
 * loads the detail rows whose order_id matches this id on first read and caches them in
 * _ProductList. goods_value_calc, amount, ProductInfo and Net_Weight are all derived from that
 * cached list, so assigning ProductList first lets them work without a query. consignee_code,
 * company, customer and Logistics are not cached, and each read builds a new BaseBussnies query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using JALDERO.DBModule;
using JALDERO.Lite;
using JALDERO.Bussiness;
namespace JALDERO.Store.Entity
{
    /// <summary>
    /// With OptOut, Newtonsoft serializes every public property unless it is marked to be ignored,
    /// so serializing an order also runs the getters of ProductList, consignee_code, company,
    /// customer and Logistics, and each of those reads from the database.
    /// </summary>
    [JsonObject(MemberSerialization.OptOut)]
    [Table("t_store_order", "id")]
    public class t_store_order :BaseEntity
    {
        private Guid _id;
        [Column]
        public Guid id { get { return _id; } set {  _id = value ; } }
        private string _order_bill_no;
        [Column]
        public string order_bill_no { get { return _order_bill_no; } set { _order_bill_no = value; } }
        private string _order_bill_status;
        [Column]
        public string order_bill_status { get { return _order_bill_status; } set { _order_bill_status = value; } }
        private string _order_no;
        [Column]
        public string order_no { get { return _order_no; } set { _order_no = value; } }
        private Guid _customer_id;
        [Column]
        public Guid customer_id { get { return _customer_id; } set { _customer_id = value; } }
        private string _customer_code;
        [Column]
        public string customer_code { get { return _customer_code; } set { _customer_code = value; } }
        private string _customer_order_no;
        [Column]
        public string customer_order_no { get { return _customer_order_no; } set { _customer_order_no = value; } }
        private DateTime _order_date;
        [Column]
        public DateTime order_date { get { return _order_date; } set { _order_date = value; } }
        private string _consignee;
        [Column]
        public string consignee { get { return _consignee; } set { _consignee = value; } }
        private string _id_card;
        [Column]
        public string id_card { get { return _id_card; } set { _id_card = value; } }
        private string _consignee_address;
        [Column]
        public string consignee_address { get { return _consignee_address; } set { _consignee_address = value; } }
        private string _consignee_telephone;
        [Column]
        public string consignee_telephone { get { return _consignee_telephone; } set { _consignee_telephone = value; } }
        private string _consignee_country;
        [Column]
        public string consignee_country { get { return _consignee_country; } set { _consignee_country = value; } }
        private string _consignee_province;
        [Column]
        public string consignee_province { get { return _consignee_province; } set { _consignee_province = value; } }
        private string _consignee_city;
        [Column]
        public string consignee_city { get { return _consignee_city; } set { _consignee_city = value; } }
        private string _consignee_district;
        [Column]
        public string consignee_district { get { return _consignee_district; } set { _consignee_district = value; } }
        private string _consignee_province_no;
        [Column]
        public string consignee_province_no { get { return _consignee_province_no; } set { _consignee_province_no = value; } }
        private string _consignee_city_no;
        [Column]
        public string consignee_city_no { get { return _consignee_city_no; } set { _consignee_city_no = value; } }
        private string _consignee_district_no;
        [Column]
        public string consignee_district_no { get { return _consignee_district_no; } set { _consignee_district_no = value; } }
        private decimal? _pro_amount;
        [Column]
        public decimal? pro_amount { get { return _pro_amount; } set { _pro_amount = value; } }
        private int _total_ord;
        [Column]
        public int total_ord { get { return _total_ord; } set { _total_ord = value; } }
        private string _pro_remark;
        [Column]
        public string pro_remark { get { return _pro_remark; } set { _pro_remark = value; } }
        private string _description;
        [Column]
        public string description { get { return _description; } set { _description = value; } }
        private string _status;
        [Column]
        public string status { get { return _status; } set { _status = value; } }
        private string _action_status;
        [Column]
        public string action_status { get { return _action_status; } set { _action_status = value; } }
        private Guid _add_user;
        [Column]
        public Guid add_user { get { return _add_user; } set { _add_user = value; } }
        private DateTime _add_time;
        [Column]
        public DateTime add_time { get { return _add_time; } set { _add_time = value; } }
        private Guid _modify_user;
        [Column]
        public Guid modify_user { get { return _modify_user; } set { _modify_user = value; } }
        private DateTime _modify_time;
        [Column]
        public DateTime modify_time { get { return _modify_time; } set { _modify_time = value; } }
        private decimal _goods_value;
        [Column]
        public decimal goods_value { get { return _goods_value; } set { _goods_value = value; } }
        private decimal _freight;
        [Column]
        public decimal freight { get { return _freight; } set { _freight = value; } }
        /// <summary>
        /// 商品总金额
        /// </summary>
        public decimal goods_value_calc { get {
                // Sums quantity times unit tax price over the lines. For example, lines of 2 ×
                // 10.5 and 1 × 3 give 24. No order, freight or pay column enters this sum, and an
                // empty list gives 0.
                return ProductList.Sum(p => p.amount * p.unit_tax_price);
              }}
        /// <summary>
        /// 商品数量/订单数量
        /// </summary>
        public decimal amount
        {
            get {
                // Total quantity across all lines. For example, quantities of 2 and 1 give 3.
                // Because ProductList never returns null, an order with no lines gives 0.
                return ProductList.Sum(p => p.amount);
            }
        }
        private string _pay_company;
        [Column]
        public string pay_company { get { return _pay_company; } set { _pay_company = value; } }
        private string _pay_company_no;
        [Column]
        public string pay_company_no { get { return _pay_company_no; } set { _pay_company_no = value; } }
        private string _pay_no;
        [Column]
        public string pay_no { get { return _pay_no; } set { _pay_no = value; } }

        public v_t_store_order_consignee_code consignee_code
        {
            get {
                var bll = new BaseBussnies();
                // Filters the query by this order's id and returns the first row. Returns null
                // only when GetEntitys itself returns null. The result is not kept, so every read
                // queries again.
                var datas = bll.GetEntitys<v_t_store_order_consignee_code>("id='"+ this.id +"'");
                return datas!=null ? datas[0] : null;
            }
        }
        public string ProductInfo
        {
            get
            {
                StringBuilder sb = new StringBuilder("");
                if (ProductList != null)
                {
                    foreach (t_store_order_detail detail in ProductList)
                    {
                        // The test is on the builder's content, not on the loop position. An empty
                        // or null first name therefore leaves the builder empty, and the next name
                        // is added without a leading slash. With names A, B and C the result is
                        // "A/B/C".
                        if (sb.ToString() == "")
                        {
                            sb.Append(detail.goods_sku_name);
                        }
                        else {
                            sb.Append("/"+detail.goods_sku_name);
                        }
                    }
                }
                return sb.ToString();
            }
        }

        public decimal Net_Weight
        {
            get
            {
                decimal  net_weight = 0m;
                if (ProductList != null)
                {
                    foreach (t_store_order_detail detail in ProductList)
                    {
                        // Each line adds its goods' net weight times its quantity. For example,
                        // "1.5kg" with quantity 2 adds 3.0, and a missing weight adds 0.
                        net_weight +=  isNull(detail.store_goods.net_weight, 0m) * detail.amount;
                    }
                }
                return net_weight;
            }
        }
        private decimal isNull(string weight, decimal default_value)
        {
 
            // Null or empty weight text falls back to the caller's default, which Net_Weight
            // passes as 0.
            if (string.IsNullOrEmpty(weight))
            {
                return default_value;
            }
            // Only the lowercase "kg" suffix is removed before Convert.ToDecimal parses the rest
            // using the current culture. Text that is still not a number, such as "1.5 KG", makes
            // it throw FormatException.
            return Convert.ToDecimal(weight.Replace("kg",""));
        }
        public t_base_company company {
            get {
                var bll = new BaseBussnies();
                // The empty condition applies no filter, so the first row of the whole
                // t_base_company result is returned on every read.
                var datas = bll.GetEntitys<t_base_company>("");
                return datas != null ? datas[0] : null;
            }
        }
        public t_base_customer customer
        {
            get
            {
                var bll = new BaseBussnies();
                // Looks up the customer by customer_id rather than customer_code, and takes the
                // first row returned.
                var datas = bll.GetEntitys<t_base_customer>("id='" + this.customer_id + "'");
                return datas != null ? datas[0] : null;
            }
        }

        public IList<t_store_order_detail> orders { get; set; }
        private IList<t_store_order_detail> _ProductList;
        public IList<t_store_order_detail> ProductList
        {
            get
            {
                // The first read loads the lines by order_id. Setting ProductList to a non-null
                // list skips this query entirely, and setting it to null makes the next read load
                // again.
                if (_ProductList == null)
                {
                    var bll = new BaseBussnies();
                    _ProductList = bll.GetEntitys<t_store_order_detail>("order_id='" + id + "'");
                }
                // If GetEntitys returns null, an empty list is cached instead. This keeps the Sum
                // and foreach callers from getting null, and stops an order with no lines from
                // querying on every read.
                if (_ProductList == null)
                {
                    _ProductList = new List<t_store_order_detail>();
                }
                return _ProductList;
            }
            set {
                _ProductList = value;
            }
        }
        private string _customs_code;
        public string customs_code { get { return _customs_code; } set { _customs_code = value; } }
        public t_store_order_logistics Logistics
        {
            get
            {
                var bll = new BaseBussnies();
                // Matches logistics by source_order_code against order_no, not against id. Single
                // quotes are doubled so the value stays inside the quoted literal, and a null
                // order_no matches the empty string.
                return bll.GetEntityByCondition<t_store_order_logistics>("source_order_code='" + (order_no ?? "").Replace("'", "''") + "'");
            }

        }

    }
}
