/*
 * Binds a smaller set of order columns from the same t_store_order table, keyed by id, without the
 * consignee, amount, status or audit fields. It carries the same cached, lazily loaded line-item
 * list, found by order_id.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using JALDERO.DBModule;
using JALDERO.Lite;
using JALDERO.Bussiness;
namespace JALDERO.Store.Entity
{
    [JsonObject(MemberSerialization.OptOut)]
    [Table("t_store_order", "id")]
    public class t_store_order_serivce : BaseEntity
    {
        private Guid _id;
        [Column]
        public Guid id { get { return _id; } set {  _id = value ; } }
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
 
        private IList<t_store_order_detail> _ProductList;
        public IList<t_store_order_detail> ProductList
        {
            get
            {
                // Loads the lines whose order_id matches this id and caches them. As in
                // t_store_order, a null result is replaced by an empty list, so the getter never
                // returns null and an order without lines queries only once.
                if (_ProductList == null)
                {
                    var bll = new BaseBussnies();
                    _ProductList = bll.GetEntitys<t_store_order_detail>("order_id='" + id + "'");
                }
                if (_ProductList == null)
                {
                    _ProductList = new List<t_store_order_detail>();
                }
                return _ProductList;
            }
            set
            {
                _ProductList = value;
            }
        }

    }
}
