using System;
using JALDERO.Lite;
using JALDERO.DBModule;


namespace JALDERO.Store.Entity
{
    /// <summary>
    /// 客户信息
    /// </summary>
	[Table("t_base_customer", "id")]
    public class t_base_customer : BaseEntity
    {
        /// <summary>
		/// 唯一id
		/// </summary>
        [Column]
		public Guid id { get;set; }

        /// <summary>
		/// 企业名称
		/// </summary>
        [Column]
        public string name { get; set; }

        /// <summary>
        /// 企业代码
        /// </summary>
        [Column]
        public string code { get; set; }

        /// <summary>
		/// 报文传输企业编码
		/// </summary>
        [Column]
        public string sender_id { get; set; }

        /// <summary>
        /// APPAT使用的用户ID
        /// </summary>
        [Column]
        public string app_uid { get; set; }

        /// <summary>
        /// APPAT使用的用户名称
        /// </summary>
        [Column]
        public string app_uname { get; set; }
        /// <summary>
		/// 组织机构代码
		/// </summary>
        [Column]
        public string org_code { get; set; }

        /// <summary>
		/// 海关注册编码
		/// </summary>
        [Column]
        public string customs_code { get; set; }
    }
}
