using System;
using JALDERO.DBModule;
using JALDERO.Lite;

namespace JALDERO.Store.Entity
{
	/// <summary>
	///	t_store_unit：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Table("t_store_unit", "id")]
	public class t_store_unit :BaseEntity 
	{
		/// <summary>
		/// Entity mapped to table t_store_unit, with id as its key. Each row describes one unit of
		/// the goods named by goods_id.
		/// </summary>
		public t_store_unit()
		{}
		#region Model
		private System.Guid _id ;
		private System.Guid _goods_id ;
		private string _unit ;
		/// <summary>
		/// decimal keeps factors such as 0.5 or 12 exact, so multiplying a quantity by times adds
		/// no binary rounding error.
		/// </summary>
		private decimal _times ;
		private string _customs_code ;
		/// <summary>
		/// is_common and is_min_unit are kept as strings, not bool, so their values must match
		/// whatever text the table stores.
		/// </summary>
		private string _is_common ;
		private string _is_min_unit ;
		private string _description ;
		/// <summary>
		/// Guid is non-nullable, so a unit with no parent holds Guid.Empty here rather than null.
		/// </summary>
		private System.Guid _parent_id ;
		/// <summary>
		/// Plain int ordering value, 0 unless assigned.
		/// </summary>
		private int _sort ;
		private System.Guid _add_user ;
		private System.DateTime _add_time ;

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
		/// Gets or sets goods_id
		/// 
		/// </summary>
		[Column]
		public System.Guid goods_id
		{
			set { _goods_id = value; }
			get { return _goods_id; }
		}
		/// <summary>
		/// Gets or sets unit
		/// 
		/// </summary>
		[Column]
		public string unit
		{
			set { _unit = value; }
			get { return _unit; }
		}
		/// <summary>
		/// Gets or sets times
		/// 
		/// </summary>
		[Column]
		public decimal times
		{
			set { _times = value; }
			get { return _times; }
		}
		/// <summary>
		/// Gets or sets customs_code
		/// 
		/// </summary>
		[Column]
		public string customs_code
		{
			set { _customs_code = value; }
			get { return _customs_code; }
		}
		/// <summary>
		/// Gets or sets is_common
		/// 
		/// </summary>
		[Column]
		public string is_common
		{
			set { _is_common = value; }
			get { return _is_common; }
		}
		/// <summary>
		/// Gets or sets is_min_unit
		/// 
		/// </summary>
		[Column]
		public string is_min_unit
		{
			set { _is_min_unit = value; }
			get { return _is_min_unit; }
		}
		/// <summary>
		/// Gets or sets description
		/// 
		/// </summary>
		[Column]
		public string description
		{
			set { _description = value; }
			get { return _description; }
		}
		/// <summary>
		/// Gets or sets parent_id
		/// 
		/// </summary>
		[Column]
		public System.Guid parent_id
		{
			set { _parent_id = value; }
			get { return _parent_id; }
		}
		/// <summary>
		/// Gets or sets sort
		/// 
		/// </summary>
		[Column]
		public int sort
		{
			set { _sort = value; }
			get { return _sort; }
		}
		/// <summary>
		/// Gets or sets add_user
		/// 
		/// </summary>
		[Column]
		public System.Guid add_user
		{
			set { _add_user = value; }
			get { return _add_user; }
		}
		/// <summary>
		/// Gets or sets add_time
		/// 
		/// </summary>
		[Column]
		public System.DateTime add_time
		{
			set { _add_time = value; }
			get { return _add_time; }
		}
		#endregion Model

	}
}
