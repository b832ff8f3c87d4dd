using System;
using JALDERO.DBModule;
using JALDERO.Lite;

namespace JALDERO.Store.Entity
{
	/// <summary>
	///	t_sys_token：实体类(属性说明自动提取数据库字段的描述信息)
	/// </summary>
	[Table("t_sys_token", "id")]
	public class t_sys_token :BaseEntity 
	{
		/// <summary>
		/// Entity mapped to table t_sys_token, with id named in the Table attribute as its key
		/// column.
		/// </summary>
		public t_sys_token()
		{}
		#region Model
		private System.Guid _id ;
		private string _user_name ;
		/// <summary>
		/// The DateTime fields are non-nullable, so a time never assigned reads as
		/// DateTime.MinValue rather than null.
		/// </summary>
		private System.DateTime _login_time ;
		private string _token ;
		private System.DateTime _last_action_time ;
		/// <summary>
		/// A session that has not logged out still holds a logout_time value, DateTime.MinValue
		/// unless one is assigned.
		/// </summary>
		private System.DateTime _logout_time ;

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
		/// Gets or sets user_name
		/// 
		/// </summary>
		[Column]
		public string user_name
		{
			set { _user_name = value; }
			get { return _user_name; }
		}

		/// <summary>
		/// Gets or sets login_time
		/// 
		/// </summary>
		[Column]
		public System.DateTime login_time
		{
			set { _login_time = value; }
			get { return _login_time; }
		}

		/// <summary>
		/// Gets or sets token
		/// 
		/// </summary>
		[Column]
		public string token
		{
			set { _token = value; }
			get { return _token; }
		}

		/// <summary>
		/// Gets or sets last_action_time
		/// 
		/// </summary>
		[Column]
		public System.DateTime last_action_time
		{
			set { _last_action_time = value; }
			get { return _last_action_time; }
		}
		/// <summary>
		/// Gets or sets logout_time
		/// 
		/// </summary>
		[Column]
		public System.DateTime logout_time
		{
			set { _logout_time = value; }
			get { return _logout_time; }
		}
		
		#endregion Model

	}
}
