using System;
using JALDERO.DBModule;
using JALDERO.Lite;
using JALDERO.Bussiness;

namespace JALDERO.Store.Entity
{
	/// <summary>
	///	t_store_order_logistics：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Table("t_store_order_logistics", "id")]
	public class t_store_order_logistics :BaseEntity 
	{
		/// <summary>
		/// Entity mapped to table t_store_order_logistics, with id as its key. Shipping record for
		/// one order.
		/// </summary>
		public t_store_order_logistics()
		{}
		#region Model
		private System.Guid _id ;
		private string _bill_code ;
		private string _source_code ;
		private string _source_order_code ;
		private string _logistics_date ;
		private string _logistics_code ;
		private string _logistics_name ;
		private string _creator ;
		private string _consignee ;
		private string _consignee_countory ;
		private string _consignee_province ;
		private string _consignee_city ;
		private string _consignee_district ;
		private string _consignee_address ;
		/// <summary>
		/// Weights and fees are non-nullable decimals, so a value never assigned reads as 0, not as
		/// missing.
		/// </summary>
		private decimal _net_weight ;
		private decimal _weight ;
		private decimal _insure_fee ;
		private decimal _freight ;
		private int _pack_no ;
		private string _consignee_telephone ;
		private string _shipper ;
		private string _shipper_address ;
		private string _shipper_telephone ;
		/// <summary>
		/// Backs wrap_type, which carries no Column attribute, unlike the other properties here.
		/// </summary>
		private string _wrap_type;

		/// <summary>
		/// Gets or sets id
		/// 
		/// </summary>
		[Column]
		public System.Guid id
		{
			set { _id = value; }
			get { return _id; }
		}
        /// <summary>
        /// Computed on every read and has no setter or Column attribute. Each access builds a new
        /// BaseBussnies and runs up to two lookups, so read it once and keep the result when it is
        /// needed repeatedly.
        /// </summary>
        public t_store_date_car date_car
        {
            get { 
                BaseBussnies bus =new BaseBussnies();
                // A null logistics_name is matched as the empty string. Single quotes are doubled
                // so the name stays inside the SQL literal, e.g. O'Neil becomes 'O''Neil'.
                t_store_logistics_company company = bus.GetEntityByCondition<t_store_logistics_company>("name ='"+(logistics_name ?? "").Replace("'", "''")+"'");
                // No company with that exact name means no schedule, so the property returns null
                // instead of querying further.
                if (company == null)
                    return null;
                // The company Guid is written into the condition in its default string form.
                string where ="logistics_company_id = '"+company.id+"'";
                // May also be null when the company exists but has no t_store_date_car row.
                return bus.GetEntityByCondition<t_store_date_car>(where);
            }
            
        }
        /// <summary>
        /// Gets or sets bill_code
        /// 
        /// </summary>
        [Column]
		public string bill_code
		{
			set { _bill_code = value; }
			get { return _bill_code; }
		}
		/// <summary>
		/// Gets or sets source_code
		/// 
		/// </summary>
		[Column]
		public string source_code
		{
			set { _source_code = value; }
			get { return _source_code; }
		}
		/// <summary>
		/// Gets or sets source_order_code
		/// 
		/// </summary>
		[Column]
		public string source_order_code
		{
			set { _source_order_code = value; }
			get { return _source_order_code; }
		}
		/// <summary>
		/// Gets or sets logistics_date
		/// 
		/// </summary>
		[Column]
		public string logistics_date
		{
			set { _logistics_date = value; }
			get { return _logistics_date; }
		}
		/// <summary>
		/// Gets or sets logistics_code
		/// 
		/// </summary>
		[Column]
		public string logistics_code
		{
			set { _logistics_code = value; }
			get { return _logistics_code; }
		}
		/// <summary>
		/// Gets or sets logistics_name
		/// 
		/// </summary>
		[Column]
		public string logistics_name
		{
			set { _logistics_name = value; }
			get { return _logistics_name; }
		}
		/// <summary>
		/// Gets or sets creator
		/// 
		/// </summary>
		[Column]
		public string creator
		{
			set { _creator = value; }
			get { return _creator; }
		}
		/// <summary>
		/// Gets or sets consignee
		/// 
		/// </summary>
		[Column]
		public string consignee
		{
			set { _consignee = value; }
			get { return _consignee; }
		}
		/// <summary>
		/// Gets or sets consignee_countory
		/// 
		/// </summary>
		[Column]
		public string consignee_countory
		{
			set { _consignee_countory = value; }
			get { return _consignee_countory; }
		}
		/// <summary>
		/// Gets or sets consignee_province
		/// 
		/// </summary>
		[Column]
		public string consignee_province
		{
			set { _consignee_province = value; }
			get { return _consignee_province; }
		}
		/// <summary>
		/// Gets or sets consignee_city
		/// 
		/// </summary>
		[Column]
		public string consignee_city
		{
			set { _consignee_city = value; }
			get { return _consignee_city; }
		}
		/// <summary>
		/// Gets or sets consignee_district
		/// 
		/// </summary>
		[Column]
		public string consignee_district
		{
			set { _consignee_district = value; }
			get { return _consignee_district; }
		}
		/// <summary>
		/// Gets or sets consignee_address
		/// 
		/// </summary>
		[Column]
		public string consignee_address
		{
			set { _consignee_address = value; }
			get { return _consignee_address; }
		}
		/// <summary>
		/// Gets or sets net_weight
		/// 
		/// </summary>
		[Column]
		public decimal net_weight
		{
			set { _net_weight = value; }
			get { return _net_weight; }
		}
		/// <summary>
		/// Gets or sets weight
		/// 
		/// </summary>
		[Column]
		public decimal weight
		{
			set { _weight = value; }
			get { return _weight; }
		}
		/// <summary>
		/// Gets or sets insure_fee
		/// 
		/// </summary>
		[Column]
		public decimal insure_fee
		{
			set { _insure_fee = value; }
			get { return _insure_fee; }
		}
		/// <summary>
		/// Gets or sets freight
		/// 
		/// </summary>
		[Column]
		public decimal freight
		{
			set { _freight = value; }
			get { return _freight; }
		}
		/// <summary>
		/// Gets or sets pack_no
		/// 
		/// </summary>
		[Column]
		public int pack_no
		{
			set { _pack_no = value; }
			get { return _pack_no; }
		}
		/// <summary>
		/// Gets or sets consignee_telephone
		/// 
		/// </summary>
		[Column]
		public string consignee_telephone
		{
			set { _consignee_telephone = value; }
			get { return _consignee_telephone; }
		}
		/// <summary>
		/// Gets or sets shipper
		/// 
		/// </summary>
		[Column]
		public string shipper
		{
			set { _shipper = value; }
			get { return _shipper; }
		}
		/// <summary>
		/// Gets or sets shipper_address
		/// 
		/// </summary>
		[Column]
		public string shipper_address
		{
			set { _shipper_address = value; }
			get { return _shipper_address; }
		}
		/// <summary>
		/// Gets or sets shipper_telephone
		/// 
		/// </summary>
		[Column]
		public string shipper_telephone
		{
			set { _shipper_telephone = value; }
			get { return _shipper_telephone; }
		}
        /// <summary>
        /// 打包类型
        /// </summary>
        public string wrap_type
        {
            get { return _wrap_type; }
            set { _wrap_type = value; }
        }
        #endregion Model

	}
}
