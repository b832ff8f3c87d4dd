using System;
using JALDERO.Lite;
using JALDERO.DBModule;


namespace JALDERO.Store.Entity
{
    /// <summary>
    /// 物流公司表
    /// </summary>
    [Table("t_store_logistics_company", "id")]
    public class t_store_logistics_company : BaseEntity
    {
        /// <summary>
        /// 唯一id
        /// </summary>
        [Column]
        public Guid id { get; set; }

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

        /// <summary>
        /// 报关企业名称
        /// </summary>
        [Column]
        public string customs_name { get; set; }

        /// <summary>
        /// 物流企业名称
        /// </summary>
        [Column]
        public string name { get; set; }

        /// <summary>
        /// 网站
        /// </summary>
        [Column]
        public string website { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        [Column]
        public string address { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        [Column]
        public string linkman { get; set; }

        /// <summary>
        /// 固定电话
        /// </summary>
        [Column]
        public string telphone { get; set; }

        /// <summary>
        /// 手机
        /// </summary>
        [Column]
        public string mobile { get; set; }

        /// <summary>
        /// 添加人
        /// </summary>
        [Column]
        public Guid add_user { get; set; }

        /// <summary>
        /// 添加时间
        /// </summary>
        [Column]
        public DateTime add_time { get; set; }
    }
}
