using System;
using JALDERO.Lite;
using JALDERO.DBModule;


namespace JALDERO.Store.Entity
{
    /// <summary>
    /// 预约车辆
    /// </summary>
	[Table("t_store_date_car", "id")]
    public class t_store_date_car : BaseEntity
    {
        /// <summary>
		/// 唯一id
		/// </summary>
        [Column]
        public Guid id { get; set; }

        /// <summary>
		/// 车名
		/// </summary>
        [Column]
        public string car_name { get; set; }

        /// <summary>
		/// 司机
		/// </summary>
        [Column]
        public string driver { get; set; }

        /// <summary>
		/// 车牌
		/// </summary>
        [Column]
        public string car_no { get; set; }

        /// <summary>
		/// 出库日期
		/// </summary>
        [Column]
        public DateTime out_date { get; set; }

        /// <summary>
		/// 出库时间
		/// </summary>
        [Column]
        public string out_time { get; set; }

        /// <summary>
		/// 状态
		/// </summary>
        [Column]
        public string status { get; set; }

        /// <summary>
		/// 是否模板(1是，0否)
		/// </summary>
        [Column]
        public string is_template { get; set; }

        /// <summary>
		/// 物流公司id
		/// </summary>
        [Column]
        public Guid logistics_company_id { get; set; }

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
